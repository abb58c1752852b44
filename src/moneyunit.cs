/*
 * Keeps a grid of rows from the monunit table, each with a name and a last price; only rows with
 * stut 0 are shown. The hidden cmb_edit combo is a mode flag: at index 0 the save button inserts a
 * new row, and at index 1 it updates the row picked by double-clicking or pressing Enter in the
 * grid. While editing, the grid is disabled so the selected row stays fixed until a save resets
 * the mode to 0 and enables the grid again. Deleting does not remove a row; it sets stut to 1, so
 * the row drops out of refresh_dg's query. Layout and grid settings are loaded on Load and saved
 * on FormClosing through shared helpers.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace CYVELIN
{
    public partial class moneyunit : Form
    {
        public moneyunit()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Reads the visible rows again and rebinds the grid. SQL converts lastprice to decimal, so
        /// the grid gets a decimal column. Called after every insert, update and delete.
        /// </summary>
        public void refresh_dg()
        {
            System.Data.DataSet dueprice;
            dueprice = mainclass.selsql("select id, nam, stut, convert(decimal,lastprice) as lastprice from monunit where stut=0");
            dg_monunit.DataSource = dueprice.Tables[0];
        }

        private void bt_sabt_Click(object sender, EventArgs e)
        {

            if (string.IsNullOrEmpty(tb_monunit_nam.Text.Trim()))
            {
                MessageBox.Show("لطفا نام ارز را وارد کنید");
                tb_monunit_nam.Focus();
                return;
            }
            // An empty price box is passed on as "0", so a blank price passes this check and is
            // saved as 0.
            if (!mainclass.IsNumeric(mainclass.Nz(tb_price.Text, "0"), "", 0, 0))
            {
                MessageBox.Show("قیمت وارد شده ارزش عددی ندارد", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign, false);
                tb_price.Focus();
                return;
            }
            string m = tb_monunit_nam.Text;
            decimal lastprice = Convert.ToDecimal(mainclass.Nz(tb_price.Text, "0"));
            // Index 0 inserts a row, and the grid is refreshed only when run_sp.monunit returns
            // true.
            if (cmb_edit.SelectedIndex == 0)
            {
                if (run_sp.monunit(1,m,lastprice,0))
                {
                    this.refresh_dg();

                }

            }
            else if (cmb_edit.SelectedIndex == 1)
            {
                // Index 1 updates the row selected in the grid. Even if the grid has no rows, the
                // mode switches back to insert and the grid is enabled again, so an edit always
                // ends here.
                if (dg_monunit.RowCount > 0)
                {
                    int id = Convert.ToInt32(this.dg_monunit.GetRow().Cells["id"].Value);
                    run_sp.monunit(2,m,lastprice,id);
                    this.refresh_dg();
                }
                cmb_edit.SelectedIndex = 0;
                // The button caption comes from the chosen combo item, so it always matches the
                // mode.
                bt_sabt.Text = cmb_edit.SelectedItem.Value.ToString();
                dg_monunit.Enabled = true;
            }
            // Both boxes are cleared in either mode, ready for the next entry.
            tb_monunit_nam.Clear();
            tb_price.Clear();
            
            
        }

        private void bt_enseraf_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmlevel6_Load(object sender, EventArgs e)
        {
            // Without permission the form closes before any data is loaded; the return skips the
            // rest of Load.
            if (!mainclass.cup(312))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign, false);
                this.Close();
                return;
            }
            rpti.userset();
            if (globalvarable.grid_setting)
            {
                dg_monunit.LoadComponentSettings();
            }
            // Insert mode is chosen before the first refresh, so the save button starts out adding
            // rows.
            if (cmb_edit.Items.Count > 0)
                cmb_edit.SelectedIndex = 0;
            refresh_dg();
            ///loyout form & reinitial
            myclass.s.frm_load(this);
        }

        private void btn_del_Click(object sender, EventArgs e)
        {
            if (dg_monunit.RowCount > 0)
            {
                int id = Convert.ToInt32(dg_monunit.GetRow().Cells["id"].Value);
                // The row is kept but stut is set to 1, which hides it from refresh_dg's filter.
                mainclass.runsql("update dbo.monunit set stut=1 where id=" + id);
                refresh_dg();
            }
        }

        private void dg_l6_DoubleClick(object sender, EventArgs e)
        {
            // The grid is disabled first so the selection cannot move while the boxes hold the row
            // being edited; bt_sabt_Click enables it again.
            dg_monunit.Enabled = false;
            if (dg_monunit.RowCount > 0)
            {
                tb_monunit_nam.Text = dg_monunit.GetRow().Cells["nam"].Value.ToString();
                // The stored price is copied back as text, so a decimal 1500 shows as "1500" and
                // is parsed again on save.
                tb_price.Text = mainclass.Nz(dg_monunit.GetRow().Cells["lastprice"].Value.ToString(),"0");
            }
            if (cmb_edit.Items.Count > 0) cmb_edit.SelectedIndex = 1;
            bt_sabt.Text = cmb_edit.SelectedItem.Value.ToString();
            // Puts the caret after the name text.
            tb_monunit_nam.SelectionStart = tb_monunit_nam.Text.Length;
        }

        private void dg_l6_MouseClick(object sender, MouseEventArgs e)
        {

            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting obj = new frmgridxsetting(dg_monunit);
                obj.Show();
            }
        }

        private void frmlevel6_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }

        private void tb_level6_nam_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            myclass.s.tb_ew((TextBox)sender);
        }

        private void tb_level6_nam_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            myclass.s.tb_lw((TextBox)sender);
        }

        private void frmlevel6_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }

        /// <summary>
        /// Enter in the name box moves focus to the price box instead of being typed.
        /// </summary>
        private void tb_level6_nam_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                tb_price.Focus();
            }
        }

        private void dg_l6frmlevel6_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Pause)
            {
                myclass.s.remove_gridex_sorts(dg_monunit);
            }
            // Enter is suppressed and handled like a double click, so an edit can be started from
            // the keyboard.
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                dg_l6_DoubleClick(sender, e);
            }
        }

        private void tb_price_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the price box moves focus to the save button; the key press is not
            // suppressed here.
            if (e.KeyCode == Keys.Enter)
                bt_sabt.Focus();
        }

        private void tb_price_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            myclass.s.tb_ew((TextBox)sender);
        }

        private void tb_price_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            myclass.s.tb_lw((TextBox)sender);
        }

        /// <summary>
        /// FormClosing runs before frmlevel6_FormClosed, so the settings are saved before frm_close
        /// is called.
        /// </summary>
        private void moneyunit_FormClosing(object sender, FormClosingEventArgs e)
        {
            ///save setting 
            myclass.s.save_form_setting(this);///save tanzimate form va control ha
        }

        private void cmb_edit_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void cmb_edit_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void moneyunit_Resize(object sender, EventArgs e)
        {

            this.ResumeLayout();

        }

    }
}
