/*
 * Loads, checks and records the document edited on this form through the stored procedures
 * newsanad_efte_sp and sanad_eftetahiye_sp and helpers on run_sp, switching on an @st code per
 * call. select_list and verify_sanad reuse the form-level conn, while the other database methods
 * each open a connection of their own. verify_sanad fills the daraee, bedehi and sarmaye boxes and
 * then calls set_soldalin, which derives the balance text and the difference from those boxes.
 * btn_sabt_final_Click runs a fixed chain of checks, any of which can stop it, and only then saves
 * or edits, calls run_tasvia and closes the form. Typing in the list grid builds a %-wrapped
 * pattern in tb_search that refresh_dg_listsanad uses to reload the grid.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Janus.Windows.UI.Dock;
using System.Data.SqlClient;

using CYVELIN.myclass;

namespace CYVELIN
{
    public partial class sanad_eftetahiye : orginal1
    {
        private void run_tasvia(string numfact)
        {
            // Opens a connection of its own rather than the form-level conn, so it can be called
            // while nothing else holds that field.
            SqlConnection conn = new SqlConnection(mainclass.ConString());
            DataSet ds = new DataSet();
            try
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandText = "newsanad_efte_sp";
                // CommandTimeout is in seconds, so this query may run for a long time before it is
                // abandoned.
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                // Code 18 together with @numfact selects the rows whose idtafseal values are
                // passed on below, one call per row.
                cmd.Parameters.AddWithValue("@st", 18);
                cmd.Parameters.AddWithValue("@numfact", numfact);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                ds.Clear();
                da.Fill(ds);
            }
            catch (SqlException ex)
            {
                // A SqlException is shown to the user and logged with the @st code "18"; any other
                // exception is only logged.
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "newsanad_efte_sp", ex.Message.setlenformsg(), "18");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,run_tasvia()", ex.Message.setlenformsg(), "");
            }
            finally
            {

                // The connection is closed before the loop below, so the tasvia calls run after
                // this method's own database work is finished.
                conn.Close();
            }
            //-------------------- for tasvia
            if (ds.Tables[0].Rows.Count > 0)
            {
                // Rows are handled in the order the procedure returns them; with idtafseal values
                // 4, 9 and 12, tasvia runs for 4, then 9, then 12.
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    // idtafseal is converted with Convert.ToInt32, so every row must hold a value
                    // that converts to an int.
                    run_sp.tasvia(Convert.ToInt32(ds.Tables[0].Rows[i]["idtafseal"]));
                }

            }

        }
        //--------------------------
        private void select_list()
        {

            // Reloads the list grid from newsanad_efte_sp with @st 3 and tries to put the cursor
            // back on the row it was on.
            DataSet ds = new DataSet();
            // Taken before the data is replaced so the same position can be set again once the
            // grid is bound to the new table.
            int row = dg_listsand_eft.Row;

            try
            {
                // Uses the form-level conn; closing it in finally matters because opening an
                // SqlConnection that is already open throws.
                conn.Open();

                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandText = "newsanad_efte_sp";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                // Only @st is sent, so the list is not filtered here; filtering by typed text goes
                // through refresh_dg_listsanad instead.
                cmd.Parameters.AddWithValue("@st", 3);
               
                SqlDataAdapter da = new SqlDataAdapter(cmd);

                ds.Clear();
                da.Fill(ds);
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "newsanad_efte_sp", ex.Message.setlenformsg(), "3");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,select_list()", ex.Message.setlenformsg(), "");
            }
            finally
            {
                conn.Close();
            }

            // The grid takes table 0 of the result before the DataSet is disposed.
            dg_listsand_eft.DataSource = ds.Tables[0];
            ds.Dispose();
            try
            {
                // Any exception from restoring the old row is ignored, so the grid keeps whatever
                // row the new binding gives it.
                dg_listsand_eft.Row = row;
            }
            catch (Exception ex)
            {
            }
        }


        /// <summary>
        /// Reads the three totals for the document and then has set_soldalin judge whether they
        /// balance.
        /// </summary>
        private void verify_sanad()
        {
            DataSet ds = new DataSet();
            try
            {
                // Shares the form-level conn with select_list, so the two must not run at the same
                // time.
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandText = "sanad_eftetahiye_sp";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                // Code 19 returns the totals; only the first row is read.
                cmd.Parameters.AddWithValue("@st", 19);

                SqlDataAdapter da = new SqlDataAdapter(cmd);

                ds.Clear();
                da.Fill(ds);
                if (ds.Tables[0].Rows.Count > 0)
                {

                    // Each column goes through mainclass.Nz with "0" as fallback before
                    // Convert.ToDecimal, so the box gets a number for that column.
                    tb_daraee.Value = Convert.ToDecimal(mainclass.Nz(ds.Tables[0].Rows[0]["daraee"].ToString(), "0"));
                    tb_bedehi.Value = Convert.ToDecimal(mainclass.Nz(ds.Tables[0].Rows[0]["bedehi"].ToString(), "0"));
                    tb_sarmaye.Value = Convert.ToDecimal(mainclass.Nz(ds.Tables[0].Rows[0]["sarmaye"].ToString(), "0"));
                }
                else
                {
                    // With no rows all three boxes are set to 0, which set_soldalin then reports
                    // as balanced because 0 + 0 equals 0.
                    tb_daraee.Value = 0;
                    tb_bedehi.Value = 0;
                    tb_sarmaye.Value = 0;

                }
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "sanad_eftetahiye_sp", ex.Message.setlenformsg(), "19");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,verify_sanad()", ex.Message.setlenformsg(), "");
            }
            finally
            {
                conn.Close();
            }

            ds.Dispose();

            // Runs after the try block in every case, so after a failed query it works on whatever
            // values the boxes already hold.
            set_soldalin();
        }

        /// <summary>
        /// Compares daraee with bedehi plus sarmaye as shown in the boxes, sets the status text and
        /// colour, and writes the difference to tb_mandtaraz.
        /// </summary>
        private void set_soldalin()
        {
            try
            {
                // The values are read back from the boxes as text with "0" as the Nz fallback, so
                // this method depends only on the boxes and not on any query.
                decimal daraee = Convert.ToDecimal(mainclass.Nz(tb_daraee.Value.ToString(), "0"));
                decimal bedehi = Convert.ToDecimal(mainclass.Nz(tb_bedehi.Value.ToString(), "0"));
                decimal sarmaye = Convert.ToDecimal(mainclass.Nz(tb_sarmaye.Value.ToString(), "0"));

                // With daraee 1000, bedehi 600 and sarmaye 400, 600 + 400 equals 1000, so the text
                // turns blue and the difference box is set to 0.
                if ((bedehi + sarmaye) == (daraee))
                {
                    tb_taraztxt.Text = "تراز است";
                    tb_taraztxt.ForeColor = Color.Blue;
                    tb_mandtaraz.Value = 0;
                }
                else
                {
                    tb_taraztxt.Text = "تراز نیست";
                    // The difference is daraee minus the other two, so it is positive when daraee
                    // is larger: with 1000, 600 and 300 it is 100, and with 900, 600 and 400 it is
                    // -100.
                    tb_mandtaraz.Value = (daraee) - (bedehi + sarmaye);
                    tb_taraztxt.ForeColor = Color.Red;
                }
            }
            catch (Exception ex)
            {
                // Errors, including a failed conversion, are only logged, and the status boxes
                // keep their earlier content.
                run_sp.set_exception_log(this.Name, "no_sp,set_soldalin()", ex.Message.setlenformsg(), "");
                
            }
        }



        private void tbp_verify_sanad_Click(object sender, EventArgs e)
        {
              
        }

        private void tabp_eftetahiye_SelectedTabChanged(object sender, Janus.Windows.UI.Tab.TabEventArgs e)
        {
            
        }

        /// <summary>
        /// Puts the stored document date into tb_dat1, or today's Shamsi date when the procedure
        /// returns no row.
        /// </summary>
        public void fill_datedit()
        {
            // No CommandTimeout is set on this command, so ADO.NET's default of 30 seconds
            // applies.
            SqlConnection conn = new SqlConnection(mainclass.ConString());
            DataSet ds = new DataSet();
            try
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "sanad_eftetahiye_sp";
                // Code 28 returns the saved date in column dat_edit of the first row.
                cmd.Parameters.AddWithValue("@st", 28);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                ds.Clear();
                da.Fill(ds);
                if (ds.Tables[0].Rows.Count > 0)
                {
                    tb_dat1.Text = mainclass.Nz(ds.Tables[0].Rows[0]["dat_edit"].ToString(), "");
                }
                else
                {
                    // Used only when table 0 is empty, so a new document starts with today's date.
                    tb_dat1.Text = mainclass.ShamsiDateNow();
                }

            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "sanad_eftetahiye_sp", ex.Message.setlenformsg(), "28");
                // The return still passes through finally, so the connection is closed on this
                // path too.
                return;
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "fill_datedit()", ex.Message.setlenformsg(), "");
                
            }
            finally
            {
                conn.Close();
            }

        }

        /// <summary>
        /// Reloads the list grid filtered by the text in tb_search, as given to
        /// run_sp.sel_sharh_efte.
        /// </summary>
        public void refresh_dg_listsanad()
        {
           
            try
            {
                DataSet ds = new DataSet();
                // tb_search holds the %-wrapped pattern built in dg_listsand_KeyPress, so the
                // filter follows what was typed into the grid.
                ds=run_sp.sel_sharh_efte(tb_search.Text);
                
                dg_listsand_eft.DataSource = ds.Tables[0];
                dg_listsand_eft.Refresh();

                ds.Dispose();
           }
            catch (Exception ex)
            {
                // Any failure is passed to main.global_exception with the code 1585, which tells
                // it apart from the key handler's 1571.
                main.global_exception(ex, 1585);
             
            }
        }

        private void dg_listsand_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Accepts codes 65 to 90 and 97 to 122 (ASCII letters), 128 to 254, 1515 to 1740,
                // and 40 to 57 except 47; any other key leaves the search untouched.
                if ((e.KeyChar >= 65 && e.KeyChar <= 90) || (e.KeyChar >= 97 && e.KeyChar <= 122) || (e.KeyChar > 127 && e.KeyChar < 255) || (e.KeyChar > 1514 && e.KeyChar < 1741) || ((e.KeyChar > 39 && e.KeyChar < 58) && (e.KeyChar != 47)))
                {
                    // sstr is a field, so typed characters build up from one key press to the
                    // next.
                    string Spat = "%" + sstr + "%";
                    sstr = sstr + e.KeyChar;
                    // The pattern wraps everything typed so far in % on both sides; with sstr "ab"
                    // and the key 'c' it becomes "%abc%".
                    tb_search.Text = "%" + sstr + "%";
                    if (tb_search.Text == Spat)
                    {
                        return;
                    }
                    // Each accepted key reloads the grid at once with the longer pattern.
                    refresh_dg_listsanad();
                }
            }
            catch (Exception ex)
            {
                main.global_exception(ex,1571);
                
            }
        }

        private void btnImportExcel_Click(object sender, EventArgs e)
        {
            // ShowDialog blocks until the import form closes, so the two refreshes below run only
            // after it is gone.
            frmImportPrcFromExcel f = new frmImportPrcFromExcel();
            f.ShowDialog();
            // Both grids are reloaded with 0 as their argument after the import.
            refresh_dg_agnas_efte(0);
            refresh_factor_efte(0);
        }

       

        private void cmb_anbar_SelectedIndexChanged(object sender, EventArgs e)
        {
          
        }

        private void btnImportTafsealExcel_Click(object sender, EventArgs e)
        {
            frmImportTafsealFromExcel f = new frmImportTafsealFromExcel();
           // Shown through myclass.s.showf_showdialog, and no grid on this form is reloaded
           // afterwards.
           myclass.s.showf_showdialog (f);
    
        }

        private void btn_ImportFromExcel_Click(object sender, EventArgs e)
        {
            // Modal import form; fill_dgpar reloads its grid once the dialog is closed.
            frmImportChequePardakhtaniFromExcel f = new frmImportChequePardakhtaniFromExcel();
            f.ShowDialog();
            fill_dgpar();
        }

        private void uiButton1_Click_1(object sender, EventArgs e)
        {
            // Modal import form; fill_dgdar reloads its grid once the dialog is closed.
            frmImportChequeDaryaftaniFromExcel f = new frmImportChequeDaryaftaniFromExcel();
            f.ShowDialog();
            fill_dgdar();
        }

        private void btn_sabt_final_Click(object sender, EventArgs e)
        {
            // Saves a new document or an edit of the existing one; every check below stops at its
            // first failure with a message and a return, so nothing is written until all have
            // passed, and the form closes only after a successful save or edit.
            if (tb_edit.Text != "0")
            {
                // This lock check applies only when tb_edit is not "0"; when chktaid(1) returns
                // true the existing record may not be changed.
                if (main.chktaid(1))
                {
                    MessageBox.Show("اين ثبت تاييد شده است و امكان تغيير در آن وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
            }
            //-----------------------
            if (!run_sp.chk_permis_sanad())
            {
                // chk_permis_sanad must return true before any new entry in the current period is
                // allowed.
                MessageBox.Show("امکان ثبت  جدید در این دوره وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            //-----------------------
            if (run_sp.cod_taf_auto(7, 0) == 0)
            {
                // cod_taf_auto returning 0 for kind 7, 9 or 8 stops the save with a message naming
                // the account mapping to set up first.
                MessageBox.Show(" سر فصل تفضیلی برای ثبت چک دریافتنی تعریف نشده است لطفا با مراجعه به منوی تعریف سرفصل تفصیلی یک سر فصل برای ثبت این نوع سند تعریف کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            //-----------------------
            if (run_sp.cod_taf_auto(9, 0) == 0)
            {
                MessageBox.Show(" سر فصل تفضیلی برای ثبت تراز افتتاحیه تعریف نشده است لطفا با مراجعه به منوی ارتباط سرفصل های تفضیلی با ثبت اتوماتیک یک سر فصل برای ثبت این نوع سند تعریف کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            //-----------------------
            if (run_sp.cod_taf_auto(8, 0) == 0)
            {
                MessageBox.Show(" سر فصل تفضیلی برای ثبت سرمایه تعریف نشده است لطفا با مراجعه به منوی ارتباط سرفصل های تفضیلی با ثبت اتوماتیک یک سر فصل برای ثبت این نوع سند تعریف کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            //-----------------------
            if (globalvarable.kala_sar == 1)
            {
                // When globalvarable.kala_sar is 1, kind 11 must also be mapped; otherwise
                // main.chk_idtaf_kala(7, 0) decides, and a false result returns with no message
                // from this method.
                if (run_sp.cod_taf_auto(11, 0) == 0)
                {
                    MessageBox.Show(" سر فصل تفضیلی برای ثبت موجودی مواد و کالا تعریف نشده است لطفا با مراجعه به منوی ارتباط سرفصل های تفضیلی با ثبت اتوماتیک یک سر فصل برای ثبت این نوع سند تعریف کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                } 
            }
            else
            {
                if (!main.chk_idtaf_kala(7,0))
                {
                    return;
                }
            }
            //---------------
            if (!main.isdatep(tb_dat1.Text))
            {
                // An invalid date focuses and selects the date box so it can be corrected before
                // trying again.
                MessageBox.Show("لطفا تاريخ را اصلاح كنيد");
                tb_dat1.Focus();
                tb_dat1.SelectAll();
                return;
            }

            //--------------------------------------------------------------

            SqlConnection conn = new SqlConnection(mainclass.ConString());

            string x;
            DataSet ds = new DataSet();
            try
            {
              

                conn.Open();

                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandText = "sanad_eftetahiye_sp";
                // The timeout is far longer than in the other queries here, since code 31 runs all
                // the server-side checks in one call.
                cmd.CommandTimeout = 1500000;
                cmd.CommandType = CommandType.StoredProcedure;
                // Code 31 returns at least sixteen tables: count tables whose first cell is "0"
                // when their check passes, and detail tables listing the rows that failed.
                cmd.Parameters.AddWithValue("@st", 31);
              
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(ds);
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("run_sp(class)", "sanad_eftetahiye_sp", ex.Message.setlenformsg(), "31");
            }
            finally
            {
                conn.Close();
            }
             
            err_sanad_efte err_form;
            // Count tables are checked in a fixed order: 2 shows table 6, 12 shows 14, 13 shows
            // 15, 0 shows 4, 1 shows 5 and 3 shows 7, each in err_sanad_efte with the flag given;
            // if table 2 holds "3", table 6 is shown with flag 0 and nothing after it is checked.
            if (ds.Tables[2].Rows[0][0].ToString() != "0")
            {
                x = "لیست حسابهای وارد شده در زیر در سیستم کدینگ وجود ندارد";
                err_form = new err_sanad_efte(ds.Tables[6],x,0);
                myclass.s.showf(err_form);
                 
                return;
            }
            if (ds.Tables[12].Rows[0][0].ToString() != "0")
            {
                x = "سرفصل کل حسابهای وارد شده در زیر در سیستم کدینگ وجود ندارد";
                err_form = new err_sanad_efte(ds.Tables[14], x, 1);
                myclass.s.showf(err_form);

                return;
                 
            }
            if (ds.Tables[13].Rows[0][0].ToString() != "0")
            {
                x = "سرفصل معین حسابهای وارد شده در زیر در سیستم کدینگ وجود ندارد";
                err_form = new err_sanad_efte(ds.Tables[15], x, 2);
                myclass.s.showf(err_form);

                return;

            }
            //------------------cod kol nadarad
            if (ds.Tables[0].Rows[0][0].ToString() != "0")
            {
                x = "لیست حسابهای وارد شده در زیر دارای کد کل صحیح نیستند";
                err_form = new err_sanad_efte(ds.Tables[4], x, 1);
                myclass.s.showf(err_form);
                return;
            }
            //------------------cod mo nadarad
            if (ds.Tables[1].Rows[0][0].ToString() != "0")
            {
                x = "لیست حسابهای وارد شده در زیر دارای کد معین صحیح نیستند";
                err_form = new err_sanad_efte(ds.Tables[5], x,2);
               myclass.s.showf(err_form);
                return;
            }
            //---------- cod movaght une sanad daran
            if (ds.Tables[3].Rows[0][0].ToString() != "0")
            {
                x = "لیست حسابهای وارد شده در زیر دارای نوع حساب موقت است ونمی تواند در سند افتتاحیه استفاده شود";
                err_form = new err_sanad_efte(ds.Tables[7], x,0);
                myclass.s.showf(err_form);
                return;
            }
            //------------ ghimate le kala manfi
            if (ds.Tables[8].Rows[0][0].ToString() != "0")
            {
                // Tables 8 to 11 have no detail table, so a failing count there only shows a
                // message box.
                x = "تعدادی کالا با قیمت منفی در سیستم سند افتتاحیه وجود دارد تا زمان درست شدن ایک کالاها امکان ثبت اطلاعات وجود ندارد";
                MessageBox.Show(x, "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            //------------ tedad le kala manfi
            if (ds.Tables[9].Rows[0][0].ToString() != "0")
            {
                x = "تعداد کالا با تعداد منفی در سند افتتاحیه وجود دارد و تا درست شدن آنها امکان ثبت سند افتتاحیه وجود ندارد";
                MessageBox.Show(x, "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            if (ds.Tables[10].Rows[0][0].ToString() != "0")
            {
                x = " کد بعضی از کالاهای موجود در سند افتتاحیه در لیست کالاها موجود نیست و بدون اصلاح این موضوع امکان ثبت سند افتتاحیه وجود ندارد";
                MessageBox.Show(x, "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            if (ds.Tables[11].Rows[0][0].ToString() != "0")
            {
                x = " کد انبار بعضی از کالاهای موجود در سند افتتاحیه در لیست کالاها موجود نیست و بدون اصلاح این موضوع امکان ثبت سند افتتاحیه وجود ندارد";
                MessageBox.Show(x, "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }

            //--------------

            if (Convert.ToInt32(mainclass.Nz(tb_edit.Text, "0")) == 0)
            {
                // tb_edit passed through Nz with "0" and parsed as an int; 0 takes the
                // new-document branch, any other number the edit branch.
                DateTime mytarikh = Convert.ToDateTime(mainclass.ToSmalMiladiDate(tb_dat1.Text));
                // Code 26 asks whether the date is no later than the other documents; when it is
                // not, the earliest date from get_month(2) is shown in the message.
                if (!run_sp.chk_datsanad_min(mytarikh, 26))
                {
                    AccessToDB db = new AccessToDB();
                    DataSet dd;
                    dd = db.get_month(2);

                    x = dd.Tables[0].Rows[0]["mindat"].ToString();
                    MessageBox.Show("ثبت امکان پذیر نیست , تاریخ سند افتتاحیه باید کوچکتر یا مساوی تاریخ سایر سندها باشد\r\nتاریخ قدیمی ترین سند موجود در این دوره   " + x + " است", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;

                }
                decimal mandtaraz = 0;
                // Here the imbalance is read from mand_soldalin as the server returns it. It is not
                // recomputed from the three totals the way set_soldalin does.
                DataSet dt = run_sp.select_mandtaraz();
                // With no row, the else branch clears all four boxes and the save goes on as if
                // balanced.
                if (dt.Tables[0].Rows.Count > 0)
                {
                    tb_daraee.Value = Convert.ToDecimal(mainclass.Nz(dt.Tables[0].Rows[0]["daraee"].ToString(), "0"));
                    tb_bedehi.Value = Convert.ToDecimal(mainclass.Nz(dt.Tables[0].Rows[0]["bedehi"].ToString(), "0"));
                    tb_sarmaye.Value = Convert.ToDecimal(mainclass.Nz(dt.Tables[0].Rows[0]["sarmaye"].ToString(), "0"));
                    mandtaraz = Convert.ToDecimal(mainclass.Nz(dt.Tables[0].Rows[0]["mand_soldalin"].ToString(), "0"));
                    // A zero mand_soldalin counts as balanced and the save goes on without asking.
                    if (mandtaraz == 0)
                    {
                        tb_taraztxt.Text = "تراز است";
                        tb_taraztxt.ForeColor = Color.Blue;
                        tb_mandtaraz.Value = 0;
                    }
                    else
                    {
                        tb_taraztxt.Text = "تراز نیست";
                        tb_mandtaraz.Value = mandtaraz;
                        tb_taraztxt.ForeColor = Color.Red;
                        // Answering No stops the save; Yes calls correct_sarmaye, and the boxes
                        // keep the values read before that correction.
                        if (MessageBox.Show("ضابطه دارایی = بدهی  + سرمایه , در حال حاضر در سند افتتاحیه شما برقرار نیست \n\nآیا مایل به اصلاح اتوماتیک سرفصل کل سرمایه جهت اصلاح سند افتتاحیه هستید؟", "نرم افزار حسابداري صبا", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.No)
                        {
                            MessageBox.Show("عملیات ثبت به در خواست کاربر متوقف شد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            return;

                        }
                        // A failed correction stops the save, so an unbalanced document is never
                        // saved by this path.
                        if (!run_sp.correct_sarmaye())
                        {
                            MessageBox.Show("ثبت متوقف می شود , عملیات اصلاح سرمایه با مشکل مواجه شد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            return;

                        }
                    }

                }
                else
                {
                    tb_daraee.Value = 0;
                    tb_bedehi.Value = 0;
                    tb_sarmaye.Value = 0;
                    tb_mandtaraz.Value = 0;

                }


                //--------------
                DateTime mytarikh1 = Convert.ToDateTime(mainclass.ToSmalMiladiDate(tb_dat1.Text));
                // The current user's id and name are passed with the date to the save call.
                int us1 = rpti.curuserid();
                string usern1 = rpti.curusernam();
                //------------
                if (run_sp.sabt_sanadefte_final(mytarikh1, us1, usern1))
                {
                    // run_tasvia("1") runs only after sabt_sanadefte_final reports success, and
                    // before the success message.
                    run_tasvia("1");
                    MessageBox.Show("اطلاعات با موفقیت ثبت شد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                }
                else
                {
                    MessageBox.Show("ثبت اطلاعات با مشکل مواجه شد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }



            }
            else
            {
                // Edit branch: the same steps as the new branch, but with check code 27 and the
                // edit call at the end.
                DateTime mytarikh = Convert.ToDateTime(mainclass.ToSmalMiladiDate(tb_dat1.Text));
                x = mainclass.ToShamsiDate(mytarikh);
                if (!run_sp.chk_datsanad_min(mytarikh, 27))
                {

                    DataSet d12 = new DataSet();
                    // When the date check fails, the earliest date in naghd is read and turned
                    // into a Shamsi date for the message.
                    d12 = mainclass.selsql("select min(dat) as dat from naghd");

                    x = d12.Tables[0].Rows[0]["dat"].ToString();
                    x = mainclass.ToShamsiDate(x);
                    MessageBox.Show("ویرایش امکان پذیر نیست, تاریخ سند افتتاحیه باید کوچکتر یا مساوی تاریخ سایر سندها باشد\r\nتاریخ قدیمی ترین سند موجود در این دوره   " + x + " است", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;

                }
                //-----------------------
                decimal mandtaraz = 0;
                // The same balance read and optional capital correction as in the new branch, with
                // messages worded for an edit.
                DataSet dt = run_sp.select_mandtaraz();

                if (dt.Tables[0].Rows.Count > 0)
                {
                    tb_daraee.Value = Convert.ToDecimal(mainclass.Nz(dt.Tables[0].Rows[0]["daraee"].ToString(), "0"));
                    tb_bedehi.Value = Convert.ToDecimal(mainclass.Nz(dt.Tables[0].Rows[0]["bedehi"].ToString(), "0"));
                    tb_sarmaye.Value = Convert.ToDecimal(mainclass.Nz(dt.Tables[0].Rows[0]["sarmaye"].ToString(), "0"));
                    mandtaraz = Convert.ToDecimal(mainclass.Nz(dt.Tables[0].Rows[0]["mand_soldalin"].ToString(), "0"));
                    if (mandtaraz == 0)
                    {
                        tb_taraztxt.Text = "تراز است";
                        tb_taraztxt.ForeColor = Color.Blue;
                        tb_mandtaraz.Value = 0;
                    }
                    else
                    {
                        tb_taraztxt.Text = "تراز نیست";
                        tb_mandtaraz.Value = mandtaraz;
                        tb_taraztxt.ForeColor = Color.Red;
                        if (MessageBox.Show("ضابطه دارایی = بدهی  + سرمایه , در حال حاضر در سند افتتاحیه شما برقرار نیست \n\nآیا مایل به اصلاح اتوماتیک سرفصل کل سرمایه جهت اصلاح سند افتتاحیه هستید؟", "نرم افزار حسابداري صبا", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.No)
                        {
                            MessageBox.Show("عملیات ویرایش به در خواست کاربر متوقف شد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            return;

                        }
                        if (!run_sp.correct_sarmaye())
                        {
                            MessageBox.Show("ویرایش متوقف می شود , عملیات اصلاح سرمایه با مشکل مواجه شد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            return;

                        }
                    }

                }
                else
                {
                    tb_daraee.Value = 0;
                    tb_bedehi.Value = 0;
                    tb_sarmaye.Value = 0;
                    tb_mandtaraz.Value = 0;

                }
              
                

                //---------

                //------edit
                DateTime mytarikh1 = Convert.ToDateTime(mainclass.ToSmalMiladiDate(tb_dat1.Text));
                int us1 = rpti.curuserid();
                string usern1 = rpti.curusernam();
                //-------------
                if (run_sp.edit_sanadefte_final(mytarikh1, us1, usern1))
                {
                    // As in the new branch, run_tasvia runs only after a successful edit.
                    run_tasvia("1");
                    MessageBox.Show("اطلاعات با موفقیت ویرایش شد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                }
                else
                {
                    MessageBox.Show("ویرایش اطلاعات با مشکل مواجه شد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
            }

            // Reached only when the chosen branch succeeded, since every failure path above
            // returns before this point.
            Close();

        }

        private void sanad_eftetahiye_Shown(object sender, EventArgs e)
        {
            // Puts the cursor in the date box as soon as the form is shown.
            tb_dat1.Focus();
        }

        private void tb_edit_Leave(object sender, EventArgs e)
        {
            // This handler and the three below forward the control that lost focus to
            // myclass.s.leave.
            myclass.s.leave(sender);
        }

        private void tb_behorouf_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void ntb_bed2_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void ntb_bes2_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

    }
}
