/*
 * Handles the events of a report-filter form and turns its choices into a rendered report. The
 * filters are a report list, date and document-number ranges, an amount, and combo boxes for
 * group, customer, bank and item. When flag is 1, changing the list selection calls stored
 * procedure sp1 with the selected id and shows the returned help text in txtInfo, between calls to
 * dis() and ende(id). Focus changes go through helpers on myclass.s, date boxes are normalized on
 * Leave, and three combos reject text that matches no list item. create_sharh builds a description
 * from the visible filters into the field sharh, and ExecuteStimulReport loads a Stimulsoft report
 * file, fills its variables and data, renders it and shows it in frm_PrintDialog. Most handlers
 * send any exception to main.global_exception with their own number.
 */
using System;
using System.Collections.Generic;

using System.Windows.Forms;
using System.Drawing.Printing;
using System.Data.SqlClient;
using System.Data;
using System.Data.Sql;
using Janus.Windows.EditControls;




namespace CYVELIN
{
    public partial class report : orginal1
    {
        #region cb_list


        /// <summary>
        /// dis() runs before the lookup and ende(id) after it. When flag is not 1, ende still runs
        /// with id left at 0, unless an earlier step throws.
        /// </summary>
        private void lb_list_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                dis();
                int id = 0;

                // flag controls whether the database is read. With any other value no query runs
                // and txtInfo keeps whatever it showed before.
                if (flag == 1)
                {
                    // The selected value is trimmed and passed through mainclass.Nz with "0" as
                    // its fallback, then converted. A value that is not an integer makes
                    // Convert.ToInt32 throw, which ends in the catch below, and ende is then
                    // skipped.
                    id = Convert.ToInt32(mainclass.Nz(lb_list.SelectedValue.ToString().Trim(), "0"));
                    // The connection is created inline and never opened here, because
                    // SqlDataAdapter.Fill opens a closed connection itself and closes it again
                    // afterwards.
                    SqlCommand cmb = new SqlCommand("sp1", new SqlConnection(mainclass.ConString()));
                    cmb.CommandType = CommandType.StoredProcedure;
                    // sp1 receives @st set to 7 and the selected id as @idgroup.
                    cmb.Parameters.AddWithValue("@st", 7);
                    cmb.Parameters.AddWithValue("@idgroup", id);
                    SqlDataAdapter da = new SqlDataAdapter(cmb);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    // Only the helptxt column of the first row is read. When no rows come back,
                    // the text box is left unchanged.
                    if (dt.Rows.Count > 0)
                        txtInfo.Text = dt.Rows[0]["helptxt"].ToString();

                }
                ende(id);
            }
            catch (Exception ex)
            {

                main.global_exception(ex, 9875);
            }
        }
        #endregion
        #region tb_date
        private void tb_az_date_Enter(object sender, EventArgs e)
        {
            // myclass.s.enter runs outside the try, so an exception from it is not caught by this
            // handler.
            myclass.s.enter(sender);
            try
            {
                myclass.s.tb_date(tb_az_date);

            }
            catch (Exception ex)
            {

                main.global_exception(ex, 9876);
            }
        }
        /// <summary>
        /// Return is suppressed so that the key does nothing in the box. The typed date is
        /// normalized later, in tb_az_date_Leave.
        /// </summary>
        private void tb_az_date_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                switch (e.KeyCode)
                {

                   
                    case Keys.Return:
                        e.SuppressKeyPress = true;
                        break;
                }
            }
            catch (Exception ex)
            {

                main.global_exception(ex, 9877);
            }
        }
        /// <summary>
        /// Tab, Return and Down all send the text through main.machdate and suppress the key.
        /// Unlike the Leave handler, this writes the result back without checking it with
        /// main.isdatep.
        /// </summary>
        private void   tb_ta_date_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                switch (e.KeyCode)
                {

                    case Keys.Tab:
                    case Keys.Return:
                    case Keys.Down:

                        tb_ta_date.Text = main.machdate(tb_ta_date.Text);
                        e.SuppressKeyPress = true;
                        break;
                }
            }
            catch (Exception ex)
            {

                main.global_exception(ex, 9878);
            }
        }

        /// <summary>
        /// The text is normalized with main.machdate. If main.isdatep rejects the result, the
        /// method returns early: the box keeps its raw text and myclass.s.tb_l is skipped.
        /// </summary>
        private void tb_az_date_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            try
            {
                string d = tb_az_date.Text;
                d = main.machdate(d);

                if(!main.isdatep(d))
                {
                    return;
                }
                // The normalized text is written back only after it has passed the isdatep check.
                tb_az_date.Text = d;

                myclass.s.tb_l(tb_az_date);
            }
            catch (Exception ex)
            {

                main.global_exception(ex, 9879);
            }
        }
        private void tb_ta_date_Leave(object sender, EventArgs e)
        {
            // Works the same way as tb_az_date_Leave, but for the end date of the range.
            myclass.s.leave(sender);
            try
            {
                string d = tb_ta_date.Text;
                d = main.machdate(d);

                if(!main.isdatep(d))
                {
                    return;
                }
                tb_ta_date.Text = d;
                
                myclass.s.tb_l(tb_ta_date);
            }
            catch (Exception ex)
            {

                main.global_exception(ex, 9880);
            }
        }

        #endregion
        #region report
        /// <summary>
        /// Pressing Escape while this handler receives the key closes the form, which then raises
        /// FormClosing and FormClosed.
        /// </summary>
        private void report_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Escape)
                    this.Close();
            }
            catch (Exception ex)
            {

                main.global_exception(ex, 9881);
            }
        }
        #endregion
        #region cb_group
        private void cb_group_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            try
            {
                // cmbu_e and cmbu_l are the shared enter and leave helpers for the combo boxes,
                // while the text boxes use tb_e and tb_l.
                myclass.s.cmbu_e(cb_group);

            }
            catch (Exception ex)
            {
                main.global_exception(ex, 9882);
            }
        }

        private void cb_group_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            try
            {
                // cb_group is only passed to the helper; it has no list check and is not included
                // in the description built by create_sharh.
                myclass.s.cmbu_l(cb_group);

            }
            catch (Exception ex)
            {
                main.global_exception(ex, 9883);
            }
        }
        #endregion
        #region cb_customer
        private void cb_customer_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            try
            {
                myclass.s.cmbu_e(cb_customer);
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 9884);
            }

        }

        /// <summary>
        /// After cmbu_l runs, any non-empty text that matches no list item (SelectedIndex is -1)
        /// shows an error asking for the customer name to be entered carefully. Focus then returns
        /// to the combo. Empty text is accepted.
        /// </summary>
        private void cb_customer_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            try
            {
                myclass.s.cmbu_l(cb_customer);
                if (!String.IsNullOrEmpty(cb_customer.Text))
                {
                    if (cb_customer.SelectedIndex == -1)
                    {
                        MessageBox.Show("لطفا نام مشتری را با دقت وارد کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        cb_customer.Select();
                        cb_customer.Focus();
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 9885);
            }
        }
        #endregion
        #region cb_bank

        private void cb_bank_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            try
            {
                myclass.s.cmbu_e(cb_bank);
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 9886);
            }
        }

        /// <summary>
        /// Uses the same check as the customer combo, but calls only Focus and not Select before
        /// returning.
        /// </summary>
        private void cb_bank_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            try
            {
                myclass.s.cmbu_l(cb_bank);
                if (!String.IsNullOrEmpty(cb_bank.Text))
                {
                    if (cb_bank.SelectedIndex == -1)
                    {
                        MessageBox.Show("لطفا بانک را با دقت وارد کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        cb_bank.Focus();
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 9887);
            }
        }
        #endregion
        #region cb_kala

        private void cb_kala_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            try
            {
                myclass.s.cmbu_e(cb_kala);
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 9888);
            }
        }

        /// <summary>
        /// Here the check runs before cmbu_l. On invalid text the method returns first, so cmbu_l
        /// is not called for that leave.
        /// </summary>
        private void cb_kala_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            try
            {
            if (!String.IsNullOrEmpty(cb_kala.Text))
            {
                if (cb_kala.SelectedIndex == -1)
                {
                    MessageBox.Show("لطفا کالا را با دقت وارد کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    cb_kala.Focus();
                    return;
                }
            }
            myclass.s.cmbu_l(cb_kala);
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 9889);
            }
        }
        #endregion
        #region bt_preview
        private void bt_preview_Enter(object sender, EventArgs e)
        {
            try
            {
                // btn_e and btn_l are the button counterparts of the focus helpers. These button
                // handlers do not call myclass.s.enter or myclass.s.leave.
                myclass.s.btn_e(bt_preview);

            }
            catch (Exception ex)
            {
                main.global_exception(ex, 9890);
            }
        }

        /// <summary>
        /// The try block is empty, so this handler does nothing.
        /// </summary>
        private void bt_preview_LocationChanged(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 9891);
            }
        }

        private void bt_preview_Leave(object sender, EventArgs e)
        {
            try
            {
                myclass.s.btn_l(bt_preview);
            }
            catch (Exception ex)
            {

                main.global_exception(ex, 9892);
            }
        }
        #endregion
        #region bt_exit
        private void bt_exit_Enter(object sender, EventArgs e)
        {
            try
            {

                myclass.s.btn_e(bt_exit);
            }
            catch (Exception ex)
            {

                main.global_exception(ex, 9893);
            }
        }

        private void bt_exit_Leave(object sender, EventArgs e)
        {
            try
            {
                myclass.s.btn_l(bt_exit);
            }
            catch (Exception ex)
            {

                main.global_exception(ex, 9894);
            }
        }
        #endregion
        #region txtInfo

        private void txtInfo_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            try
            {
                // txtInfo uses tb_ew and tb_lw, which are separate from the tb_e and tb_l helpers
                // used by the other text boxes.
                myclass.s.tb_ew(txtInfo);
            }
            catch (Exception ex)
            {

                main.global_exception(ex, 9895);
            }
        }

        private void txtInfo_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            try
            {
                myclass.s.tb_lw(txtInfo);
            }
            catch (Exception ex)
            {

                main.global_exception(ex, 9896);
            }
        }
        #endregion
        #region tb_ta_date

        private void tb_ta_date_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            try
            {
                myclass.s.tb_date(tb_ta_date);
            }
            catch (Exception ex)
            {

                main.global_exception(ex, 9897);
            }
            }
        #endregion
        #region tb_az_sanad

        private void tb_az_sanad_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            try
            {
                // The document-number boxes and the amount box use only the shared helpers, with
                // no validation of their own.
                myclass.s.tb_e(tb_az_sanad);
            }
            catch (Exception ex)
            {

                main.global_exception(ex, 9898);
            }
        }

        private void tb_az_sanad_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            try
            {
                myclass.s.tb_l(tb_az_sanad);
            }
            catch (Exception ex)
            {

                main.global_exception(ex, 9899);
            }
        }
        #endregion
        #region tb_ta_sanad

        private void tb_ta_sanad_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            try
            {
                myclass.s.tb_e(tb_ta_sanad);

            }
            catch (Exception ex)
            {

                main.global_exception(ex, 9900);
            }
        }

        private void tb_ta_sanad_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            try
            {
                myclass.s.tb_l(tb_ta_sanad);
            }
            catch (Exception ex)
            {

                main.global_exception(ex, 9901);
            }
        }
        #endregion
        #region tb_mab

        private void tb_mab_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            try
            {
                myclass.s.tb_e(tb_mab);
            }
            catch (Exception ex)
            {

                main.global_exception(ex, 9902);
            }
        }

        private void tb_mab_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            try
            {
                myclass.s.tb_l(tb_mab);
            }
            catch (Exception ex)
            {

                main.global_exception(ex, 9903);
            }
        }
        #endregion

        /// <summary>
        /// The try block is empty, so this handler does nothing.
        /// </summary>
        private void report_Leave(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {

                main.global_exception(ex, 9904);
            }
        }

        /// <summary>
        /// FormClosing saves the form settings through save_form_setting. FormClosed then calls
        /// frm_close, so the settings are saved before that step.
        /// </summary>
        private void report_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {

                myclass.s.save_form_setting(this);
            }
            catch (Exception ex)
            {

                main.global_exception(ex, 9905);
            }
        }

        private void report_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {

                myclass.s.frm_close(this);
            }
            catch (Exception ex)
            {

                main.global_exception(ex, 9906);
            }
        }
        #region MyRegion
        /// <summary>
        /// Reads the title rows, checks that the report file exists, loads it, sets four variables,
        /// registers dt as data, renders, and shows the result in frm_PrintDialog through
        /// myclass.s.showf. This method has no try block, so its exceptions reach the caller.
        /// </summary>
        private void ExecuteStimulReport(string sharh, DataTable dt, string reportName)
        {

            RptClass objRpt = new RptClass();
            // Get_title is called before the file check, so that query runs even when the file
            // turns out to be missing.
            DataTable dtem = objRpt.Get_title();

            DataTable ds = dt;
            Stimulsoft.Report.StiReport report = new Stimulsoft.Report.StiReport();
            // If objstimal reports that the file is missing, a message containing the file name is
            // shown and the method returns without loading or rendering anything.
            if (!objstimal.isReportExists(reportName))
            {
                string ms = "فایل " + reportName + " در مسیر موجود نیست";
                MessageBox.Show(ms, "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            // The report name is appended directly to the path from main.getStimulReportsPath, so
            // that path has to end with a separator.
            report.Load(main.getStimulReportsPath() + reportName + "");
            string title = "";
            string address = "";
            // Only the first row is read. When Get_title returns no rows, the title and address
            // variables are set to empty strings.
            if (dtem.Rows.Count > 0)
            {
                title = dtem.Rows[0]["title1"].ToString();
                address = dtem.Rows[0]["title2"].ToString();
            }
            // These four variable names (title, address, sharh and date) have to match the ones
            // defined in the loaded report file.
            report.Dictionary.Variables["title"].Value = title;
            report.Dictionary.Variables["address"].Value = address;
            report.Dictionary.Variables["sharh"].Value = sharh;
            // The date variable is always the current Shamsi date from mainclass.ShamsiDateNow,
            // not the date range entered on the form.
            report.Dictionary.Variables["date"].Value = mainclass.ShamsiDateNow();
            report.RegData(ds);
            // The report is rendered here, before the dialog is created, so the dialog receives a
            // finished report.
            report.Render();
            frm_PrintDialog showreport = new frm_PrintDialog(report);

            myclass.s.showf(showreport);
        }
        /// <summary>
        /// Overwrites the field sharh on every call. It starts from the list text and, in a fixed
        /// order, appends a labelled segment for each visible filter box. For example, with only
        /// the two date boxes visible and dates D1 and D2, the result is the list text, then "-
        /// from date: D1", then "-  to date: D2". Hidden boxes add nothing, and their text is
        /// ignored even if the box holds a value.
        /// </summary>
        private void create_sharh()
        {
            sharh = lb_list.Text;
            if (tb_az_date.Visible)
            {
                sharh = sharh + "-  از تاریخ: " + tb_az_date.Text;
            }
            if (tb_ta_date.Visible)
            {
                sharh = sharh + "-  تا تاریخ: " + tb_ta_date.Text;
            }
            if (cb_customer.Visible)
            {
                sharh = sharh + "- نام طرف حساب: " + cb_customer.Text;
            }
            if (tb_az_sanad.Visible)
            {
                sharh = sharh + "-  از سند: " + tb_az_sanad.Text;
            }

            if (tb_ta_sanad.Visible)
            {
                sharh = sharh + "-  تا سند: " + tb_ta_sanad.Text;
            }
            // The label of the bank segment is placed differently from the other labels, with the
            // colon before the words.
            if (cb_bank.Visible)
            {
                sharh = sharh + "-  :نام بانک " + cb_bank.Text;
            }

            if (tb_mab.Visible)
            {
                sharh = sharh + "-  مبلغ: " + tb_mab.Text;
            }
            if (cb_kala.Visible)
            {
                sharh = sharh + "-  نام کالا: " + cb_kala.Text;
            }

        }
        #endregion

        /// <summary>
        /// Calls ResumeLayout on every resize of the form.
        /// </summary>
        private void report_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }
        /// <summary>
        /// Return is suppressed and replaced by a Tab sent through SendKeys, which moves focus to
        /// the next control. SendKeys sends the key to whichever window is active. The five KeyDown
        /// handlers that follow repeat this for the other filter boxes.
        /// </summary>
        private void cb_customer_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }
        }

        private void tb_az_sanad_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }
        }

        private void tb_ta_sanad_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }
        }

        private void cb_bank_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }
        }

        private void tb_mab_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }
        }

        private void cb_kala_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }
        }
        /// <summary>
        /// Follows the designer pattern: the components container is disposed only when disposing
        /// is true and it exists, and the base class is always disposed afterwards.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
