/*
 * Partial WinForms form class that disposes its designer components, runs the
 * create_cod_taf_mojodi stored procedure, and routes focus events from many controls to the shared
 * helpers myclass.s.enter and myclass.s.leave. Four print buttons share one flow: check the grid
 * has rows, load a Stimulsoft .mrt template, fill its two title texts, bind the grid's data, then
 * either open a print dialog or print directly. The only shared state in the flow is the
 * shiftstate field; when it is 1 a print handler resets it to 0 and shows the dialog. The currency
 * section keeps tb_price_arz formatted and enables it only when the selected account row has a
 * nonzero monid.
 */
using System;

using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using Janus.Windows.GridEX;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;

using Janus.Windows.EditControls;
using Janus.Windows.GridEX.EditControls;
using Janus.Windows.UI.Dock;
using Stimulsoft.Report;
using Stimulsoft.Report.Components;

namespace CYVELIN
{
    public partial class sanad_eftetahiye : CYVELIN.orginal1
    {
        /// <summary>
        /// Standard designer dispose pattern: managed designer components are released only on an
        /// explicit dispose, never from a finalizer pass where disposing is false.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components stays null when the designer created no components, so the null check
            // keeps Dispose from throwing.
            if (disposing && (components != null))
            {
                components.Dispose();

            }
            // Runs in every case so the orginal1 base form can release its own resources after
            // this class.
            base.Dispose(disposing);
        }

        #region "Function"
        /// <summary>
        /// Runs the parameterless stored procedure create_cod_taf_mojodi and ignores any result.
        /// SQL errors are shown to the user and logged. Any other error is only logged, with no
        /// message. The connection is closed in finally whether or not the call succeeded.
        /// </summary>
        private void create_cod_mojodi()
        {
            System.Data.SqlClient.SqlConnection cn = new System.Data.SqlClient.SqlConnection(mainclass.ConString());
            SqlCommand cmd = new SqlCommand();
            try
            {
                cmd.Connection = cn;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "create_cod_taf_mojodi";
                // CommandTimeout is in seconds, so 150000 allows about 41.7 hours (150000 / 3600)
                // before the command gives up.
                cmd.CommandTimeout = 150000;
                // Open sits inside the try so a failed connection reaches the SqlException
                // handler, and Close in finally can run safely on a connection that never opened.
                cn.Open();
                cmd.ExecuteNonQuery();
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // The log entry is keyed by the procedure name rather than the method name, unlike
                // the general handler below.
                run_sp.set_exception_log(this.Name, "create_cod_taf_mojodi", extention.setlenformsg(ex.Message), "");
            }
            catch (Exception ex)
            {
                // Non-SQL failures are logged without any dialog, so the caller sees no sign that
                // the procedure did not run.
                run_sp.set_exception_log(this.Name, "create_cod_mojodi()", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                cn.Close();
            }
        }
        #endregion

        #region "Event Text Box"
        /// <summary>
        /// Each Leave handler in this region passes its sender to the shared myclass.s.leave, so
        /// any per-control leave behaviour has to be changed there, not here.
        /// </summary>
        private void ntb_mand_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void tb_tsh_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void cb_amaliat_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void tb_summabfactor_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void tb_search_factor_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void tb_sumpar_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void tb_sumdar_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        /// <summary>
        /// Each Enter handler passes its sender to the shared myclass.s.enter, the counterpart of
        /// the Leave handlers above.
        /// </summary>
        private void tb_edit_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void mcb_visitor_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void cmb_l5_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void cmb_l6_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void tb_monprice_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void tb_behorouf_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void ntb_bed2_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void ntb_bes2_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void ntb_mand_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void tb_tsh_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void cb_amaliat_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void cmb_anbar_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void tb_search_factor_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void tb_search_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void tb_summabfactor_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void tb_sumpar_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void tb_sumdar_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }
        #endregion

