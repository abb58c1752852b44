/*
 * Holds the event handlers for the setprog settings form. On load it runs the shared form setup,
 * fills cmb_pc_name from the pcs_list_sp stored procedure, and hides a fixed set of option groups
 * when globalvarable.vers is 6. Focus handlers pass each control to shared enter and leave
 * routines on myclass.s, and many KeyDown handlers swallow the Enter key in their fields. Three
 * buttons open other forms only after a mainclass.cup permission check. Closing saves the form's
 * settings in FormClosing, and frm_close runs afterwards in FormClosed.
 */
using System;

using System.Windows.Forms;
using System.Data;
using Janus.Windows.UI.Tab;
using System.Data.SqlClient;

namespace CYVELIN
{
    public partial class setprog : CYVELIN.orginal1
    {
        /// <summary>
        /// When focus enters the save button, that same button is passed to myclass.s.btn_e.
        /// bt_sabt_Leave passes it to btn_l, so each button has a matching Enter and Leave pair.
        /// </summary>
        private void bt_sabt_Enter(object sender, EventArgs e)
        {
            myclass.s.btn_e(bt_sabt);
        }

        /// <summary>
        /// Counterpart of bt_sabt_Enter, called when focus leaves the save button.
        /// </summary>
        private void bt_sabt_Leave(object sender, EventArgs e)
        {
            myclass.s.btn_l(bt_sabt);
        }

        /// <summary>
        /// Same Enter and Leave pairing as bt_sabt, applied to the exit button.
        /// </summary>
        private void bt_exit_Enter(object sender, EventArgs e)
        {
            myclass.s.btn_e(bt_exit);
        }

        private void bt_exit_Leave(object sender, EventArgs e)
        {
            myclass.s.btn_l(bt_exit);
        }

        /// <summary>
        /// The steps run in a fixed order: the shared frm_load setup on this form, then the PC
        /// combo fill, then the version check. Only a value of exactly 6 in globalvarable.vers
        /// hides the controls below. Any other value leaves them as the designer set them.
        /// </summary>
        private void setprog_Load(object sender, EventArgs e)
        {
            myclass.s.frm_load(this);
            refresh_cmb_pc_nam();
            if (globalvarable.vers == 6)
            {
                // Seven controls are hidden in total. Hidden controls keep their values, so code
                // that reads them still sees whatever they hold.
                chbx_usegift_lastpric.Visible = false;
                chbx_p_resid_factor.Visible = false;
                grbx_daysasnad.Visible = false;
                grbx_pgardesh.Visible = false;
                chbx_expdat_active.Visible = false;
                groupbox_kala_sarfasl.Visible = false;
                uiGroupBox6.Visible = false;

            }

        }

        public void refresh_cmb_pc_nam()
        {
            // Created before the try so the finally block can reach it. Constructing the
            // connection does not open it.
            SqlConnection cnn = new SqlConnection(mainclass.ConString());
            try
            {
                // Sent as @st. The same 4 is written as the last argument of the SQL error log
                // below.
                int st = 4;

                DataSet Tb1 = new DataSet();
                Tb1.Clear();
                cnn.Open();

                SqlCommand cmd = cnn.CreateCommand();
                // With StoredProcedure, CommandText is read as a procedure name and the parameters
                // are passed by name.
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "pcs_list_sp";
                cmd.Parameters.AddWithValue("@st", st);

                // The adapter wraps this same command object. The @err parameter added on the next
                // line is therefore still part of the call that Fill makes.
                SqlDataAdapter msda = new SqlDataAdapter(cmd);
                SqlParameter spErr = cmd.Parameters.Add("@err", SqlDbType.Int);
                spErr.Direction = ParameterDirection.Output;
                // The connection is already open, so Fill runs on it and leaves it open. The
                // finally block is what closes it.
                msda.Fill(Tb1);
                // If the procedure returns no result set, the combo keeps its previous list and
                // selection.
                if (Tb1.Tables.Count > 0)
                {
                    // pc_nam and id must be column names in the first result table. If a name does
                    // not match, setting the member throws, and that exception reaches the general
                    // catch, where it is only logged.
                    cmb_pc_name.DataSource = Tb1.Tables[0];
                    cmb_pc_name.DisplayMember = "pc_nam";
                    cmb_pc_name.ValueMember = "id";
                    // Binding a DataSource selects the first row. Setting -1 leaves no PC chosen
                    // until the user picks one.
                    cmb_pc_name.SelectedIndex = -1;
                }

            }
            catch (SqlException sqlex)
            {
                // RightAlign suits the right-to-left message text. The message passes through
                // setlenformsg before display, and the same processed text goes to the log on the
                // next line.
                MessageBox.Show(sqlex.Message.setlenformsg(), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "pcs_list_sp", sqlex.Message.setlenformsg(), "4");
            }
            catch (Exception ex)
            {
                // Non-SQL failures, including binding errors, show nothing to the user. The log
                // entry names the method with a no_sp marker and an empty code, and the combo
                // stays as it was.
                run_sp.set_exception_log(this.Name, "no_sp,refresh_dg()", ex.Message.setlenformsg(), "");
            }
            finally
            {
                // Runs after success and after either catch, so the connection opened above is
                // closed on every path through this method.
                cnn.Close();
            }
        }

