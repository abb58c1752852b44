/*
 * Handles the user interface events of the design_factor form, which derives from orginal1. A
 * master checkbox turns a large block of print-layout controls on or off, and a second checkbox
 * shows or hides panel_pc. Pressing Return in the A5 fields rebuilds the A5 preview through
 * showreportA5; in the two A5 size fields, Return also moves focus to the next field after the
 * preview. Most text boxes, combo boxes and numeric fields send their Enter event to
 * myclass.s.enter and their Leave event to myclass.s.leave, passing the control itself, so focus
 * handling lives in one shared routine. The methods keep no fields of their own: they only read
 * and set properties of the form's controls, and Dispose releases the components container.
 */
using System;
using System.Windows.Forms;
using Janus.Windows.GridEX.EditControls;
using Janus.Windows.EditControls;
using Janus.Windows.GridEX;
using System.Data.SqlClient;
using Persia;
using Microsoft.SqlServer.Management.Common;
using System.Management;

namespace CYVELIN
{
    public partial class design_factor : orginal1
    {
        /// <summary>
        /// Copies the master checkbox's state onto the Enabled property of 46 controls: the two
        /// size spinners, the two radio buttons, twelve chbx_p checkboxes and fifteen each of the
        /// tb_w and tb_o boxes. Only Enabled changes, so typed text, checkbox ticks and the
        /// selected radio button all survive while the controls are greyed out. For example,
        /// unchecking disables all 46 and checking again brings them back with the same values. A
        /// control added to this group stays active unless a matching line is added here.
        /// </summary>
        private void chbx_active_pstimal_CheckedChanged(object sender, EventArgs e)
        {
            // Checked is read again on every line, but nothing in the handler changes it, so all
            // 46 assignments get the same value.
            nupd_sizefnumber.Enabled = chbx_active_pstimal.Checked;
            nupd_sizeftxt.Enabled = chbx_active_pstimal.Checked;
            // The two radio buttons are enabled or disabled together, and disabling them does not
            // clear which one is selected.
            rd_pnumbtxt.Enabled = chbx_active_pstimal.Checked;
            rd_pnumb_jozkol.Enabled = chbx_active_pstimal.Checked;
            // The chbx_p checkboxes keep their Checked state while disabled; the user just can't
            // change them until the master box is ticked again.
            chbx_pavma.Enabled = chbx_active_pstimal.Checked;
            chbx_pyadkala.Enabled = chbx_active_pstimal.Checked;
            chbx_ptakhkala.Enabled = chbx_active_pstimal.Checked;
            chbx_pptk.Enabled = chbx_active_pstimal.Checked;
            chbx_pbox.Enabled = chbx_active_pstimal.Checked;
            chbx_punit.Enabled = chbx_active_pstimal.Checked;
            chbx_peuprice.Enabled = chbx_active_pstimal.Checked;
            chbx_pnamkala.Enabled = chbx_active_pstimal.Checked;
            chbx_pfjoz.Enabled = chbx_active_pstimal.Checked;
            chbx_pfkol.Enabled = chbx_active_pstimal.Checked;
            chbx_pfbox.Enabled = chbx_active_pstimal.Checked;
            chbx_pmabkol.Enabled = chbx_active_pstimal.Checked;
            // The tb_w boxes use the same suffixes as the chbx_p checkboxes, plus numbtxt, joz and
            // kol, which match the suffixes of the two radio buttons above.
            tb_wavma.Enabled = chbx_active_pstimal.Checked;
            tb_wyadkala.Enabled = chbx_active_pstimal.Checked;
            tb_wtakh.Enabled = chbx_active_pstimal.Checked;
            tb_wptk.Enabled = chbx_active_pstimal.Checked;
            tb_wbox.Enabled = chbx_active_pstimal.Checked;
            tb_wunit.Enabled = chbx_active_pstimal.Checked;
            tb_wnumbtxt.Enabled = chbx_active_pstimal.Checked;
            tb_wjoz.Enabled = chbx_active_pstimal.Checked;
            tb_wkol.Enabled = chbx_active_pstimal.Checked;
            tb_weuprice.Enabled = chbx_active_pstimal.Checked;
            tb_wnamkala.Enabled = chbx_active_pstimal.Checked;
            tb_wfjoz.Enabled = chbx_active_pstimal.Checked;
            tb_wfkol.Enabled = chbx_active_pstimal.Checked;
            tb_wfbox.Enabled = chbx_active_pstimal.Checked;
            tb_wmabkol.Enabled = chbx_active_pstimal.Checked;
            // The tb_o series repeats exactly the fifteen suffixes of the tb_w series, so the two
            // lists should be changed together when a field is added or removed.
            tb_oavma.Enabled = chbx_active_pstimal.Checked;
            tb_oyadkala.Enabled = chbx_active_pstimal.Checked;
            tb_otakh.Enabled = chbx_active_pstimal.Checked;
            tb_optk.Enabled = chbx_active_pstimal.Checked;
            tb_obox.Enabled = chbx_active_pstimal.Checked;
            tb_ounit.Enabled = chbx_active_pstimal.Checked;
            tb_onumbtxt.Enabled = chbx_active_pstimal.Checked;
            tb_ojoz.Enabled = chbx_active_pstimal.Checked;
            tb_okol.Enabled = chbx_active_pstimal.Checked;
            tb_oeuprice.Enabled = chbx_active_pstimal.Checked;
            tb_onamkala.Enabled = chbx_active_pstimal.Checked;
            tb_ofjoz.Enabled = chbx_active_pstimal.Checked;
            tb_ofkol.Enabled = chbx_active_pstimal.Checked;
            tb_ofbox.Enabled = chbx_active_pstimal.Checked;
            tb_omabkol.Enabled = chbx_active_pstimal.Checked;
        }

