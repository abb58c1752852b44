/*
 * Lists guarantee cheques in dg_listchk_tz and shows the total of their amounts in ntb_sum. After
 * the permission 481 check in Shown, select_list(true) runs the first query. After that, leaving
 * either filter box runs select_list(false), which queries only when the trimmed text differs from
 * the last queried pair. Editing can start from the button, a double-click or Return on the grid;
 * it opens chk_tz_edit, forces a new query and moves back to the edited row by id. Grid settings
 * are loaded on Load when globalvarable.grid_setting is set, and the form settings are saved on
 * FormClosing.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace CYVELIN
{
    /// <summary>
    /// Search of guarantee cheques («جستجوی چکهای تضمینی»): the chk_tz rows filtered by serial and
    /// registration number through run_sp.chk_tz_sp (chk_tz_search_sp), as the chk form searches
    /// ordinary cheques. The description of the current cheque is changed in chk_tz_edit.
    /// </summary>
    public partial class chk_tz : orginal1
    {
        /// <summary>
        /// Last result that had at least one table; a null or table-less result leaves this, the
        /// grid and the total as they were.
        /// </summary>
        DataSet dsc = new DataSet();
        /// <summary>
        /// Filters of the last query; they start null, so even empty boxes differ from them on the
        /// first unforced call.
        /// </summary>
        private string sh_p, numfacto_p;

        public chk_tz()
        {
            InitializeComponent();
            // Lets chk_tz_KeyDown see Escape from whichever control has focus.
            KeyPreview = true;
        }

        /// <summary>
        /// Queries only when a filter changed since the last query; force skips that test.
        /// </summary>
        private void select_list(bool force)
        {
            string sh = tb_sh.Text.Trim();
            string numfacto = tb_numfact.Text.Trim();
            if (!force && sh == sh_p && numfacto == numfacto_p) return;
            // Stored before the query runs, so when it returns nothing usable the same filters are
            // not queried again on the next Leave unless the text changes or force is set.
            sh_p = sh; numfacto_p = numfacto;

            DataSet ds = run_sp.chk_tz_sp(1, sh, numfacto);
            if (ds == null || ds.Tables.Count == 0) return;
            dsc = ds;
            dg_listchk_tz.DataSource = dsc.Tables[0];
            // set_captions walks the RootTable columns, so it runs only after the DataSource is
            // set.
            set_captions();
            decimal sum = 0;
            // Without a mab column the total stays 0; otherwise every row adds, e.g. rows of
            // 1,500,000 and 250,000 show 1,750,000.
            if (dsc.Tables[0].Columns.Contains("mab"))
                foreach (DataRow r in dsc.Tables[0].Rows)
                    sum += Convert.ToDecimal(mainclass.Nz(r["mab"].ToString(), "0"));
            ntb_sum.Value = sum;
        }

        /// <summary>
        /// Persian captions for the chk_tz columns the list carries (those reportchk_tz shows).
        /// </summary>
        private void set_captions()
        {
            string[,] cap = {
                { "sh", "شماره چك" }, { "mab", "مبلغ" }, { "nowdate", "تاريخ ثبت" }, { "nam", "نام حساب" },
                { "bank", "بانك" }, { "shhasab", "شماره حساب" }, { "sharh", "شرح" }, { "idts", "شماره ثبت" }, { "stut", "وضعيت" } };
            // Keys match without regard to case; a pair whose key is not among the grid columns
            // changes nothing.
            for (int i = 0; i < cap.GetLength(0); i++)
                foreach (Janus.Windows.GridEX.GridEXColumn c in dg_listchk_tz.RootTable.Columns)
                    if (string.Equals(c.Key, cap[i, 0], StringComparison.OrdinalIgnoreCase))
                        c.Caption = cap[i, 1];
        }

        private void chk_tz_Load(object sender, EventArgs e)
        {
            rpti.userset();
            if (globalvarable.grid_setting)
                dg_listchk_tz.LoadComponentSettings();
            myclass.s.frm_load(this);
        }

        private void chk_tz_Shown(object sender, EventArgs e)
        {
            // Checked in Shown, so the message appears over the opened form, which then closes
            // before any query runs.
            if (!mainclass.cup(481))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                this.Close();
                return;
            }
            select_list(true);
            tb_sh.Focus();
        }

        private void chk_tz_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) this.Close();
        }

        private void box_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void box_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            select_list(false);
        }

        private void box_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                // Return moves from tb_sh to tb_numfact and from tb_numfact to the grid; the Leave
                // that follows runs select_list(false).
                if (sender == tb_sh) tb_numfact.Focus();
                else dg_listchk_tz.Focus();
            }
        }

        private void dg_list_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Pause) myclass.s.remove_gridex_sorts(dg_listchk_tz);
            // Return on the grid edits the current row, the same as a double-click or the edit
            // button.
            if (e.KeyCode == Keys.Return) { e.SuppressKeyPress = true; bt_edit_Click(sender, e); }
            if (e.KeyCode == Keys.Escape) Close();
        }

        private void dg_list_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting m = new frmgridxsetting(dg_listchk_tz);
                m.Show();
            }
        }

        /// <summary>
        /// Opens chk_tz_edit on the current cheque (its id and description); the list is read again
        /// once the dialog closes, so the new description shows.
        /// </summary>
        private void bt_edit_Click(object sender, EventArgs e)
        {
            // Nothing to edit without a current row; permission 481 is checked again because this
            // also runs from the grid.
            if (dg_listchk_tz.RowCount == 0 || dg_listchk_tz.GetRow() == null) return;
            if (!mainclass.cup(481)) return;
            chk_tz_edit f = new chk_tz_edit();
            f.tb_id.Text = dg_listchk_tz.GetRow().Cells["id"].Value.ToString();
            f.tb_yad.Text = mainclass.Nz(dg_listchk_tz.GetRow().Cells["sharh"].Value.ToString(), "").Trim();
            // The id is kept before the dialog because select_list(true) rebinds the grid, which
            // can move the current row.
            int id = Convert.ToInt32(f.tb_id.Text);
            myclass.s.showf_showdialog(f);
            f.Dispose();
            select_list(true);
            // Any exception from Find is ignored, for example when the edited row no longer
            // matches the filters, and the position stays where rebinding left it.
            try
            {
                dg_listchk_tz.Find(dg_listchk_tz.RootTable.Columns["id"], Janus.Windows.GridEX.ConditionOperator.Equal, id, 0, 1);
            }
            catch { }
        }

        private void btn_send_Click(object sender, EventArgs e)
        {
            myclass.s.sendToExcell(dg_listchk_tz);
        }

        private void bt_exit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void chk_tz_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Form settings are saved while closing; frm_close runs only after the form has
            // closed.
            myclass.s.save_form_setting(this);
        }

        private void chk_tz_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }
    }
}
