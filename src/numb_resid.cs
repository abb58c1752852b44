using System;
using System.Data;
using System.Windows.Forms;
using Janus.Windows.GridEX;

namespace CYVELIN
{
    /// <summary>
    /// Quantity dialog of the consignment forms. frmresid_anbar (receipt) and frmresid_anbar2
    /// (issue) open it modally with Enter on their goods grid, passing themselves. It shows the
    /// selected item (from numbq_haval, as the other quantity dialogs do), takes the count in
    /// whole units and single pieces, and stages one line in the pending lines of the account
    /// (prctmpq_resid_sp state 2 through run_sp.run_sp_add_to_prctmp_resid). The line carries the
    /// same stut the opener reads back with selprctmpq_resid_des: 2 for the receipt, 1 for the
    /// issue. The opener's pending grid is then reloaded and the dialog closes.
    /// </summary>
    public partial class numb_resid : orginal1
    {
        frmresid_anbar a1;
        frmresid_anbar2 a2;
        /// <summary>
        /// The stut of the staged line and of the opener's reload.
        /// </summary>
        int stut;
        /// <summary>
        /// Row 0 of table 0 holds the item: id, mainid, nam, unit, unit2, box.
        /// </summary>
        DataSet me = new DataSet();
        bool f_j = true;

        public numb_resid(frmresid_anbar a)
        {
            a1 = a;
            stut = 2;
            InitializeComponent();
        }

        public numb_resid(frmresid_anbar2 a)
        {
            a2 = a;
            stut = 1;
            InitializeComponent();
        }

        GridEX source_grid()
        {
            if (a1 != null) return a1.dg_sanbar_res;
            return a2.dg_sanbar_res2;
        }

        string cod_text()
        {
            if (a1 != null) return a1.tb_cod.Text;
            return a2.tb_cod.Text;
        }

        string idtot_text()
        {
            if (a1 != null) return a1.tb_idtot_havale.Text;
            return a2.tb_idtot_havale.Text;
        }

        private void numb_Load(object sender, EventArgs e)
        {
            myclass.s.frm_load(this);
        }

        private void numb_Shown(object sender, EventArgs e)
        {
            try
            {
                GridEX g = source_grid();
                if (g.RowCount <= 0) { Close(); return; }
                int idprc = Convert.ToInt32(g.GetRow().Cells["id"].Value);
                me = run_sp.selnumbq_numbq_haval(idprc);
                if (me == null || me.Tables.Count == 0 || me.Tables[0].Rows.Count == 0) { Close(); return; }
                DataRow r = me.Tables[0].Rows[0];
                tb_nam.Text = Convert.ToString(r["nam"]);
                tb_vahed.Text = Convert.ToString(r["unit"]) + "       -       " + Convert.ToString(r["unit2"]);
                tb_tedadvahed.Text = Convert.ToString(r["box"]);
                if (me.Tables[0].Columns.Contains("numb"))
                    tb_mojodi.Text = mainclass.num_format(Convert.ToString(r["numb"]));
                f_j = Convert.ToBoolean(mainclass.DLookup("f_j", "fn_prc()", "id=" + idprc.ToString()));
                // With one piece per unit, or under gfs2, there is no piece count: the box is
                // hidden and forced to "0".
                if (tb_tedadvahed.Text == "1" | globalvarable.gfs2 == 1)
                {
                    tb_tedad1.Visible = false;
                    tb_tedad1.Enabled = false;
                    tb_tedad1.Text = "0";
                }
                tb_tedad.Focus();
                tb_tedad.SelectAll();
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 5990);
            }
        }

        /// <summary>
        /// Checks the count and stages the line. Each failed check shows a message and leaves the
        /// dialog open.
        /// </summary>
        private void sabt()
        {
            if (me == null || me.Tables.Count == 0 || me.Tables[0].Rows.Count == 0) return;
            if (tb_tedad.Text.Replace(",", "").Trim() == "")
            {
                MessageBox.Show("لطفا تعداد را وارد کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_tedad.Focus();
                return;
            }
            if (!mainclass.IsNumeric(tb_tedad.Text.Replace(",", ""), "", 0, 0) || !mainclass.IsNumeric(tb_tedad1.Text.Replace(",", ""), "", 0, 0))
            {
                MessageBox.Show("لطفا تعداد را به صورت صحيح وارد كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_tedad.Focus();
                tb_tedad.SelectAll();
                return;
            }
            if (!mainclass.valed_tadad(tb_tedad, tb_tedad1, tb_tedadvahed, f_j)) return;
            decimal numb = mainclass.calc_tadad(tb_tedad, tb_tedad1, tb_tedadvahed, 0);
            if (numb <= 0)
            {
                MessageBox.Show("تعداد باید بیشتر از صفر باشد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_tedad.Focus();
                tb_tedad.SelectAll();
                return;
            }
            if (!main.chk_len_adad(numb.ToString(), 1)) { tb_tedad.Focus(); tb_tedad.SelectAll(); return; }

            DataRow r = me.Tables[0].Rows[0];
            int cod = Convert.ToInt32(r["id"]);
            int box = Convert.ToInt32(r["box"]);
            int mainid = me.Tables[0].Columns.Contains("mainid") ? Convert.ToInt32(mainclass.Nz(r["mainid"].ToString(), "0")) : 0;
            int idcast = Convert.ToInt32(mainclass.Nz(cod_text(), "0"));
            int idtot = Convert.ToInt32(mainclass.Nz(idtot_text(), "0"));
            // The goods grid carries no warehouse; consignment goods are kept in the central one
            // unless the row says otherwise.
            int idanbar = 1;
            GridEX g = source_grid();
            if (g.RootTable != null && g.RootTable.Columns["idanbar"] != null)
                idanbar = Convert.ToInt32(mainclass.Nz(g.GetRow().Cells["idanbar"].Value + "", "1"));

            if (run_sp.run_sp_add_to_prctmp_resid(cod, numb, idcast, box, idtot, mainid, idanbar, 0, DateTime.Now, "", stut))
            {
                if (a1 != null)
                {
                    a1.refresh_dg_d(idcast);
                    a1.dg_sanbar_res.Focus();
                }
                else
                {
                    a2.refresh_dg_d(idcast);
                    a2.dg_sanbar_res2.Focus();
                }
                Close();
            }
            else
            {
                MessageBox.Show("عمليات با شكست مواجه شد");
            }
        }

        private void numb_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
                main.exmatch();
            }
            if ((e.Modifiers & Keys.Shift) == Keys.Shift && e.KeyCode == Keys.F11)
                myclass.s.showcalculator();
        }

        private void tb_tedad_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                if (tb_tedad1.Visible) tb_tedad1.Focus();
                else sabt();
            }
        }

        private void tb_tedad1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                sabt();
            }
        }

        private void tb_tedad_TextChanged(object sender, EventArgs e)
        {
            tb_tedad.Text = mainclass.num_format(tb_tedad.Text);
            tb_tedad.Select(tb_tedad.Text.Length, 0);
        }

        private void tb_tedad_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            ((Janus.Windows.GridEX.EditControls.EditBox)sender).SelectAll();
        }

        private void tb_tedad_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void numb_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);
        }

        private void numb_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }
    }
}