        #region "Event Buttom"
        /// <summary>
        /// Prints dg_chkdar_eftetahiye through the chk_dar_eft.mrt template. Any exception inside,
        /// including template or cast errors, ends in the single catch, which shows the
        /// printer-settings message and logs the error.
        /// </summary>
        private void uiButton1_Click_2(object sender, EventArgs e)
        {
            try
            {
                // Empty grid: the handler stops before loading the title table or the report.
                if (dg_chkdar_eftetahiye.RowCount == 0)
                {
                    MessageBox.Show("اطلاعاتی برای چاپ وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }

                RptClass RPTclass = new RptClass();
                DataTable dtblTitle = RPTclass.Get_title();
                string title1 = "";
                string title2 = "";
                // Only the first title row is read. If the title table has no rows, both titles
                // stay empty strings and the report prints with blank headings.
                if (dtblTitle.Rows.Count > 0)
                {
                    title1 = dtblTitle.Rows[0]["title1"].ToString();
                    title2 = dtblTitle.Rows[0]["title2"].ToString();
                }
                string pdate = mainclass.ShamsiDateNow();
                string SubTitle = "ليست چك هاي دريافتني سند افتتاحیه";

                // اگر فايل گزارش موجود نباشد پرينت گرفته نشود
                if (!objstimal.isReportExists("chk_dar_eft.mrt"))
                {
                    MessageBox.Show("در مسیر موجود نیست chk_dar_eft.mrt فایل" + "\n" + "!!!!توقف عملیات چاپ", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                // The template path is the configured reports folder joined directly with the file
                // name, so that folder value must end with a path separator.
                string StrReport = main.getStimulReportsPath() + "chk_dar_eft.mrt";
                StiReport rp = new StiReport();
                rp.Load(StrReport);
                // Every component in the report is visited, and only those named txt_title1 and
                // txt_title2 get their text replaced. The cast requires them to be StiText; any
                // other type throws, and the catch handles it.
                foreach (StiComponent c in rp.GetComponents())
                {
                    if (c.Name == "txt_title1") ((StiText)c).Text = title1;
                    if (c.Name == "txt_title2") ((StiText)c).Text = title2;

                }
                // The table built from the grid by main.get_data_with_sort becomes the report's
                // data source. The template's data bands must match this table's columns.
                DataTable dtbl = main.get_data_with_sort(dg_chkdar_eftetahiye);
                rp.RegData(dtbl);
                printer_Option.Set_Stimuls_printer_Option1(rp);
                // shiftstate works as a one-shot flag. For example, with shiftstate 1 the dialog
                // opens and the flag becomes 0, so the next click prints directly unless something
                // sets it back to 1.
                if (shiftstate == 1)
                {
                    shiftstate = 0;
                    frm_PrintDialog pdi = new frm_PrintDialog(rp);
                    myclass.s.showf(pdi);
                }
                else
                {
                    // Direct printing happens only when printer_Option.IPC() returns more than 0.
                    // Otherwise the handler ends silently with nothing printed and no message.
                    if (printer_Option.IPC() > 0)
                    {
                        // Turning off the Stimulsoft dialog sends the job straight to the
                        // configured printer.
                        rp.PrinterSettings.ShowDialog = false;
                        rp.Print();
                    }
                }

            }
            catch (Exception ex)
            {
                // Every failure in this handler shows the same printer-settings message, whatever
                // its real cause. The logged text holds the actual exception message.
                MessageBox.Show(" پرينتر و يا تنظيمات مربوط به آن را بررسي نماييد", "صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "no_sp,uiButton1_Click()", extention.setlenformsg(ex.Message), "");
            }
        }
        /// <summary>
        /// Same flow as uiButton1_Click_2, printing dg_chkpar_eftetahiye through chk_par_eft.mrt. A
        /// change to the shared flow has to be repeated in all four print handlers.
        /// </summary>
        private void uiButton2_Click(object sender, EventArgs e)
        {
            try
            {
                if (dg_chkpar_eftetahiye.RowCount == 0)
                {
                    MessageBox.Show("اطلاعاتی برای چاپ وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }

                RptClass RPTclass = new RptClass();
                DataTable dtblTitle = RPTclass.Get_title();
                string title1 = "";
                string title2 = "";
                if (dtblTitle.Rows.Count > 0)
                {
                    title1 = dtblTitle.Rows[0]["title1"].ToString();
                    title2 = dtblTitle.Rows[0]["title2"].ToString();
                }
                string pdate = mainclass.ShamsiDateNow();
                string SubTitle = "ليست چك هاي دريافتني سند افتتاحیه";

                // اگر فايل گزارش موجود نباشد پرينت گرفته نشود
                if (!objstimal.isReportExists("chk_par_eft.mrt"))
                {
                    MessageBox.Show("در مسیر موجود نیست chk_par_eft.mrt فایل" + "\n" + "!!!!توقف عملیات چاپ", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                string StrReport = main.getStimulReportsPath() + "chk_par_eft.mrt";
                StiReport rp = new StiReport();
                rp.Load(StrReport);
                foreach (StiComponent c in rp.GetComponents())
                {
                    if (c.Name == "txt_title1") ((StiText)c).Text = title1;
                    if (c.Name == "txt_title2") ((StiText)c).Text = title2;

                }
                DataTable dtbl = main.get_data_with_sort(dg_chkpar_eftetahiye);
                rp.RegData(dtbl);
                printer_Option.Set_Stimuls_printer_Option1(rp);
                if (shiftstate == 1)
                {
                    shiftstate = 0;
                    frm_PrintDialog pdi = new frm_PrintDialog(rp);
                    myclass.s.showf(pdi);
                }
                else
                {
                    // As in the first handler, when IPC() is 0 or less nothing prints and no
                    // message is shown.
                    if (printer_Option.IPC() > 0)
                    {
                        rp.PrinterSettings.ShowDialog = false;
                        rp.Print();
                    }
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(" پرينتر و يا تنظيمات مربوط به آن را بررسي نماييد", "صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "no_sp,uiButton2_Click()", extention.setlenformsg(ex.Message), "");
            }
        }
        /// <summary>
        /// Same flow again, printing dg_factora1_efte through the kala_eft.mrt template.
        /// </summary>
        private void uiButton3_Click(object sender, EventArgs e)
        {
            try
            {
                if (dg_factora1_efte.RowCount == 0)
                {
                    MessageBox.Show("اطلاعاتی برای چاپ وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }

                RptClass RPTclass = new RptClass();
                DataTable dtblTitle = RPTclass.Get_title();
                string title1 = "";
                string title2 = "";
                if (dtblTitle.Rows.Count > 0)
                {
                    title1 = dtblTitle.Rows[0]["title1"].ToString();
                    title2 = dtblTitle.Rows[0]["title2"].ToString();
                }
                string pdate = mainclass.ShamsiDateNow();
                string SubTitle = "ليست چك هاي دريافتني سند افتتاحیه";

                // اگر فايل گزارش موجود نباشد پرينت گرفته نشود
                if (!objstimal.isReportExists("kala_eft.mrt"))
                {
                    MessageBox.Show("در مسیر موجود نیست kala_eft.mrt فایل" + "\n" + "!!!!توقف عملیات چاپ", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                string StrReport = main.getStimulReportsPath() + "kala_eft.mrt";
                StiReport rp = new StiReport();
                rp.Load(StrReport);
                foreach (StiComponent c in rp.GetComponents())
                {
                    if (c.Name == "txt_title1") ((StiText)c).Text = title1;
                    if (c.Name == "txt_title2") ((StiText)c).Text = title2;

                }
                // The bound data comes from dg_factora1_efte, so kala_eft.mrt must expect that
                // grid's columns.
                DataTable dtbl = main.get_data_with_sort(dg_factora1_efte);
                rp.RegData(dtbl);
                printer_Option.Set_Stimuls_printer_Option1(rp);
                if (shiftstate == 1)
                {
                    shiftstate = 0;
                    frm_PrintDialog pdi = new frm_PrintDialog(rp);
                    myclass.s.showf(pdi);
                }
                else
                {
                    if (printer_Option.IPC() > 0)
                    {
                        rp.PrinterSettings.ShowDialog = false;
                        rp.Print();
                    }
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(" پرينتر و يا تنظيمات مربوط به آن را بررسي نماييد", "صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "no_sp,uiButton3_Click()", extention.setlenformsg(ex.Message), "");
            }
        }
        /// <summary>
        /// Same flow again, printing dg_listsand_eft through the sayer_eft.mrt template.
        /// </summary>
        private void uiButton4_Click(object sender, EventArgs e)
        {
            try
            {
                if (dg_listsand_eft.RowCount == 0)
                {
                    MessageBox.Show("اطلاعاتی برای چاپ وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }

                RptClass RPTclass = new RptClass();
                DataTable dtblTitle = RPTclass.Get_title();
                string title1 = "";
                string title2 = "";
                if (dtblTitle.Rows.Count > 0)
                {
                    title1 = dtblTitle.Rows[0]["title1"].ToString();
                    title2 = dtblTitle.Rows[0]["title2"].ToString();
                }
                string pdate = mainclass.ShamsiDateNow();
                string SubTitle = "ليست چك هاي دريافتني سند افتتاحیه";

                // اگر فايل گزارش موجود نباشد پرينت گرفته نشود
                if (!objstimal.isReportExists("sayer_eft.mrt"))
                {
                    MessageBox.Show("در مسیر موجود نیست sayer_eft.mrt فایل" + "\n" + "!!!!توقف عملیات چاپ", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                string StrReport = main.getStimulReportsPath() + "sayer_eft.mrt";
                StiReport rp = new StiReport();
                rp.Load(StrReport);
                foreach (StiComponent c in rp.GetComponents())
                {
                    if (c.Name == "txt_title1") ((StiText)c).Text = title1;
                    if (c.Name == "txt_title2") ((StiText)c).Text = title2;

                }
                // The bound data comes from dg_listsand_eft, so sayer_eft.mrt must expect that
                // grid's columns.
                DataTable dtbl = main.get_data_with_sort(dg_listsand_eft);
                rp.RegData(dtbl);
                printer_Option.Set_Stimuls_printer_Option1(rp);
                if (shiftstate == 1)
                {
                    shiftstate = 0;
                    frm_PrintDialog pdi = new frm_PrintDialog(rp);
                    myclass.s.showf(pdi);
                }
                else
                {
                    if (printer_Option.IPC() > 0)
                    {
                        rp.PrinterSettings.ShowDialog = false;
                        rp.Print();
                    }
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(" پرينتر و يا تنظيمات مربوط به آن را بررسي نماييد", "صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "no_sp,uiButton4_Click()", extention.setlenformsg(ex.Message), "");
            }
        }

        /// <summary>
        /// Passes this form to helpsaba.show, which decides which help content to open.
        /// </summary>
        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }
        #endregion
        /// <summary>
        /// ResumeLayout runs on every resize of the form.
        /// </summary>
        private void sanad_eftetahiye_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }

        #region "code new arz"


        /// <summary>
        /// Return moves focus to btn_sabt_newsanad. SuppressKeyPress stops the key from also
        /// reaching the textbox as a KeyPress.
        /// </summary>
        private void tb_price_arz_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                btn_sabt_newsanad.Focus();
            }
        }

        private void tb_price_arz_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void tb_price_arz_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        /// <summary>
        /// Commas are removed before num_format reformats the text, so separators added by an
        /// earlier pass are not read as part of the number. The caret is then placed at the end,
        /// because replacing Text resets the selection while the user types.
        /// </summary>
        private void tb_price_arz_TextChanged(object sender, EventArgs e)
        {
            tb_price_arz.Text = mainclass.num_format(tb_price_arz.Text.Replace(",", ""));
            tb_price_arz.Select(tb_price_arz.Text.Length, 0);
        }
        /// <summary>
        /// Tracks the current row of dg_sarfasl_newsanad_eft. A monid of 0 disables tb_price_arz,
        /// sets it to "0" and shows "-". Any other monid enables the box and shows the nam looked
        /// up from monunit, for example DLookup("nam", "monunit", "id=3") for monid 3.
        /// </summary>
        private void dg_sarfasl_newsanad_eft_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                // The value goes through ToString and Convert.ToInt32. If there is no current row,
                // or the cell is missing, null or not an integer, the exception is caught below
                // and the disabled state is applied.
                int monid = Convert.ToInt32(dg_sarfasl_newsanad_eft.GetRow().Cells["monid"].Value.ToString());

                if (monid == 0)
                {
                    tb_price_arz.Enabled = false;
                    tb_price_arz.Text = "0";
                    label_arz.Text = "-";
                }
                else
                {
                    // Enabling does not clear the box, so an amount typed for an earlier row stays
                    // until the user edits it.
                    tb_price_arz.Enabled = true;
                    // The lookup criterion is built by joining text, which is valid here because
                    // monid has already been parsed as an integer.
                    label_arz.Text = mainclass.DLookup("nam", "monunit", "id=" + monid.ToString());
                }

            }
            catch (Exception)
            {
                // Falls back to the same disabled state as monid 0, so the currency amount can be
                // entered only for a row whose monid parses to a nonzero value.
                tb_price_arz.Enabled = false;
                tb_price_arz.Text = "0";
                label_arz.Text = "-";
            }

        }
        #endregion

    }
}
