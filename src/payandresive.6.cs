/*
 * Part of the payandresive form that handles choosing two account rows, one from dg_sarfasl_bed
 * and one from dg_sarfasl_bas, and moving keyboard focus through the entry fields. Typing over
 * either grid builds a search string wrapped in percent signs and refreshes that grid. Leaving the
 * grid or pressing Return copies the current row's ids, name and description into form fields
 * through bed_set or bas_set. Those two methods then use the stored ids to decide whether group g3
 * is enabled and whether the bank is typed into tb_bank or chosen in mcb_bank. Return handlers
 * pass focus forward to bt_sabt, skipping disabled controls, and most Enter and Leave handlers
 * hand the control to shared helpers in myclass.s.
 */
using System;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using Janus.Windows.EditControls;
using System.Data.SqlClient;
using System.IO.Ports;
using CYVELIN.myclass;
namespace CYVELIN
{
    public partial class payandresive : Form
    {
        /// <summary>
        /// Copies the current dg_sarfasl_bed row into the _be fields, then sets up the bank
        /// controls. If the grid has no rows, the fields keep whatever the previous call stored,
        /// and the rest of the method still runs on those values. The relation test reads
        /// idmoin_ba, which only bas_set writes, so the result also depends on the last row taken
        /// from the other grid.
        /// </summary>
        void bed_set()
        {

            if (dg_sarfasl_bed.RowCount > 0)
            {

                // Convert.ToInt32 turns a null cell into 0 but throws on DBNull or on non-numeric
                // text.
                idkol_be = Convert.ToInt32(dg_sarfasl_bed.GetRow().Cells["idkol"].Value);//میگیرو بگ های قبل
                idmoin_be = Convert.ToInt32(dg_sarfasl_bed.GetRow().Cells["idmoin"].Value);
                idtafseal_be = Convert.ToInt32(dg_sarfasl_bed.GetRow().Cells["idtafseal"].Value);
                tafsealnam_be = dg_sarfasl_bed.GetRow().Cells["tafsealnam"].Value.ToString();
                sharh_bed_sabt = mainclass.Nz(dg_sarfasl_bed.GetRow().Cells["all_sharh"].Value.ToString().Trim(), "");
            }

            // g3 is enabled if the debit detail id equals the one run_sp.id_taf_chk_dar returns,
            // or if idmoin_ba passes run_sp.cod_obdato_relation with code 30. Otherwise it is
            // disabled.
            if (idtafseal_be == run_sp.id_taf_chk_dar() ||run_sp.cod_obdato_relation(idmoin_ba,30))

                g3.Enabled = true;
            else
                g3.Enabled = false;


            // The two visibility blocks can both apply. When both tests hold, the second one runs
            // last, so mcb_bank is shown and tb_bank hidden. When neither holds, visibility stays
            // as it was.
            if (idtafseal_be == run_sp.id_taf_chk_dar())
            {
                tb_bank.Visible = true;
                mcb_bank.Visible = false;
            }


            if (run_sp.cod_obdato_relation(idmoin_ba, 30))
            {
                mcb_bank.Visible = true;
                tb_bank.Visible = false;

                // The combo takes the detail id of the current dg_sarfasl_bas row, not the debit
                // row. This happens only when both the grid and the combo's item list are
                // non-empty. The combo is then locked so no other bank can be picked.
                if (dg_sarfasl_bas.RowCount > 0)
                    if (mcb_bank.Items.Count > 0)
                        mcb_bank.SelectedValue = Convert.ToInt32(dg_sarfasl_bas.GetRow().Cells["idtafseal"].Value);// تغییر حساب تفصیلی
                mcb_bank.Enabled = false;
            }


        }
        private void dg_sarfasl_bed_KeyPress(object sender, KeyPressEventArgs e)
        {

            // Only these code ranges extend the search: ASCII A to Z and a to z, 128 to 254, 1515
            // to 1740, and 40 to 57 except 47, which covers '(' through '9' but not '/'. Other
            // keys, such as Backspace (8) and space (32), leave sstr unchanged.
            if ((e.KeyChar >= 'A' && e.KeyChar <= 'Z') || (e.KeyChar >= 'a' && e.KeyChar <= 'z') || (e.KeyChar > 127 && e.KeyChar < 255) || (e.KeyChar > 1514 && e.KeyChar < 1741) || (e.KeyChar >39 && e.KeyChar < 58 && e.KeyChar != 47))
            {
                // da holds the pattern as it was before this key. Example: sstr "ab" plus the key
                // 'c' makes sstr "abc" and tb_search "%abc%", and then refresh_dg_sarfasl_bed
                // runs.
                string da = "%" + sstr + "%";
                sstr = sstr + e.KeyChar;
                tb_search.Text = "%" + sstr + "%";
                if (tb_search.Text == da) { return; }
                refresh_dg_sarfasl_bed();
            }

        }
        /// <summary>
        /// Leaving the grid commits its current row, so a row picked with the mouse or the arrow
        /// keys is stored even without pressing Return.
        /// </summary>
        private void dg_sarfasl_bed_Leave(object sender, EventArgs e)
        {
            bed_set();
        }
        private void dg_sarfasl_bas_KeyDown(object sender, KeyEventArgs e)
        {
            // Pause clears the grid's sorting through myclass.s.remove_gridex_sorts. It is checked
            // before the switch, which has no Pause case.
            if (e.KeyCode == Keys.Pause)
                myclass.s.remove_gridex_sorts(dg_sarfasl_bas);

            switch (e.KeyCode)
            {
                // Left resets the typed search: sstr2 is emptied, tb_search2 is set to "%%" with
                // no search text between the signs, and the grid is refreshed.
                case Keys.Left:
                    this.sstr2 = "";
                    tb_search2.Text = "";
                    tb_search2.Text = "%%";
                    refresh_dg_sarfasl_bas();
                    break;

                // Return commits the row through bas_set only if the grid has at least one row,
                // then moves focus to tb_sharh2 for the description.
                case Keys.Return:
                    if (dg_sarfasl_bas.RowCount > 0)
                    {
                        bas_set();
                        tb_sharh2.Focus();
                    }
                    break;

            }
        }

