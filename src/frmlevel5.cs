using System;
using System.Windows.Forms;

namespace CYVELIN
{
    public partial class frmlevel5 : orginal1
    {
        /// <summary>
        /// class frmlevel5
        /// فرم تعریف سطح پنجم در حسابداری
        /// </summary>
        public frmlevel5()
        {
            InitializeComponent();
        }//public frmlevel5() سازنده کلاس



        ///<summary>
        /// refresh_dg()
        /// تابع دریافت لیست سطح های پنجم حسابداری و نمایش در گرید ویو
        /// <returns>تابعی که لیست سطح های پنجم حسابداری را از بانک اطلاعاتی دریافت کرده و نمایش می دهد</returns>
        ///</summary>

        public void refresh_dg()
        {
            // Only rows with stut=0 are listed. Deleting sets stut=1, so deleted titles disappear
            // from the grid after a refresh but stay in the table.
            var localSELECT = mainclass.selsql("select * from level5 where stut=0");
            dg_l5frmlevel5.DataSource = localSELECT.Tables[0];
        }//public void refresh_dg() تابع دریافت و نمایش سطح های پنجم حسابداری

        private void bt_sabt_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(tb_level5_nam.Text.Trim()))
            {
                MessageBox.Show("لطفا عنوان سطح پنجم را وارد کنید");
                tb_level5_nam.Focus();
                return;
            }
            string nam = tb_level5_nam.Text;
            // The hidden cmb_edit holds the mode: index 0 adds a new title, and index 1 renames
            // the selected row. Index 1 is set by double-click or Enter on the grid.
            if (cmb_edit.SelectedIndex == 0)
            {
                if (run_sp.level5_ins(nam))
                {
                    refresh_dg();
                }
            }
            else if (cmb_edit.SelectedIndex == 1)
            {
                if (dg_l5frmlevel5.RowCount > 0)
                {
                    // The id comes from the grid's current row. Double-click disables the grid, so
                    // the row chosen for editing is still current here.
                    int id = System.Convert.ToInt32(dg_l5frmlevel5.GetRow().Cells["id"].Value);
                    // Single quotes are doubled so that a name containing an apostrophe stays
                    // inside the SQL string literal.
                    mainclass.runsql("update dbo.level5 set levelnam='" + nam.Replace("'", "''") + "' where id=" + id);
                    refresh_dg();
                }
                // After a rename, the form always goes back to add mode and re-enables the grid,
                // even when the grid had no rows.
                cmb_edit.SelectedIndex = 0;
                bt_sabt.Text = cmb_edit.SelectedItem.Value.ToString();
                dg_l5frmlevel5.Enabled = true;
            }
            // The textbox is cleared in both modes, including when level5_ins returns false.
            tb_level5_nam.Clear();
        }//private void bt_sabt_Click(object sender, EventArgs e) دکمه ثبت سطح پنجم حسابداری

        private void bt_enseraf_Click(object sender, EventArgs e)
        {
            Close();
        }//private void bt_enseraf_Click(object sender, EventArgs e) دکمه خروج از فرم تعاریف سطح پنجم حسابداری

        private void frmlevel5_Load(object sender, EventArgs e)
        {
            // Without this permission the form closes and returns before any settings or data
            // load.
            if (!mainclass.cup(124)) { MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); this.Close(); return; }
            rpti.userset();
            // The saved grid layout is restored only when the global grid setting is on.
            if (globalvarable.grid_setting)
            {
                dg_l5frmlevel5.LoadComponentSettings();
            }
            cmb_edit.SelectedIndex = 0;
            refresh_dg();
            myclass.s.frm_load(this);
        }//private void frmlevel5_Load(object sender, EventArgs e) تابع کد نویسی پشت صحنه

        private void btn_del_Click(object sender, EventArgs e)
        {
            // Nothing to delete when the grid is empty or has no current row.
            if (dg_l5frmlevel5.RowCount == 0 || dg_l5frmlevel5.GetRow() == null) return;
            if (MessageBox.Show("آيا از حذف " + dg_l5frmlevel5.GetRow().Cells["nam"].Value.ToString() + " مطمئن هستيد؟", "نرم افزار حسابداري صبا", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.Yes)
            {
                int id = System.Convert.ToInt32(dg_l5frmlevel5.GetRow().Cells["id"].Value);
                mainclass.runsql("update dbo.level5 set stut=1 where id=" + id);
                refresh_dg();
            }
        }//private void btn_del_Click(object sender, EventArgs e) دکمه حذف سطح پنجم حسابداری

        private void dg_l5_DoubleClick(object sender, EventArgs e)
        {
            // The grid stays disabled until the rename is saved, so the selection cannot move to
            // another row.
            dg_l5frmlevel5.Enabled = false;
            if (dg_l5frmlevel5.RowCount > 0) tb_level5_nam.Text = dg_l5frmlevel5.GetRow().Cells["nam"].Value.ToString();
            if (cmb_edit.Items.Count >= 0)
            {
                cmb_edit.SelectedIndex = 1;
            }
            bt_sabt.Text = cmb_edit.SelectedItem.Value.ToString();
            tb_level5_nam.Focus();
            tb_level5_nam.SelectionStart = tb_level5_nam.Text.Length;
        }//private void dg_l5_DoubleClick(object sender, EventArgs e) دکمه ویرایش سطح پنجم حسابداری

        private void dg_l5_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Pause) { myclass.s.remove_gridex_sorts(dg_l5frmlevel5); }
            // Enter starts a rename like double-click does, but the grid stays enabled here.
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                if (dg_l5frmlevel5.RowCount > 0) tb_level5_nam.Text = dg_l5frmlevel5.GetRow().Cells["nam"].Value.ToString();
                if (cmb_edit.Items.Count >= 0)
                {
                    cmb_edit.SelectedIndex = 1;
                }
                bt_sabt.Text = cmb_edit.SelectedItem.Value.ToString();
                tb_level5_nam.Focus();
                tb_level5_nam.SelectionStart = tb_level5_nam.Text.Length;
            }

        }//private void dg_l5_KeyDown(object sender, KeyEventArgs e) تابع کد نویسی پشت صحنه

        private void dg_l5_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting frm = new frmgridxsetting(dg_l5frmlevel5);
                frm.Show();
            }
        }//private void dg_l5_MouseClick(object sender, MouseEventArgs e) کدهای کلیک راست روی گرید دیتا

        private void frmlevel5_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }

        private void tb_level5_nam_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            myclass.s.tb_ew(tb_level5_nam);
        }

        private void tb_level5_nam_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            myclass.s.tb_lw(tb_level5_nam);
        }

        private void frmlevel5_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
                return;
            }
        }

        private void tb_level5_nam_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter moves focus to the save button rather than saving directly.
                e.SuppressKeyPress = true;
                bt_sabt.Focus();
            }
        }

        private void frmlevel5_FormClosing(object sender, FormClosingEventArgs e)
        {
            // When the form is not top-level, closing is cancelled, but its settings are still
            // saved.
            if (!TopLevel)
            {
                e.Cancel = true;
            }
            myclass.s.save_form_setting(this);
        }

        private void cmb_edit_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void cmb_edit_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void frmlevel5_SizeChanged(object sender, EventArgs e)
        {

        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);


        }

        private void frmlevel5_Resize(object sender, EventArgs e)
        {
            ResumeLayout();
        }
    }
}
