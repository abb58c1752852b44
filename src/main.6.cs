/*
 * Static helpers for an accounting program's main partial class. They cover exporting a grid's
 * bound table in the grid's sort order, printing Stimulsoft reports, validating number lengths and
 * detail account codes, opening start-up forms listed by the database, and repointing the program
 * at another server. Most database work opens its own SqlConnection from mainclass.ConString() and
 * closes it in a finally block; the two pcs lookups use a separate connection string to the
 * useracount catalog. In the three print methods, shiftstate 1 opens a preview or print dialog.
 * Any other value prints directly, but only when printer_Option.IPC() returns more than zero.
 */
using System;
using System.Linq;
using Janus.Windows.GridEX;
using System.Data;
using System.Data.SqlClient;
using System.Configuration;
using System.Net;
using Stimulsoft.Report;
using System.Windows.Forms;

namespace CYVELIN
{
    internal partial class main
    {

        public static SqlConnection ConnectionString;
        /// <summary>
        /// Win32 call that returns the system default locale identifier as an integer.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("kernel32.dll")]
        private static extern int GetSystemDefaultLCID();

        /// <summary>
        /// Returns a sorted copy of the grid's bound DataTable. The grid's DataSource must be a
        /// DataTable, or the cast throws InvalidCastException. Captions are written onto the bound
        /// table itself, and the sort is set on its DefaultView, so both changes stay on the source
        /// after the call.
        /// </summary>
        public static DataTable get_data_with_sort(GridEX grid)
        {
            string str = "";
            string str1 = "";

            // Builds a DataView sort expression from the grid's sort keys in key order. For
            // example, key Name ascending then Date descending gives "Name asc ,Date desc ". With
            // no sort keys the expression stays empty and no sort is applied.
            for (int i = 0; i <= grid.RootTable.SortKeys.Count - 1; i++)
            {
                str1 = "";
                str1 = grid.RootTable.SortKeys[i].SortOrder.ToString();


                // The enum is compared by its name, so any order other than Ascending ends up as "
                // desc ".
                if (str1 == "Ascending")
                {
                    str1 = " asc ";
                }
                else
                {
                    str1 = " desc ";
                }

                // DataMember is used rather than the caption, because DataView.Sort needs data
                // column names.
                str1 = grid.RootTable.SortKeys[i].Column.DataMember.ToString() + str1;

                str = str + str1;

                // A comma goes between keys but not after the last one.
                if (i != grid.RootTable.SortKeys.Count - 1)
                {
                    str = str + ",";
                }
            }

            if (str == ",")
            {
                str = "";
            }


            DataTable dt = (DataTable)grid.DataSource;


            // Copies each grid column's caption to the table column with the same name as its
            // DataMember. Hidden grid columns get an empty caption, and table columns with no grid
            // match keep their existing caption.
            for (int i = 0; i <= grid.RootTable.Columns.Count - 1; i++)
            {
                for (int j = 0; j <= dt.Columns.Count - 1; j++)
                {
                    if (dt.Columns[j].ColumnName.ToString() == grid.RootTable.Columns[i].DataMember.ToString())
                    {
                        if (grid.RootTable.Columns[i].Visible)
                        {
                            dt.Columns[j].Caption = grid.RootTable.Columns[i].Caption;
                        }
                        else
                        {
                            dt.Columns[j].Caption = "";
                        }
                    }
                }
            }


            DataView dv = dt.DefaultView;


            dv.Sort = str;

            // ToTable copies the rows in the view's sorted order into a new table, which is what
            // the caller gets.
            DataTable dt1 = dv.ToTable();


            return dt1;
        }

        /// <summary>
        /// Prints the 2D-barcode receipt for idtot using the data from print_2d_sp. Returns false
        /// when the query fails or the report file is missing. Otherwise it returns true, even when
        /// printing itself throws, because that error is only shown and logged.
        /// </summary>
        public static bool print_2D_barcod(int idtot, int shiftstate)
        {


            DataSet check_ds = new DataSet();
            // The connection is never opened here; SqlDataAdapter.Fill opens a closed connection
            // for the fill and closes it again afterwards.
            SqlConnection conn = new SqlConnection(mainclass.ConString());


            SqlCommand cmd = new SqlCommand();
            cmd.Connection = conn;
            try
            {

                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "print_2d_sp";
                cmd.Parameters.AddWithValue("@idtot", idtot);

                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(check_ds);

            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message);
                return false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return false;
            }
            finally
            {
                conn.Close();
            }