        /// <summary>
        /// Has no statements, so changing this checkbox only changes its own Checked state and has
        /// no effect on other controls.
        /// </summary>
        private void chbx_color_title_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Empty body: toggling this checkbox triggers no further action from this form.
        /// </summary>
        private void uiCheckBox2_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Empty body, so a click on the group box does nothing beyond the default behaviour of the
        /// control.
        /// </summary>
        private void uiGroupBox5_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Empty body; nothing is prepared here when the viewer loads.
        /// </summary>
        private void stiViewer_print_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Makes panel_pc's visibility follow the checkbox: checked shows it, unchecked hides it.
        /// Hiding a panel also hides its child controls, but their values stay, so re-checking
        /// shows them as they were. The two branches behave the same as assigning Checked straight
        /// to Visible.
        /// </summary>
        private void chb_update_site_CheckedChanged(object sender, EventArgs e)
        {
            if (chb_update_site.Checked)
            {
                panel_pc.Visible = true;
            }
            else
            {
                panel_pc.Visible = false;
            }
        }

        /// <summary>
        /// Has no statements, so this checkbox changes nothing else on the form.
        /// </summary>
        private void chbx_tasvie_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Rebuilds the A5 preview on request. Each A5 KeyDown handler below calls the same
        /// showreportA5 on Return, so any change to how the preview is built belongs in that one
        /// method, not in the handlers.
        /// </summary>
        private void btn_previewA5_Click(object sender, EventArgs e)
        {
            showreportA5();
        }

