using System;
using System.Data;
using System.Windows.Forms;

namespace CYVELIN
{
    /// <summary>
    /// Received cheques due on one day («چكهاي دريافتني روز»). The list comes from daychk_sp
    /// through run_sp.daychk_sp; the boxes below the grid show how many cheques fall on that day
    /// and their total. It is the received-cheque twin of daychk2 (paid cheques of a day).
    /// </summary>
    public partial class daychk : CYVELIN.orginal1
    {
        public daychk()
        {
            InitializeComponent();
            KeyPreview = true;
        }

        /// <summary>
        /// Reloads the grid and the totals for the day typed in tb_date (Shamsi). A failed query
        /// (null DataSet) leaves the previous list.
        /// </summary>
        private void list_refresh(string dat)
        {
            DataSet ds = run_sp.daychk_sp(Convert.ToDateTime(mainclass.ToMiladiDate(dat)));
            if (ds == null || ds.Tables.Count == 0) return;
            DataTable t = ds.Tables[0];
            dg_listdaychk.DataSource = t;
            set_captions();
            decimal sum = 0;
            if (t.Columns.Contains("mab"))
                foreach (DataRow r in t.Rows)
                    sum += Convert.ToDecimal(mainclass.Nz(r["mab"].ToString(), "0"));
            ntb_count.Value = t.Rows.Count;
            ntb_sum.Value = sum;
        }

        /// <summary>
        /// Persian captions for the cheque columns the list carries.
        /// </summary>
        private void set_captions()
        {
            string[,] cap = {
                { "sh", "شماره چك" }, { "mab", "مبلغ" }, { "paydate", "تاريخ سررسيد" }, { "nowdate", "تاريخ ثبت" },
                { "nam", "نام حساب" }, { "bank", "بانك" }, { "shhasab", "شماره حساب" }, { "sharh", "شرح" }, { "numfacto", "شماره ثبت" } };
            for (int i = 0; i < cap.GetLength(0); i++)
            {
                foreach (Janus.Windows.GridEX.GridEXColumn c in dg_listdaychk.RootTable.Columns)
                    if (string.Equals(c.Key, cap[i, 0], StringComparison.OrdinalIgnoreCase))
                        c.Caption = cap[i, 1];
            }
        }

        private void daychk_Load(object sender, EventArgs e)
        {
            rpti.userset();
            if (globalvarable.grid_setting) { dg_listdaychk.LoadComponentSettings(); }
            tb_date.Text = main.machdate(mainclass.ShamsiDateNow());
            list_refresh(tb_date.Text);
            tb_date.Focus();
            tb_date.SelectAll();
            myclass.s.frm_load(this);
        }

        private void daychk_Shown(object sender, EventArgs e)
        {
            if (!mainclass.cup(26))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                this.Close();
            }
        }

        private void daychk_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                this.Close();
        }

        private void tb_date_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                dg_listdaychk.Focus();
            }
        }

        private void tb_date_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        /// <summary>
        /// A valid date is written back in its normal form and the list reloaded; an invalid one
        /// is cleared and the list keeps the previous day.
        /// </summary>
        private void tb_date_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            if (string.IsNullOrEmpty(tb_date.Text.Trim()))
            {
                MessageBox.Show("لطفا تاريخ را وارد كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            string s = main.machdate(tb_date.Text);
            if (!main.isdatep(s))
            {
                MessageBox.Show("لطفا تاريخ را به صورت صحيح وارد كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_date.Text = "";
                return;
            }
            tb_date.Text = s;
            list_refresh(tb_date.Text);
        }

        private void dg_list_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Pause) myclass.s.remove_gridex_sorts(dg_listdaychk);
            if (e.KeyCode == Keys.Escape) Close();
        }

        private void dg_list_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting m = new frmgridxsetting(dg_listdaychk);
                m.Show();
            }
        }

        private void btn_send_Click(object sender, EventArgs e)
        {
            myclass.s.sendToExcell(dg_listdaychk);
        }

        private void bt_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void daychk_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);
        }

        private void daychk_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }
    }
}
