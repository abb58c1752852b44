/*
 * Supplies the event handlers for the frm_chkdaryafti_edit form. Arrow and Enter keys move focus
 * along a fixed path of combo boxes, buttons and grids, and Leave handlers reject combo box text
 * that did not resolve to a selected value. Typing in cmb_vagozari builds a search term in
 * sstr_list, mirrors it into tb_search_cast and cchar_list, and then calls fillcmbvagozar to
 * reload the list. Choosing a vagozari entry can query the stored procedure chk_daryaftani_sp for
 * a balance, which cal_mand then reduces by tb_sum_chkfunc. Selecting a row in dg_sanad_chkdar
 * loads its detail rows into dg_sabt_chkdar through the same procedure, and the print button
 * renders those rows into a Stimulsoft report, with the shiftState flag choosing between a print
 * dialog and direct printing.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using CYVELIN.myclass;
using Stimulsoft.Report;
using Stimulsoft.Report.Components;

namespace CYVELIN
{
    public partial class frm_chkdaryafti_edit : Form
    {
        /// <summary>
        /// Moves focus from btn_returnone to a neighbouring control for each arrow key. Setting
        /// IsInputKey to true makes the arrow count as ordinary input for this control, so it is
        /// not also handled as a dialog navigation key after focus has already moved. Other keys
        /// are left untouched.
        /// </summary>
        private void btn_returnone_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Left:
                    dg_definitechks_editdar.Focus();
                    e.IsInputKey = true;
                    break;
                case Keys.Right:
                    dg_chkfunction_editdar.Focus();
                    e.IsInputKey = true;
                    break;
                case Keys.Down:
                    btn_returnall.Focus();
                    e.IsInputKey = true;
                    break;
                case Keys.Up:
                    btn_sendone.Focus();
                    e.IsInputKey = true;
                    break;
            }
        }

        /// <summary>
        /// Uses the same arrow routing as btn_returnone but has no Down case, so Down keeps its
        /// default navigation.
        /// </summary>
        private void btn_returnall_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Up)
            {
                btn_returnone.Focus();
                e.IsInputKey = true;
            }
            if (e.KeyCode == Keys.Right)
            {
                dg_chkfunction_editdar.Focus();
                e.IsInputKey = true;
            }
            if (e.KeyCode == Keys.Left)
            {
                dg_definitechks_editdar.Focus();
                e.IsInputKey = true;
            }
        }

        /// <summary>
        /// Only Right and Left are redirected here; Up and Down keep their default behaviour.
        /// </summary>
        private void btn_sendall_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Right)
            {
                dg_chkfunction_editdar.Focus();
                e.IsInputKey = true;
            }
            if (e.KeyCode == Keys.Left)
            {
                dg_definitechks_editdar.Focus();
                e.IsInputKey = true;
            }
        }

        private void btn_print_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
        }

        /// <summary>
        /// Runs the shared leave helper first, then validates. Blank text skips the check.
        /// Otherwise Convert.ToInt32 turns a null SelectedValue into 0, so text that matches no
        /// list entry also gives 0 and triggers the warning. Focus is then sent back, so the user
        /// cannot move on with an unresolved entry.
        /// </summary>
        private void cmb_mahalechk_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
            if (!string.IsNullOrEmpty(cmb_mahalechk.Text.Trim()))
            {
                if (Convert.ToInt32(cmb_mahalechk.SelectedValue) == 0)
                {
                    MessageBox.Show("لطفا محل چک را با دقت انتخاب کنید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    cmb_mahalechk.Focus();
                }
            }
        }

        /// <summary>
        /// Applies the same rule as cmb_mahalechk_Leave to the operation type box: non-blank text
        /// whose SelectedValue converts to 0 shows the warning and refocuses the box.
        /// </summary>
        private void cmb_functiontype_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
            if (!string.IsNullOrEmpty(cmb_functiontype.Text.Trim()))
            {
                if (Convert.ToInt32(cmb_functiontype.SelectedValue) == 0)
                {
                    MessageBox.Show("لطفا نوع عملیات را با دقت انتخاب کنید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    cmb_functiontype.Focus();
                }
            }
        }

        /// <summary>
        /// Unlike the other combo box Leave handlers, this one does not call the shared leave
        /// helper. The return after the warning stops fill_tbvagozari from running on an unresolved
        /// entry. Blank text or a valid selection both reach fill_tbvagozari.
        /// </summary>
        private void cmb_vagozari_Leave(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(cmb_vagozari.Text.Trim()))
            {
                if (Convert.ToInt32(cmb_vagozari.SelectedValue) == 0)
                {
                    MessageBox.Show("لطفا محل واگذاری را با دقت انتخاب کنید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    cmb_vagozari.Focus();
                    return;
                }
            }
            fill_tbvagozari();
        }

        private void cmb_functiontype_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                cmb_vagozari.Focus();
        }

        private void cmb_vagozari_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Left or Right discards the typed search: the term is cleared, cchar_list becomes just
        /// the two percent signs, and fillcmbvagozar reloads with no search text between them.
        /// Enter moves to the first enabled control among mcb_visitor, cmb_l5 and cmb_l6, and falls
        /// back to dg_definitechks_editdar when all three are disabled.
        /// </summary>
        private void cmb_vagozari_KeyDown_1(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Left:
                case Keys.Right:
                    sstr_list = "";
                    tb_search_cast.Text = "";
                    cchar_list.Text = "%%";
                    fillcmbvagozar(op_vagozari);
                    break;
                case Keys.Return:
                    if (mcb_visitor.Enabled)
                        mcb_visitor.Focus();
                    else if (cmb_l5.Enabled)
                        cmb_l5.Focus();
                    else if (cmb_l6.Enabled)
                        cmb_l6.Focus();
                    else
                        dg_definitechks_editdar.Focus();
                    break;
            }
        }

        private void cmb_vagozari_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Accepts ASCII letters plus character codes 128 to 254 and 1515 to 1740. For example,
            // code 1600 passes while 1741 does not.
            bool isLetter = (e.KeyChar >= 'A' && e.KeyChar <= 'Z')
                || (e.KeyChar >= 'a' && e.KeyChar <= 'z')
                || (e.KeyChar > 127 && e.KeyChar < 255)
                || (e.KeyChar > 1514 && e.KeyChar < 1741);
            // Accepts codes 40 to 57 except 47: the digits plus ( ) * + , - and the period. The
            // apostrophe (39) and the slash (47) are rejected.
            bool isDigitLike = e.KeyChar > '\'' && e.KeyChar < ':' && e.KeyChar != '/';

            // Each accepted character is appended to the term, so typing a and then b gives
            // sstr_list "ab" and cchar_list "%ab%". Backspace and other rejected keys never
            // shorten the term; only Left or Right in cmb_vagozari_KeyDown_1 resets it.
            if (isLetter || isDigitLike)
            {
                sstr_list = sstr_list + e.KeyChar;
                tb_search_cast.Text = sstr_list;
                cchar_list.Text = "%" + sstr_list + "%";
                fillcmbvagozar(op_vagozari);
            }
        }

        private void cmb_mahalechk_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                cmb_functiontype.Focus();
        }

        private void btn_exit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void dg_sanad_chkdar_SelectionChanged(object sender, EventArgs e)
        {
            if (!(dg_sanad_chkdar.RowCount > 0))
                return;
            string idsanad = dg_sanad_chkdar.GetRow().Cells["idsanad"].Value.ToString();
            SqlConnection objConnection = new SqlConnection(mainclass.ConString());
            int st = 13;
            try
            {
                DataSet ds = new DataSet();
                ds.Clear();
                objConnection.Open();
                SqlCommand objCommand = objConnection.CreateCommand();
                objCommand.CommandType = CommandType.StoredProcedure;
                objCommand.CommandText = "chk_daryaftani_sp";
                objCommand.Parameters.AddWithValue("@st", st);
                objCommand.Parameters.AddWithValue("@numfact", idsanad);
                SqlDataAdapter da = new SqlDataAdapter(objCommand);
                da.Fill(ds);
                dg_sabt_chkdar.DataSource = ds.Tables[0];
            }
            catch (SqlException ex)
            {
                // A SqlException is shown to the user and logged with the mode number. Any other
                // exception is only logged, and dg_sabt_chkdar keeps its previous data source.
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "chk_daryaftani_sp", extention.setlenformsg(ex.Message), st.ToString());
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,fill_sabtdg_sanad()", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                // The connection is closed whether or not the fill succeeded.
                objConnection.Close();
            }
        }

        private void btn_print_sabt_Click(object sender, EventArgs e)
        {
            // Both grids must have rows: the date and document number come from the selected
            // dg_sanad_chkdar row, and the report data comes from dg_sabt_chkdar.
            if (!(dg_sanad_chkdar.RowCount > 0))
                return;
            if (!(dg_sabt_chkdar.RowCount > 0))
                return;
            string title1 = "";
            string title2 = "";
            string mahalchk = "";
            string funtype = "";
            string vagozari = "";
            string date = dg_sanad_chkdar.GetRow().Cells["dat"].Value.ToString();
            string sanad = dg_sanad_chkdar.GetRow().Cells["idsanad"].Value.ToString();
            RptClass rpt = new RptClass();
            DataTable dtTitle = rpt.Get_title();
            DataTable dtData = main.get_data_with_sort(dg_sabt_chkdar);
            // Titles come from the first row returned by Get_title; when it returns no rows, both
            // titles stay as initialised.
            if (dtTitle.Rows.Count > 0)
            {
                title1 = dtTitle.Rows[0]["title1"].ToString();
                title2 = dtTitle.Rows[0]["title2"].ToString();
            }
            try
            {
                StiReport report = new StiReport();
                // The template is checked before Load, so a missing file stops printing with a
                // message instead of an exception.
                if (!objstimal.isReportExists("chkdaryaftani_report.mrt"))
                {
                    MessageBox.Show("در مسیر موجود نیست chkdaryaftani_report.mrt فایل\n!!!!توقف عملیات چاپ", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                string path = main.getStimulReportsPath() + "chkdaryaftani_report.mrt";
                report.Load(path);
                // Fills the header text boxes by matching component names; components with other
                // names keep their template content. The three separate if chains do not interfere
                // with each other, because any one name can match at most one comparison.
                foreach (StiComponent component in report.GetComponents())
                {
                    if (component.Name == "txt_title1")
                        ((StiText)component).Text = title1;
                    else if (component.Name == "txt_title2")
                        ((StiText)component).Text = title2;

                    if (component.Name == "txt_mahalchk")
                        ((StiText)component).Text = mahalchk;
                    else if (component.Name == "txt_funtype")
                        ((StiText)component).Text = funtype;

                    if (component.Name == "txt_vagozari")
                        ((StiText)component).Text = vagozari;
                    else if (component.Name == "txt_date")
                        ((StiText)component).Text = date;
                    else if (component.Name == "txt_sanad")
                        ((StiText)component).Text = sanad;
                }
                // Data is registered after the texts are set and before printer options are
                // applied, so the report is complete when either the dialog or direct printing
                // uses it.
                report.RegData(dtData);
                printer_Option.Set_Stimuls_printer_Option1(report);
                // shiftState is set by btn_print_sabt_PreviewKeyDown when the button is triggered
                // from the keyboard with Shift held. It is cleared before the dialog opens, so the
                // next click prints directly again.
                if (shiftState)
                {
                    shiftState = false;
                    frm_PrintDialog printDialog = new frm_PrintDialog(report);
                    CYVELIN.myclass.s.showf(printDialog);
                }
                else
                {
                    // Direct printing happens only when printer_Option.IPC() returns a positive
                    // value. Otherwise the click ends without printing and without a message.
                    if (printer_Option.IPC() > 0)
                    {
                        report.PrinterSettings.ShowDialog = false;
                        report.Print();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "no_sp,btn_print_sabt_Click()", extention.setlenformsg(ex.Message), "");
            }
        }

        /// <summary>
        /// Only sets the flag; btn_print_sabt_Click is the one place that clears it, after using
        /// it.
        /// </summary>
        private void btn_print_sabt_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.Shift)
                shiftState = true;
        }

        private void koliset_SelectedTabChanged(object sender, Janus.Windows.UI.Tab.TabEventArgs e)
        {
        }

        private void tb_datesanad_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                btn_confirm.Focus();
        }

        /// <summary>
        /// Enter skips tb_datesanad when it is disabled and goes straight to btn_confirm.
        /// </summary>
        private void tb_sharhsanad_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (tb_datesanad.Enabled)
                    tb_datesanad.Focus();
                else
                    btn_confirm.Focus();
            }
        }

        /// <summary>
        /// Enter continues the same focus chain as cmb_vagozari: it skips a disabled cmb_l5 or
        /// cmb_l6 and ends on dg_definitechks_editdar.
        /// </summary>
        private void mcb_visitor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (cmb_l5.Enabled)
                    cmb_l5.Focus();
                else if (cmb_l6.Enabled)
                    cmb_l6.Focus();
                else
                    dg_definitechks_editdar.Focus();
            }
        }

        private void cmb_l5_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (cmb_l6.Enabled)
                    cmb_l6.Focus();
                else
                    dg_definitechks_editdar.Focus();
            }
        }

        private void cmb_l6_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                dg_definitechks_editdar.Focus();
        }

        /// <summary>
        /// Requires both a vagozari entry and an operation type to be selected, and flag_cast to be
        /// set. select_mand must run before cal_mand, because cal_mand reads the tb_mande_cast
        /// value that select_mand writes.
        /// </summary>
        private void cmb_vagozari_SelectedValueChanged(object sender, EventArgs e)
        {
            if (cmb_vagozari.SelectedIndex == -1)
                return;
            if (cmb_functiontype.SelectedIndex == -1)
                return;
            if (flag_cast)
            {
                select_mand();
                cal_mand();
            }
        }

        /// <summary>
        /// Only operation type 2 queries the database. Any other type, including a null
        /// SelectedValue converted to 0, sets the balance field to 0.
        /// </summary>
        private void select_mand()
        {
            int functionType = Convert.ToInt32(cmb_functiontype.SelectedValue);
            if (functionType == 2)
            {
                int idcast = Convert.ToInt32(cmb_vagozari.SelectedValue);
                DataSet ds = new DataSet();
                SqlConnection objConnection = new SqlConnection(mainclass.ConString());
                try
                {
                    objConnection.Open();
                    SqlCommand objCommand = objConnection.CreateCommand();
                    objCommand.CommandType = CommandType.StoredProcedure;
                    objCommand.CommandText = "chk_daryaftani_sp";
                    // CommandTimeout is in seconds, so 15000 allows the procedure about four
                    // hours.
                    objCommand.CommandTimeout = 15000;
                    objCommand.Parameters.AddWithValue("@idcast", idcast);
                    objCommand.Parameters.AddWithValue("@st", 15);
                    SqlDataAdapter da = new SqlDataAdapter(objCommand);
                    ds.Clear();
                    da.Fill(ds);
                    // Reads mand from the first result row through mainclass.Nz with a fallback of
                    // "0". An empty result sets the field to 0 instead.
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        tb_mande_cast.Value = Convert.ToDecimal(mainclass.Nz(ds.Tables[0].Rows[0]["mand"].ToString(), "0"));
                    }
                    else
                    {
                        tb_mande_cast.Text = "0";
                    }
                }
                catch (SqlException ex)
                {
                    MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    // Mode 15 is written to the log as text for this procedure call.
                    run_sp.set_exception_log(this.Name, "chk_daryaftani_sp", extention.setlenformsg(ex.Message), "15");
                }
                catch (Exception ex)
                {
                    run_sp.set_exception_log(this.Name, "no_sp,chk_daryaftani_sp()", extention.setlenformsg(ex.Message), "");
                }
                finally
                {
                    objConnection.Close();
                }
            }
            else
            {
                tb_mande_cast.Text = "0";
            }
        }

        private void cal_mand()
        {
            try
            {
                // The remaining balance is the vagozari balance minus the sum in tb_sum_chkfunc;
                // for example, 5,000,000 minus 3,200,000 gives 1,800,000. If either value fails to
                // convert, the exception is swallowed and tb_mande keeps its previous value.
                tb_mande.Value = Convert.ToDecimal(mainclass.Nz(tb_mande_cast.Value.ToString(), "0")) - Convert.ToDecimal(mainclass.Nz(tb_sum_chkfunc.Value.ToString(), "0"));
            }
            catch
            {
            }
        }

        private void frm_chkdaryafti_edit_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Passes 9 and the current tb_numfact text to run_sp.close_tempCh_dar_edit before
            // saving the form settings. This runs on every closing attempt, including Close from
            // btn_exit.
            run_sp.close_tempCh_dar_edit(9, tb_numfact.Text);
            CYVELIN.myclass.s.save_form_setting(this);
        }

        private void foroushset_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// These Leave handlers, and the Enter handlers below, pass each field's focus change to
        /// CYVELIN.myclass.s with the control itself as sender.
        /// </summary>
        private void mcb_visitor_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void cmb_l5_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void cmb_l6_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void cmb_sort_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void cmb_searchtype_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void tb_def_chks_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void tb_mande_cast_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void tb_sum_chkfunc_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void tb_mande_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void tb_sanadcontinue_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void tb_idfax_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void tb_idcstt_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void tb_idkarpardaz_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void tb_lock_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void tb_numfact_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        /// <summary>
        /// Enter counterparts of the Leave handlers above. The validated combo boxes are paired
        /// with these as well.
        /// </summary>
        private void cmb_mahalechk_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void cmb_functiontype_Enter(object sender, EventArgs e)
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

        private void cmb_vagozari_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void cmb_sort_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void cmb_searchtype_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void tb_def_chks_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void tb_mande_cast_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void tb_sum_chkfunc_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void tb_mande_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void tb_idfax_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void tb_idcstt_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void tb_idkarpardaz_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void tb_lock_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void tb_numfact_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void tb_sanadcontinue_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }

        private void frm_chkdaryafti_edit_Resize(object sender, EventArgs e)
        {
            // Calls ResumeLayout every time the form is resized.
            this.ResumeLayout();
        }

        /// <summary>
        /// Follows the designer disposal pattern: the components container is disposed only during
        /// an explicit Dispose call, not during finalization, and then the base Form releases its
        /// own resources.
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