        /// <summary>
        /// Does for dg_sarfasl_bas what bed_set does for the debit grid, writing the _ba fields. It
        /// also refreshes the bank account number through get_shhesab and resets tb_monprice_bas.
        /// As in bed_set, an empty grid leaves the earlier _ba values in place. The g3 test here
        /// reads idtafseal_be from the last bed_set call.
        /// </summary>
        void bas_set()
        {

            if (dg_sarfasl_bas.RowCount > 0)
            {

                idkol_ba = Convert.ToInt32(dg_sarfasl_bas.GetRow().Cells["idkol"].Value);//میگیرو بگ های قبل
                idmoin_ba = Convert.ToInt32(dg_sarfasl_bas.GetRow().Cells["idmoin"].Value);
                idtafseal_ba = Convert.ToInt32(dg_sarfasl_bas.GetRow().Cells["idtafseal"].Value);
                tafsealnam_ba = dg_sarfasl_bas.GetRow().Cells["tafsealnam"].Value.ToString();
                sharh_bas_sabt = mainclass.Nz(dg_sarfasl_bas.GetRow().Cells["all_sharh"].Value.ToString().Trim(), "");
            }

            if (run_sp.cod_obdato_relation(idmoin_ba, 30) || idtafseal_be == run_sp.id_taf_chk_dar())

                g3.Enabled = true;
            else
                g3.Enabled = false;

            
            if (idtafseal_be == run_sp.id_taf_chk_dar())
            {
                tb_bank.Visible = true;
                mcb_bank.Visible = false;
            }
            
            
            if (run_sp.cod_obdato_relation(idmoin_ba, 30) )
            {
                mcb_bank.Visible = true;
                tb_bank.Visible = false;

                // Only the grid's row count is checked before the combo takes the row's detail id.
                // get_shhesab then runs for that choice, and after that the combo is locked.
                if (dg_sarfasl_bas.RowCount > 0)
                    mcb_bank.SelectedValue = Convert.ToInt32(dg_sarfasl_bas.GetRow().Cells["idtafseal"].Value);// تغییر حساب تفصیلی
                
                get_shhesab();
                mcb_bank.Enabled = false;
            }            
                    

            // When main.is_cast returns 1 for the credit detail account, cmb_l5_bas, cmb_l6_bas
            // and mcb_visitor_bas are each disabled if count_level5, count_level6 or count_level4
            // returns 0. Nothing in this method enables them again.
            if (main.is_cast(idtafseal_ba) == 1)//اگر کاست باشد
            {
                if (mainclass.count_level5() == 0)
                {
                    cmb_l5_bas.Enabled = false;
                }

                if (mainclass.count_level6() == 0)
                {
                    cmb_l6_bas.Enabled = false;
                }
                if (mainclass.count_level4() == 0)
                {
                    mcb_visitor_bas.Enabled = false;
                }

                // tb_shsanad must hold an integer string, or Convert.ToInt32 throws.
                // tb_monprice_bas is set to "0" in both branches below and in the outer else, so
                // it keeps its text only when is_cast is 1 and tb_shsanad is not zero.
                if (Convert.ToInt32(tb_shsanad.Text) == 0)
                {

                    if (idtafseal_ba != 0)
                    {
                        tb_monprice_bas.Text = "0";
                    }
                    else
                    {
                        tb_monprice_bas.Text = "0";
                    }
                }
            }
            else
            {
                tb_monprice_bas.Text = "0";
            }



        }
        /// <summary>
        /// Uses the same key filter and pattern building as dg_sarfasl_bed_KeyPress, but works on
        /// sstr2, tb_search2 and the credit grid. Example: sstr2 "12" plus '3' gives tb_search2
        /// "%123%".
        /// </summary>
        private void dg_sarfasl_bas_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar >= 'A' && e.KeyChar <= 'Z') || (e.KeyChar >= 'a' && e.KeyChar <= 'z') || (e.KeyChar > 127 && e.KeyChar < 255) || (e.KeyChar > 1514 && e.KeyChar < 1741) || (e.KeyChar > 39 && e.KeyChar < 58 && e.KeyChar != 47))
            {

                
                string da = "%" + sstr2 + "%";
                sstr2 = sstr2 + e.KeyChar;
                tb_search2.Text = "%" + sstr2 + "%";
                if (tb_search2.Text == da) { return; }
                refresh_dg_sarfasl_bas();
            }
        }

        /// <summary>
        /// Commits the credit row on leave, which keeps idmoin_ba current for the relation test in
        /// bed_set.
        /// </summary>
        private void dg_sarfasl_bas_Leave(object sender, EventArgs e)
        {
            bas_set();
        }

        private void tb_bank_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                ntb_serial.Focus();
            

        }

        private void tb_sharhsanad_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                chb_darai.Focus();
            }
        }

        /// <summary>
        /// Return moves along the debit chain mcb_visitor, cmb_l5, cmb_l6 and on to bt_sabt. Each
        /// handler in the chain skips disabled controls, so a field that cannot be used never gets
        /// focus.
        /// </summary>
        private void mcb_visitor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {

                if (cmb_l5.Enabled == true)
                    cmb_l5.Focus();
                else if (cmb_l6.Enabled == true)
                    cmb_l6.Focus();
                else
                    bt_sabt.Focus();
            }
        }

        private void cmb_l5_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (cmb_l6.Enabled == true)
                    cmb_l6.Focus();
                else
                    bt_sabt.Focus();
            }
        }

        private void cmb_l6_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {

                bt_sabt.Focus();
            }
        }

        /// <summary>
        /// Works like the debit chain, but for the credit controls: mcb_visitor_bas, then
        /// cmb_l5_bas, then cmb_l6_bas, then bt_sabt.
        /// </summary>
        private void mcb_visitor_bas_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {

                if (cmb_l5_bas.Enabled == true)
                    cmb_l5_bas.Focus();
                else if (cmb_l6_bas.Enabled == true)
                    cmb_l6_bas.Focus();
                else
                    bt_sabt.Focus();
            }
        }

        private void cmb_l5_bas_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (cmb_l6_bas.Enabled == true)
                    cmb_l6_bas.Focus();
                else
                    bt_sabt.Focus();
            }
        }

        private void cmb_l6_bas_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {

                bt_sabt.Focus();
            }
        }

        private void dg_sarfasl_bed_MouseClick(object sender, MouseEventArgs e)
        {
            // A right-click opens frmgridxsetting for this grid as a non-modal window. Each click
            // creates a new instance.
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                frmgridxsetting frm = new frmgridxsetting(dg_sarfasl_bed);
                frm.Show();
            }
        }

        private void dg_sarfasl_bas_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                frmgridxsetting frm = new frmgridxsetting(dg_sarfasl_bas);
                frm.Show();
            }
        }

        private void frmTranshesab_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Passes the closed form to myclass.s.frm_close.
            myclass.s.frm_close(this);        
        }

        private void tb_sharhsanad_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            myclass.s.tb_e(tb_sharhsanad);
            // The caret moves to the end after myclass.s.enter and tb_e have run, so typing
            // continues after any existing description.
            tb_sharhsanad.SelectionStart = tb_sharhsanad.Text.Length;
        }

        private void tb_sharhsanad_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            myclass.s.tb_l(tb_sharhsanad);
        }

        private void tb_sharh2_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            tb_sharh2.SelectionStart = tb_sharh2.Text.Length;
        }

        private void dg_sarfasl_bas_FormattingRow(object sender, RowLoadEventArgs e)
        {
        }

        private void bt_sabt_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
          
        }

        private void tb_monprice_bed_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Return after the debit amount jumps to the credit-side chain. It starts at
                // mcb_visitor_bas and skips disabled controls.
                if (mcb_visitor_bas.Enabled == true)
                    mcb_visitor_bas.Focus();
                else if (cmb_l5_bas.Enabled == true)
                    cmb_l5_bas.Focus();
                else if (cmb_l6_bas.Enabled == true)
                    cmb_l6_bas.Focus();
                else
                    bt_sabt.Focus();
            }
        }

        private void tb_monprice_bas_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                bt_sabt.Focus();

        }

        private void tb_monprice_bed_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_monprice_bas_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void frmTranshesab_FormClosing(object sender, FormClosingEventArgs e)
        {
            // WinForms raises FormClosing before FormClosed, so save_form_setting runs before
            // myclass.s.frm_close.
            myclass.s.save_form_setting(this);
        }

        private void label10_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The header order is ntb_ref, then tb_sharhsanad, then chb_darai. The chb_darai handler
        /// decides where focus goes next.
        /// </summary>
        private void ntb_ref_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                tb_sharhsanad.Focus();

        }

        private void listbox_groups_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changing the group selection refreshes both account grids, the credit grid first.
            refresh_dg_sarfasl_bas();
            refresh_dg_sarfasl_bed();
        }

        private void btn_GroupsShowAll_Click(object sender, EventArgs e)
        {
            // Setting SelectedIndex to -1 raises SelectedIndexChanged only if the index really
            // changes, so the handler is also called directly. If a group was selected, both grids
            // can therefore refresh twice.
            listbox_groups.SelectedIndex = -1;
            listbox_groups_SelectedIndexChanged(new object(), new EventArgs());
        }

        private void chb_darai_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {                
                // With g3 enabled, focus goes to tb_bank if it is visible, or to ntb_serial if
                // not. Return in tb_bank also leads on to ntb_serial.
                if (g3.Enabled == true)
                {
                    if (tb_bank.Visible == true)
                        tb_bank.Focus();                   
                    else
                        ntb_serial.Focus();

                }
                else
                {
                    // Both chains run one after the other. The control picked by the second,
                    // credit-side chain is the one that keeps focus.
                    if (mcb_visitor.Enabled == true )
                        mcb_visitor.Focus();
                    else if (cmb_l5.Enabled == true)
                        cmb_l5.Focus();
                    else if (cmb_l6.Enabled == true)
                        cmb_l6.Focus();
                    else
                        bt_sabt.Focus();

                    if (mcb_visitor_bas.Enabled == true)
                        mcb_visitor_bas.Focus();
                    else if (cmb_l5_bas.Enabled == true)
                        cmb_l5_bas.Focus();
                    else if (cmb_l6_bas.Enabled == true)
                        cmb_l6_bas.Focus();
                    else
                        bt_sabt.Focus();
                
                }
            }
        }

        private void mcb_bank_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Any change of bank refreshes the account number through get_shhesab.
            get_shhesab();
        }

        private void ntb_ref_Enter(object sender, EventArgs e)
        {
            // This handler and the Enter and Leave handlers that follow only pass the control to
            // myclass.s.enter or myclass.s.leave.
            myclass.s.enter(sender);
        }

        private void mcb_bank_Enter_1(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void mcb_visitor_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void cmb_l5_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void cmb_l6_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void mcb_visitor_bas_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void cmb_l5_bas_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void cmb_l6_bas_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_sharh2_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void listbox_groups_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void ntb_ref_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void mcb_visitor_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void cmb_l5_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void cmb_l6_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void mcb_visitor_bas_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void cmb_l5_bas_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void cmb_l6_bas_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_behorouf_Leave_1(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_shsanad_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_search2_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void cchar2_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_search_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void cchar_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }

        private void frmTranshesab_Resize(object sender, EventArgs e)
        {
            // ResumeLayout() with no argument also carries out any layout that is pending, and it
            // runs on every resize.
            this.ResumeLayout();           
        }

        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on explicit disposal and only if it
            // exists. base.Dispose runs in every case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