        private void setprog_Leave(object sender, EventArgs e)
        {

        }

        private void koliset_SelectedTabChanged(object sender, TabEventArgs e)
        {

        }

        /// <summary>
        /// gbx_comp is enabled exactly when chbx_comp is checked. The if/else gives the same result
        /// as assigning Checked to Enabled.
        /// </summary>
        private void chbx_comp_CheckedChanged(object sender, EventArgs e)
        {
            if (chbx_comp.Checked)
                gbx_comp.Enabled = true;
            else
                gbx_comp.Enabled = false;
        }

        private void chbx_pricview_fpage_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void chbx_msg_fpage_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void chbx_msg_numb_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void chbx_msg_ppage_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void uiTabPage3_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Escape closes the form, which raises FormClosing and then FormClosed below. A form-level
        /// KeyDown only receives keys typed into child controls when the form's KeyPreview is on.
        /// </summary>
        private void setprog_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5)
            {

            }

            if (e.KeyCode == Keys.Escape)
                Close();
        }

        private void btn_preview_Click(object sender, EventArgs e)
        {

        }

        private void label29_Click(object sender, EventArgs e)
        {

        }

        private void label17_Click(object sender, EventArgs e)
        {

        }

        private void uiRadioButton4_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void uiGroupBox9_Click(object sender, EventArgs e)
        {

        }

        private void cmb_factorType_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Runs after FormClosing has saved settings. frm_close receives the form being closed.
        /// </summary>
        private void setprog_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }

        /// <summary>
        /// Saves the settings of this form as it starts to close. This handler does not look at
        /// e.Cancel, so the save happens even if the close is later cancelled.
        /// </summary>
        private void setprog_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);
        }

        private void cmb_factorType_SelectedValueChanged(object sender, EventArgs e)
        {
            if (flag_factortype == true)
            {

            }
        }

        private void nupd_sizeftxt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {


            }
        }

        /// <summary>
        /// Setting SuppressKeyPress marks the key as handled and stops the KeyPress that would
        /// follow. An Enter pressed in this size box therefore does not reach the control.
        /// </summary>
        private void nupd_sizefnumber_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
            }
        }

        private void uiRadioButton1_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void uiGroupBox2_Click(object sender, EventArgs e)
        {

        }

        private void chbx_pbox_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Same Enter suppression as the size box, applied to tb_wbox. Every other key reaches the
        /// control as usual.
        /// </summary>
        private void tb_wbox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
            }
        }

        private void rd_pnumbtxt_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Swallows Enter in tb_wnumbtxt in the same way. Other keys are left alone.
        /// </summary>
        private void tb_wnumbtxt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// Swallows Enter in tb_wjoz. Only Keys.Enter is checked, so modifier combinations such as
        /// Shift+Enter are also suppressed.
        /// </summary>
        private void tb_wjoz_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// Same Enter suppression for tb_wkol.
        /// </summary>
        private void tb_wkol_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
            }
        }

        private void chbx_punit_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Same Enter suppression for tb_wunit.
        /// </summary>
        private void tb_wunit_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
            }
        }

        private void chbx_pavma_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void chbx_pptk_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void chbx_ptakhkala_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void chbx_peuprice_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void chbx_pyadkala_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void chbx_pvnam_title_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void chbx_pyad_footer_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Same Enter suppression for tb_wavma.
        /// </summary>
        private void tb_wavma_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// Same Enter suppression for tb_wptk.
        /// </summary>
        private void tb_wptk_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
            }

        }

        /// <summary>
        /// Same Enter suppression for tb_wtakh.
        /// </summary>
        private void tb_wtakh_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// Same Enter suppression for tb_weuprice.
        /// </summary>
        private void tb_weuprice_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// Same Enter suppression for tb_wyadkala.
        /// </summary>
        private void tb_wyadkala_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
            }
        }

        private void foroushset_Click(object sender, EventArgs e)
        {

        }

        private void chbx_color_title_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void uiCheckBox2_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void uiGroupBox5_Click(object sender, EventArgs e)
        {

        }

        private void stiViewer_print_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// panel_pc is shown exactly when chb_update_site is checked and hidden otherwise. Load
        /// does not set it, so it starts in its designer state until the box changes.
        /// </summary>
        private void chb_update_site_CheckedChanged(object sender, EventArgs e)
        {
            if (chb_update_site.Checked)
            {
                panel_pc.Visible = true;

            }
            else
            {
                panel_pc.Visible = false; ;
            }
        }

        private void chbx_tasvie_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens frmAccountingCoding only when mainclass.cup(520) returns true. Otherwise a denial
        /// message is shown and nothing opens. Each permitted click creates a new instance, with no
        /// check for one already open. Any exception from the check or from showing the form goes
        /// to main.global_exception with 11227.
        /// </summary>
        private void uiButton2_Click(object sender, EventArgs e)
        {
            try
            {
                if (!mainclass.cup(520))
                {
                    // The return after the message is what keeps a denied user from reaching the
                    // form below.
                    MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                Form frm3 = new frmAccountingCoding();
                myclass.s.showf(frm3);
            }
            catch (Exception eroor) { CYVELIN.main.global_exception(eroor, 11227); }
        }

        /// <summary>
        /// Checks mainclass.cup(0) before anything else. Unlike uiButton2_Click, this handler has
        /// no try/catch, so an exception from the check or from showing the form leaves the handler
        /// uncaught.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            if (!mainclass.cup(0))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            // The lookup is by form Name. An open instance is focused instead of a second copy
            // being opened. The cast requires that the form registered under this name is a
            // obdato_relation.
            Form r = (obdato_relation)Application.OpenForms["obdato_relation"];
            if (r != null)
            {
                r.Focus();
            }
            else
            {
                // Reached only when no open form is registered under that name. The new instance
                // is shown through showf.
                obdato_relation frm = new obdato_relation();
                myclass.s.showf(frm);
            }
        }

        /// <summary>
        /// The mainclass.cup(1015) check sits outside the try, so only failures after it are
        /// caught. run_sp.set_tafseal_relation runs before the form is created. If it throws,
        /// Tafseal_Relation3 is never opened, and the exception text is shown in a message box
        /// without being logged.
        /// </summary>
        private void uiButton3_Click(object sender, EventArgs e)
        {
            if (!mainclass.cup(1015))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            try
            {
                run_sp.set_tafseal_relation();
                // A fresh Tafseal_Relation3 is made on each click. There is no OpenForms lookup
                // here, as there is in uiButton1_Click.
                Tafseal_Relation3 frm = new Tafseal_Relation3();
                myclass.s.showf(frm);


            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Runs the shared leave routine first, then replaces the text with the result of
        /// main.machdate, trimmed of surrounding spaces.
        /// </summary>
        private void txtFDate_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);

            txtFDate.Text = main.machdate(txtFDate.Text).Trim();
        }

        private void txtEDate_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);

            // Same conversion as txtFDate_Leave, but the result is stored without Trim.
            txtEDate.Text = main.machdate(txtEDate.Text);
        }

        private void btn_previewA5_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The A5-prefixed fields repeat the Enter suppression of their non-prefixed counterparts.
        /// Each handler sets SuppressKeyPress only when the key is Enter.
        /// </summary>
        private void A5nupd_sizeftxt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
            }

        }

        /// <summary>
        /// Same Enter suppression for the A5 number size box.
        /// </summary>
        private void A5nupd_sizefnumber_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// Same Enter suppression for A5tb_wnamkala.
        /// </summary>
        private void A5tb_wnamkala_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// Same Enter suppression for A5tb_wbox.
        /// </summary>
        private void A5tb_wbox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// Same Enter suppression for A5tb_wnumbtxt.
        /// </summary>
        private void A5tb_wnumbtxt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// Same Enter suppression for A5tb_wkol.
        /// </summary>
        private void A5tb_wkol_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// Same Enter suppression for A5tb_wjoz.
        /// </summary>
        private void A5tb_wjoz_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// Same Enter suppression for A5tb_wunit.
        /// </summary>
        private void A5tb_wunit_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// Same Enter suppression for A5tb_wfjoz.
        /// </summary>
        private void A5tb_wfjoz_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// Same Enter suppression for A5tb_wfkol.
        /// </summary>
        private void A5tb_wfkol_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// Same Enter suppression for A5tb_wavma.
        /// </summary>
        private void A5tb_wavma_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// Same Enter suppression for A5tb_wptk.
        /// </summary>
        private void A5tb_wptk_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// Same Enter suppression for A5tb_wtakh.
        /// </summary>
        private void A5tb_wtakh_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// Same Enter suppression for A5tb_wfbox.
        /// </summary>
        private void A5tb_wfbox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// Same Enter suppression for A5tb_wmabkol.
        /// </summary>
        private void A5tb_wmabkol_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// Same Enter suppression for A5tb_weuprice.
        /// </summary>
        private void A5tb_weuprice_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// Same Enter suppression for A5tb_wyadkala.
        /// </summary>
        private void A5tb_wyadkala_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
            }
        }

        private void uiCheckBox2_CheckedChanged_1(object sender, EventArgs e)
        {

        }
        #region "Leave && Enter"


        /// <summary>
        /// Each Enter handler in this region passes its own sender to myclass.s.enter, so one
        /// shared routine serves every field. Because the body uses sender rather than a named
        /// control, it is identical across handlers.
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

        private void cmb_raghsati_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        /// <summary>
        /// The PC combo filled by refresh_cmb_pc_nam goes through the same shared enter routine as
        /// the text fields.
        /// </summary>
        private void cmb_pc_name_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        /// <summary>
        /// The date boxes use the shared enter routine. On Leave they also rewrite their text
        /// through main.machdate.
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
        /// The tb_o fields all forward focus entry in the same way.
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
        /// The numeric size boxes share the enter routine with the text fields, so it is called
        /// with more than one kind of control.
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
        /// The A5 combo and the A5 tb_o fields follow the same forwarding pattern.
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

        /// <summary>
        /// The A5 size boxes use the same enter call as their non-A5 counterparts.
        /// </summary>
        private void A5nupd_sizeftxt_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void A5nupd_sizefnumber_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }



        /// <summary>
        /// The Leave handlers mirror the Enter ones and pass the control that is losing focus to
        /// myclass.s.leave.
        /// </summary>
        private void tb_havalnum_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_factorp_num_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void cmb_raghsati_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        /// <summary>
        /// The PC combo's Leave handler only forwards to the shared routine. It does not read or
        /// validate the selected value.
        /// </summary>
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
        /// The tb_o fields forward focus loss in the same way.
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
        /// The tb_w fields forward focus loss in the same way.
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
        /// The Enter handlers for the tb_w fields follow the same forwarding pattern.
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
        /// tb_wmabkol and tb_weuprice forward focus loss like the other tb_w fields.
        /// </summary>
        private void tb_wmabkol_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_weuprice_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_wyadkala_Leave(object sender, EventArgs e)
        {

        }

        private void tb_omabkol_Leave(object sender, EventArgs e)
        {

        }

        private void tb_oeuprice_Leave(object sender, EventArgs e)
        {

        }

        private void tb_oyadkala_Leave(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Of the two Leave handlers for tb_wyadkala, this one with the suffix forwards to
        /// myclass.s.leave. tb_wyadkala_Leave has an empty body.
        /// </summary>
        private void tb_wyadkala_Leave_1(object sender, EventArgs e)
        {
            myclass.s.leave(sender);

        }

        /// <summary>
        /// Of the two Leave handlers for tb_omabkol, only this suffixed one calls myclass.s.leave.
        /// </summary>
        private void tb_omabkol_Leave_1(object sender, EventArgs e)
        {
            myclass.s.leave(sender);

        }

        /// <summary>
        /// Of the two Leave handlers for tb_oeuprice, only this suffixed one calls myclass.s.leave.
        /// </summary>
        private void tb_oeuprice_Leave_1(object sender, EventArgs e)
        {
            myclass.s.leave(sender);

        }

        /// <summary>
        /// Of the two Leave handlers for tb_oyadkala, only this suffixed one calls myclass.s.leave.
        /// </summary>
        private void tb_oyadkala_Leave_1(object sender, EventArgs e)
        {
            myclass.s.leave(sender);

        }

        /// <summary>
        /// The size boxes and cmb_factorType forward focus loss like the text fields.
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
        /// The A5 tb_w fields forward focus entry to myclass.s.enter like the other fields.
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

        /// <summary>
        /// A5tb_weuprice follows the same enter pattern as the rest of the region.
        /// </summary>
        private void A5tb_weuprice_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        #endregion
    }
}