            // This line is outside both try blocks. If the procedure returns no result set, the
            // exception thrown here reaches the caller instead of being shown.
            DataTable dt = check_ds.Tables[0];

            try
            {
                // Stops before building the report when the .mrt file is not found, and returns
                // false.
                if (objstimal.isReportExists("print_2d_factor.mrt") == false)
                {
                    MessageBox.Show("در مسیر موجود نیست chkTotreport.mrt فایل\n!!!!توقف عملیات چاپ", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                    return false;
                }


                StiReport report = new StiReport();
                // load report from mrt file

                string path1 = getStimulReportsPath() + "\\print_2d_factor.mrt";
                // The output goes to the printer named in globalvarable.printer_8cm.
                report.PrinterSettings.PrinterName = globalvarable.printer_8cm;
                report.Load(path1);

                if (dt != null)
                    report.RegData(dt);

                printer_Option.Set_Stimuls_printer_Option1(report);





                // shiftstate 1 opens frm_PrintDialog through myclass.s.showf. Otherwise it prints
                // silently with no dialog, and only when IPC() is positive; if it is not, nothing
                // prints but the method still returns true.
                if (shiftstate == 1)
                {
                    frm_PrintDialog frm_print = new frm_PrintDialog(report);

                    myclass.s.showf(frm_print);
                }
                else
                {
                    if (printer_Option.IPC() > 0)
                    {
                        report.PrinterSettings.ShowDialog = false;
                        report.Print();
                    }
                }

            }
            catch (Exception ex)
            {
                // The message is shown first, then written to the exception log under this
                // method's name.
                MessageBox.Show(ex.Message.setlenformsg().ToString(), "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("main", "no_sp,print_2d_barcod", ex.Message.setlenformsg().ToString(), "");

            }

            return true;

        }

        /// <summary>
        /// Returns false when the integer part of n has more than 12 characters. Before returning
        /// false it shows one of three messages chosen by is_numb: 1 for a quantity, 0 for a price,
        /// 2 for their product. Any other is_numb returns false with no message. Only length is
        /// checked, not whether the characters are digits. A null n throws at Trim.
        /// </summary>
        public static bool chk_len_adad(string n, int is_numb)
        {
            bool yn = true;



            n = n.Trim();

            // A single leading minus sign is dropped, so "-123" is measured as "123".
            if (n.Length > 0 && n.Substring(0, 1) == "-")
            {
                n = n.Substring(1);
            }
            string xn1;
            int in1;
            in1 = n.IndexOf(".");


            xn1 = n;

            // For a leading dot such as ".5", the integer part is empty. It then has length 0,
            // which always passes.
            if (in1 == 0)
            {
                xn1 = "0";
            }


            // Empty text, or text that was only "-", is accepted with no message.
            if (n.Length == 0)
                return true;

            if (in1 > -1)
            {
                // Everything before the first dot is the integer part. For example,
                // "1234567890123.45" gives "1234567890123", which is 13 characters and is
                // rejected.
                xn1 = n.Substring(0, in1);
            }




            if (xn1.Length > 12)
            {
                if (is_numb == 1)
                {
                    MessageBox.Show("تعداد نمی تواند از 12 رقم بزرگتز باشد \r\n  توجه کنید که تعداد جزء نمی تواند ار 12 رقم بزرگتر باشد", "صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                }
                else if (is_numb == 0)
                {
                    MessageBox.Show("قیمت نمی تواند از 12 رقم بزرگتز باشد \r\n  توجه کنید که قیمت جزء نمی تواند ار 12 رقم بزرگتر باشد", "صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);

                }



                if (is_numb == 2)
                {
                    MessageBox.Show("جمع قیمت در تعداد نمی تواند از 12 رقم بزرگتز باشد", "صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                }


                yn = false;

            }
            return yn;
        }


        /// <summary>
        /// Renumbers the radef column of printprc to 1..n in id order. For example, ids 4, 7 and 9
        /// get radef 1, 2 and 3. It returns without changes when selsql returns null or the table
        /// has no rows. Each row gets its own UPDATE statement through mainclass.runsql.
        /// </summary>
        public static void nprintprc()
        {
            DataSet ds = new DataSet();

            ds.Clear();
            ds = mainclass.selsql("select * from printprc order by id");

            if (ds == null) return;
            if (ds.Tables[0].Rows.Count < 1)
                return;

            if (ds.Tables[0].Rows.Count % 5 == 0)
            {
            }
            else
            {
            }



            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                mainclass.runsql("update printprc set radef= " + (i + 1) + " where id= " + ds.Tables[0].Rows[i]["id"].ToString().Trim());
            }
            ds.Dispose();
        }

        /// <summary>
        /// Counts the pcs rows whose pc_nam matches pcnam, ignoring case and surrounding spaces on
        /// both sides. When the connection or query fails, it shows the error and returns 0, so a
        /// failure looks the same as an unregistered computer.
        /// </summary>
        private static int chk_pcnam(string pcnam)
        {


            int result = 0;


            string strcnn = "Data Source=" + System.Convert.ToString("SERVERS\\SERVER_CYVELIN") + ";Initial Catalog=useracount;user id=sa;password=YOUR_PASSWORD;Integrated Security=false";

            // check first connection database
            SqlConnection myconn = new SqlConnection(strcnn);
            try
            {

                myconn.Open();


                SqlCommand cmd = new SqlCommand("SELECT  COUNT(id) FROM useracount.dbo.pcs  where ltrim(rtrim(lower(pc_nam)))=ltrim(rtrim(lower(@pcnam)))", myconn);

                cmd.CommandType = CommandType.Text;
                // A null name is sent as an empty string, because AddWithValue with a null value
                // would leave the parameter without a value.
                cmd.Parameters.AddWithValue("@pcnam", pcnam ?? "");


                // COUNT always returns one int row, so the unboxing cast succeeds whenever the
                // query runs.
                result = (int)(cmd.ExecuteScalar());


                // Returning from inside the try still runs the finally block, so the connection is
                // closed.
                return result;


            }



            catch (Exception ex)
            {
                MessageBox.Show("مشكل در برقراري ارتباط   " + ex.Message.setlenformsg().ToString(), "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                myconn.Close();

            }
            finally
            {
                // close connection 
                myconn.Close();

            }






            return 0;



        }

        /// <summary>
        /// Prints the stock-adjustment report for document nf, using data from the table-valued
        /// function fn_print_tadil. shiftstate 1 previews with report.Show(). Otherwise it prints
        /// directly when IPC() is positive.
        /// </summary>
        public static void print_tadil(int nf, int shiftstate)
        {

            DataSet check_ds = new DataSet();
            // nf is an int, so the concatenated SQL can only contain digits and an optional minus
            // sign.
            check_ds = mainclass.selsql("select * from fn_print_tadil(" + nf.ToString() + ")");
            string title1 = "";
            string title2 = "";
            try
            {

                if (objstimal.isReportExists("tadilmojodi.mrt") == false)
                {
                    MessageBox.Show("در مسیر موجود نیست tadilmojodi.mrt فایل\n!!!!توقف عملیات چاپ", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                    return;
                }

                StiReport report = new StiReport();


                string path1 = getStimulReportsPath() + "tadilmojodi.mrt";
                report.Load(path1);
                foreach (var item in report.GetComponents())
                {

                    RptClass rptclass = new RptClass();

                    DataTable dt1 = rptclass.Get_title();
                    if (dt1.Rows.Count > 0)
                    {
                        title1 = dt1.Rows[0]["title1"].ToString();
                        title2 = dt1.Rows[0]["title2"].ToString();

                    }
                }


                // The whole DataSet is registered with the report, not just its first table.
                if (check_ds.Tables[0] != null)
                    report.RegData(check_ds);

                printer_Option.Set_Stimuls_printer_Option1(report);








                if (shiftstate == 1)
                {
                    shiftstate = 0;
                    report.Show();
                }
                else
                {

                    if (printer_Option.IPC() > 0)
                    {
                        report.PrinterSettings.ShowDialog = false;
                        report.Print();
                    }
                }





            }
            catch (SqlException ex)
            {
                // Only SqlException is caught. Other failures, such as a report file that won't
                // load, propagate to the caller.
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("main.print_tadil", "no_sp,print", ex.Message.setlenformsg(), "");

            }




        }
        /// <summary>
        /// Checks a detail account code, stopping at the first failure. The order is: not blank, at
        /// most 9 characters (untrimmed), numeric, exactly 9 characters (trimmed), accepted by
        /// run_sp.chk_cod_taf, then the obdato check. Each failing UI check shows a message and moves
        /// focus back to the box.
        /// </summary>
        public static bool valed_cod_taf_all(TextBox tb_tafseal, decimal id_tbl_tafseal, decimal id_tbl_obdato)
        {

            bool result = true;
            if (tb_tafseal.Text.Trim().Length == 0)
            {
                MessageBox.Show("لطفا کد تفضیلی را مشخص کنید");
                tb_tafseal.Focus();
                result = false;
                return result;


            }
            if (tb_tafseal.Text.Length > 9)
            {
                MessageBox.Show("کد تفضیلی باید یک عدد مثبت و 9 رقمی باشد");
                tb_tafseal.Focus();
                result = false;
                return result;


            }

            if (!mainclass.IsNumeric(tb_tafseal.Text, "",0,1))
            {
                MessageBox.Show("کد تفضیلی باید یک عدد مثبت و 9 رقمی باشد");
                tb_tafseal.Focus();
                result = false;
                return result;


            }



            if (tb_tafseal.Text.Trim().Length != 9)
            {
                MessageBox.Show("کد تفضیلی باید یک عدد مثبت و 9 رقمی باشد");
                tb_tafseal.Focus();
                result = false;
                return result;


            }



            // chk_cod_taf's failure branch shows no message here and doesn't move focus. Any
            // feedback comes from chk_cod_taf itself.
            if (run_sp.chk_cod_taf(tb_tafseal.Text, id_tbl_tafseal.ToString()) == false)
            {
                result = false;
                return result;
            }


            // As shown, chk_cod_taf_with_obdato returns true for every input, so this branch is
            // never taken.
            if (chk_cod_taf_with_obdato(tb_tafseal.Text, id_tbl_obdato) == false)
            {
                MessageBox.Show(" لطفا کد تفضیل را اصلاح کنید\r\n   پنج رقم اول کد تفضیل باید با کد معین انتخاب شده برابر باشد ", "صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                result = false;
                return result;
            }

            return result;
        }

        /// <summary>
        /// Validates an account id typed into tb_id. When edit_mod is true, the length and numeric
        /// checks are skipped and the duplicate check always passes, so only the blank check and
        /// the decimal conversion apply. Non-numeric text in edit mode makes Convert.ToDecimal
        /// throw FormatException, which is not caught here.
        /// </summary>
        public static bool valed_id_taf_all(TextBox tb_id, bool edit_mod)
        {

            bool result = true;



            if (tb_id.Text.Trim().Length == 0)
            {
                MessageBox.Show("لطفا کد حساب را مشخص کنید");
                tb_id.Focus();
                result = false;
                return result;


            }



            // Length is measured after trimming, so "123456789 " with a trailing space still
            // passes as 9 characters.
            if ((tb_id.Text.Trim().Length > 9) && (!edit_mod))
            {
                MessageBox.Show("کد حساب حداکثر میتواند 9 رقم باشد");
                tb_id.Focus();
                result = false;
                return result;


            }

            if (edit_mod == false)
            {
                if (!mainclass.IsNumeric(tb_id.Text, "",0,1))
                {
                    MessageBox.Show("کد حساب باید یک عدد مثبت  باشد");
                    tb_id.Focus();
                    result = false;
                    return result;


                }
            }




            // chk_id_tafseal_repide also returns false when its database call fails. A connection
            // error therefore shows this duplicate-code message as well.
            if (chk_id_tafseal_repide(Convert.ToDecimal(tb_id.Text), edit_mod) == false)
            {

                MessageBox.Show("این کد تکراری است", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                tb_id.Focus();
                result = false;
                return result;
            }





            return result;



        }

        /// <summary>
        /// Adds one fixed span to dat. The span is one day for "d", 30 days for "m" and 365 days
        /// for "y", matched case-insensitively; any other letter adds one day. Months and years are
        /// not calendar-aware: "m" from the 1st of a 31-day month lands on the 31st. A null
        /// interval throws at ToLower.
        /// </summary>
        public static DateTime dateadd(string interval, int numb, DateTime dat)
        {

            DateTime mydate = dat;
            TimeSpan sp = new TimeSpan(1, 0, 0, 0);
            if (interval.ToLower() == "d")
                sp = new TimeSpan(1, 0, 0, 0);
            if (interval.ToLower() == "m")
                sp = new TimeSpan(30, 0, 0, 0);
            if (interval.ToLower() == "y")
                sp = new TimeSpan(365, 0, 0, 0);



            DateTime dt = mydate.Add(sp);


            return dt;


        }

        /// <summary>
        /// Prints a receipt from pds using the .mrt path in reportName. The file's existence is not
        /// checked first; a failed Load is caught, shown and logged like any other error. ncopy
        /// applies only to direct printing, and the preview opened for shiftstate 1 ignores it.
        /// </summary>
        public static void print_Stimul_resid(DataTable pds, int shiftstate, int ncopy, string reportName)
        {


            try
            {




                RptClass rptclass = new RptClass();

                DataTable dt1 = rptclass.Get_title();




                StiReport report = new StiReport();
                // load report from mrt file
                report.Load(reportName);


                // The first row of Get_title fills the components named txt_title and txt_adres.
                // If no title row exists, the report keeps its design-time text.
                if (dt1.Rows.Count > 0)
                {
                    foreach (var item in report.GetComponents())
                    {
                        // The cast assumes the component is an StiText. A component of another
                        // type with this name would throw, and the outer catch would handle it.
                        if (item.Name == "txt_title")
                            ((Stimulsoft.Report.Components.StiText)item).Text = dt1.Rows[0]["title1"].ToString();
                        if (item.Name == "txt_adres")
                            ((Stimulsoft.Report.Components.StiText)item).Text = dt1.Rows[0]["title2"].ToString();



                    }
                }









                report.RegData(pds);




                // This uses the factor variant of the printer options, not
                // Set_Stimuls_printer_Option1 as the other print methods do.
                printer_Option.Set_Stimuls_printer_Option_factor(report);



                if (shiftstate == 1)
                {
                    shiftstate = 0;
                    report.Show();
                }
                else
                {

                    if (printer_Option.IPC() > 0)
                    {
                        report.PrinterSettings.ShowDialog = false;
                        report.PrinterSettings.Copies = ncopy;
                        report.Print();
                    }



                }





            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("main(class)", "no_sp,print_Stimul_havale()", ex.Message, "");

            }






        }
        /// <summary>
        /// Returns true when id is not yet used, or immediately when edit_mod is true. Otherwise it
        /// asks newcast1_sp (mode 5) for a count of matching rows. Any count above zero returns
        /// false. Any exception also returns false: a SqlException is shown and logged, while other
        /// exceptions are only logged.
        /// </summary>
        private static bool chk_id_tafseal_repide(decimal id, bool edit_mod)
        {

            bool yn = true;

            if (edit_mod)
            {
                return yn;
            }

            SqlConnection conn = new SqlConnection(mainclass.ConString());

            int st = 5;

            int numb = 0;

            try
            {
                conn.Open();

                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "newcast1_sp";
                // CommandTimeout is measured in seconds.
                cmd.CommandTimeout = 15000;
                cmd.Parameters.AddWithValue("@st", 5);
                cmd.Parameters.AddWithValue("@asht", id);



                object o = cmd.ExecuteScalar();

                // The unboxing cast throws if the procedure returns no row or a non-int value. The
                // general catch then turns that into false.
                numb = (int)o;



            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("main", "newcast1_sp", ex.Message.setlenformsg(), st.ToString());

                yn = false;

            }
            catch (Exception ex)
            {

                run_sp.set_exception_log("main", "no_sp,chk_id_tafseal_repide", ex.Message.setlenformsg(), "");
                yn = false;
            }
            finally
            {
                conn.Close();
            }



            if (numb > 0)
            {
                yn = false;

            }

            return yn;



        }
        private static bool chk_cod_taf_with_obdato(string tafseal, decimal id_tbl_obdato)
        {


            return true;

        }
        /// <summary>
        /// Runs start_up_report (mode 7) for the current user. For each returned row whose cup code
        /// passes mainclass.cup, it opens the form named in formname. daychkl and daychklp are
        /// built with their day counts from globalvarable. The form named a1 is shown with showf2
        /// and sent to the back. Any other name is created by reflection, shown, and brought to the
        /// front.
        /// </summary>
        public static void show_bigin_report(master f)
        {

            int iduser = rpti.curuserid();
            SqlConnection conn = new SqlConnection(mainclass.ConString());


            SqlCommand cmd = new SqlCommand();
            DataSet check_ds = new DataSet();
            try
            {
                cmd.Connection = conn;
                conn.Open();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "start_up_report";
                // CommandTimeout is in seconds, so the procedure is allowed to run for a very long
                // time before it fails.
                cmd.CommandTimeout = 1500000;
                cmd.Parameters.AddWithValue("@st", 7);
                cmd.Parameters.AddWithValue("@iduser", iduser);

                SqlDataAdapter sad = new SqlDataAdapter(cmd);
                sad.Fill(check_ds);

                cmd.ExecuteNonQuery();

            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message);

                return;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);

                return;
            }
            finally
            {
                conn.Close();
            }






            string form_name = "";

            try
            {
                for (int i = 0; i <= check_ds.Tables[0].Rows.Count - 1; i++)
                {
                    form_name = check_ds.Tables[0].Rows[i]["formname"].ToString();


                    // cup is parsed from its string form. A non-numeric or null value throws,
                    // which ends the loop for all remaining rows.
                    int cod = Convert.ToInt32(check_ds.Tables[0].Rows[i]["cup"].ToString());

                    if (mainclass.cup(cod))
                    {
                        // Form names are resolved as types in the CYVELIN namespace. If a name
                        // matches no type, Activator gets null and throws, which stops the
                        // remaining rows.
                        System.Type t = System.Type.GetType("CYVELIN." + form_name);

                        if (form_name == "daychkl")
                        {
                            daychkl f2 = new daychkl(globalvarable.day_count_chk_d);
                            myclass.s.showf(f2);
                            f2.BringToFront();



                        }
                        else if (form_name == "daychklp")
                        {
                            daychklp f2 = new daychklp(globalvarable.day_count_chk_p);
                            myclass.s.showf(f2);
                            f2.BringToFront();
                        }
                        else
                        {



                            Form f1 = Activator.CreateInstance(t) as Form;

                            if (form_name != "a1")
                            {


                                myclass.s.showf(f1);

                                f1.BringToFront();
                            }
                            else
                            {

                                myclass.s.showf2(f1);

                                f1.SendToBack();
                            }




                        }


                    }




                }
            }
            catch (Exception ex)
            {
                // The failing row's form name is shown before the error text, so the user can see
                // which entry stopped the loop.
                System.Windows.Forms.MessageBox.Show(form_name.ToString(), "cyvelin");
                System.Windows.Forms.MessageBox.Show(ex.Message.setlenformsg(), "صبا");
                run_sp.set_exception_log("main(class)", "no_sp,add_to_tolidlist()", ex.Message.setlenformsg(), "");

            }




        }
        /// <summary>
        /// Returns true only when the temp_chkrec table has no rows, counted by mainclass.Dcount
        /// with no filter.
        /// </summary>
        public static bool chk_temp_chkdar()
        {
            bool result = true;

            int num = mainclass.Dcount("id", "temp_chkrec", "");
            if (num != 0)
            {
                result = false;

            }

            return result;

        }

        /// <summary>
        /// Same check as above, against temp_chkpay.
        /// </summary>
        public static bool chk_temp_chkpay()
        {
            bool result = true;

            int num = mainclass.Dcount("id", "temp_chkpay", "");
            if (num != 0)
            {
                result = false;

            }

            return result;

        }


        /// <summary>
        /// Reads database_user_id for the computer named pcnam. ISNULL turns a null column into 0.
        /// If no row matches, ExecuteScalar returns null, and the unboxing cast throws
        /// NullReferenceException; that is caught, a message is shown, and 0 is returned.
        /// </summary>
        private static int sel_db_userid(string pcnam)
        {


            int result = 0;


            string strcnn = "Data Source=" + System.Convert.ToString("SERVERS\\SERVER_CYVELIN") + ";Initial Catalog=useracount;user id=sa;password=YOUR_PASSWORD;Integrated Security=false";

            // check first connection database
            SqlConnection myconn = new SqlConnection(strcnn);
            try
            {

                myconn.Open();


                SqlCommand cmd = new SqlCommand("SELECT  isnull(database_user_id,0) FROM useracount.dbo.pcs where  ltrim(rtrim(lower(pc_nam)))=ltrim(rtrim(lower(@pcnam)))", myconn);

                cmd.CommandType = CommandType.Text;
                cmd.Parameters.AddWithValue("@pcnam", pcnam ?? "");


                result = (int)(cmd.ExecuteScalar());


                return result;


            }



            catch (Exception ex)
            {
                MessageBox.Show("مشكل در برقراري ارتباط   " + ex.Message.setlenformsg().ToString(), "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                myconn.Close();

            }
            finally
            {
                // close connection 
                myconn.Close();

            }






            return 0;



        }


        /// <summary>
        /// Points the program at another server. It writes both connection strings into
        /// cyvelin.exe.config next to the executable, then switches the fiscal period to id_main.
        /// The computer must be registered in pcs, or nothing is changed.
        /// </summary>
        public static void change_server(string servernam, int id_main)
        {

            try
            {
                int iduser = 0;
                // The machine's DNS host name is the key looked up in pcs.
                string mac = System.Net.Dns.GetHostName();
                if (chk_pcnam(mac) > 0)
                {
                    iduser = sel_db_userid(mac);
                }
                else
                {
                    MessageBox.Show("ایراد در تشخیص دوره جاری", "صبا");
                    return;
                }





                string path1 = System.Windows.Forms.Application.StartupPath;
                path1 += "\\cyvelin.exe.config";


                ExeConfigurationFileMap map = new ExeConfigurationFileMap();
                map.ExeConfigFilename = path1;

                // The user catalog name is "user" followed by the id, so id 3 gives catalog user3.
                // The second connection string always points at the useracount catalog.
                string strcnn1 = "Data Source=" + servernam + ";Initial Catalog=user" + System.Convert.ToString(iduser).Trim() + ";user id=sa;password=YOUR_PASSWORD;Integrated Security=false";
                string strcnn2 = "Data Source=" + servernam + ";Initial Catalog=useracount;user id=sa;password=YOUR_PASSWORD;Integrated Security=false";


                Configuration config = System.Configuration.ConfigurationManager.OpenMappedExeConfiguration(map, ConfigurationUserLevel.None);



                // Both named entries must already exist in the config file. If either is missing,
                // the indexer returns null, and the assignment throws into the catch below.
                config.ConnectionStrings.ConnectionStrings["CYVELIN.Properties.Settings.user1ConnectionString1"].ConnectionString = strcnn1;
                config.ConnectionStrings.ConnectionStrings["CYVELIN.Properties.Settings.user1ConnectionString2"].ConnectionString = strcnn2;

                config.Save(ConfigurationSaveMode.Full);


                // RefreshSection makes ConfigurationManager reread the saved file.
                // Settings.Default.Reload then reloads the settings values, so later connections
                // use the new server.
                System.Configuration.ConfigurationManager.RefreshSection(config.ConnectionStrings.SectionInformation.Name);
                Properties.Settings.Default.Reload();

            }
            catch (Exception ex)
            {

                MessageBox.Show(ex.Message.setlenformsg());

            }


            // This runs even when writing the config failed, because that exception is caught
            // above. It is skipped only when the computer is not registered in pcs.
            run_sp.change_period(id_main);



        }
        /// <summary>
        /// Reads the URL from the first row of the website table and opens a stream to it with
        /// WebClient. It returns true once the stream opens, and disposes the stream immediately.
        /// Any failure returns false, including an empty website table, a query error or a request
        /// that fails.
        /// </summary>
        public static bool CheckForInternetConnection()
        {
            try
            {


                string sql = "select * from website";
                DataSet ds = new DataSet();
                ds = mainclass.selsql(sql);


                using (var client = new WebClient())
                {
                    using (var stream = client.OpenRead(ds.Tables[0].Rows[0]["websitnam"].ToString()))
                    {
                        return true;
                    }
                }
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Calls webtrans twice on one open connection. The first call (mode 3) runs without
        /// reading results, and the second (mode 1) fills the returned DataSet. On error it returns
        /// pds as filled so far, which may have no tables. A SqlException is shown and logged,
        /// while other exceptions are only logged.
        /// </summary>
        private static DataSet ds_refresh_web()
        {

            SqlConnection conn = new SqlConnection(mainclass.ConString());
            DataSet pds = new DataSet();



            try
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();

                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "webtrans";
                cmd.Parameters.AddWithValue("@st", 3);
                cmd.ExecuteNonQuery();


                SqlCommand cmd1 = conn.CreateCommand();

                cmd1.CommandType = CommandType.StoredProcedure;
                cmd1.CommandText = "webtrans";
                cmd1.Parameters.AddWithValue("@st", 1);


                SqlDataAdapter sda = new SqlDataAdapter(cmd1);
                pds.Clear();
                sda.Fill(pds);


            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("main", "pds_webtrans", ex.Message.setlenformsg(), "2");

                return pds;

            }
            catch (Exception ex)
            {

                run_sp.set_exception_log("main", "no_sp,pds_webtrans()", ex.Message.setlenformsg(), "");

                return pds;
            }
            finally
            {
                conn.Close();
            }
            return pds;
        }


        public static int refresh_web()
        {
            return 0;

        }

        private static void web_set_cast_prc()
        {


        }

        public static int updatecast_web()
        {
            return 0;



        }


        public static int updateprc_web()
        {


            return 0;

        }



        public static void InsertNs()
        {

        }
        public static void add_to_tolid_list(DateTime dat, int idsanad, string username, string timetolid, string yadt, DateTime nowdate, int iduser)
        {
            SqlConnection conn = new SqlConnection(mainclass.ConString());

            try
            {
                conn.Open();

                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandText = "add_to_tolidlist";
                // CommandTimeout is in seconds.
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;

                cmd.Parameters.AddWithValue("@dat", dat);
                cmd.Parameters.AddWithValue("@idsanad", idsanad);
                cmd.Parameters.AddWithValue("@username", username);
                cmd.Parameters.AddWithValue("@timetolid", timetolid);
                cmd.Parameters.AddWithValue("@yad", yadt);
                cmd.Parameters.AddWithValue("@nowdate", nowdate);
                cmd.Parameters.AddWithValue("@iduser", iduser);
                cmd.ExecuteNonQuery();


            }
            catch (SqlException ex)
            {


                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("main(class)", "add_to_tolidlist", ex.Message.setlenformsg(), "0");

            }
            catch (Exception ex)
            {
                run_sp.set_exception_log("main(class)", "no_sp,add_to_tolidlist()", ex.Message.setlenformsg(), "");
            }
            finally
            {
                conn.Close();

            }


        }
    }
}
