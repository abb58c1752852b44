using System;
using System.Data;
using System.Windows.Forms;

namespace CYVELIN
{
    /// <summary>
    /// Price check before a sales invoice is closed. The sales window has just run
    /// update_prctmp_lastprice_sp for the account; this form lists, through prctmp_mprc_sp mode 1,
    /// the invoice lines whose sale price is under the last purchase price (columns id, nam,
    /// numb, price, lastprice). A line's price can be corrected (prctmp_sp mode 1). "ادامه" sets
    /// Tag to "ok", which makes the sales window go on to the close form; Escape leaves Tag unset
    /// and the invoice stays open. With no such line the form sets "ok" and closes at once.
    /// </summary>
    public partial class prctmp : orginal1
    {
        private a1 a1;

        public prctmp(a1 a)
        {
            this.a1 = a;
            InitializeComponent();
        }

        private int idcast()
        {
            return Convert.ToInt32(mainclass.Nz(a1.tb_17.Text.Trim(), "0"));
        }

        private void prctmp_Load(object sender, EventArgs e)
        {
            myclass.s.frm_load(this);
            if (globalvarable.grid_setting)
            {
                dg_prctmp.LoadComponentSettings();
            }
        }

        private void prctmp_Shown(object sender, EventArgs e)
        {
            refresh_dg();
            if (dg_prctmp.RowCount == 0)
            {
                this.Tag = "ok";
                Close();
                return;
            }
            dg_prctmp.Focus();
        }

        private void refresh_dg()
        {
            DataSet ds = run_sp.prctmp_mprc(1, idcast());
            if (ds != null && ds.Tables.Count > 0)
            {
                dg_prctmp.DataSource = ds.Tables[0];
            }
        }

        private void dg_prctmp_SelectionChanged(object sender, EventArgs e)
        {
            if (dg_prctmp.Row < 0 || dg_prctmp.RowCount == 0) return;
            tb_price.Text = mainclass.Nz(dg_prctmp.GetRow().Cells["price"].Value.ToString(), "0");
        }

        /// <summary>Writes the typed price into the current line and shows the list again.</summary>
        private void bt_apply_Click(object sender, EventArgs e)
        {
            if (dg_prctmp.Row < 0 || dg_prctmp.RowCount == 0) return;
            string p = tb_price.Text.Replace(",", "").Trim();
            if (!mainclass.IsNumeric(p, "", 0, 0))
            {
                MessageBox.Show("لطفا قیمت را اصلاح کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_price.Focus();
                return;
            }
            int id = Convert.ToInt32(dg_prctmp.GetRow().Cells["id"].Value);
            run_sp.prctmp(1, id, Convert.ToDecimal(p));
            refresh_dg();
            a1.refresh_dg_factor(idcast());
            dg_prctmp.Focus();
        }

        private void bt_ok_Click(object sender, EventArgs e)
        {
            this.Tag = "ok";
            Close();
        }

        private void bt_exit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void tb_price_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                bt_apply_Click(sender, e);
            }
        }

        private void dg_prctmp_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                tb_price.Focus();
                tb_price.SelectAll();
            }
        }

        private void prctmp_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
            else if (e.KeyCode == Keys.F2)
            {
                bt_ok_Click(sender, e);
            }
        }

        private void prctmp_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);
        }

        private void prctmp_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }
    }
}
