using System;
using System.Data;
using System.Windows.Forms;
using Janus.Windows.GridEX;

namespace CYVELIN
{
    /// <summary>
    /// Stocktaking (انبار گردانی). The warehouses to count are chosen first (anbargardani_anbar,
    /// which stores them through anbargardaniq state 9); mcb_anbar then lists them (state 10).
    /// For the warehouse picked, the left grid lists its goods (anbargardaniq) and the right grid
    /// the goods already counted (anbargardaniq_numb). Enter on a good opens numb_anbargardani to
    /// count it, Enter on a counted line opens numb_anbargardani_edit to change it and Delete
    /// removes it. Both dialogs reload the grids through the public members below. The final
    /// save asks for a date and title in anbargardani_sabt, which reports back in tb_chksabt.
    /// While any row of the stocktaking exists, sales, purchases, transfers and production are
    /// refused elsewhere in the program.
    /// </summary>
    public partial class anbargardani : CYVELIN.orginal1
    {
        /// <summary>
        /// The typed search of the goods grid without the % wrappers; tb_search holds the LIKE
        /// pattern sent with it.
        /// </summary>
        public string sstr = "";
        /// <summary>
        /// The typed search of the counted grid; tb_search_numb holds its pattern.
        /// </summary>
        public string sstr_numb = "";
        /// <summary>
        /// Which grid the last typed keys went to when the barcode timer fires: 0 goods, 1 counted.
        /// </summary>
        int barcod_grid = 0;

        public anbargardani()
        {
            InitializeComponent();
        }

        private void anbargardani_Load(object sender, EventArgs e)
        {
            rpti.userset();
            if (globalvarable.grid_setting)
            {
                dg_listanbargardani.LoadComponentSettings();
                dg_anbargardani_numb.LoadComponentSettings();
            }
            // tb_idanbarg_edit is set by anbargadani_list when an earlier stocktaking is reopened;
            // its rows are already back in the working tables.
            if (Convert.ToInt32(mainclass.Nz(tb_idanbarg_edit.Text, "0")) != 0)
                this.Text = this.Text + " - ویرایش";
            select_anbar();
            myclass.s.frm_load(this);
        }

        /// <summary>
        /// Lists the warehouses of this stocktaking in mcb_anbar and selects the first one, which
        /// loads both grids.
        /// </summary>
        private void select_anbar()
        {
            DataSet ds = run_sp.select_anbar_anbargardani();
            mcb_anbar.SelectedIndexChanged -= mcb_anbar_SelectedIndexChanged;
            mcb_anbar.DataSource = null;
            if (ds.Tables[0].Columns.Contains("id"))
            {
                mcb_anbar.DisplayMember = ds.Tables[0].Columns.Contains("nam") ? "nam" : "id";
                mcb_anbar.ValueMember = "id";
                mcb_anbar.DataSource = ds.Tables[0];
            }
            mcb_anbar.SelectedIndexChanged += mcb_anbar_SelectedIndexChanged;
            if (mcb_anbar.Items.Count > 0)
                mcb_anbar.SelectedIndex = 0;
            else
                mcb_anbar.SelectedIndex = -1;
            reload();
        }

        /// <summary>
        /// Reloads both grids for the selected warehouse, or empties them when none is selected.
        /// </summary>
        private void reload()
        {
            if (mcb_anbar.SelectedIndex != -1)
            {
                int idanbar = Convert.ToInt32(mcb_anbar.SelectedValue);
                select_list(idanbar, chbx_mojoodi.Checked ? 6 : 0);
                select_list_numb(idanbar, 0);
            }
            else
            {
                dg_listanbargardani.DataSource = null;
                dg_anbargardani_numb.DataSource = null;
            }
        }

        /// <summary>
        /// Fills the goods grid of warehouse idanbar: anbargardaniq with @sstr (tb_search),
        /// @state st (0 every good, 6 goods in stock only) and @idanbar. The row under the cursor
        /// is found again after the reload.
        /// </summary>
        public void select_list(int idanbar, int st)
        {
            int fid = -1;
            if (dg_listanbargardani.RowCount > 0 && dg_listanbargardani.Row >= 0)
                fid = Convert.ToInt32(dg_listanbargardani.GetRow().Cells["id"].Value);
            DataSet ds = run_sp.anbargardaniq(mainclass.Nz(tb_search.Text, "%%"), st, idanbar);
            dg_listanbargardani.DataSource = ds.Tables[0];
            dg_listanbargardani.Refresh();
            if (fid != -1 && dg_listanbargardani.RowCount > 0)
            {
                try
                {
                    dg_listanbargardani.Find(dg_listanbargardani.RootTable.Columns["id"], ConditionOperator.Equal, fid, 0, 1);
                }
                catch (Exception ex)
                {
                    run_sp.set_exception_log(this.Name, "no_sp,select_list()", extention.setlenformsg(ex.Message), "");
                }
            }
        }

