/*
 * Part of a Windows Forms form for payable cheques. It prints the cheque rows of the selected
 * voucher through a Stimulsoft report, and reloads the cheque-row grid whenever the voucher
 * selection changes. It opens a modal edit form for an unconfirmed temporary voucher when F9 or a
 * button is pressed, and moves focus between input controls on Enter. The selected row of
 * dg_sanad_chkpar drives both the contents of dg_sabt_chkpar and the print header. The shiftState
 * flag is set by the PreviewKeyDown handlers and read by the print click, which uses it to choose
 * between the print dialog and direct printing.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using Janus.Windows.GridEX;
using System.Drawing.Printing;
using Stimulsoft.Report;
using Kiccc.Ing.PcPos;

namespace CYVELIN
{
    public partial class frmchk_pardakhti_fn : System.Windows.Forms.Form
    {
        /// <summary>
        /// Builds and prints the report for the selected voucher. It does nothing unless both the
        /// voucher grid and the cheque-row grid hold rows.
        /// </summary>
        private void btn_print_sabt_par_Click(System.Object sender, System.EventArgs e)
        {
            // چاپ سند
            if (dg_sanad_chkpar.RowCount <= 0)
                return;
            if (dg_sabt_chkpar.RowCount <= 0)
                return;


            string vag = "";
            string mah = "";
            string shs;
            string nfu;
            string vgz = "";
            string dat, numsanad;
            shs = "";
            nfu = "";
            dat = dg_sanad_chkpar.GetRow().Cells["dat"].Value.ToString();
            numsanad = "";

            numsanad = dg_sanad_chkpar.GetRow().Cells["idsanad"].Value.ToString();
            DataSet ds1 = new DataSet();
            long idsanad;
            // If the id cell is not numeric, TryParse leaves idsanad at 0, so the query looks for
            // voucher 0 and the header texts stay empty.
            long.TryParse(numsanad.Trim(), out idsanad);
            ds1 = mainclass.selsql("select* from sanad() where idsanad=" + idsanad);

            if (ds1.Tables.Count > 0)
            {
                // Only the first returned row is read. mchk is stored one-based and shifted to a
                // zero-based combo index, so mchk 3 selects Items[2]. fchk is used as stored to
                // index cmb_functiontype.
                if (ds1.Tables[0].Rows.Count > 0)
                {

                    //mahale motasadi chek
                    int id_mchk = Convert.ToInt32(ds1.Tables[0].Rows[0]["mchk"].ToString()) - 1;
                    shs = cmb_mahalechk.Items[id_mchk].Text;
                    id_mchk = 0;
                    //'نوع فعالیت چک
                    id_mchk = Convert.ToInt32(ds1.Tables[0].Rows[0]["fchk"].ToString());
                    nfu = mainclass.DLookup("nam", "chk_functiontype", "id=" + id_mchk);
                    nfu = cmb_functiontype.Items[id_mchk].Text;
                }

            }

            // If the title table has no rows, the report titles stay as empty strings.
            RptClass r = new RptClass();

            DataTable dtt = r.Get_title();
            // The report data is taken from the cheque-row grid in its current on-screen sort
            // order, so the printed rows follow what the user sees.
            DataTable dtr = main.get_data_with_sort(dg_sabt_chkpar);

            if (dtt.Rows.Count > 0)
            {
                vag = dtt.Rows[0]["title1"].ToString();
                mah = dtt.Rows[0]["title2"].ToString();
            }
            try
            {
                // The template's existence is checked before Load, so a missing file gives a
                // specific message instead of a load exception.
                if (!objstimal.isReportExists("chkpardakhti_report.mrt"))
                {
                    MessageBox.Show("در مسیر موجود نیست chkpardakhti_report.mrt فایل\n!!!!توقف عملیات چاپ", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                StiReport rpt = new StiReport();
                string path = main.getStimulReportsPath() + "chkpardakhti_report.mrt";
                rpt.Load(path);
                // Header texts are written into text components by name. A template without a
                // given component name just keeps its own text. vgz is never assigned in this
                // method, so txt_vagozari always receives an empty string.
                foreach (Stimulsoft.Report.Components.StiComponent item in rpt.GetComponents())
                {
                    if (item.Name == "txt_title1")
                        ((Stimulsoft.Report.Components.StiText)item).Text = vag;
                    else if (item.Name == "txt_title2")
                        ((Stimulsoft.Report.Components.StiText)item).Text = mah;



                    if (item.Name == "txt_mahalchk")
                        ((Stimulsoft.Report.Components.StiText)item).Text = shs;
                    else if (item.Name == "txt_funtype")
                        ((Stimulsoft.Report.Components.StiText)item).Text = nfu;
                    if (item.Name == "txt_vagozari")
                        ((Stimulsoft.Report.Components.StiText)item).Text = vgz;
                    else if (item.Name == "txt_date")
                        ((Stimulsoft.Report.Components.StiText)item).Text = dat;
                    else if (item.Name == "txt_sanad")
                        ((Stimulsoft.Report.Components.StiText)item).Text = numsanad;
                }

                // The sorted grid table becomes the report's data source after the header texts
                // are set.
                rpt.RegData(dtr);
                printer_Option.Set_Stimuls_printer_Option1(rpt);

                // shiftState is true only if Shift was held while a print button had focus. It is
                // cleared here, so the next click without Shift prints directly.
                if (shiftState)
                {
                    shiftState = false;
                    frm_PrintDialog frm = new frm_PrintDialog(rpt);
                    myclass.s.showf(frm);
                }
                else
                {
                    // Direct printing happens only when IPC() returns a positive value. Otherwise
                    // the click ends silently, with no message and no print.
                    if (printer_Option.IPC() > 0)
                    {
                        rpt.PrinterSettings.ShowDialog = false;
                        rpt.Print();
                    }

                }
            }

            catch (Exception srt)
            {
                // Failures while loading, filling or printing the report are shown to the user and
                // logged under a fixed method label.
                MessageBox.Show(extention.setlenformsg(srt.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "no_sp,btn_print_sabt_Click()", extention.setlenformsg(srt.Message), "");
            }
        }
        /// <summary>
        /// Both print buttons set the same form-level flag. It is cleared only by the print click's
        /// dialog branch.
        /// </summary>
        private void btn_print_sabt_par_PreviewKeyDown(System.Object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
        {
            if (e.Shift == true)
                shiftState = true;
        }

        private void btn_print_PreviewKeyDown(System.Object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
        {
            if (e.Shift == true)
                shiftState = true;
        }

        private void dg_sanad_chkpar_SelectionChanged(System.Object sender, System.EventArgs e)
        {
            if (dg_sanad_chkpar.RowCount <= 0)
                return;
            string numsanad = dg_sanad_chkpar.GetRow().Cells["idsanad"].Value.ToString();
            SqlConnection conn = new SqlConnection(mainclass.ConString());


            int opt = 10;
            try
            {

                DataSet ds1 = new DataSet();
                ds1.Clear();
                conn.Open();
                SqlCommand cmdc = conn.CreateCommand();
                cmdc.CommandType = CommandType.StoredProcedure;
                cmdc.CommandText = "chk_pardakhtani_sp";
                cmdc.Parameters.AddWithValue("@st", opt);
                cmdc.Parameters.AddWithValue("@numfact", numsanad);
                SqlDataAdapter adpt = new SqlDataAdapter(cmdc);
                // The grid is bound to the first result table. If the procedure returns no table,
                // the index throws and falls into the general catch below.
                adpt.Fill(ds1);
                dg_sabt_chkpar.DataSource = ds1.Tables[0];
            }
            catch (System.Data.SqlClient.SqlException f)
            {
                // Database errors are shown and logged with the mode number. Any other exception
                // is only logged, and the grid keeps its previous data.
                string msg = extention.setlenformsg(f.Message);
                MessageBox.Show(msg, "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "chk_pardakhtani_sp", msg, opt.ToString());
            }

            catch (Exception err)
            {
                run_sp.set_exception_log(this.Name, "no_sp,dg_sanad_chkpar_SelectionChanged()", extention.setlenformsg(err.Message), "");
            }



            finally
            {
                // The connection is closed on every path, including after an exception.
                conn.Close();
            }
        }

        private void tb_datesanad_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                btn_confirm.Focus();
        }

        /// <summary>
        /// Enter skips the date box when it is disabled and goes straight to the confirm button.
        /// </summary>
        private void tb_sharhsanad_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            //'active tb_sharhsanad
            if (e.KeyCode == Keys.Return)
            {
                if (tb_datesanad.Enabled == true)
                    tb_datesanad.Focus();
                else
                    btn_confirm.Focus();
            }
        }

        /// <summary>
        /// Enter moves to the first enabled account combo, trying cmb_l5 and then cmb_l6, and falls
        /// back to the cheque grid.
        /// </summary>
        private void mcb_visitor_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (cmb_l5.Enabled == true)
                    cmb_l5.Focus();
                else if (cmb_l6.Enabled == true)
                    cmb_l6.Focus();
                else
                    dg_definitechks.Focus();
            }
        }

        private void cmb_l5_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (cmb_l6.Enabled == true)
                    cmb_l6.Focus();
                else
                    dg_definitechks.Focus();
            }
        }

        private void cmb_l6_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                dg_definitechks.Focus();
        }

        private void gbx_sanadzani_Enter(System.Object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// F9 opens voucher editing only when the voucher grid has rows, because change_sanad reads
        /// the current row.
        /// </summary>
        private void dg_sanad_chkpar_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (dg_sanad_chkpar.RowCount <= 0)
                return;
            if (e.KeyCode == Keys.F9)
            {
                change_sanad();
            }
        }
        /// <summary>
        /// Runs a chain of guards before opening the edit form, in this order: period permission,
        /// confirmed status, user confirmation, no unsaved rows in dg_chkfunction, a call to
        /// close_tempCh_par_edit, edit permission, a nonzero mchk, and finally a successful copy of
        /// the cheques into the temporary edit store.
        /// </summary>
        private void change_sanad()
        {
            if (!run_sp.chk_permis_sanad())
            {
                MessageBox.Show("امکان ثبت و ویرایش ثبت جدید جدید در این دوره وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            // فراخوانی سند موقت پرداختی از چک آماده پرداخت
            int tempmchk = Convert.ToInt32(mainclass.Nz(dg_sanad_chkpar.GetRow().Cells["mchk"].Value.ToString(), "0"));
            string numfact = dg_sanad_chkpar.GetRow().Cells["idsanad"].Value.ToString();
            // Convert.ToInt64 throws if the id cell is not numeric. chktaid returning true blocks
            // editing of a confirmed voucher.
            if (main.chktaid(Convert.ToInt64(numfact)))
            {
                MessageBox.Show("اين ثبت تاييد شده است و امكان تغيير در آن وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }

            else
            {
                // The question defaults to No, so pressing Enter cancels the edit.
                if (MessageBox.Show("آیا مایل به ویرایش ثبت موقت با شماره " + (numfact.Trim()) + " می باشید؟", "نرم  افزار حسابداري صبا", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) == DialogResult.No)
                {
                    return;
                }

                // Editing is refused while the payable-entry grid still holds rows that have not
                // been saved.
                if (dg_chkfunction.RowCount > 0)
                {
                    MessageBox.Show("ویرایش امکان پذیر نمی باشد زیرا در بخش ثبت اسناد پرداختنی اطلاعات ثبت نشده وجود دارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                run_sp.close_tempCh_par_edit(4, "0");
                if (mainclass.cup_edit(365, numfact) != true)
                {
                    MessageBox.Show("شما مجوز تغییر اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }

                // A null mchk becomes "0" through Nz, so vouchers without a cheque location are
                // rejected here.
                if (tempmchk == 0)
                {
                    MessageBox.Show("این ثبت موقت در ورِژن قبلی برنامه ثبت شده است و امکان ویرایش آن در این قسمت نمی باشد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                // *****انتقال چک برای ویرایش
                else if (run_sp.insert_tempCh_par_edit(numfact) == true)
                {
                    // The id is captured as an int before the modal form opens, so the same
                    // voucher row can be found again after the grid is refilled.
                    int seltabpagevalue = Convert.ToInt32(numfact);
                    frmchk_pardakhti_fn_edit frm = new frmchk_pardakhti_fn_edit();
                    frm.tb_numfact.Text = numfact;
                    myclass.s.showf_showdialog(frm);
                    frm.Dispose();
                    // The voucher list is reloaded after the edit form closes. Find then reselects
                    // the edited voucher, and any failure to find it is ignored.
                    fill_sabtdg_sanad_par();
                    try
                    {
                        dg_sanad_chkpar.Find(dg_sanad_chkpar.RootTable.Columns["idsanad"], ConditionOperator.Equal, seltabpagevalue, 0, 1);
                    }
                    catch { }
                    return;
                }
                // هشدار ویرایش سند در صورت تغییرات در وضعیت چک
                else
                {
                    MessageBox.Show("وضعیت یک یا چند چک موجود در این ثبت موقت تغییر کرده است ، امکان ویرایش این ثبت موقت وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }

            }
        }

        /// <summary>
        /// A right-click opens the grid-settings form, non-modally, for this grid.
        /// </summary>
        private void dg_chkpar_working_MouseClick(System.Object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting frm = new frmgridxsetting(dg_chkpar_working);
                frm.Show();
            }
        }

        /// <summary>
        /// Pause clears any user-applied sort on the working grid.
        /// </summary>
        private void dg_chkpar_working_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Pause)
                myclass.s.remove_gridex_sorts(dg_chkpar_working);
        }

        /// <summary>
        /// Form settings are saved on every close.
        /// </summary>
        private void frmchk_pardakhti_fn_FormClosing(System.Object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);
        }

        /// <summary>
        /// Row &lt; 0 means there is no current row. The grid is focused before change_sanad reads
        /// its current row.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            if (dg_sanad_chkpar.Row < 0)
            {
                return;
            }
            dg_sanad_chkpar.Focus();
            change_sanad();
        }

        /// <summary>
        /// The same grid-settings form opens for whichever grid raised the click, cast from sender.
        /// </summary>
        private void dg_sanad_chkpar_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                GridEX dg = (GridEX)sender;
                frmgridxsetting frm = new frmgridxsetting(dg);
                frm.Show();
            }
        }

        private void dg_sabt_chkpar_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                GridEX dg = (GridEX)sender;
                frmgridxsetting frm = new frmgridxsetting(dg);
                frm.Show();
            }
        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);

        }

        private void frmchk_pardakhti_fn_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }

        /// <summary>
        /// Disposes the designer's component container only during explicit disposal, then lets the
        /// base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
