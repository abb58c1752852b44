/*
 * Event handlers for part of the production form. One button handler passes the used-detail grid
 * to myclass.s.sendToExcell. Six key handlers turn Return into Tab so data entry moves through the
 * fields. A pair of handlers calls myclass.s.enter and myclass.s.leave as focus enters and leaves
 * tb_kala_before.
 */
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




























        private void uiButton9_Click(object sender, EventArgs e)
        {
            myclass.s.sendToExcell(dg_used_detail_kart);
   
        }

        private void cmb_type_KeyDown(object sender, KeyEventArgs e)
        {
            // Return is replaced by a Tab keystroke, so focus moves to the next control in tab
            // order; the five handlers below repeat this pattern.
            if (e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{TAB}");
                // Suppressing the key press stops the Return from also reaching the focused
                // control as input.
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
            // The whole form is passed, not the sender, and is paired with the leave call below.
            myclass.s.enter(this);
        }

        private void tb_kala_before_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(this);
        }
    }
}
