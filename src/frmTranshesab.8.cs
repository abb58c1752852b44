/*
 * Event handlers for a Windows Forms form that move keyboard focus on Enter, pass focus enter and
 * leave events to a shared helper, format amount text boxes, and switch the foreign-amount boxes
 * on or off for the selected account row. Selecting a group in the list box reloads both account
 * grids, the bas side and the bed side. The show-all button clears that selection and then calls
 * the same handler itself. When a row is selected in either grid, its monid cell decides whether
 * that side's amount box is enabled and which unit name its label shows. Resizing splits the
 * form's width between two group boxes.
 */
using System;
using System.Windows.Forms;
namespace CYVELIN
{
    public partial class frmTranshesab : System.Windows.Forms.Form
    {

        #region NEW CODES
        /// <summary>
        /// Enter in the reference box is suppressed so the control never receives the key, and
        /// focus jumps to the description box instead.
        /// </summary>
        private void ntb_ref_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                tb_sharhsanad.Focus();

            }
        }

        /// <summary>
        /// Both grids are refreshed on every change, including when the selection becomes -1 (no
        /// group), which is how the show-all button reaches the unfiltered view.
        /// </summary>
        private void listbox_groups_SelectedIndexChanged(object sender, EventArgs e)
        {
            refresh_dg_sarfasl_bas();
            refresh_dg_sarfasl_bed();
        }

        private void btn_GroupsShowAll_Click(object sender, EventArgs e)
        {
            // The handler is called directly after clearing the selection, so the grids are
            // refreshed even if the assignment raises no change event.
            listbox_groups.SelectedIndex = -1;
            listbox_groups_SelectedIndexChanged(new object(), new EventArgs());
        }

        /// <summary>
        /// On Enter, the next field is chosen by which group box is enabled, checked in the order
        /// g3, g_bed, g_bas. If none is enabled, focus falls back to the save button.
        /// </summary>
        private void chb_darai_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                if (g3.Enabled == true)
                {
                    // When the bank box is hidden, the serial box is the next stop.
                    if (tb_bank.Visible == true)
                    {
                        tb_bank.Focus();
                    }
                    else
                    {
                        ntb_serial.Focus();
                    }

                }
                else if (g_bed.Enabled == true)
                {
                    // Inside g_bed, the first enabled control among visitor, l5 and l6 gets focus.
                    // If none of them is enabled, focus goes to the save button.
                    if (mcb_visitor.Enabled == true)
                    {
                        mcb_visitor.Focus();
                    }
                    else if (cmb_l5.Enabled == true)
                    {
                        cmb_l5.Focus();
                    }
                    else if (cmb_l6.Enabled == true)
                    {
                        cmb_l6.Focus();
                    }
                    else
                    {
                        bt_sabt.Focus();
                    }
                }
                else if (g_bas.Enabled == true)
                {
                    // The same chain as the bed side, using the _bas controls.
                    if (mcb_visitor_bas.Enabled == true)
                    {
                        mcb_visitor_bas.Focus();
                    }
                    else if (cmb_l5_bas.Enabled == true)
                    {
                        cmb_l5_bas.Focus();
                    }
                    else if (cmb_l6_bas.Enabled == true)
                    {
                        cmb_l6_bas.Focus();
                    }
                    else
                    {
                        bt_sabt.Focus();
                    }
                }
                else
                {
                    bt_sabt.Focus();
                }

            }
        }

        /// <summary>
        /// Each bank change runs get_shhesab again.
        /// </summary>
        private void mcb_bank_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            get_shhesab();
        }

        private void ntb_ref_Enter(object sender, System.EventArgs e)
        {
            // Each Enter handler below hands the control to myclass.s.enter, so what happens on
            // entry is decided in one shared place.
            CYVELIN.myclass.s.enter(sender);
        }
        private void mcb_bank_Enter_1(object sender, System.EventArgs e)
        {

            CYVELIN.myclass.s.enter(sender);
        }
        private void mcb_visitor_Enter(object sender, System.EventArgs e)
        {

            CYVELIN.myclass.s.enter(sender);
        }


        private void cmb_l5_Enter(object sender, System.EventArgs e)
        {

            CYVELIN.myclass.s.enter(sender);
        }
        private void cmb_l6_Enter(object sender, System.EventArgs e)
        {

            CYVELIN.myclass.s.enter(sender);
        }

        private void mcb_visitor_bas_Enter(object sender, System.EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void cmb_l5_bas_Enter(object sender, System.EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void cmb_l6_bas_Enter(object sender, System.EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }
        #endregion
        private void tb_sharh2_Leave(object sender, System.EventArgs e)
        {
            // The Leave handlers likewise all pass the control to myclass.s.leave.
            CYVELIN.myclass.s.leave(sender);

        }

        private void listbox_groups_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void ntb_ref_Leave(object sender, System.EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }



        private void mcb_visitor_Leave(object sender, System.EventArgs e)
        {

            CYVELIN.myclass.s.leave(sender);
        }

        private void cmb_l5_Leave(object sender, System.EventArgs e)
        {

            CYVELIN.myclass.s.leave(sender);
        }
        private void cmb_l6_Leave(object sender, System.EventArgs e)
        {

            CYVELIN.myclass.s.leave(sender);
        }

        private void mcb_visitor_bas_Leave(object sender, System.EventArgs e)
        {

            CYVELIN.myclass.s.leave(sender);
        }
        private void cmb_l5_bas_Leave(object sender, System.EventArgs e)
        {

            CYVELIN.myclass.s.leave(sender);
        }
        private void cmb_l6_bas_Leave(object sender, System.EventArgs e)
        {

            CYVELIN.myclass.s.leave(sender);
        }
        private void tb_behorouf_Leave_1(object sender, System.EventArgs e)
        {

            CYVELIN.myclass.s.leave(sender);
        }


        private void tb_shsanad_Leave(object sender, System.EventArgs e)
        {

            CYVELIN.myclass.s.leave(sender);
        }

        private void tb_search2_Leave(object sender, System.EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }
        private void cchar2_Leave(object sender, System.EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }
        private void tb_search_Leave(object sender, System.EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }
        private void cchar_Leave(object sender, System.EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }


        private void btn_help_Click(object sender, System.EventArgs e)
        {
            // The form itself is passed to helpsaba.show.
            CYVELIN.helpsaba.show(this);
        }

        private void frmTranshesab_Resize(object sender, System.EventArgs e)
        {
            // g1 takes the right half and g2's width is derived from g1's, so g1 must be sized
            // first. Example: a width of 1000 gives g1.Left 506, g1.Width 488, g2.Left 12 and
            // g2.Width 476.
            g1.Left = 6 + this.Width / 2;
            g1.Width = this.Width / 2 - 12;
            g2.Left = 12;
            g2.Width = g1.Width - 12;

            this.ResumeLayout();
        }

        private void tb_sayad_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                // Enter moves focus from tb_sayad to tb_tovzihat_g2.
                this.tb_tovzihat_g2.Focus();
            }
        }

        private void tb_monprice_bed_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_monprice_bed_TextChanged(object sender, EventArgs e)
        {
            // Commas are stripped first so num_format receives the bare digits rather than an
            // already separated value.
            tb_monprice_bed.Text = CYVELIN.mainclass.num_format(tb_monprice_bed.Text.Replace(",", ""));
            // Replacing Text would otherwise move the caret, so it is put back at the end and
            // typing continues after the last digit.
            tb_monprice_bed.SelectionStart = tb_monprice_bed.Text.Length;
            tb_monprice_bed.SelectionLength = 0;
        }

        private void tb_monprice_bas_TextChanged(object sender, EventArgs e)
        {
            // The same formatting as the bed amount box, applied to the bas side.
            tb_monprice_bas.Text = CYVELIN.mainclass.num_format(tb_monprice_bas.Text.Replace(",", ""));
            tb_monprice_bas.SelectionStart = tb_monprice_bas.Text.Length;
            tb_monprice_bas.SelectionLength = 0;
        }

        private void dg_sarfasl_bed_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                // A null cell value makes ToString throw. The exception, like any other failure
                // here, is caught below, shown in a message box, and the amount box is disabled.
                string mon_type = dg_sarfasl_bed.GetRow().Cells["monid"].Value.ToString();
                // A monid that is not an integer leaves the amount box and label as they were.
                if (mainclass.isint(mon_type))
                {
                    if (Convert.ToInt32(mon_type) > 0)
                    {
                        tb_monprice_bed.Enabled = true;
                        // The unit name comes from the monunit table; monid 3, for example, builds
                        // the condition "id=3".
                        label_arz_bed.Text = CYVELIN.mainclass.DLookup("nam", "monunit", "id=" + mon_type);
                    }
                    else
                    {
                        // A zero or negative monid disables the box, resets it to "0" and shows
                        // "-" in the label.
                        tb_monprice_bed.Enabled = false;
                        tb_monprice_bed.Text = "0";
                        label_arz_bed.Text = "-";
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                tb_monprice_bed.Enabled = false;
            }
        }

        private void dg_sarfasl_bas_TextChanged(object sender, EventArgs e)
        {
        }

        private void dg_sarfasl_bas_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                // The same logic as the bed grid's handler, applied to tb_monprice_bas and
                // label_arz_bas.
                string mon_type = dg_sarfasl_bas.GetRow().Cells["monid"].Value.ToString();
                if (mainclass.isint(mon_type))
                {
                    if (Convert.ToInt32(mon_type) > 0)
                    {
                        tb_monprice_bas.Enabled = true;
                        label_arz_bas.Text = CYVELIN.mainclass.DLookup("nam", "monunit", "id=" + mon_type);
                    }
                    else
                    {
                        tb_monprice_bas.Enabled = false;
                        tb_monprice_bas.Text = "0";
                        label_arz_bas.Text = "-";
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                tb_monprice_bas.Enabled = false;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The components container is released only on an explicit Dispose with managed
            // cleanup and only if it was created. The base form is disposed in every case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
