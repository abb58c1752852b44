using System;
using System.Linq;
using System.Windows.Forms;


using System.Data;
using CYVELIN.myclass;
using TosanProtocol;

using Janus.Windows.GridEX;
using Janus.Windows.CalendarCombo;

using Stimulsoft.Report.Dictionary;
using Stimulsoft.Report.Components;
using Stimulsoft.Report;
using System.Data.SqlClient;
using System.Data.OleDb;
using Microsoft.Win32;


using System.Drawing;
using System.Globalization;
using CYVELIN.run_sp;
using System.Text.RegularExpressions;
using System.DirectoryServices;
using System.Management;



namespace CYVELIN
{
    partial class main
    {
        /// <summary>
        /// Prints the rows of dg through the given report file, filling txt_title1 and txt_title2
        /// from the first title row. An empty grid does nothing. shift_stut 1 shows a preview
        /// dialog, and any other value prints directly without a dialog.
        /// </summary>
        public static void print_dg(Janus.Windows.GridEX.GridEX dg, string file_name, int shift_stut)
        {
            if (dg.RowCount > 0)
            {
                RptClass r_c = new RptClass();
                DataTable dt_title = r_c.Get_title();
                string title1 = "";
                string title2 = "";
                // With no title row, both titles print as empty strings.
                if (dt_title.Rows.Count > 0)
                {
                    title1 = dt_title.Rows[0]["title1"].ToString();
                    title2 = dt_title.Rows[0]["title2"].ToString();
                }

                StiReport stireport;
                try
                {
                    string strMsg;
                    if (!objstimal.isReportExists(file_name))
                    {
                        strMsg = " فایل\n!!!!توقف عملیات چاپ";
                        strMsg += file_name;
                        strMsg += "در مسیر موجود نیست ";
                        MessageBox.Show(strMsg, "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                            MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }

                    string path = main.getStimulReportsPath() + file_name;
                    stireport = new StiReport();
                    stireport.Load(path);

                    foreach (StiComponent st in stireport.GetComponents())
                    {
                        if (st.Name == "txt_title1")
                        {
                            ((StiText)st).Text = title1;
                        }
                        if (st.Name == "txt_title2")
                        {
                            ((StiText)st).Text = title2;
                        }
                    }

                    DataTable dt = new DataTable();
                    dt = get_data_with_sort(dg);
                    stireport.RegData(dt);
                    CYVELIN.myclass.printer_Option.Set_Stimuls_printer_Option1(stireport);

                    if (shift_stut == 1)
                    {
                        frm_PrintDialog frm_p = new frm_PrintDialog(stireport);
                        CYVELIN.myclass.s.showf(frm_p);
                    }
                    else
                    {
                        if (CYVELIN.myclass.printer_Option.IPC() > 0 )
                        {
                            stireport.PrinterSettings.ShowDialog = false;
                            stireport.Print();
                        }

                    }
                }
                catch (Exception e)
                {
                    MessageBox.Show(extention.setlenformsg(e.Message).ToString(), "صبا", MessageBoxButtons.OK,
                        MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    // The log entry is filed under the grid's parent form name.
                    run_sp.run_sp.set_exception_log((dg.ParentForm).Name, "no_sp,Btn_ListPrint_Click()", extention.setlenformsg(e.Message),"");


                }
            }
        }



        /// <summary>
        /// Prints the 8 cm receipt report for ds. pri 2 hides the total and balance fields, and pri
        /// 3 hides the date fields. shiftstate 1 opens a preview dialog instead of printing.
        /// </summary>
        public static void print_mainfactor_8cm( int pri, DataSet ds, int shiftstate, String p_tozih1, String p_tozih2, String d)
        {
            try
            {
                string tim = mainclass.ShamsiDateNow();
                if (!objstimal.isReportExists("MainfactorReport_all-8cm.mrt"))
                {
                    MessageBox.Show("در مسیر موجود نیست MainfactorReport_all-8cm.mrt فایل\n!!!!توقف عملیات چاپ", "نرم افزار حسابداري صبا",
                        MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                        MessageBoxOptions.RightAlign);
                    return;
                }

                string path = main.getStimulReportsPath() + "MainfactorReport_all-8cm.mrt";
                StiReport stireport;
                stireport = new StiReport();
                stireport.Load(path);
                // A blank printer_8cm keeps the printer stored in the report file.
                if ( globalvarable.printer_8cm.Trim() !="")
                {
                    stireport.PrinterSettings.PrinterName = globalvarable.printer_8cm;
                }

                foreach (StiComponent st in stireport.GetComponents())
                {
                    if (st.Name == "usernam")
                    {
                        ((StiText)st).Text = rpti.curusernam().ToString();
                    }
                    // The component named "tim" receives the d argument. The current Shamsi
                    // date-time goes to "printtozih".
                    if (st.Name == "tim")
                    {
                        ((StiText)st).Text = d.ToString();
                    }
                    if (st.Name == "printtozih")
                    {
                        ((StiText)st).Text = tim;
                    }
                    if (st.Name == "tozih1")
                    {
                        ((StiText)st).Text = p_tozih1.ToString();
                    }
                    if (st.Name == "tozih2")
                    {
                        ((StiText)st).Text = p_tozih2.ToString();
                    }
                }

                // If the report file lacks one of these components, the cast yields null and
                // setting Enabled throws. The user then sees the generic printer-settings message
                // from the catch below.
                if (pri == 2)
                {
                    ((StiText) stireport.GetComponentByName("txt_totmand_lbl")).Enabled = false;
                    ((StiText) stireport.GetComponentByName("txt_totmand")).Enabled = false;
                    ((StiText) stireport.GetComponentByName("txt_tsm")).Enabled = false;
                    ((StiText) stireport.GetComponentByName("txt_lastmand_lbl")).Enabled = false;
                    ((StiText) stireport.GetComponentByName("txt_lastmand")).Enabled = false;
                    ((StiText) stireport.GetComponentByName("txt_tstm")).Enabled = false;
                }

                if (pri == 3)
                {
                    ((StiText)stireport.GetComponentByName("txt_date_lbl")).Enabled = false;
                    ((StiText)stireport.GetComponentByName("txt_date")).Enabled = false;
                }

                stireport.RegData(ds);
           


                if (shiftstate == 1)
                {
                    frm_PrintDialog frm_p = new frm_PrintDialog(stireport);
                    CYVELIN.myclass.s.showf(frm_p);
                }
                else
                {
                    // Direct printing happens only when IPC() is positive; otherwise the call ends
                    // without printing or any message.
                    if (CYVELIN.myclass.printer_Option.IPC() > 0)
                    {
                        stireport.PrinterSettings.ShowDialog = false;
                        stireport.Print();
                    }
                }

                
                
            }
            catch (Exception e)
            {
                MessageBox.Show(" پرينتر و يا تنظيمات مربوط به آن را بررسي نماييد", "صبا", MessageBoxButtons.OK,
                    MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.run_sp.set_exception_log("class main", "no_sp,print_mainfactor_8cm", extention.setlenformsg(e.Message),"");

            }

        }

        public static void chage_obdato(long idtaf)
        {
        }


        /// <summary>
        /// Stores a new appointment through InsertNewAppointment, always marked as not done.
        /// </summary>
        public static void AddAnAppointment(int NewAppointmentContactID, DateTime NewAppointmentDate, String NewAppointmentText, int NewAppointmentGroupNumber, int UserID, DateTime InsertDate)
        {
            SqlConnection connection = new SqlConnection(mainclass.ConString());
            connection.Open();
            SqlCommand SqlCommand1 = new SqlCommand("dbo.InsertNewAppointment", connection);
            SqlCommand1.CommandType = CommandType.StoredProcedure;

            SqlCommand1.Parameters.AddWithValue("@ContactID", NewAppointmentContactID);
            SqlCommand1.Parameters.AddWithValue("@StartDateTime", NewAppointmentDate);
            SqlCommand1.Parameters.AddWithValue("@AppointmentText", NewAppointmentText);
            SqlCommand1.Parameters.AddWithValue("@IsDone", 0);
            SqlCommand1.Parameters.AddWithValue("@GroupNumber", NewAppointmentGroupNumber);
            SqlCommand1.Parameters.AddWithValue("@UserID", UserID);
            SqlCommand1.Parameters.AddWithValue("@InsertDate", InsertDate);


            SqlCommand1.ExecuteNonQuery();
            connection.Close();
            
      
        }

        /// <summary>
        /// Marks the focused button in red, regular 9.25 pt Tahoma. black() undoes exactly this
        /// combination. Charset 178 is the GDI Arabic charset.
        /// </summary>
        public static void red()
        {
            try
            {
                // ActiveForm is null while the application is not in the foreground. The resulting
                // exception is only logged.
                Form f = Form.ActiveForm;
                Control c = f.ActiveControl;
                if (c is Button)
                {
                    if (c.Font.Style != FontStyle.Regular && c.ForeColor != Color.Red)
                    {
                        ((Button)c).ForeColor = Color.Red;
                        ((Button)c).Font = new System.Drawing.Font("tahoma", 9.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));

                    }
                    return;
                }
            }
            catch (Exception ex)
            {
                CYVELIN.run_sp.run_sp.set_exception_log("main(class)", "no_sp,red()", extention.setlenformsg(ex.Message),"");
            }

        }


        /// <summary>
        /// Unlocks the account typed by the user. Only an account whose stut is 3 is changed, and
        /// it is set to -1.
        /// </summary>
        public static void open_hesab()
        {
         
            var result = InputBox.Show("لطفا شماره حساب را وارد كنيد", "باز كردن حساب قفل");

            // An empty answer cancels silently; every other rejection shows a message.
            if (string.IsNullOrEmpty(result.Trim())) return;

            if (!mainclass.IsNumeric(mainclass.Nz(result.Trim(),"0"),"",0,0))
            {
                MessageBox.Show("چنين حسابي يافت نشد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }

            long id;
            // The SQL below is built from this parsed long rather than from the typed text.
            if (!long.TryParse(result.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out id))
            {
                MessageBox.Show("چنين حسابي يافت نشد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }

            // Checking that the row exists first keeps "not found" apart from "not locked".
            if (string.IsNullOrEmpty(mainclass.Nz(mainclass.DLookup("id","tafseal","id= " + id.ToString(CultureInfo.InvariantCulture)), "") ) )
            {
                MessageBox.Show("چنين حسابي يافت نشد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
                
            }

            if ( Convert.ToDouble(mainclass.Nz(mainclass.DLookup("stut", "tafseal", "id= " + id.ToString(CultureInfo.InvariantCulture)),"0")) != 3)
            {
                MessageBox.Show("اين حساب قفل نيست", "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
                
            }

            mainclass.runsql("update tafseal set stut=-1 where id=" + id.ToString(CultureInfo.InvariantCulture));
            MessageBox.Show("اين حساب باز شد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
        }



        public static void printtitle(int cod, long nf, int typestut, long idt)
        {
            try
            {
                conn.Open();

                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandText = "printtitle_sp";
                // CommandTimeout is in seconds.
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@cod", cod);
                cmd.Parameters.AddWithValue("@typestut", typestut);
                cmd.Parameters.AddWithValue("@nf", nf);
                cmd.Parameters.AddWithValue("@idt", idt);
                cmd.Parameters.AddWithValue("@dat", System.DateTime.Now);
                cmd.ExecuteNonQuery();
            }
            catch (SqlException ex)
            {
                MessageBox.Show("printtitle" + extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.run_sp.set_exception_log("main(class)", "printtitle_sp", extention.setlenformsg(ex.Message), "0");
            }
            catch (Exception e)
            {
                CYVELIN.run_sp.run_sp.set_exception_log("main(class)", "no_sp,printtitle()", extention.setlenformsg(e.Message),"");
            }
            finally
            {
                conn.Close();
            }



        }

        /// <summary>
        /// Runs printfooter_sp on the shared connection, with the same error handling as
        /// printtitle.
        /// </summary>
        public static void printfooter(int cod, long idt, int ftype)
        {
            try
            {
                conn.Open();

                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandText = "printfooter_sp";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@cod", cod);
                cmd.Parameters.AddWithValue("@ftype", ftype);
                                       cmd.Parameters.AddWithValue("@idt", idt);
                cmd.ExecuteNonQuery();
            }
            catch (SqlException ex)
            {
                MessageBox.Show("printfooter" + extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا",
                MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1,
                MessageBoxOptions.RightAlign);
                run_sp.run_sp.set_exception_log("main(class)", "printfooter_sp", extention.setlenformsg(ex.Message), "0");
            }
            catch (Exception e)
            {
                CYVELIN.run_sp.run_sp.set_exception_log("main(class)", "no_sp,printfooter()", extention.setlenformsg(e.Message),"");
            }
            finally
            {
                conn.Close();
            }
        }





        /// <summary>
        /// Deletes the fn_mandtmp() row for idcst when one is found. "-10000" from DLookup is
        /// treated as no row.
        /// </summary>
        public static void ltc(long idcst)
        {
            try
            {
                var result = mainclass.DLookup("idcast", "fn_mandtmp()", "idcast=" + idcst.ToString());
                if (!string.IsNullOrEmpty(result) && result != "-10000")
                    mainclass.runsql("delete from fn_mandtmp() where idcast=" + idcst.ToString());
                else
                    return;
            }
            catch (Exception e)
            {
                CYVELIN.run_sp.run_sp.set_exception_log("main(class)", "no_sp,ltc()", extention.setlenformsg(e.Message),"");
            }
        }


        /// <summary>
        /// Updates the lasttot row for idcast, or inserts one when DLookup finds none. Errors are
        /// logged and otherwise swallowed.
        /// </summary>
        public static void lt2(long idcast, double man, string tsh, string dat)
        {
            try
            {
                const string insert_sql = "insert into fn_lasttot() (idcast,mand,tsh,dat) values( @idcast , @mand , @tsh , @dat )";
                DataSet ds = new DataSet();
                ds = mainclass.selsql("select * from lasttot()");

                if (ds != null || ds.Tables[0].Rows.Count > 0)
                {
                    if (!string.IsNullOrEmpty(mainclass.DLookup("idcast", "lasttot()", "idcast= " + idcast)))
                    {
                        run_lasttot("update fn_lasttot() set mand= @mand , tsh= @tsh , dat= @dat where idcast = @idcast",
                                    idcast, man, tsh, dat);
                        ds.Dispose();

                    }
                    else
                    {

                        run_lasttot(insert_sql, idcast, man, tsh, dat);
                    }
                }
                else
                {
                    run_lasttot(insert_sql, idcast, man, tsh, dat);
                }

            }
            catch (Exception e)
            {
                CYVELIN.run_sp.run_sp.set_exception_log("main(class)", "no_sp,lt2()", extention.setlenformsg(e.Message),"");
            }
        }

        /// <summary>
        /// Runs one parameterised statement on its own connection, which is disposed even when the
        /// command throws.
        /// </summary>
        private static void run_lasttot(string sql, long idcast, double man, string tsh, string dat)
        {
            using (SqlConnection connection = new SqlConnection(mainclass.ConString()))
            using (SqlCommand cmd = new SqlCommand(sql, connection))
            {
                cmd.Parameters.AddWithValue("@idcast", idcast);
                cmd.Parameters.AddWithValue("@mand", man);
                // A null tsh is stored as an empty string, while a null dat is stored as NULL.
                cmd.Parameters.AddWithValue("@tsh", (object)tsh ?? "");
                cmd.Parameters.AddWithValue("@dat", (object)dat ?? DBNull.Value);
                connection.Open();
                cmd.ExecuteNonQuery();
            }
        }




        /// <summary>
        /// Normalises a Shamsi date typed with one or two '/' separators to yyyy/mm/dd, or returns
        /// "" when it can't. "1402/5/3" gives "1402/05/03", "13/5/1402" gives "1402/05/13" and
        /// "75/1/2" gives "1375/01/02". Non-numeric parts make Convert.ToInt32 throw, which is
        /// logged and also yields "".
        /// </summary>
        public static string machdate(string dat)
        {
            try
            {
                string s, m, y, k;
                int i = 0;
                int j = 0;
                int h = 0;
                string t;
                t = mainclass.Nz(dat, "");
                if (t.Length > 10) return "";
                // i ends as the index of the first '/', j as the index of the second; a third '/'
                // rejects the input.
                for (h = 0; h <= t.Length - 1; h++)
                {
                    if (t.Substring(h, 1) == "/" && j != 0) return "";
                    if (t.Substring(h, 1) == "/" && i != 0) j = h;
                    if (t.Substring(h, 1) == "/" && i == 0) i = h;
                }
                if (j == 0) return "";
                // '|' binds tighter than '||', so as written this is true for every first-slash
                // position except 5.
                if (i == 2 || i == 3 | i != 5)
                {
                    // The month between the two slashes must be one or two characters long.
                    if (j - i != 2 && j - i != 3) return "";
                    // A first part longer than two characters is read as year/month/day, otherwise
                    // as day/month/year.
                    if (i > 2)
                    {
                        k = t.Substring(0, i);
                        m = t.Substring(i + 1, j - i - 1);
                        y = t.Substring(j + 1, t.Length - j - 1);

                    }
                    else
                    {
                        y = t.Substring(0, i);
                        m = t.Substring(i + 1, j - i - 1);
                        k = t.Substring(j + 1, t.Length - j - 1);

                    }



                    // A four-digit first part, or a "day" above 31, is taken as the year after
                    // all. This is how "75/1/2" ends with year 75 and day 2.
                    if (i == 4 || Convert.ToInt32(mainclass.Nz(y, "0")) > 31)
                    {
                        k = t.Substring(0, i);
                        y = t.Substring(j + 1, t.Length - j - 1);

                    }
                    if (Convert.ToInt32(mainclass.Nz(y, "0")) > 31) return "";
                    if (Convert.ToInt32(mainclass.Nz(m, "0")) > 12) return "";
                    if (Convert.ToInt32(mainclass.Nz(y, "0")) < 0) return "";
                    if (Convert.ToInt32(mainclass.Nz(m, "0")) < 0) return "";
                    if (Convert.ToInt32(mainclass.Nz(k, "0")) < 0) return "";
                    // Years below 50 are rejected, so a two-digit year can only stand for 1350 to
                    // 1399 once "13" is prefixed below.
                    if (Convert.ToInt32(mainclass.Nz(k, "0")) < 50) return "";

                    if (y.Length == 1) y = "0" + y;
                    if (m.Length == 1) m = "0" + m;
                    if (k.Length == 2) k = "13" + k;
                    return k + "/" + m + "/" + y;

                }
                return "";
            }
            catch (Exception e)
            {
                CYVELIN.run_sp.run_sp.set_exception_log("main(class)", "no_sp,machdate()", extention.setlenformsg(e.Message),"");
                return "";
            }
        }



        /// <summary>
        /// Expects exactly yyyy/mm/dd at fixed positions, the form machdate returns, and gives the
        /// Gregorian DateTime at midnight. Bad digits or an impossible Shamsi date throw to the
        /// caller.
        /// </summary>
        public static DateTime ptoe(string a)
        {
            int y, m, d;
            PersianCalendar p = new PersianCalendar();

            y = Convert.ToInt32(a.Substring(0, 4));
            m = Convert.ToInt32(a.Substring(5, 2));
            d = Convert.ToInt32(a.Substring(8, 2));


            DateTime dt = p.ToDateTime(y, m, d, 0, 0, 0, 0);


            return dt;

        }


        /// <summary>
        /// True only for a 10-character yyyy/mm/dd or dd/mm/yyyy string that PersianCalendar
        /// accepts as a real date. "1402/12/30" fails in a year without a leap day.
        /// </summary>
        public static bool isdatep(string dat)
        {
            string m1 = @"\d\d\d\d/\d\d/\d\d";
            string m2 = @"\d\d/\d\d/\d\d\d\d";







            int type = 0;


            try
            {
                string ss1, ss2, ss3;
                int s1, s2, s3;
                int days = 0;
                if (dat.Length != 10) return false;
                // With the length fixed at 10, the unanchored patterns can only match the whole
                // string. The two shapes place '/' at different indexes, so at most one of them
                // matches.
                if (Regex.Match(dat, m1).Success) type = 1;
                if (Regex.Match(dat, m2).Success) type = 2;

                if (type == 1)
                {
                    ss1 = dat.Trim().Substring(0, 4);
                    s1 = Convert.ToInt32(dat.Trim().Substring(0, 4));
                    ss2 = dat.Trim().Substring(5, 2);
                    s2 = Convert.ToInt32(dat.Trim().Substring(5, 2));
                    ss3 = dat.Trim().Substring(dat.Length - 2, 2);
                    s3 = Convert.ToInt32(dat.Trim().Substring(dat.Length - 2, 2));


                }
                else
                {
                    ss3 = dat.Trim().Substring(0, 2);
                    s3 = Convert.ToInt32(dat.Trim().Substring(0, 2));
                    ss2 = dat.Trim().Substring(3, 2);
                    s2 = Convert.ToInt32(dat.Trim().Substring(3, 2));
                    ss1 = dat.Trim().Substring(dat.Length - 4, 4);
                    s1 = Convert.ToInt32(dat.Trim().Substring(dat.Length - 4, 4));

                }




                bool isok = true;

                PersianCalendar pc = new PersianCalendar();

                try
                {
                    string test;

                    // Validity rests entirely on ToDateTime throwing for an out-of-range year,
                    // month or day.
                    DateTime dt = pc.ToDateTime(s1, s2, s3, 0, 0, 0, 0);

                    dt = dt.Date;
                    test = dt.ToShortDateString();
                    isok = true;
                }
                catch (Exception e)
                {
                    isok = false;
                }


                return isok;
            }
            catch (Exception e)
            {
                return false;
            }
        }






        /// <summary>
        /// Same check as isdatep, but it also reports the shape through type: 1 for yyyy/mm/dd, 2
        /// for dd/mm/yyyy and -5 when a part fails IsNumeric. If neither pattern matches, type
        /// keeps the caller's value.
        /// </summary>
        public static bool isdatep1(string dat, ref int type)
        {
            string m1 = @"\d\d\d\d/\d\d/\d\d";
            string m2 = @"\d\d/\d\d/\d\d\d\d";




            try
            {
                int s1, s2, s3;
                int days = 0;
                if (dat.Length != 10) return false;
                if (Regex.Match(dat, m1).Success) type = 1;
                if (Regex.Match(dat, m2).Success) type = 2;
                if (!mainclass.IsNumeric(dat.Trim().Substring(0, 4), "", 0, 0)) { type = -5; return false; }
                if (!mainclass.IsNumeric(dat.Trim().Substring(5, 2), "", 0, 0)) { type = -5; return false; }
                if (!mainclass.IsNumeric(dat.Trim().Substring(dat.Length - 2, 2), "", 0, 0)) { type = -5; return false; }


                if (type == 1)
                {
             
                    s1 = Convert.ToInt32(dat.Trim().Substring(0, 4));
                    s2 = Convert.ToInt32(dat.Trim().Substring(5, 2));
                    s3 = Convert.ToInt32(dat.Trim().Substring(dat.Length - 2, 2));


                }
                else
                {

                    s3 = Convert.ToInt32(dat.Trim().Substring(0, 2));
                    s2 = Convert.ToInt32(dat.Trim().Substring(3, 2));
                    s1 = Convert.ToInt32(dat.Trim().Substring(dat.Length - 4, 4));

                }




                bool isok = true;

                PersianCalendar pc = new PersianCalendar();

                try
                {
                    string test;

                    DateTime dt = pc.ToDateTime(s1, s2, s3, 0, 0, 0, 0);

                    dt = dt.Date;
                    test = dt.ToShortDateString();
                    isok = true;
                }
                catch (Exception e)
                {
                    isok = false;
                }


                return isok;
            }
            catch (Exception e)
            {
                return false;
            }
        }

        /// <summary>
        /// Restores a button marked by red() to black, bold 8.25 pt. Buttons not in the red,
        /// regular state are left alone.
        /// </summary>
        public static void black()
        {
            try
            {
                Form f = Form.ActiveForm;
                Control c = f.ActiveControl;
                if (c is Button)
                {
                    if (c.Font.Style == FontStyle.Regular && c.ForeColor == Color.Red)
                    {
                        ((Button)c).ForeColor = Color.Black;
                        ((Button)c).Font = new System.Drawing.Font("tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
                    }
                    return;
                }

            }
            catch (Exception e)
            {
                CYVELIN.run_sp.run_sp.set_exception_log("main(class)", "no_sp,black()", extention.setlenformsg(e.Message),"");
            }
           

        }



        /// <summary>
        /// Returns the taid flag from the first row that chktaid_sp returns. Any failure, including
        /// an empty result, also returns false. Callers can't tell "not approved" from "could not
        /// check".
        /// </summary>
        public static bool chktaid(long idsanad)
        {
            DataSet ds = new DataSet();
            try
            {
                // conn is a shared static connection. It is opened here and closed in finally on
                // every path, including the early return.
                conn.Open();

                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandText = "chktaid_sp";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@idsanad", idsanad);

                SqlDataAdapter da = new SqlDataAdapter(cmd);
                ds.Clear();
                da.Fill(ds);
                return Convert.ToBoolean(ds.Tables[0].Rows[0]["taid"]);


            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
 
                run_sp.run_sp.set_exception_log("main(class)", "chktaid_sp", extention.setlenformsg(ex.Message),"0");
                return false;
            }
            catch (Exception e)
            {
                CYVELIN.run_sp.run_sp.set_exception_log("main(class)", "no_sp,chktaid()", extention.setlenformsg(e.Message),"");
                return false;
            }
            finally
            {
                conn.Close();
            }

        }


        /// <summary>
        /// Asks for an entry number until the user gives a numeric value or an empty one. st is
        /// true only for a numeric, unapproved entry. b is "" on cancel, the typed text otherwise,
        /// and "-1" after an exception.
        /// </summary>
        public static void sql_chidcastfactor_chk_inputnumber(out bool st,out string b)
        {

            try
            {
              
                while (true)
                {
                    // The out parameters are reset on each pass so every return path leaves them
                    // assigned.
                    st = false;
                    b = "";

                    var result = mainclass.Nz(InputBox.Show("لطفا شماره ثبت موقت را وارد کنید", "انتقال ثبت بین حسابها"), "");


                    if (result.Trim() == "")
                    {
                        MessageBox.Show("توقف عملیات", "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                               MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        b = result;
                        return;
                    }
                    else if (mainclass.IsNumeric(result, "", 0, 0))
                    {
                        b = result;
                        break;
                    }
                    else
                        MessageBox.Show("این عبارت ارزش عددی ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                               MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                }

                // A number beyond Int32 range throws here and ends in the catch with b "-1" and st
                // false.
                if (chktaid(Convert.ToInt32(b)))
                {
                    MessageBox.Show("این ثبت تایید شده و امکان تغییر در آن وجود ندارد", "نرم افزار حسابداري صبا",
                               MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                }
                else
                    st = true;



            }
            catch (Exception e)
            {
                CYVELIN.run_sp.run_sp.set_exception_log("main(class)", "no_sp,sql_chidcastfactor_chk_inputnumber()", extention.setlenformsg(e.Message),"");
                b = "-1";
                st =false;

            }





        }

        /// <summary>
        /// Asks for the account the invoice is currently recorded under. It has the same loop and
        /// out-parameter rules as the entry-number prompt, but no approval check. b keeps the
        /// untrimmed text.
        /// </summary>
        public static void sql_chidcastfactor_chk_mab(out bool st, out string b)
        {
            try
            {
                while (true)
                {
                    b = "";
                    st = false;
                    var result = mainclass.Nz(InputBox.Show("لطفا شماره حساب شخصی را وارد کنید که فاکتور در حال حاضر در حساب او ثبت شده است", "تغییر شماره حساب فاکتور"), "");
                    if (result.Trim() == "")
                    {
                        MessageBox.Show("توقف عملیات", "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                               MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        b = result;
                        return;
                    }
                    else if (mainclass.IsNumeric(result, "", 0, 0))
                    {
                        b = result;
                        break;
                    }
                    else
                        MessageBox.Show("این عبارت ارزش عددی ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                               MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                }

                st = true;

            }
            catch (Exception e)
            {
                CYVELIN.run_sp.run_sp.set_exception_log("main(class)", "no_sp,sql_chidcastfactor_chk_mab()", extention.setlenformsg(e.Message),"");
                b = "-1";
                st = false;

            }




        }

        /// <summary>
        /// Asks for the account the invoice should move to, with the same rules as
        /// sql_chidcastfactor_chk_mab.
        /// </summary>
        public static void sql_chidcastfactor_chk_magh(out bool st, out string b)
        {
            try
            {


                while (true)
                {
                    st = false;
                    b = "";

                    var result = mainclass.Nz(InputBox.Show("لطفا شماره حساب شخص را وارد کنید که می خواهید فاکتور به حساب او منتقل گردد", "تغییر شماره حساب فاکتور"), "");

                    if (result.Trim() == "")
                    {
                        MessageBox.Show("توقف عملیات", "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                               MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        b = result;
                        return;
                    }
                    else if (mainclass.IsNumeric(result, "", 0, 0))
                    {
                        b = result;
                        break;
                    }
                    else
                        MessageBox.Show("این عبارت ارزش عددی ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                               MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                }

                st = true;

            }
            catch (Exception e)
            {
                CYVELIN.run_sp.run_sp.set_exception_log("main(class)", "no_sp,sql_chidcastfactor_chk_magh()", extention.setlenformsg(e.Message),"");
                b = "-1";
                st = false;

            }




        }

    }
}