        /// <summary>
        /// Fills the counted grid of warehouse idanbar: anbargardaniq_numb with @sstr
        /// (tb_search_numb), @state st, @idanbar and @need_pric 1. Its rows carry id (the good),
        /// id2 (the counted line), numb and allow_sabt, which the two count dialogs read.
        /// </summary>
        public void select_list_numb(int idanbar, int st)
        {
            DataSet ds = run_sp.anbargardaniq_numb(mainclass.Nz(tb_search_numb.Text, "%%"), st, idanbar, true);
            dg_anbargardani_numb.DataSource = ds.Tables[0];
            dg_anbargardani_numb.Refresh();
        }

        private void mcb_anbar_SelectedIndexChanged(object sender, EventArgs e)
        {
            sstr = "";
            tb_search.Text = "%%";
            sstr_numb = "";
            tb_search_numb.Text = "%%";
            reload();
        }

        private void chbx_mojoodi_CheckedChanged(object sender, EventArgs e)
        {
            reload();
        }

        private void mcb_anbar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                dg_listanbargardani.Focus();
            }
        }

        private void dg_listanbargardani_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Right:
                    dg_anbargardani_numb.Focus();
                    break;
                case Keys.Left:
                    sstr = "";
                    tb_search.Text = "%%";
                    reload();
                    break;
                case Keys.Return:
                    e.SuppressKeyPress = true;
                    if (dg_listanbargardani.RowCount <= 0 || dg_listanbargardani.Row < 0)
                        return;
                    // A good counted meanwhile on another computer is refused (state 3).
                    int idprc = Convert.ToInt32(dg_listanbargardani.GetRow().Cells["id"].Value);
                    if (!run_sp.chk_net_anbargardani(idprc))
                    {
                        MessageBox.Show("عملیات امکان پذیر نیست , وضعیت این کالا در شبکه تغییر کرده است", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        reload();
                        return;
                    }
                    rpti.userset();
                    numb_anbargardani f = new numb_anbargardani(this);
                    myclass.s.showf_showdialog(f);
                    f.Dispose();
                    break;
                case Keys.Pause:
                    myclass.s.remove_gridex_sorts(dg_listanbargardani);
                    break;
            }
        }

        private void dg_anbargardani_numb_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Left:
                    if (sstr_numb != "")
                    {
                        sstr_numb = "";
                        tb_search_numb.Text = "%%";
                        reload();
                    }
                    else
                    {
                        dg_listanbargardani.Focus();
                    }
                    break;
                case Keys.Return:
                    e.SuppressKeyPress = true;
                    if (dg_anbargardani_numb.RowCount <= 0 || dg_anbargardani_numb.Row < 0)
                        return;
                    rpti.userset();
                    numb_anbargardani_edit f = new numb_anbargardani_edit(this);
                    // The dialog saves against the counted line whose id it finds here.
                    f.tb_idtmp_anbaredit.Text = Convert.ToString(dg_anbargardani_numb.GetRow().Cells["id2"].Value);
                    myclass.s.showf_showdialog(f);
                    f.Dispose();
                    break;
                case Keys.Delete:
                    if (dg_anbargardani_numb.RowCount <= 0 || dg_anbargardani_numb.Row < 0)
                        return;
                    string nam = Convert.ToString(dg_anbargardani_numb.GetRow().Cells["nam"].Value);
                    if (MessageBox.Show("آیا از حذف  " + nam.Trim() + "  مطمئن هستید", "نرم افزار حسابداري صبا", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) == DialogResult.No)
                        return;
                    int idtmp = Convert.ToInt32(dg_anbargardani_numb.GetRow().Cells["id2"].Value);
                    int r1 = dg_anbargardani_numb.Row;
                    if (run_sp.del_anbargardani_numb(idtmp))
                    {
                        reload();
                        if (dg_anbargardani_numb.RowCount < r1 + 1)
                            r1 = r1 - 1;
                        if (r1 >= 0)
                            dg_anbargardani_numb.Row = r1;
                    }
                    break;
                case Keys.Pause:
                    myclass.s.remove_gridex_sorts(dg_anbargardani_numb);
                    break;
            }
        }

        /// <summary>
        /// Letters, digits and Persian letters extend the search, as in anbargadani_list; in
        /// barcode mode the reload waits until the keys stop for 300 ms.
        /// </summary>
        static bool search_key(char c, string s)
        {
            return (c == (char)8 && s.Length > 0) ||
                   (c >= 'A' && c <= 'Z') || (c >= 'a' && c <= 'z') ||
                   (c > 127 && c < 255) || (c > 1514 && c < 1741) ||
                   (c > 39 && c < 58 && c != 47);
        }

        private void dg_listanbargardani_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!search_key(e.KeyChar, sstr)) return;
            if (e.KeyChar == (char)8) sstr = sstr.Substring(0, sstr.Length - 1);
            else sstr += e.KeyChar;
            tb_search.Text = "%" + mainclass.uch(sstr) + "%";
            barcod_grid = 0;
            search_reload();
        }

        private void dg_anbargardani_numb_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!search_key(e.KeyChar, sstr_numb)) return;
            if (e.KeyChar == (char)8) sstr_numb = sstr_numb.Substring(0, sstr_numb.Length - 1);
            else sstr_numb += e.KeyChar;
            tb_search_numb.Text = "%" + mainclass.uch(sstr_numb) + "%";
            barcod_grid = 1;
            search_reload();
        }

        private void search_reload()
        {
            if (globalvarable.use_barcod == 0)
            {
                search_now();
            }
            else
            {
                timer_barcod.Enabled = false;
                timer_barcod.Interval = 300;
                timer_barcod.Enabled = true;
            }
        }

        private void search_now()
        {
            if (mcb_anbar.SelectedIndex == -1) return;
            int idanbar = Convert.ToInt32(mcb_anbar.SelectedValue);
            if (barcod_grid == 0)
                select_list(idanbar, chbx_mojoodi.Checked ? 6 : 0);
            else
                select_list_numb(idanbar, 0);
        }

        private void timer_barcod_Tick(object sender, EventArgs e)
        {
            timer_barcod.Enabled = false;
            search_now();
        }

        /// <summary>
        /// Picks the warehouses to count. Refused once counting has started, because the
        /// warehouse list is the frame of the counts already entered.
        /// </summary>
        private void bt_anbar_Click(object sender, EventArgs e)
        {
            if (dg_anbargardani_numb.RowCount > 0)
            {
                MessageBox.Show("برای این انبارگردانی کالا شمارش شده است و امکان تغییر انبارها وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            anbargardani_anbar f = new anbargardani_anbar();
            myclass.s.showf_showdialog(f);
            f.Dispose();
            select_anbar();
        }

        /// <summary>
        /// Final save. The checks stop at the first failure: the stocktaking ledger heading
        /// (anbargardaniq state 11), the detail account for the purchase voucher
        /// (cod_taf_auto(2)), and the stock check of the counted goods (state 12). Then
        /// anbargardani_sabt takes the date and title and saves; on "1" in tb_chksabt the form
        /// closes.
        /// </summary>
        private void bt_sabt_Click(object sender, EventArgs e)
        {
            if (!run_sp.chk_permis_sanad())
            {
                MessageBox.Show("امکان ثبت  جدید در این دوره وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            if (!run_sp.chk_sarfasl_anbargardani())
            {
                MessageBox.Show("عملیات ثبت امکان پذیر نیست , سرفصل  تفضیلی مربوط به انبارگردانی تعریف نشده است", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            if (run_sp.cod_taf_auto(2) == 0)
            {
                MessageBox.Show(" سر فصل تفضیلی برای ثبت خرید تعریف نشده است لطفا با مراجعه به منوی تعریف سرفصل تفصیلی یک سر برای ثبت این نوع سند تعریف کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            if (!run_sp.chk_anbargardani_sabt())
            {
                MessageBox.Show("موجودی برخی از کالاها پس از شمارش تغییر کرده است", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                reload();
                return;
            }
            tb_chksabt.Text = "0";
            anbargardani_sabt f = new anbargardani_sabt(this);
            myclass.s.showf_showdialog(f);
            f.Dispose();
            if (tb_chksabt.Text == "1")
                Close();
            else
                reload();
        }

        /// <summary>
        /// Drops the whole stocktaking in progress (anbargardaniq state 4): its warehouses and
        /// counts are removed, and the rest of the program is free again.
        /// </summary>
        private void bt_del_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("آیا از حذف کامل انبارگردانی جاری مطمئن هستید؟", "نرم افزار حسابداري صبا", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) == DialogResult.No)
                return;
            if (run_sp.delete_anbargardani())
            {
                sstr = "";
                tb_search.Text = "%%";
                sstr_numb = "";
                tb_search_numb.Text = "%%";
                select_anbar();
            }
        }

        private void btn_send_Click(object sender, EventArgs e)
        {
            myclass.s.sendToExcell(dg_anbargardani_numb);
        }

        private void bt_exit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void anbargardani_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                Close();
            if ((e.Modifiers & Keys.Shift) == Keys.Shift && e.KeyCode == Keys.F11)
                myclass.s.showcalculator();
        }

        private void dg_listanbargardani_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting ss = new frmgridxsetting(dg_listanbargardani);
                ss.Show();
            }
        }

        private void dg_anbargardani_numb_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting ss = new frmgridxsetting(dg_anbargardani_numb);
                ss.Show();
            }
        }

        private void dg_listanbargardani_Enter(object sender, EventArgs e)
        {
            myclass.s.dg_e(dg_listanbargardani);
        }

        private void dg_listanbargardani_Leave(object sender, EventArgs e)
        {
            myclass.s.dg_l(dg_listanbargardani);
        }

        private void dg_anbargardani_numb_Enter(object sender, EventArgs e)
        {
            myclass.s.dg_e(dg_anbargardani_numb);
        }

        private void dg_anbargardani_numb_Leave(object sender, EventArgs e)
        {
            myclass.s.dg_l(dg_anbargardani_numb);
        }

        private void anbargardani_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);
        }

        private void anbargardani_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }
    }
}
