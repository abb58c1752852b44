using System;
using System.Data;
using System.Windows.Forms;
using Janus.Windows.GridEX.EditControls;
using Janus.Windows.GridEX;
using System.Data.SqlClient;
using System.Data.OleDb;
using Janus.Windows.UI.CommandBars;
using CYVELIN.myclass;


namespace CYVELIN
{
    ///*********************************************************
    ///* کاربرگ تولید*کد فرم:067
    //**********************************************************/
    public partial class kart_tolid : Form
    {

        private void hazf()
        {

            // Reverses the final posting of the selected card: step 19 of kart_tolid_sp, keyed by
            // the card id. The card id is read before the prompt, so the confirmation names the
            // same card that is sent.
            int idkart = Convert.ToInt32(dg_kart_tolid.GetValue("id").ToString());
            if (MessageBox.Show("آیا از حذف ثبت نهایی شماره " + idkart.ToString() + "مطمئن هستید", "صبا", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.No)
            {
                return;
            }
            SqlConnection Connection = new SqlConnection(mainclass.ConString());
            DataSet myDS = new DataSet();
            try
            {
                Connection.Open();
                SqlCommand Command = Connection.CreateCommand();
                Command.CommandText = "kart_tolid_sp";
                Command.CommandTimeout = 15000;

                Command.CommandType = CommandType.StoredProcedure;
                // Step codes select the operation inside kart_tolid_sp. The same code is passed to
                // the error log, so a logged failure can be traced to its step.
                Command.Parameters.AddWithValue("@st", 19);
                Command.Parameters.AddWithValue("@idkart", idkart);

                Command.ExecuteNonQuery();

            }
            catch (SqlException Ex)
            {
                MessageBox.Show(extention.setlenformsg(Ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(Name, "kart_tolid_sp", extention.setlenformsg(Ex.Message), "19");
            }
            catch (Exception ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(Name, "nosp:hazf_sanad_kart_tolid", extention.setlenformsg(ex.Message), "");

            }
            finally { Connection.Close(); }
        }
        /// <summary>
        /// Loads the ledger entries produced by the card's posting (step 18) into the four result
        /// grids.
        /// </summary>
        private void refresh_dg_naghd()
        {


            int idkart = Convert.ToInt32(dg_kart_tolid.GetValue("id").ToString());
            SqlConnection Connection = new SqlConnection(mainclass.ConString());
            DataSet myDS = new DataSet();
            try
            {
                Connection.Open();
                SqlCommand Command = Connection.CreateCommand();
                Command.CommandText = "kart_tolid_sp";
                Command.CommandTimeout = 15000;

                Command.CommandType = CommandType.StoredProcedure;
                Command.Parameters.AddWithValue("@st", 18);
                Command.Parameters.AddWithValue("@idkart", idkart);
                SqlDataAdapter adab = new SqlDataAdapter(Command);
                adab.Fill(myDS);
                // Result sets are bound by position: 0 is the summary, 1 the general ledger, 2 the
                // subsidiary ledger and 3 the detail ledger. Reordering the procedure's SELECTs
                // would put rows in the wrong grids. Fewer than four tables throws here, and the
                // general handler below reports it.
                dg_show_naghd_kart.DataSource = myDS.Tables[0];
                dg_show_naghd_tafseal_kart.DataSource = myDS.Tables[3];
                dg_show_naghd_obdato_kart.DataSource = myDS.Tables[2];
                dg_show_naghd_kol_kart.DataSource = myDS.Tables[1];

            }
            catch (SqlException Ex)
            {
                MessageBox.Show(extention.setlenformsg(Ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(Name, "kart_tolid_sp", extention.setlenformsg(Ex.Message), "18");
            }
            catch (Exception ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(Name, "nosp:refresh_dg_naghd", extention.setlenformsg(ex.Message), "");

            }
            finally { Connection.Close(); }
        }

        /// <summary>
        /// Runs every pre-posting check in order and stops at the first failure with its own
        /// message. The period check comes first because it needs no database round trip for the
        /// card itself.
        /// </summary>
        private Boolean chk_data(int idkart)
        {
           
            if (!run_sp.chk_permis_sanad())
            {
                MessageBox.Show("امکان ثبت  جدید در این دوره وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return false;
            }

            // A card with no material rows is still accepted when tb_kala_before holds a nonzero
            // opening value. A non-numeric value there throws out of this method, because this
            // line is outside any try.
            if (dg_used_detail_kart.RowCount == 0 && Convert.ToDecimal(tb_kala_before.Text) == 0)
            {
                MessageBox.Show("حداقل یک ماده اولیه لازم است", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return false;

            }
            if (dg_prc_tolid_kart.RowCount == 0)
            {
                MessageBox.Show("حداقل یک محصول لازم است", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return false;

            }

            SqlConnection Connection = new SqlConnection(mainclass.ConString());
            int err = 0;

            try
            {
                Connection.Open();
                SqlCommand Command = Connection.CreateCommand();
                Command.CommandText = "kart_tolid_sp";
                Command.CommandTimeout = 15000;

                Command.CommandType = CommandType.StoredProcedure;
                // Step 11 checks stock. @err returns 0 when every needed quantity is available.
                // Otherwise it returns the id of a product that falls short, and that id is looked
                // up in fn_prc below for the message.
                Command.Parameters.AddWithValue("@st", 11);
                Command.Parameters.AddWithValue("@idkart", idkart);

                SqlParameter param_err = Command.Parameters.Add("@err", SqlDbType.Int);
                param_err.Direction = ParameterDirection.Output;
              

                Command.ExecuteNonQuery();
                err = (int)Command.Parameters["@err"].Value;

            }
            catch (SqlException Ex)
            {
                MessageBox.Show(extention.setlenformsg(Ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(Name, "kart_tolid_sp", extention.setlenformsg(Ex.Message), "11");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(Name, "no_sp,bt_sabt_Click()", extention.setlenformsg(ex.Message), "");

            }
            finally { Connection.Close(); }
            // If step 11 threw instead, err is still 0 and execution continues to step 12.
            if (err != 0)
            {
                DataSet my_DS; my_DS = mainclass.selsql("select * from fn_prc() where id=" + err.ToString());
                // The message covers two causes, missing stock and profit/loss calculations not
                // yet run, because one nonzero code stands for both.
                MessageBox.Show("  تعداد مورد نیاز از کالای " + my_DS.Tables[0].Rows[0]["nam"].ToString() + " موجود نیست و در حال حاضر امکان ثبت این تولید وجود ندارد \r\n یا محاسبات سود و زیان انجام نشده است ");
                my_DS.Dispose();
                return false;
            }
             // The connection was closed in the finally above. A closed SqlConnection can be
             // reopened, so the same object serves the second call.
             try
            {
                Connection.Open();
                SqlCommand Command = Connection.CreateCommand();
                Command.CommandText = "kart_tolid_sp";
                Command.CommandTimeout = 15000;

                Command.CommandType = CommandType.StoredProcedure;
                // Step 12 reuses @err for a different meaning: the sum of the products' output
                // percentages. It is compared with 100 below. For example, products at 60 and 40
                // return 100 and pass, while 60 and 30 return 90 and are rejected.
                Command.Parameters.AddWithValue("@st", 12);
                Command.Parameters.AddWithValue("@idkart", idkart);
                SqlParameter param_err = Command.Parameters.Add("@err", SqlDbType.Int);
                param_err.Direction = ParameterDirection.Output;

                Command.ExecuteNonQuery();
                err = (int)Command.Parameters["@err"].Value;


            }
            catch (SqlException Ex)
            {
                MessageBox.Show(extention.setlenformsg(Ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(Name, "kart_tolid_sp", extention.setlenformsg(Ex.Message), "12");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(Name, "no_sp,chk_data()", extention.setlenformsg(ex.Message), "");

            }
            finally { Connection.Close(); }


            // An empty reference number is set to "0" before the percentage check, so it is
            // normalised even when the checks below reject the card.
            if (string.IsNullOrEmpty(ntb_ref.Text))
            {
                ntb_ref.Text = "0";
            }

            // If step 12 threw, err keeps its earlier value of 0, and the card is rejected here as
            // not summing to 100.
            if (err != 100)
            {
                MessageBox.Show("جمع درصد محصول باید 100 باشد");
                return false;
            }

            if (!main.Is_DateLimitOK(tb_dat2.Text))
            {
                MessageBox.Show("تاریخ خارج از محدوده مجاز ثبت اسناد است", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_date.Focus();
                return false;

            }
            if (!main.Is_DateOkForFuture(tb_dat2.Text))
            {
                MessageBox.Show("امکان ثبت سند به تاریخ آینده وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_date.Focus();
                return false;

            }



            // A card with costs recorded in kart_sar_dast must have at least one product in
            // tolidtmp_kart flagged with chb=1 to carry those costs. Otherwise the costs would
            // have no product to land on.
            int fee_kart = mainclass.Dcount("id", "kart_sar_dast", "idkart=" + idkart.ToString());
            int chk_chb_fee = mainclass.Dcount("id", "tolidtmp_kart", "chb=1 and idkart=" + idkart.ToString());
            if (fee_kart>0 & chk_chb_fee == 0)
            {
                MessageBox.Show("در این کارت هزینه ثبت شده است اما بزای هیچ کدام از محصولات کلید اعمال هزینه ها تیک نخورده است ", "cyvelin", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return false;
            }
           
            return true;
            
        }

        /// <summary>
        /// Posts the selected card. Checks run from cheapest to costliest: selection, period, date
        /// format, date range, future date, then the database checks in chk_data, then the total
        /// limit.
        /// </summary>
        private void uiButton2_Click(object sender, EventArgs e)
        {
            if (dg_kart_tolid.Row < 0)
            {
                MessageBox.Show(" هیچ کارتی انتخاب نشده است"); 
                return;
            }


            if (!run_sp.chk_permis_sanad())
            {
                MessageBox.Show("امکان ثبت  جدید در این دوره وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }

            // Date validity is checked before the range and future checks, which assume a
            // parseable date.
            if (!main.isdatep(tb_dat2.Text))
            {
                MessageBox.Show("لطفا تاریخ را اصلاح کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_dat2.Focus();
                tb_dat2.SelectAll();
                return;
            }


            if (!main.Is_DateLimitOK(tb_dat2.Text))
            {
                MessageBox.Show("تاریخ خارج از محدوده مجاز ثبت اسناد است", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_dat2.Focus();
                tb_dat2.SelectAll();
                return;
            }
            if (!main.Is_DateOkForFuture(tb_dat2.Text))
            {
                MessageBox.Show("امکان ثبت سند به تاریخ آینده وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_dat2.Focus();
                tb_dat2.SelectAll();
                return;
            }

            int idkart = Convert.ToInt32(dg_kart_tolid.GetValue("id").ToString());
            if (!chk_data(idkart))
            {
                return;
            }
            // 999999999999 is the largest 12-digit amount, so 1,000,000,000,000 is rejected. A
            // non-numeric total throws FormatException here.
            if (Convert.ToDecimal(tb_kol.Text) > 999999999999)
            {
                MessageBox.Show("جمع کل سند نمی تواند از 12 رقم بزرگتر باشد");
                return;
            }

            sabt();
            // Saves the selection position, because refresh_list_kart rebuilds the grid. If the
            // list is now shorter, the position steps back one. For example, with row 4 selected
            // and 4 rows left, row 3 is selected. An empty list leaves no selection.
            int indx = dg_kart_tolid.Row;
            refresh_list_kart();
            if (indx > (dg_kart_tolid.RowCount - 1))
            {
                indx = indx - 1;
            }
            if (indx >= 0)
                dg_kart_tolid.Row = indx;
            // The posting number is read from the database by the idkart captured before the
            // refresh. After the refresh, the grid's current row may be a different card.
            string idtot = mainclass.DLookup("idtot", "kart_tolid", "id=" + idkart.ToString());
            string smg = " کارت تولید شماره " + idkart.ToString() + " با شماره ثبت "+idtot.ToString()+" ثبت شد "; 
            MessageBox.Show(smg, "صبا");

        }


        /// <summary>
        /// Prints the card itself from the step 13 data. Titles come from the first row of
        /// Get_title and stay empty when that table has no rows.
        /// </summary>
        private void uiButton3_Click(object sender, EventArgs e)
        {
            if (dg_kart_tolid.Row < 0)
                return;
            int idkart = Convert.ToInt32(dg_kart_tolid.GetValue("id").ToString());

            DataSet myds = new DataSet();
            SqlConnection Connection = new SqlConnection(mainclass.ConString());
            try
            {
                Connection.Open();
                SqlCommand Command = Connection.CreateCommand();
                Command.CommandText = "kart_tolid_sp";
                Command.CommandTimeout = 15000;

                Command.CommandType = CommandType.StoredProcedure;
                Command.Parameters.AddWithValue("@st", 13);
                Command.Parameters.AddWithValue("@idkart", idkart);
                SqlDataAdapter adab = new SqlDataAdapter(Command);
                adab.Fill(myds);
                
            }
            catch (SqlException Ex)
            {
                MessageBox.Show(extention.setlenformsg(Ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(Name, "kart_tolid_sp", extention.setlenformsg(Ex.Message), "13");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(Name, "no_sp,chk_data()", extention.setlenformsg(ex.Message), "");

            }
            finally { Connection.Close(); }

            string title1 = ""; string title2 = "";
            RptClass r = new RptClass();
            DataTable dt = r.Get_title();

            if (dt.Rows.Count > 0)
            {
                title1 = dt.Rows[0]["title1"].ToString();
                title2 = dt.Rows[0]["title2"].ToString();
            }

            try
            {
                // The template's existence is checked first so a missing file gets a specific
                // message instead of a load exception.
                if (!objstimal.isReportExists("kart_tolid_report.mrt"))
                {
                    MessageBox.Show("در مسیر موجود نیست kart_tolid_report.mrt فایل\n!!!!توقف عملیات چاپ", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }




                Stimulsoft.Report.StiReport rrpt = new Stimulsoft.Report.StiReport();
                string path = main.getStimulReportsPath() + "kart_tolid_report.mrt";
                rrpt.Load(path);
                foreach (Stimulsoft.Report.Components.StiComponent item in rrpt.GetComponents())
                {
                    // Components named txt_title1 and txt_title2 must be text components. Any
                    // other type throws on the cast, and the handler below catches it, so no print
                    // dialog opens.
                    if (item.Name == "txt_title1")
                        ((Stimulsoft.Report.Components.StiSimpleText)((Stimulsoft.Report.Components.StiText)item)).Text = title1;
                    else if (item.Name == "txt_title2")
                        ((Stimulsoft.Report.Components.StiSimpleText)((Stimulsoft.Report.Components.StiText)item)).Text = title2;
                   
                }

                rrpt.RegData(myds);
                printer_Option.Set_Stimuls_printer_Option1(rrpt);
                frm_PrintDialog frm = new frm_PrintDialog(rrpt);
                myclass.s.showf(frm);

            }
            catch (Exception Ex)
            {
                MessageBox.Show(extention.setlenformsg(Ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
 
 
                run_sp.set_exception_log(Name, "no_sp,btn_print_sabt_Click()", extention.setlenformsg(Ex.Message), "");

            }

        }

        private void dg_kart_tolid_CellUpdated(object sender, ColumnActionEventArgs e)
        {
            if (dg_kart_tolid.SearchColumn.Key == "sel")
            {
                dg_kart_tolid.GetRows().SetValue("sel", 1);
            }

        }

        private void uiButton4_Click(object sender, EventArgs e)
        {
            if (dg_kart_tolid.Row < 0)
                return;
            int id_tot = Convert.ToInt32(dg_kart_tolid.GetValue("idtot").ToString());

            DataSet myds = new DataSet();
            SqlConnection Connection = new SqlConnection(mainclass.ConString());
            try
            {
                Connection.Open();
                SqlCommand Command = Connection.CreateCommand();
                Command.CommandText = "kart_tolid_sp";
                Command.CommandTimeout = 15000;

                Command.CommandType = CommandType.StoredProcedure;
                Command.Parameters.AddWithValue("@st", 16);
                Command.Parameters.AddWithValue("@idsanad", id_tot);
                SqlDataAdapter adab = new SqlDataAdapter(Command);
                adab.Fill(myds);
               
            }
            catch (SqlException Ex)
            {
                MessageBox.Show(extention.setlenformsg(Ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(Name, "kart_tolid_sp", extention.setlenformsg(Ex.Message), "16");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(Name, "no_sp,chk_data()", extention.setlenformsg(ex.Message), "");

            }
            finally { Connection.Close(); }

            string title1 = ""; string title2 = "";
            RptClass r = new RptClass();
            DataTable dt = r.Get_title();

            if (dt.Rows.Count > 0)
            {
                title1 = dt.Rows[0]["title1"].ToString();
                title2 = dt.Rows[0]["title2"].ToString();
            }

            try
            {
                if (!objstimal.isReportExists("kart_tolid_report_mosh.mrt"))
                {
                    MessageBox.Show("در مسیر موجود نیست kart_tolid_report_mosh.mrt فایل\n!!!!توقف عملیات چاپ", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }




                Stimulsoft.Report.StiReport rrpt = new Stimulsoft.Report.StiReport();
                string path = main.getStimulReportsPath() + "kart_tolid_report_mosh.mrt";
                rrpt.Load(path);
                foreach (Stimulsoft.Report.Components.StiComponent item in rrpt.GetComponents())
                {
                    if (item.Name == "txt_title1")
                        ((Stimulsoft.Report.Components.StiSimpleText)((Stimulsoft.Report.Components.StiText)item)).Text = title1;
                    else if (item.Name == "txt_title2")
                        ((Stimulsoft.Report.Components.StiSimpleText)((Stimulsoft.Report.Components.StiText)item)).Text = title2;
                  
                }

                rrpt.RegData(myds);
                printer_Option.Set_Stimuls_printer_Option1(rrpt);
                frm_PrintDialog frm = new frm_PrintDialog(rrpt);
                myclass.s.showf(frm);

            }
            catch (Exception Ex)
            {
                MessageBox.Show(extention.setlenformsg(Ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
  
 
                run_sp.set_exception_log(Name, "no_sp,btn_print_mosh__Click()", extention.setlenformsg(Ex.Message), "");

            }
        }

        private void dg_kart_tolid_MouseClick(object sender, MouseEventArgs e)
        {

            // A right click on any of these grids opens that grid's column settings. The grid is
            // taken from sender, so the same handler body works for whichever grid raised it.
            if (e.Button == MouseButtons.Right)
            {
                Janus.Windows.GridEX.GridEX ggg = (Janus.Windows.GridEX.GridEX)sender;
                frmgridxsetting set = new frmgridxsetting(ggg);
                set.Show();
            }
        }

        private void dg_prc_tolid_free_MouseClick(object sender, MouseEventArgs e)
        {

            if (e.Button == MouseButtons.Right)
            {
                Janus.Windows.GridEX.GridEX ggg = (Janus.Windows.GridEX.GridEX)sender;
                frmgridxsetting set = new frmgridxsetting(ggg);
                set.Show();
            }
          
        }

        private void dg_sarfasl_kart_MouseClick(object sender, MouseEventArgs e)
        {

            if (e.Button == MouseButtons.Right)
            {
                Janus.Windows.GridEX.GridEX ggg = (Janus.Windows.GridEX.GridEX)sender;
                frmgridxsetting set = new frmgridxsetting(ggg);
                set.Show();
            }
        }

        private void tb_numb_KeyDown(object sender, KeyEventArgs e)
        {

            if (e.KeyCode == Keys.Return)
            {
                tb_dat.Focus();
                e.SuppressKeyPress = true;
            }
        }

        private void ntb_mab_TextChanged(object sender, EventArgs e)
        {
            // Assigning Text resets the caret. Moving it to the end lets typing continue after the
            // reformatted digits.
            ntb_mab.Text = mainclass.num_format(ntb_mab.Text);
            ntb_mab.Select(ntb_mab.Text.Length, 0);
        }

        private void tb_numb_TextChanged(object sender, EventArgs e)
        {
            tb_numb.Text = mainclass.num_format(tb_numb.Text);
            tb_numb.Select(tb_numb.Text.Length, 0);
        }

        private void tb_numb_Enter(object sender, EventArgs e)
        {
            tb_numb.SelectAll();
        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }

        private void kart_tolid_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }

        private void tb_dat_Leave(object sender, EventArgs e)
        {
            String S = tb_dat.Text;
            // The entered date is normalised with machdate and kept only if the result is a valid
            // date. Otherwise the text stays as typed.
            S = main.machdate(S);
            if (main.isdatep(S))
            {
                tb_dat.Text = S; 
            }

        }

        private void tb_dat_KeyDown(object sender, KeyEventArgs e)
        {

            // SuppressKeyPress stops Enter from reaching the box, and focus moves to the next
            // field in entry order: number, then date, then description.
            if (e.KeyCode == Keys.Return)
            {
                tb_sharh.Focus();
                e.SuppressKeyPress = true;
            }
        }

        private void tb_dat2_Leave(object sender, EventArgs e)
        {

        }

        private void tb_dat2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter in the posting date moves focus to the post button, so the next Enter
                // posts the card.
                uiButton2.Focus();
                e.SuppressKeyPress = true;
            }
        }

        private void uiButton4_Click_1(object sender, EventArgs e)
        {
            print_rez();
        }

        private void uiButton5_Click(object sender, EventArgs e)
        {
            print_rez();
        }

        private void uiButton6_Click(object sender, EventArgs e)
        {
            print_rez();
        }

        private void uiButton7_Click(object sender, EventArgs e)
        {
            print_rez();
        }

        private void dg_list_detail_kart_FormattingRow(object sender, RowLoadEventArgs e)
        {

        }

        /// <summary>
        /// CheckedChanged fires on both the button being checked and the one being unchecked, so
        /// one switch can refresh the list twice.
        /// </summary>
        private void rb_cur_CheckedChanged(object sender, EventArgs e)
        {
            refresh_list_kart();
        }

        /// <summary>
        /// Reverses the posting of the selected card. A permission check (1408) and a posted-state
        /// check run before the period and approval checks.
        /// </summary>
        private void uiButton8_Click(object sender, EventArgs e)
        {
            if (dg_kart_tolid.Row < 0)
                return;
            if (!mainclass.cup(1408))
            {
                MessageBox.Show("شما اجازه حذف ثبت تولید نهایی کارت را ندارید");
                return;
            }
            int idtot = Convert.ToInt32(dg_kart_tolid.GetRow().Cells["idtot"].Value.ToString());
            string d_sanad = mainclass.ToSmalMiladiDate(dg_kart_tolid.GetRow().Cells["dat"].Value.ToString());

            // An idtot of 0 means the card has not been posted, so there is nothing to reverse.
            if (idtot == 0)
            {
                MessageBox.Show("سند نهایی این کارت هنوز ثبت نشده است");
                return;

            }
            if (!run_sp.chk_permis_sanad())
            {
                MessageBox.Show(" این دوره غیر فعال است وامکان تغییر  در اطلاعات این دوره وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }

            // Once a posting is approved it cannot be changed, so its reversal is blocked.
            if (main.chktaid(Convert.ToInt64(idtot.ToString())))
            {
                MessageBox.Show("اين ثبت تاييد شده است و امكان تغيير در آن وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }



            hazf();
            // With the posting reversed, the editing grids and the post button are enabled again
            // so the card can be corrected and posted anew.
            dg_list_prc_kart.Enabled = true;
            dg_prc_tolid_kart.Enabled = true;
            dg_list_detail_kart.Enabled = true;
            dg_used_detail_kart.Enabled = true;
            dg_sarfasl_bed_kart.Enabled = true;
            dg_sarfasl_kart.Enabled = true;
            uiButton2.Enabled = true;

            // The row and the text box are reset to "0", the value this screen treats as not yet
            // posted, without reloading the list.
            dg_kart_tolid.GetRow().Cells["idtot"].Value = "0";
            tb_idtot.Text = "0";


        }

        private void uiButton9_Click(object sender, EventArgs e)
        {
            myclass.s.sendToExcell(dg_used_detail_kart);
   
        }

        private void cmb_type_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter is turned into Tab so it moves to the next control in tab order.
                SendKeys.Send("{TAB}");
                e.SuppressKeyPress = true;
            }
        }

        private void tb_kala_before_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{TAB}");
                e.SuppressKeyPress = true;
            }
        }

        private void tb_kala_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{TAB}");
                e.SuppressKeyPress = true;
            }
        }

        private void tb_khadamat_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{TAB}");
                e.SuppressKeyPress = true;
            }
        }

        private void tb_kol_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{TAB}");
                e.SuppressKeyPress = true;
            }
        }

        private void tb_idtot_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{TAB}");
                e.SuppressKeyPress = true;
            }
        }

        private void tb_kala_before_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(this);
        }
    }
}
