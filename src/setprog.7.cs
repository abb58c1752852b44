/*
 * Event handlers for a settings form. Many field Leave events forward the control losing focus to
 * one shared call, myclass.s.leave. Twenty numbered selector combo boxes (cb_f1 to cb_f20) each
 * switch their own row of three controls on or off. The Return key is turned into a Tab in several
 * row controls. One check box shows or hides a limit field. The handlers keep no state of their
 * own: every decision is read from the current control values at the moment the event fires, so
 * they can run in any order.
 */
namespace CYVELIN
{
    using Janus.Windows.EditControls;
    using Janus.Windows.GridEX;
    using Persia;
    using System;
    using System.IO.Ports;
    using System.Windows.Forms;

    public partial class setprog : orginal1
    {
        /// <summary>
        /// Every Leave handler from here down to A5cmb_factorType passes its sender, the control
        /// losing focus, to the same myclass.s.leave call. What happens on leaving a field is
        /// therefore decided in that one shared place, and a change there affects all of these
        /// fields at once. The handlers differ only in which designer-wired control raises them.
        /// </summary>
        private void A5tb_ofjoz_Leave(object sender, EventArgs e)
        {
            // The sender is passed through unchanged. The shared call gets the actual control
            // rather than a copy of its value, so it can read from that control or change it
            // directly.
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
        /// <summary>
        /// The two A5nupd controls and the A5cmb_factorType combo box use the same shared call as
        /// the text boxes above, even though they are different control kinds. myclass.s.leave is
        /// therefore handed senders of more than one control type.
        /// </summary>
        private void A5nupd_sizeftxt_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void A5nupd_sizefnumber_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void A5cmb_factorType_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        /// <summary>
        /// The form itself is passed to helpsaba.show, so the help display gets a reference to this
        /// setprog instance.
        /// </summary>
        private void btn_help_Click(object sender, System.EventArgs e)
        {
            helpsaba.show(this);
        }

        /// <summary>
        /// ResumeLayout with no argument resumes normal layout logic and performs any pending
        /// layout requests. Running it on every Resize lets the form's controls be laid out again
        /// as the window size changes.
        /// </summary>
        private void setprog_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }


        private void chb_gfs51_CheckedChanged(object sender, EventArgs e)
        {
        }


        /// <summary>
        /// The label and the text box are always shown or hidden together, so the limit field never
        /// appears without its caption. For example, ticking chb_gfs67 makes both visible, and
        /// clearing it hides both. Hiding a WinForms control does not change its Text, so any value
        /// typed into tb_limitnumb stays in place while it is hidden.
        /// </summary>
        private void chb_gfs67_CheckedChanged(object sender, EventArgs e)
        {
            if (chb_gfs67.Checked)
            {
                this.lbl_limitnmb.Visible = true;
                this.tb_limitnumb.Visible = true;
            }
            else
            {
                this.lbl_limitnmb.Visible = false;
                this.tb_limitnumb.Visible = false;
            }
        }

        private void uiTabPage2_Click(object sender, EventArgs e)
        {

        }

        private void cf1_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void cf2_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void cf3_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void cf4_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void cf5_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void cf6_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void cf7_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void cf8_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void cf9_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void cf10_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void cb_f1_SelectedValueChanged(object sender, EventArgs e)
        {
        
        }

        /// <summary>
        /// Row 1 is enabled only when cb_f1 has an item at index 1 or above. Index 0 (the first
        /// list item) and -1 (no selection) both fall into the else branch. For example, choosing
        /// the third item (index 2) enables tb_onvan1, cb_type1 and c_req1, while going back to the
        /// first item disables all three.
        /// </summary>
        private void cb_f1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The test is strictly greater than zero, so the first entry of the list acts as the
            // "off" choice for the row.
            if (cb_f1.SelectedIndex > 0)
            {
                this.tb_onvan1.Enabled = true;
                this.cb_type1.Enabled = true;
                this.c_req1.Enabled = true;
            }
            else
            {
                // Disabling only changes Enabled. The text, selection and checked state of the
                // three row controls are left as they are, so earlier input is still there after
                // the row is disabled.
                this.tb_onvan1.Enabled = false;
                this.cb_type1.Enabled = false;
                this.c_req1.Enabled = false;

            }
        }

