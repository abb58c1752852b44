/*
 * Manages the list of active level-six titles. The grid shows rows of level6 whose stut is 0. The
 * hidden cmb_edit holds the save mode: index 0 inserts the typed name, and index 1 renames the row
 * chosen by double-click or Enter in the grid. Edit mode disables the grid until the save button
 * writes the update and switches back to insert mode. Delete sets stut to 1 rather than removing
 * the row. Load checks permission 125 before anything is filled.
 */
using System;
using System.Windows.Forms;

namespace CYVELIN
{
    public partial class frmlevel6 : orginal1
    {
        public frmlevel6()
        {
            InitializeComponent();
        }

        #region متد ها

        /// <summary>
        /// Re-reads only rows with stut 0, so rows marked by btn_del_Click disappear; called after
        /// each insert, update and delete.
        /// </summary>
        public void refresh_dg()
        {
            var xd = mainclass.selsql("select * from level6 where stut=0");
            dg_l6frmlevel6.DataSource = xd.Tables[0];
        }

        #endregion

        #region برخورد با رویدادها

        private void bt_sabt_Click(object sender, EventArgs e)
        {
            // Names that are empty or only whitespace are rejected before the mode is looked at,
            // and focus goes back to the text box.
            if (string.IsNullOrEmpty(tb_level6_nam.Text.Trim()))
            {
                MessageBox.Show("لطفا عنوان سطح ششم را وارد کنید");
                tb_level6_nam.Focus();
                return;
            }

            var xnam = tb_level6_nam.Text;

            // Index 0 inserts through run_sp.level6_ins and refreshes only when that returns true;
            // index 1 updates the row picked in dg_l6_DoubleClick.
            if (cmb_edit.SelectedIndex == 0)
            {
                if (run_sp.level6_ins(xnam))
                    refresh_dg();
            }
            else if (cmb_edit.SelectedIndex == 1)
            {
                // The current grid row is still the double-clicked one, because the grid stays
                // disabled while editing.
                if (dg_l6frmlevel6.RowCount > 0)
                {
                    var xid = Convert.ToInt32(dg_l6frmlevel6.GetRow().Cells["id"].Value);
                    // Single quotes are doubled so the name stays inside the SQL string literal,
                    // e.g. O'Neil is written as O''Neil.
                    mainclass.runsql("update dbo.level6 set levelnam='" + xnam.Replace("'", "''") + "' where id=" + xid);
                    refresh_dg();
                }
                // Edit mode ends even when the grid is empty: the mode returns to insert, the
                // caption comes from item 0 and the grid is enabled again.
                cmb_edit.SelectedIndex = 0;
                bt_sabt.Text = cmb_edit.SelectedItem.Value.ToString();
                dg_l6frmlevel6.Enabled = true;
            }
            // The text box is cleared in both modes, including when the insert returns false.
            tb_level6_nam.Clear();
        }

        private void bt_enseraf_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void frmlevel6_Load(object sender, EventArgs e)
        {
            //chekup

            if (!mainclass.cup(125))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error,
                    MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                Close();
                return;
            }

            rpti.userset();

            if (globalvarable.grid_setting) dg_l6frmlevel6.LoadComponentSettings();

            // Selecting index 0 makes the form start in insert mode.
            if (cmb_edit.Items.Count > 0) cmb_edit.SelectedIndex = 0;
            refresh_dg();

            myclass.s.frm_load(this);
        }

        private void btn_del_Click(object sender, EventArgs e)
        {
            // Deletion sets stut to 1, so refresh_dg hides the row while it stays in the table.
            if (dg_l6frmlevel6.RowCount == 0) return;

            if (
                MessageBox.Show("آيا از حذف " + dg_l6frmlevel6.GetRow().Cells["nam"].Value + " مطمئن هستيد؟", "نرم افزار حسابداري صبا",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) ==
                DialogResult.Yes)
            {
                if (dg_l6frmlevel6.RowCount > 0)
                {
                    var xid = Convert.ToInt32(dg_l6frmlevel6.GetRow().Cells["id"].Value);

                    mainclass.runsql("update dbo.level6 set stut=1 where id=" + xid);
                    refresh_dg();
                }
            }
        }

        /// <summary>
        /// Enters edit mode. The grid is disabled so the selected row cannot change before saving,
        /// and the caret is placed after the copied name.
        /// </summary>
        private void dg_l6_DoubleClick(object sender, EventArgs e)
        {
            dg_l6frmlevel6.Enabled = false;
            if (dg_l6frmlevel6.RowCount > 0)
            {
                tb_level6_nam.Text = dg_l6frmlevel6.GetRow().Cells["nam"].Value.ToString();
            }
            if (cmb_edit.Items.Count > 0)
            {
                cmb_edit.SelectedIndex = 1;
            }
            bt_sabt.Text = cmb_edit.SelectedItem.Value.ToString();
            tb_level6_nam.Focus();
            tb_level6_nam.SelectionStart = tb_level6_nam.Text.Length;
        }

        private void dg_l6_MouseClick(object sender, MouseEventArgs e)
        {
            // A right-click opens a settings window bound to this grid.
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting x = new frmgridxsetting(dg_l6frmlevel6);
                x.Show();
            }
        }

        private void frmlevel6_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }

        private void tb_level6_nam_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            myclass.s.tb_ew(tb_level6_nam);
        }

        private void tb_level6_nam_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            myclass.s.tb_lw(tb_level6_nam);
        }

        private void frmlevel6_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }

        private void tb_level6_nam_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves focus to the save button instead of saving, and SuppressKeyPress keeps
            // the key from reaching the text box.
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                bt_sabt.Focus();
            }
        }

        private void dg_l6frmlevel6_KeyDown(object sender, KeyEventArgs e)
        {
            // Pause clears the grid's sorting, and Enter acts like a double-click.
            if (e.KeyCode == Keys.Pause) myclass.s.remove_gridex_sorts(dg_l6frmlevel6);

            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                dg_l6_DoubleClick(sender, e);
            }
        }

        private void frmlevel6_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A form hosted as a non-top-level child refuses to close, but its settings are saved
            // either way.
            if (!TopLevel)
            {
                e.Cancel = true;
            }
            myclass.s.save_form_setting(this);
        }

        #endregion

        private void cmb_edit_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void cmb_edit_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void button1_Click(object sender, EventArgs e)
        {
        }

        private void frmlevel6_Click(object sender, EventArgs e)
        {
        }

        private void frmlevel6_Resize(object sender, EventArgs e)
        {
            // Leaving the maximized state forces the form back to borderless and maximized.
            if (WindowState != FormWindowState.Maximized)
            {
                FormBorderStyle = FormBorderStyle.None;
                WindowState = FormWindowState.Maximized;
            }
            ResumeLayout();
        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }
    }
}
