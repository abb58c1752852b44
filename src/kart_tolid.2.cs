/*
 * Runs a production-card form. The user picks a card in dg_kart_tolid and a heading in
 * dg_sarfasl_kart, then enters an amount, a count, a date and a description. btn_add_Click checks
 * these inputs and sends them to the kart_tolid_sp stored procedure, whose @st argument selects
 * the operation (7, 8, 9, 10 or 15 here). After a successful add, and whenever the selected card
 * changes, refresh_dg_haz and refresh_kholasa query the same procedure again to refill the cost
 * grid and the totals boxes. Each database method opens its own connection from
 * mainclass.ConString(), closes it in finally, and shows any SqlException text while logging it
 * with its @st code.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using Stimulsoft.Base.Drawing;
using Stimulsoft.Report.Components;
using System.Data.Sql;

namespace CYVELIN
{
    public partial class kart_tolid : Form
    {


        /// <summary>
        /// Adds one cost line to the selected card. Checks run in order and stop at the first
        /// failure: period permission, heading and card selection, amount format, date format, date
        /// range, future date, positive amount, description, count format, non-zero count, then the
        /// 12-digit limits.
        /// </summary>
        private void btn_add_Click(object sender, EventArgs e)
        {
            // run_sp.chk_permis_sanad() decides whether new entries are allowed in the current
            // period; if it returns false nothing else is checked.
            if (run_sp.chk_permis_sanad() == false)
            {
                MessageBox.Show("امکان ثبت  جدید در این دوره وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }

            // Row is negative when no grid row is selected, so the GetValue calls below would have
            // no row to read.
            if (dg_sarfasl_kart.Row < 0)
            {
                MessageBox.Show("لطفا سر فصل را انتخاب کنید", "صبا");
                return;
            }

            if (dg_kart_tolid.Row < 0)
            {
                MessageBox.Show("لطفا ابتدا کارت مورد نظر را انتخاب کنید", "صبا");
                return;
            }

            // These ids are read before the inputs are checked. idsanad comes from the card's
            // idtot column, which dg_kart_tolid_SelectionChanged also uses to lock editing.
            Int32 idtaf = Convert.ToInt32(dg_sarfasl_kart.GetValue("id"));
            Int32 idsanad = Convert.ToInt32(dg_kart_tolid.GetValue("idtot"));
            Int32 idkart = Convert.ToInt32(dg_kart_tolid.GetValue("id"));
            SqlConnection myconn = new SqlConnection(mainclass.ConString());
            // Commas are stripped before every numeric test because ntb_mab_Leave reformats the
            // amount with thousands separators.
            if (mainclass.IsNumeric(ntb_mab.Text.Replace(",", ""), "", 0, 0) == false)
            {
                MessageBox.Show("لطفا مبلغ بدهکار را به شکل صحیح وارد کنید");
                ntb_mab.Focus();
                return;
            }
            if (main.isdatep(tb_dat.Text) == false)
            {
                MessageBox.Show("لطفا تاریخ را اصلاح کنید", "صبا");
                tb_dat.Focus();
                tb_dat.SelectAll();
                return;
            }
            // Is_DateLimitOK and Is_DateOkForFuture run only after isdatep has accepted the text,
            // so both receive a well-formed date.
            if (main.Is_DateLimitOK(tb_dat.Text) == false)
            {
                MessageBox.Show("تاریخ خارج از محدوده مجاز ثبت اسناد است", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_dat.Focus();
                return;
            }
            if (main.Is_DateOkForFuture(tb_dat.Text) == false)
            {
                MessageBox.Show("امکان ثبت سند به تاریخ آینده وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_dat.Focus();
                return;
            }
            // mab keeps the comma-free amount text; this string, not a parsed number, is what is
            // sent as @mab.
            string mab = ntb_mab.Text.Replace(",", "");

            mab = mab.Replace(",", "");
            // Each branch of this chain shows its own message, moves focus to the field at fault
            // and returns. Only when every check passes does the final else reach the database
            // call.
            if (mainclass.IsNumeric(ntb_mab.Text.Replace(",", ""), "", 0, 0) == false)
            {
                MessageBox.Show("لطفا مبلغ بدهکار را به شکل صحیح وارد کنید");
                ntb_mab.Focus();
                return;
            }
            else if (Convert.ToDecimal(mab) <= 0)
            {
                MessageBox.Show("لطفا مبلغ بدهکار را به اصلاح کنید");
                ntb_mab.Focus();
                return;
            }

            else if (tb_sharh.Text.Trim().Length == 0)
            {
                MessageBox.Show("لطفا شرح را وارد کنید");
                tb_sharh.Focus();
                return;
            }
            else if (mainclass.IsNumeric(tb_numb.Text.Replace(",", ""), "", 0, 1) == false)
            {
                MessageBox.Show(" لطفا تعداد را اصلاح کنید");
                tb_numb.Focus();
                tb_numb.SelectAll();
                return;
            }
            else if (Convert.ToDecimal(tb_numb.Text.Replace(",", "")) == 0)
            {
                MessageBox.Show(" تعداد صفر قابل ثبت نیست");
                tb_numb.Focus();
                tb_numb.SelectAll();
                return;
            }
            else
            {
   
                // numb and mabl are parsed as decimal, so the product below cannot overflow for
                // 12-digit inputs.
                decimal numb = Convert.ToDecimal(tb_numb.Text.Replace(",", ""));

                decimal mabl = Convert.ToDecimal(ntb_mab.Text.Replace(",", ""));
                // Amount, count and their product are each capped at 999999999999. For example,
                // count 1000 and amount 2,000,000,000 pass the first two tests, but their product
                // of 2,000,000,000,000 is rejected.
                if (mabl > 999999999999)
                {
                    MessageBox.Show(" مبلغ نمی تواند از 12 رقم بزرگتر باشد");
                    ntb_mab.Focus();
                    ntb_mab.SelectAll();
                    return;
                }
                else if (numb > 999999999999)
                {
                    MessageBox.Show(" تعداد نمی تواند از 12 رقم بزرگتر باشد");
                    tb_numb.Focus();
                    tb_numb.SelectAll();
                    return;
                }
                else if (numb * mabl > 999999999999)
                {
                    MessageBox.Show(" جمع کل مبلغ نمی تواند از 12 رقم بزرگتر باشد");
                    ntb_mab.Focus();
                    ntb_mab.SelectAll();
                    return;
                }
                // The date is passed to mainclass.ToSmalMiladiDate, and the string it returns is
                // what is sent as @dat.
                string dat = mainclass.ToSmalMiladiDate(tb_dat.Text);
            
                string _sql = "kart_tolid_sp";
                try
                {
                    myconn.Open();
                    SqlCommand mycomm = myconn.CreateCommand();

                    mycomm.CommandText = _sql;
                    // CommandTimeout is measured in seconds, so 15000 lets a long procedure run
                    // for about four hours before the client gives up.
                    mycomm.CommandTimeout = 15000;
                    mycomm.CommandType = CommandType.StoredProcedure;
                    // @st 7 selects the add operation in kart_tolid_sp. @mab and @numb go in as
                    // strings, so AddWithValue types them as nvarchar and the procedure must
                    // convert them.
                    mycomm.Parameters.AddWithValue("@st", 7);
                    mycomm.Parameters.AddWithValue("@idtaf", idtaf);
                    mycomm.Parameters.AddWithValue("@sharh", tb_sharh.Text.ToString().Trim());
                    mycomm.Parameters.AddWithValue("@mab", mab);
                    mycomm.Parameters.AddWithValue("@numb", tb_numb.Text.Replace(",", ""));
                    mycomm.Parameters.AddWithValue("@dat", dat );
                    mycomm.Parameters.AddWithValue("@idkart", idkart);
                    mycomm.Parameters.AddWithValue("@idsanad", idsanad);
                    mycomm.ExecuteNonQuery();
                   
                }
                catch (SqlException ex)
                {
                    MessageBox.Show(extention.setlenformsg( ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, _sql, extention.setlenformsg( ex.Message), "7");
                    return;
                }
                catch (Exception ex)
                {
                    // Non-SQL failures are only logged, under the label "sabt", and show no
                    // message box.
                    run_sp.set_exception_log(this.Name, "sabt", extention.setlenformsg(ex.Message), "");
                    return;
                }
                finally
                {
                    myconn.Close();
                }

                // Inputs are cleared only after ExecuteNonQuery succeeds. The amount and count go
                // back to "0" rather than empty so that later numeric checks still see a number.
                tb_sharh.Text = "";
                ntb_mab.Text = "0";
                tb_numb.Text = "0";

                // Reloads the card's cost lines and totals so the new line and the updated sums
                // appear, then returns focus to the heading grid for the next entry.
                refresh_dg_haz();

                refresh_kholasa();

                dg_sarfasl_kart.Focus();
            
            }
        }
        private void refresh_dg_haz()
        {
            if (dg_kart_tolid.Row < 0)
            {
                dg_sarfasl_bed_kart.DataSource = null;
                return;
            }



            // The card id comes from the id column of the current dg_kart_tolid row.
            Int32 idprc = Convert.ToInt32(dg_kart_tolid.GetValue("id").ToString());


            SqlConnection myConn = new SqlConnection(mainclass.ConString());
            DataSet data = new DataSet();
            string _sql = "kart_tolid_sp";
            try
            {
                myConn.Open();
                SqlCommand myComm = myConn.CreateCommand();
                myComm.CommandText = _sql;
                myComm.CommandTimeout = 15000;
                myComm.CommandType = CommandType.StoredProcedure;
                myComm.Parameters.AddWithValue("@st", 8);
                myComm.Parameters.AddWithValue("@idkart", idprc);
                SqlDataAdapter adapter = new SqlDataAdapter(myComm);
                // If the query throws, data stays an empty DataSet. The grid is then unbound but
                // not rebound, so it shows nothing rather than the previous card's lines.
                adapter.Fill(data);
            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg( ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, _sql, extention.setlenformsg( ex.Message), "8");
            }
            finally
            {
                myConn.Close();
            }
            dg_sarfasl_bed_kart.DataSource = "";
            // Only the first result table is bound; any further tables returned by the procedure
            // are ignored.
            if (data.Tables.Count > 0)
            {
                dg_sarfasl_bed_kart.DataSource = data.Tables[0];

            }

        }
        private void del_haz(Int32 id)
        {

            SqlConnection myConn = new SqlConnection(mainclass.ConString());
            string _sql = "kart_tolid_sp";
            try
            {
                myConn.Open();
                SqlCommand mycomm = myConn.CreateCommand();

                mycomm.CommandText = _sql;
                mycomm.CommandTimeout = 15000;
                mycomm.CommandType = CommandType.StoredProcedure;
                mycomm.Parameters.AddWithValue("@st", 15);
                mycomm.Parameters.AddWithValue("@idprc", id);

                mycomm.ExecuteNonQuery();
            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg( ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, _sql, extention.setlenformsg( ex.Message), "15");
            }
            finally
            {
                myConn.Close();
            }

        }

        /// <summary>
        /// A right click opens the frmgridxsetting window for dg_sarfasl_bed_kart, passing the grid
        /// itself to that window.
        /// </summary>
        private void dg_sarfasl_bed_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting o = new frmgridxsetting(this.dg_sarfasl_bed_kart);
                o.Show();

            }
        }

        /// <summary>
        /// Passes the closing form to myclass.s.frm_close.
        /// </summary>
        private void free_tolid_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }


        /// <summary>
        /// An empty date keeps focus in the box. Otherwise the text is normalised by main.machdate,
        /// and the normalised form is written back only when main.isdatep accepts it; on failure
        /// the box keeps the text as typed and regains focus.
        /// </summary>
        private void tb_date_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
            if (string.IsNullOrEmpty(tb_date.Text.Trim()))
            {
                MessageBox.Show("لطفا تاريخ را وارد كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_date.Focus();
            }
            else
            {
                string dat1 = main.machdate(tb_date.Text.Trim());
                if (!main.isdatep(dat1))
                {
                    MessageBox.Show("لطفا تاريخ را به صورت صحيح وارد كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_date.Focus();
                }
                else
                    tb_date.Text = dat1;
            }
        }


 
 

        /// <summary>
        /// Enter moves focus to tb_yad. SuppressKeyPress stops the key from also reaching the text
        /// box.
        /// </summary>
        private void tb_date_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                tb_yad.Focus();
                e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// Form layout is saved through myclass.s.save_form_setting while the form is closing,
        /// before FormClosed runs.
        /// </summary>
        private void free_tolid_FormClosing(object sender, FormClosingEventArgs e)
        {
            CYVELIN.myclass.s.save_form_setting(this);

        }


        private void tb_date_TextChanged(object sender, EventArgs e)
        {

        }

        private void tb_yad_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter here jumps to the detail list grid, continuing the keyboard path tb_date
                // to tb_yad to dg_list_detail_kart.
                e.SuppressKeyPress = true;
                dg_list_detail_kart.Focus();
            }
        }

        private void mcb_obdato_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Lets the amount be typed as a product. For example, "1,200*3" loses its commas to become
        /// "1200*3", splits at the first '*' into "1200" and "3", and becomes "3600"; the integer
        /// step below then shows it with group separators, such as "3,600".
        /// </summary>
        private void ntb_mab_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
            try
            {
                if (ntb_mab.Text.Replace(",", "").IndexOf('*') != -1)
                {



                    // Only the first '*' splits the text. With "2*3*4", p2 is "3*4", which fails
                    // IsNumeric, so the text is left unchanged.
                    int indx = ntb_mab.Text.Replace(",", "").IndexOf('*');
                    string p1, p2;
                    p1 = ntb_mab.Text.Replace(",", "").Substring(0, indx);
                    p2 = ntb_mab.Text.Replace(",", "").Substring(indx + 1);
                    if (mainclass.IsNumeric(p1, "", 0, 0) == false)
                    {
                        return;
                    }
                    if (mainclass.IsNumeric(p2, "", 0, 0) == false)
                    {
                        return;
                    }
                    // Any conversion error here, such as a product beyond decimal range, is
                    // swallowed and the box keeps what was typed.
                    Decimal h;
                    h = Convert.ToDecimal(p1) * Convert.ToDecimal(p2);
                    ntb_mab.Text = h.ToString();

                }
            }
            catch (Exception ex)
            {
            }

            // Whole-number text is redisplayed with the current culture's group separators ("N0").
            // A value that does not fit in Int64 throws inside the try and is left as it is.
            if (mainclass.isint(ntb_mab.Text.Replace(",", "")))
            {
                try
                {
                    ntb_mab.Text = Convert.ToInt64(ntb_mab.Text.Replace(",", "")).ToString("N0");
                }
                catch (Exception ex)
                {


                }
            }
        }

        private void ntb_mab_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {

                // Enter moves from the amount box to the count box, continuing the keyboard entry
                // path.
                tb_numb.Focus();
                e.SuppressKeyPress = true;
            }

        }

        /// <summary>
        /// SelectAll is called both before and after myclass.s.enter, so the whole amount ends up
        /// selected and typing replaces it.
        /// </summary>
        private void ntb_mab_Enter(object sender, EventArgs e)
        {
            ntb_mab.SelectAll();
            CYVELIN.myclass.s.enter(sender);
            ntb_mab.SelectAll();
        }

        /// <summary>
        /// This and the following Enter and Leave handlers only forward the control to
        /// myclass.s.enter or myclass.s.leave, the focus hooks used by every input box in this
        /// form.
        /// </summary>
        private void cmb_type_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void ntb_ref_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void tb_yad_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void tb_date_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void tb_sharh_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void mcb_obdato_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void mcb_tafseal_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }





        private void tb_numb_tolid_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void tb_idtolid_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void tb_search2_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }







        private void tb_search_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }



        private void tb_yad_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void ntb_ref_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void cmb_type_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);

        }

        private void mcb_obdato_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void mcb_tafseal_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void tb_sharh_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }





        private void tb_numb_tolid_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void tb_idtolid_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void tb_search2_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }








        private void tb_search_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        /// <summary>
        /// Both search boxes are cleared before refresh_dg_detail_free and refresh_dg_prc_free run,
        /// so those refreshes see empty search text for the new type.
        /// </summary>
        private void cmb_type_SelectedIndexChanged(object sender, EventArgs e)
        {
            tb_search.Text = "";
            tb_search2.Text = "";
            refresh_dg_detail_free();
            refresh_dg_prc_free();
        }



        private void label10_Click(object sender, EventArgs e)
        {

        }
        private void refresh_kholasa()
        {
            if (dg_kart_tolid.Row < 0)
            {
                return;
            }
            Int32 id = Convert.ToInt32(dg_kart_tolid.GetValue("id").ToString());

            SqlConnection myConn = new SqlConnection(mainclass.ConString());
            DataSet result = new DataSet();
            string _sql = "kart_tolid_sp";
            try
            {
                myConn.Open();
                SqlCommand myComm = myConn.CreateCommand();
                myComm.CommandText = _sql;
                myComm.CommandTimeout = 15000;
                myComm.CommandType = CommandType.StoredProcedure;
                myComm.Parameters.AddWithValue("@st", 9);
                myComm.Parameters.AddWithValue("@idkart", id);
          
    
                SqlDataAdapter adapter = new SqlDataAdapter(myComm);
                adapter.Fill(result);

                // The column names read here must match what the procedure returns for @st 9; a
                // missing column or an empty result throws a non-SQL exception, which this
                // method's catch does not handle.
                tb_kala.Text = Convert.ToInt64(result.Tables[0].Rows[0]["kala"].ToString()).ToString("N0");
                tb_khadamat.Text = Convert.ToInt64(result.Tables[0].Rows[0]["khadamat"].ToString()).ToString("N0");
                tb_kol.Text = Convert.ToInt64(result.Tables[0].Rows[0]["kol"].ToString()).ToString("N0");
                tb_kala_before.Text = Convert.ToInt64(result.Tables[0].Rows[0]["kala_before"].ToString()).ToString("N0");
                tb_idtot.Text = Convert.ToInt64(result.Tables[0].Rows[0]["idtot"].ToString()).ToString("N0");

                // refresh_dg_naghd runs only after all five boxes have been filled without error.
                refresh_dg_naghd();
            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg( ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, _sql, extention.setlenformsg( ex.Message), "9");
            }
            finally
            {
                myConn.Close();
            }
        }

        /// <summary>
        /// Prints the grid on the active tab through a Stimulsoft template. Printing stops if the
        /// grid dg_show_naghd_kart is empty, whichever tab is active.
        /// </summary>
        private void print_rez()
        {
            try
            {

                if (dg_show_naghd_kart.RowCount == 0)
                {
                    MessageBox.Show("اطلاعاتی برای چاپ وجود ندارد");
                    return;
                }
                Stimulsoft.Report.StiReport mymrt = new Stimulsoft.Report.StiReport();
                string path_report_Main = "";

                DataTable dt_Show = new DataTable();
                // Tab index picks the template and source grid: 5 is print_list_naghd with
                // dg_show_naghd_kart, 6 is the kol variant, 7 is the obdato variant and 8 is the
                // tafseal variant. Each one first checks that its template exists.
                if (tc.SelectedIndex == 5)
                {
                    if (objstimal.isReportExists("print_list_naghd.mrt") == false)
                    {
                        MessageBox.Show("در مسیر موجود نیست print_list_naghd.mrt فایل\n!!!!توقف عملیات چاپ", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }
                    path_report_Main = main.getStimulReportsPath() + "print_list_naghd.mrt";
                    // main.get_data_with_sort supplies the grid's data as a DataTable, and that
                    // table becomes the report's data source.
                    dt_Show = main.get_data_with_sort(dg_show_naghd_kart);
                }
                else if (tc.SelectedIndex == 6)
                {
                    if (objstimal.isReportExists("print_list_naghd_kol.mrt") == false)
                    {
                        MessageBox.Show("در مسیر موجود نیست print_list_naghd_kol.mrt فایل\n!!!!توقف عملیات چاپ", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }
                    path_report_Main = main.getStimulReportsPath() + "print_list_naghd_kol.mrt";
                    dt_Show = main.get_data_with_sort(dg_show_naghd_kol_kart);
                }
                else if (tc.SelectedIndex == 7)
                {
                    if (objstimal.isReportExists("print_list_naghd_obdato.mrt") == false)
                    {
                        MessageBox.Show("در مسیر موجود نیست print_list_naghd_obdato.mrt فایل\n!!!!توقف عملیات چاپ", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }
                    path_report_Main = main.getStimulReportsPath() + "print_list_naghd_obdato.mrt";
                    dt_Show = main.get_data_with_sort(dg_show_naghd_obdato_kart);
                }
                else if (tc.SelectedIndex == 8)
                {
                    if (objstimal.isReportExists("print_list_naghd_tafseal.mrt") == false)
                    {
                        MessageBox.Show("در مسیر موجود نیست print_list_naghd_tafseal.mrt فایل\n!!!!توقف عملیات چاپ", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }
                    path_report_Main = main.getStimulReportsPath() + "print_list_naghd_tafseal.mrt";
                    dt_Show = main.get_data_with_sort(dg_show_naghd_tafseal_kart);
                }






                string title1 = "", title2 = "";

                string hour;
                string date;
                RptClass cl = new RptClass();
                DataTable dtlogo = cl.Get_title();
                hour = cl.get_hour();

                date = mainclass.ShamsiDateNow();



                // title1 and title2 stay empty strings when RptClass.Get_title returns no rows.
                if (dtlogo.Rows.Count > 0)
                {
                    title1 = dtlogo.Rows[0]["title1"].ToString();
                    title2 = dtlogo.Rows[0]["title2"].ToString();
                }



                mymrt.Load(path_report_Main);


                // Header text is set by component name. A template without one of these names
                // simply leaves that field unset, and txt_name receives the selected card's nam
                // value.
                foreach ( StiComponent co in mymrt.GetComponents())
                {

                    if (co.Name== "txt_hour")
                        ((StiText)co).Text = hour;
                    if (co.Name == "txt_date")
                        ((StiText)co).Text = date;
                    if (co.Name == "txt_title1")
                        ((StiText)co).Text = title1;
                    if (co.Name == "txt_title2")
                        ((StiText)co).Text = title2;
                    if (co.Name == "txt_name")
                        ((StiText)co).Text = dg_kart_tolid.GetValue("nam").ToString();
                   
                }
                mymrt.RegData(dt_Show);
                printer_Option.Set_Stimuls_printer_Option1(mymrt);
                // shiftstate set to 1 sends this print through frm_PrintDialog and resets the
                // flag, so the next print goes straight to the printer.
                if (shiftstate == 1)
                {
                    shiftstate = 0;
                    frm_PrintDialog fpc = new frm_PrintDialog(mymrt);
                    myclass.s.showf(fpc);

                }
                else
                {

                    // A direct print happens only when printer_Option.IPC() returns a positive
                    // value; otherwise nothing is printed and no message appears.
                    if (printer_Option.IPC() > 0)
                    {

                        mymrt.PrinterSettings.ShowDialog = false;

                        mymrt.Print();
                    }
                }

            }
            catch (Exception e)
            {
                MessageBox.Show(" پرينتر و يا تنظيمات مربوط به آن را بررسي نماييد", "صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "no_sp,Btn_ListPrint_Click()", extention.setlenformsg( e.Message), "");

            }
        }


        /// <summary>
        /// Copies the selected card's date, name and second date into the header boxes, then
        /// reloads the card's free lists, cost lines, totals and the naghd grid.
        /// </summary>
        private void dg_kart_tolid_SelectionChanged(object sender, EventArgs e)
        {
            if (dg_kart_tolid.Row < 0)
            {
                return;
            }
            tb_date.Text = dg_kart_tolid.GetValue("dat").ToString();
            tb_yad.Text = dg_kart_tolid.GetValue("nam").ToString();
            tb_dat2.Text = dg_kart_tolid.GetValue("dat2").ToString();
            fill_prcdg_free();
            refresh_dg_haz();
            refresh_kholasa();
            refresh_dg_naghd();
            // A non-zero idtot disables the grids and buttons used to change the card, which stops
            // btn_add_Click from running for it. A zero idtot re-enables them.
            Int32 idsanad = Convert.ToInt32(dg_kart_tolid.GetRow().Cells["idtot"].Value.ToString());
            if (idsanad != 0)
            {
                dg_list_prc_kart.Enabled = false;
                dg_prc_tolid_kart.Enabled = false;
                dg_list_detail_kart.Enabled = false;
                dg_used_detail_kart.Enabled = false;
                dg_sarfasl_bed_kart.Enabled = false;
                dg_sarfasl_kart.Enabled = false;
                uiButton2.Enabled = false;
                btn_add.Enabled = false;


            }
            else
            {
                dg_list_prc_kart.Enabled = true;
                dg_prc_tolid_kart.Enabled = true;
                dg_list_detail_kart.Enabled = true;
                dg_used_detail_kart.Enabled = true;
                dg_sarfasl_bed_kart.Enabled = true;
                dg_sarfasl_kart.Enabled = true;
                uiButton2.Enabled = true;
                btn_add.Enabled = true;

            }

        }

        /// <summary>
        /// Enter moves from the heading grid to the amount box; the Left-arrow branch does nothing.
        /// </summary>
        private void dg_sarfasl_kart_KeyDown(object sender, KeyEventArgs e)
        {

            if (e.KeyCode == Keys.Left)
            {
            }
            else if (e.KeyCode == Keys.Return)
            {
                ntb_mab.Focus();
                e.SuppressKeyPress = true;
            }

        }

        /// <summary>
        /// Typed characters are appended to sstr3 before refresh_dg_sarfasl runs. Accepted
        /// characters are ASCII letters, codes 128 to 254, codes 1515 to 1740, and the characters
        /// '(' through '9' except '/'. For example, typing 'a' then '1' makes sstr3 "a1".
        /// </summary>
        private void dg_sarfasl_kart_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (((e.KeyChar >= 'A') && (e.KeyChar <= 'Z')) || ((e.KeyChar >= 'a') && (e.KeyChar <= 'z')) || ((e.KeyChar > 127 && e.KeyChar < 255)) || ((e.KeyChar > 1514) && (e.KeyChar < 1741)) || ((e.KeyChar > '\'' && e.KeyChar < ':') && e.KeyChar != '/'))
            {

                sstr3 = sstr3 + e.KeyChar;
                refresh_dg_sarfasl();

            }
        }

        /// <summary>
        /// Enter in the description jumps to btn_add so the line can be added from the keyboard.
        /// </summary>
        private void tb_sharh_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btn_add.Focus();
                e.SuppressKeyPress = true;
            }
        }


        private void sabt()
        {




            // sabt has no guard on dg_kart_tolid.Row, unlike the other methods here, and reads the
            // id before the try block, so a failure in this read is not caught inside this method.
            Int32 idprc = Convert.ToInt32(dg_kart_tolid.GetValue("id").ToString());
            string dat = mainclass.ToSmalMiladiDate(tb_dat2.Text);
            SqlConnection myConn = new SqlConnection(mainclass.ConString());
            DataSet data = new DataSet();
            string _sql = "kart_tolid_sp";
            try
            {
                myConn.Open();
                SqlCommand myComm = myConn.CreateCommand();
                myComm.CommandText = _sql;
                myComm.CommandTimeout = 15000;
                myComm.CommandType = CommandType.StoredProcedure;
                myComm.Parameters.AddWithValue("@st", 10);
                myComm.Parameters.AddWithValue("@idkart", idprc);
                myComm.Parameters.AddWithValue("@dat", dat);
                myComm.ExecuteNonQuery();
            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg( ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, _sql, extention.setlenformsg( ex.Message), "10");
            }
            catch (Exception ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "nosp:sabt_kart_tolid", extention.setlenformsg( ex.Message), "");
            }
            finally
            {
                myConn.Close();
            }


          

        }
    }
}