        /// <summary>
        /// Return in the A5 text size box rebuilds the preview, then moves focus to the number size
        /// spinner. Any other key does nothing here, and e.Handled is left false, so every key,
        /// Return included, still reaches the control's own handling. Keys.Return and Keys.Enter
        /// are the same value, so the main Enter key matches this test.
        /// </summary>
        private void A5nupd_sizeftxt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                showreportA5();
                // Focus is moved after the preview, so any Leave handler on this box and Enter
                // handler on the spinner run only once showreportA5 has returned. Swapping the two
                // lines would run them before the preview.
                A5nupd_sizefnumber.Focus();
            }
        }
        /// <summary>
        /// Second step of the Return chain: the A5 number size spinner rebuilds the preview and
        /// then passes focus to A5cmb_factorType, in the same order as the handler above.
        /// </summary>
        private void A5nupd_sizefnumber_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                showreportA5();
                A5cmb_factorType.Focus();
            }
        }
        /// <summary>
        /// From this method on, each A5 tb_w handler rebuilds the preview on Return but does not
        /// move focus. The user can change a value, press Return to see the result and keep editing
        /// the same field.
        /// </summary>
        private void A5tb_wnamkala_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                showreportA5();
            }
        }
        /// <summary>
        /// This handler and the ones after it, through A5tb_wyadkala_KeyDown, have identical
        /// bodies. Because sender is never used, each preview covers the whole A5 layout, not only
        /// the field that was edited.
        /// </summary>
        private void A5tb_wbox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                showreportA5();
            }
        }
        private void A5tb_wnumbtxt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                showreportA5();
            }
        }
        private void A5tb_wkol_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                showreportA5();
            }
        }
        private void A5tb_wjoz_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                showreportA5();
            }
        }
        private void A5tb_wunit_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                showreportA5();
            }
        }
        /// <summary>
        /// Same rule for the fjoz field: only Return triggers the preview; typing digits or editing
        /// with other keys does not, so showreportA5 runs only when asked for.
        /// </summary>
        private void A5tb_wfjoz_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                showreportA5();
            }
        }
        private void A5tb_wfkol_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                showreportA5();
            }
        }
        private void A5tb_wavma_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                showreportA5();
            }
        }
        private void A5tb_wptk_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                showreportA5();
            }
        }
        private void A5tb_wtakh_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                showreportA5();
            }
        }
        private void A5tb_wfbox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                showreportA5();
            }
        }
        /// <summary>
        /// Same pattern; a changed value has no effect on the preview until Return is pressed here,
        /// in another A5 field, or the A5 preview button is clicked.
        /// </summary>
        private void A5tb_wmabkol_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                showreportA5();
            }
        }
        private void A5tb_weuprice_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                showreportA5();
            }
        }
        /// <summary>
        /// Last of the A5 tb_w Return handlers; it rebuilds the preview like the others and leaves
        /// focus unchanged.
        /// </summary>
        private void A5tb_wyadkala_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                showreportA5();
            }
        }
        /// <summary>
        /// Empty body: this checkbox change has no effect elsewhere on the form.
        /// </summary>
        private void uiCheckBox2_CheckedChanged_1(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Focus-in hook: passes the control that raised the event to myclass.s.enter, not a fixed
        /// field. Because sender goes through unchanged, every Enter handler below has the same
        /// body and acts on whichever control it is attached to.
        /// </summary>
        private void tb_havalnum_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }
        private void tb_factorp_num_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }
        private void count_p_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }
        private void count_d_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }
        /// <summary>
        /// The sender may be a combo box, a numeric field or a text box, so myclass.s.enter takes
        /// it as a plain object and does not get a specific control type.
        /// </summary>
        private void cmb_raghsati_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }
        private void cmb_pc_name_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }
        /// <summary>
        /// The date fields go through the same routine, so they get the same focus handling as the
        /// other inputs.
        /// </summary>
        private void txtFDate_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }
        private void txtEDate_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }
        private void cmb_base_ranking_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }
        private void num_month_ranking_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }
        private void tb_dayedit_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }
        private void cmb_factorType_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }
        /// <summary>
        /// The tb_o boxes come next, one Enter handler for each suffix of the tb_o series enabled
        /// by the master checkbox.
        /// </summary>
        private void tb_onamkala_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }
        private void tb_obox_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }
        private void tb_onumbtxt_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }
        private void tb_okol_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }
        private void tb_ojoz_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }
        private void tb_ounit_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }
        private void tb_ofjoz_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }
        private void tb_ofkol_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }
        private void tb_oavma_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }
        private void tb_optk_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }
        private void tb_otakh_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }
        private void tb_ofbox_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }
        private void tb_omabkol_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }
        private void tb_oeuprice_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }
        private void tb_oyadkala_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }
        /// <summary>
        /// The two size spinners that the master checkbox enables use the same Enter routine.
        /// </summary>
        private void nupd_sizeftxt_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }
        private void nupd_sizefnumber_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }
        /// <summary>
        /// The A5 set of controls uses the same shared routine, so focus behaves the same in the A5
        /// fields as in the main ones.
        /// </summary>
        private void A5cmb_factorType_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }
        private void A5tb_onamkala_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }
        private void A5tb_obox_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }
        private void A5tb_onumbtxt_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }
        private void A5tb_okol_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }
        private void A5tb_ojoz_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }
        private void A5tb_ounit_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }
        private void A5tb_ofjoz_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }
        private void A5tb_ofkol_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }
        private void A5tb_oavma_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }
        private void A5tb_optk_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }
        private void A5tb_otakh_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }
        private void A5tb_ofbox_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }
        private void A5tb_omabkol_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }
        private void A5tb_oeuprice_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }
        private void A5tb_oyadkala_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }
        private void A5nupd_sizeftxt_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }
        private void A5nupd_sizefnumber_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }
        /// <summary>
        /// Counterpart of the Enter handlers: passes the control losing focus to myclass.s.leave.
        /// When focus moves from one control to another inside the form, WinForms raises Leave on
        /// the old control before Enter on the new one, so the leave call for one field runs before
        /// the enter call for the next.
        /// </summary>
        private void tb_havalnum_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }
        private void tb_factorp_num_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }
        /// <summary>
        /// Combo boxes are sent to the same leave routine as text boxes, so it also receives a
        /// plain object here.
        /// </summary>
        private void cmb_raghsati_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }
        private void cmb_pc_name_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }
        private void count_p_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }
        private void count_d_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }
        private void tb_dayedit_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }
        private void num_month_ranking_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }
        private void cmb_base_ranking_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }
        /// <summary>
        /// Leave handlers for the tb_o series. Where the handlers sit in the class makes no
        /// difference to when they run; only the event each is attached to matters.
        /// </summary>
        private void tb_onamkala_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }
        private void tb_onumbtxt_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }
        private void tb_okol_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }
        private void tb_ojoz_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }
        private void tb_ounit_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }
        private void tb_ofjoz_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }
        private void tb_ofkol_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }
        private void tb_oavma_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }
        private void tb_optk_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }
        private void tb_otakh_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }
        private void tb_ofbox_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }
        /// <summary>
        /// Leave handlers for the tb_w series; their Enter counterparts come further down.
        /// </summary>
        private void tb_wnamkala_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }
        private void tb_wbox_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }
        private void tb_wnumbtxt_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }
        private void tb_wkol_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }
        private void tb_wjoz_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }
        private void tb_wunit_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }
        private void tb_wfjoz_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }
        private void tb_wfkol_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }
        private void tb_wavma_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }
        private void tb_wptk_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }
        private void tb_wtakh_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }
        private void tb_wfbox_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }
        /// <summary>
        /// Enter handlers for the tb_w series; like all the others, each only passes the control on
        /// to myclass.s.enter.
        /// </summary>
        private void tb_wfbox_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }
        private void tb_wtakh_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }
        private void tb_wptk_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }
        private void tb_wavma_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }
        private void tb_wfkol_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }
        private void tb_wfjoz_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }
        private void tb_wunit_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }
        private void tb_wnamkala_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }
        private void tb_wbox_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }
        private void tb_wnumbtxt_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }
        private void tb_wkol_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }
        private void tb_wjoz_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }
        private void tb_wmabkol_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }
        private void tb_weuprice_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }
        private void tb_wyadkala_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }
        /// <summary>
        /// Leave for tb_wmabkol and tb_weuprice follows the same one-line pattern as the rest.
        /// </summary>
        private void tb_wmabkol_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }
        private void tb_weuprice_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }
        /// <summary>
        /// This method runs no code. The leave call for tb_wyadkala is made in tb_wyadkala_Leave_1
        /// below.
        /// </summary>
        private void tb_wyadkala_Leave(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Runs nothing; the leave call for tb_omabkol is made in tb_omabkol_Leave_1.
        /// </summary>
        private void tb_omabkol_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Runs nothing; tb_oeuprice_Leave_1 makes the leave call for this box.
        /// </summary>
        private void tb_oeuprice_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Runs nothing; tb_oyadkala_Leave_1 makes the leave call for this box.
        /// </summary>
        private void tb_oyadkala_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Makes the myclass.s.leave call for tb_wyadkala, passing the box as sender like every
        /// other Leave handler.
        /// </summary>
        private void tb_wyadkala_Leave_1(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        /// <summary>
        /// Leave call for tb_omabkol; same body as the other Leave handlers.
        /// </summary>
        private void tb_omabkol_Leave_1(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_oeuprice_Leave_1(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_oyadkala_Leave_1(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }
        /// <summary>
        /// The two size spinners and the factor type combo below are sent to the shared leave
        /// routine just like the text boxes.
        /// </summary>
        private void nupd_sizeftxt_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }
        private void nupd_sizefnumber_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }
        private void cmb_factorType_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }
        /// <summary>
        /// Enter handlers for the A5 tb_w series, matching the A5 KeyDown handlers above field by
        /// field.
        /// </summary>
        private void A5tb_wnamkala_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }
        private void A5tb_wbox_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }
        private void A5tb_wnumbtxt_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }
        private void A5tb_wkol_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }
        private void A5tb_wjoz_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }
        private void A5tb_wunit_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }
        private void A5tb_wfjoz_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }
        private void A5tb_wfkol_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }
        private void A5tb_wavma_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }
        private void A5tb_wptk_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }
        private void A5tb_wtakh_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }
        private void A5tb_wfbox_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }
        private void A5tb_wmabkol_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }
        private void A5tb_weuprice_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }
        private void A5tb_wyadkala_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }
        /// <summary>
        /// Leave handlers for the A5 fields, with tb_w and tb_o entries mixed together; order in
        /// the class has no effect on behaviour.
        /// </summary>
        private void A5tb_wnamkala_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }
        private void A5tb_wbox_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }
        private void A5tb_wnumbtxt_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }
        private void A5tb_wkol_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }
        private void A5tb_wjoz_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }
        /// <summary>
        /// A5 tb_o leave handlers, same one-line body passing the sender.
        /// </summary>
        private void A5tb_onamkala_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }
        private void A5tb_obox_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }
        private void A5tb_onumbtxt_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }
        private void A5tb_okol_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }
        private void A5tb_ojoz_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }
        private void A5tb_wunit_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }
        private void A5tb_wfjoz_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }
        private void A5tb_wfkol_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }
        private void A5tb_wavma_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }
        private void A5tb_wptk_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }
        private void A5tb_wtakh_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }
        private void A5tb_wfbox_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }
        private void A5tb_ounit_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }
        private void A5tb_ofjoz_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }
        private void A5tb_ofkol_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }
        private void A5tb_oavma_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }
        private void A5tb_optk_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }
        private void A5tb_otakh_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }
        private void A5tb_ofbox_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }
        /// <summary>
        /// Remaining A5 Leave handlers; each passes its own control as sender, like all the others.
        /// </summary>
        private void A5tb_wmabkol_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }
        private void A5tb_weuprice_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }
        private void A5tb_wyadkala_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }
        private void A5tb_omabkol_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }
        private void A5tb_oeuprice_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }
        private void A5tb_oyadkala_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }
        private void A5nupd_sizeftxt_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }
        /// <summary>
        /// Leave handling for the A5 size spinner and factor type combo, the fields that the Return
        /// chain above moves focus through.
        /// </summary>
        private void A5nupd_sizefnumber_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }
        private void A5cmb_factorType_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }
        /// <summary>
        /// Gives the current form instance to helpsaba.show. No field values are passed, so the
        /// call depends only on which form makes it.
        /// </summary>
        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }
        /// <summary>
        /// Calls ResumeLayout each time the form's size changes; while the user drags the border,
        /// Resize is raised many times, so this call runs many times too.
        /// </summary>
        private void design_factor_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }
        /// <summary>
        /// Standard dispose pattern: disposing is true when Dispose is called directly and false
        /// when called from a finalizer, and managed objects such as the components container are
        /// released only in the first case.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The null test covers a form whose components container was never created, so Dispose
            // does not fail in that case.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // base.Dispose runs last and whatever the value of disposing, so the inherited cleanup
            // always runs after this form has released its own components.
            base.Dispose(disposing);
        }
    }
}