        /// <summary>
        /// Rows 2 to 20 repeat the row 1 rule, and each handler touches only the controls carrying
        /// its own number. A new row needs its own handler, following the same tb_onvanN, cb_typeN
        /// and c_reqN naming and wired to its combo box. Without that handler the row's controls
        /// keep whatever Enabled state the designer gave them.
        /// </summary>
        private void cb_f2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cb_f2.SelectedIndex > 0)
            {
                this.tb_onvan2.Enabled = true;
                this.cb_type2.Enabled = true;
                this.c_req2.Enabled = true;
            }
            else
            {
                this.tb_onvan2.Enabled = false;
                this.cb_type2.Enabled = false;
                this.c_req2.Enabled = false;

            }
        }

        /// <summary>
        /// Same rule for row 3: cb_f3 at index 1 or above enables tb_onvan3, cb_type3 and c_req3,
        /// and index 0 or -1 disables them.
        /// </summary>
        private void cb_f3_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cb_f3.SelectedIndex > 0)
            {
                this.tb_onvan3.Enabled = true;
                this.cb_type3.Enabled = true;
                this.c_req3.Enabled = true;
            }
            else
            {
                this.tb_onvan3.Enabled = false;
                this.cb_type3.Enabled = false;
                this.c_req3.Enabled = false;

            }

        }

        private void cb_f4_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cb_f4.SelectedIndex > 0)
            {
                this.tb_onvan4.Enabled = true;
                this.cb_type4.Enabled = true;
                this.c_req4.Enabled = true;
            }
            else
            {
                this.tb_onvan4.Enabled = false;
                this.cb_type4.Enabled = false;
                this.c_req4.Enabled = false;

            }
        }

        private void cb_f5_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cb_f5.SelectedIndex > 0)
            {
                this.tb_onvan5.Enabled = true;
                this.cb_type5.Enabled = true;
                this.c_req5.Enabled = true;
            }
            else
            {
                this.tb_onvan5.Enabled = false;
                this.cb_type5.Enabled = false;
                this.c_req5.Enabled = false;

            }
        }

        private void cb_f6_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cb_f6.SelectedIndex > 0)
            {
                this.tb_onvan6.Enabled = true;
                this.cb_type6.Enabled = true;
                this.c_req6.Enabled = true;
            }
            else
            {
                this.tb_onvan6.Enabled = false;
                this.cb_type6.Enabled = false;
                this.c_req6.Enabled = false;

            }
        }

        private void cb_f7_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cb_f7.SelectedIndex > 0)
            {
                this.tb_onvan7.Enabled = true;
                this.cb_type7.Enabled = true;
                this.c_req7.Enabled = true;
            }
            else
            {
                this.tb_onvan7.Enabled = false;
                this.cb_type7.Enabled = false;
                this.c_req7.Enabled = false;

            }
        }

        private void cb_f8_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cb_f8.SelectedIndex > 0)
            {
                this.tb_onvan8.Enabled = true;
                this.cb_type8.Enabled = true;
                this.c_req8.Enabled = true;
            }
            else
            {
                this.tb_onvan8.Enabled = false;
                this.cb_type8.Enabled = false;
                this.c_req8.Enabled = false;

            }
        }

        private void cb_f9_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cb_f9.SelectedIndex > 0)
            {
                this.tb_onvan9.Enabled = true;
                this.cb_type9.Enabled = true;
                this.c_req9.Enabled = true;
            }
            else
            {
                this.tb_onvan9.Enabled = false;
                this.cb_type9.Enabled = false;
                this.c_req9.Enabled = false;

            }
        }

        /// <summary>
        /// Row 10 follows the same rule, using index 1 or above on cb_f10 as the enabling
        /// condition.
        /// </summary>
        private void cb_f10_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cb_f10.SelectedIndex > 0)
            {
                this.tb_onvan10.Enabled = true;
                this.cb_type10.Enabled = true;
                this.c_req10.Enabled = true;
            }
            else
            {
                this.tb_onvan10.Enabled = false;
                this.cb_type10.Enabled = false;
                this.c_req10.Enabled = false;

            }
        }

        private void cb_f11_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cb_f11.SelectedIndex > 0)
            {
                this.tb_onvan11.Enabled = true;
                this.cb_type11.Enabled = true;
                this.c_req11.Enabled = true;
            }
            else
            {
                this.tb_onvan11.Enabled = false;
                this.cb_type11.Enabled = false;
                this.c_req11.Enabled = false;

            }
        }

        private void cb_f12_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cb_f12.SelectedIndex > 0)
            {
                this.tb_onvan12.Enabled = true;
                this.cb_type12.Enabled = true;
                this.c_req12.Enabled = true;
            }
            else
            {
                this.tb_onvan12.Enabled = false;
                this.cb_type12.Enabled = false;
                this.c_req12.Enabled = false;

            }
        }

        private void cb_f13_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cb_f13.SelectedIndex > 0)
            {
                this.tb_onvan13.Enabled = true;
                this.cb_type13.Enabled = true;
                this.c_req13.Enabled = true;
            }
            else
            {
                this.tb_onvan13.Enabled = false;
                this.cb_type13.Enabled = false;
                this.c_req13.Enabled = false;

            }
        }

        private void cb_f14_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cb_f14.SelectedIndex > 0)
            {
                this.tb_onvan14.Enabled = true;
                this.cb_type14.Enabled = true;
                this.c_req14.Enabled = true;
            }
            else
            {
                this.tb_onvan14.Enabled = false;
                this.cb_type14.Enabled = false;
                this.c_req14.Enabled = false;

            }
        }

        private void cb_f15_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cb_f15.SelectedIndex > 0)
            {
                this.tb_onvan15.Enabled = true;
                this.cb_type15.Enabled = true;
                this.c_req15.Enabled = true;
            }
            else
            {
                this.tb_onvan15.Enabled = false;
                this.cb_type15.Enabled = false;
                this.c_req15.Enabled = false;

            }
        }

        private void cb_f16_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cb_f16.SelectedIndex > 0)
            {
                this.tb_onvan16.Enabled = true;
                this.cb_type16.Enabled = true;
                this.c_req16.Enabled = true;
            }
            else
            {
                this.tb_onvan16.Enabled = false;
                this.cb_type16.Enabled = false;
                this.c_req16.Enabled = false;

            }
        }

        private void cb_f17_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cb_f17.SelectedIndex > 0)
            {
                this.tb_onvan17.Enabled = true;
                this.cb_type17.Enabled = true;
                this.c_req17.Enabled = true;
            }
            else
            {
                this.tb_onvan17.Enabled = false;
                this.cb_type17.Enabled = false;
                this.c_req17.Enabled = false;

            }
        }

        private void cb_f18_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cb_f18.SelectedIndex > 0)
            {
                this.tb_onvan18.Enabled = true;
                this.cb_type18.Enabled = true;
                this.c_req18.Enabled = true;
            }
            else
            {
                this.tb_onvan18.Enabled = false;
                this.cb_type18.Enabled = false;
                this.c_req18.Enabled = false;

            }
        }

        private void cb_f19_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cb_f19.SelectedIndex > 0)
            {
                this.tb_onvan19.Enabled = true;
                this.cb_type19.Enabled = true;
                this.c_req19.Enabled = true;
            }
            else
            {
                this.tb_onvan19.Enabled = false;
                this.cb_type19.Enabled = false;
                this.c_req19.Enabled = false;

            }
        }

        /// <summary>
        /// The last numbered row uses cb_f20 to control tb_onvan20, cb_type20 and c_req20, with the
        /// same index test as every other row.
        /// </summary>
        private void cb_f20_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cb_f20.SelectedIndex > 0)
            {
                this.tb_onvan20.Enabled = true;
                this.cb_type20.Enabled = true;
                this.c_req20.Enabled = true;
            }
            else
            {
                this.tb_onvan20.Enabled = false;
                this.cb_type20.Enabled = false;
                this.c_req20.Enabled = false;

            }
        }

        /// <summary>
        /// Pressing Return queues a Tab keystroke through SendKeys, so focus moves to the next
        /// control in the form's tab order, the same way an actual Tab press would. Neither
        /// e.Handled nor e.SuppressKeyPress is set, so the Return key press is not suppressed and
        /// the control still processes it as well.
        /// </summary>
        private void cb_f1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // The braces are required: in SendKeys syntax "{Tab}" is the Tab key, while the
                // plain text "Tab" would be sent as three ordinary characters.
                SendKeys.Send("{Tab}");
            }
        }

        /// <summary>
        /// The same Return-to-Tab conversion for the row 1 title box. The control that receives
        /// focus next is set by the TabIndex values on the form, not by this handler.
        /// </summary>
        private void tb_onvan1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{Tab}");
            }

        }

        /// <summary>
        /// Return-to-Tab for the row 1 type combo box. Without this handler, Return in this box
        /// would not move focus to the next control.
        /// </summary>
        private void cb_type1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{Tab}");
            }
        }

        /// <summary>
        /// Return-to-Tab for the row 1 check control, so Return also works as a way to move on from
        /// the row's last control.
        /// </summary>
        private void c_req1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{Tab}");
            }
        }

        /// <summary>
        /// The Return-to-Tab conversion is also wired to the row 2 selector combo box. In the code
        /// shown here, no equivalent handler exists for the other controls of rows 2 to 20.
        /// </summary>
        private void cb_f2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{Tab}");
            }
        }
        /// <summary>
        /// The designer container is disposed only when disposing is true, meaning Dispose was
        /// called explicitly rather than from a finalizer. A null check guards the case where no
        /// container was ever created. base.Dispose runs in both cases and after the local cleanup,
        /// so the base form's own release steps are never skipped.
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
