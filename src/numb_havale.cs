/*
 * Loads one item when the dialog is shown, then turns the typed count into a staged transfer line.
 * numb_Shown reads the current row of the opener's source grid and fills the read-only boxes from
 * the stored query. Enter in the count boxes leads to sabt. sabt checks, in order, the count text,
 * the number rules, a positive total, the warehouse choices and the stock. Only after every check
 * passes does it call the stored procedure, reload the opener's two grids and close. Esc closes
 * the dialog without staging anything.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Janus.Windows.GridEX;

namespace CYVELIN
{
    /// <summary>
    /// Quantity dialog of the transfer between warehouses. frmhavale_anbar opens it modally with
    /// Enter on its source goods grid (dg_sanbar), passing itself. It shows the selected item
    /// (from numbq_haval), takes the count in whole units and single pieces, checks the stock of
    /// the source warehouse unless negative stock is allowed for it (globalvarable.ns, set by the
    /// opener), and stages one line in prctmp_haval (add_to_prctmp_haval through
    /// run_sp.run_sp_add_to_prctmp_haval): idanbar is the source warehouse and idcast the
    /// destination's idcastanbar, the key the opener reloads its destination grid by.
    /// </summary>
    public partial class numb_havale : orginal1
    {
        /// <summary>
        /// The opener, kept for the whole dialog's life: sabt reads its warehouse combos and
        /// tb_idtot_havale, then reloads its grids and focuses its source grid.
        /// </summary>
        frmhavale_anbar a1;
        /// <summary>
        /// Row 0 of table 0 holds the item: id, mainid, nam, unit, unit2, box.
        /// </summary>
        DataSet me = new DataSet();
        /// <summary>
        /// Stays true until numb_Shown replaces it with the item's f_j column from fn_prc(); sabt
        /// passes it to valed_tadad.
        /// </summary>
        bool f_j = true;

        public numb_havale(frmhavale_anbar a)
        {
            a1 = a;
            InitializeComponent();
        }

        private void numb_Load(object sender, EventArgs e)
        {
            myclass.s.frm_load(this);
        }

        private void numb_Shown(object sender, EventArgs e)
        {
            try
            {
                GridEX g = a1.dg_sanbar;
                // An empty source grid has no current row to read, so the dialog closes before
                // doing any lookup.
                if (g.RowCount <= 0) { Close(); return; }
                // GetRow() is the grid's current row, so the item is the one the user was on when
                // pressing Enter.
                int idprc = Convert.ToInt32(g.GetRow().Cells["id"].Value);
                me = run_sp.selnumbq_numbq_haval(idprc);
                if (me == null || me.Tables.Count == 0 || me.Tables[0].Rows.Count == 0) { Close(); return; }
                DataRow r = me.Tables[0].Rows[0];
                tb_nam.Text = Convert.ToString(r["nam"]);
                tb_vahed.Text = Convert.ToString(r["unit"]) + "       -       " + Convert.ToString(r["unit2"]);
                tb_tedadvahed.Text = Convert.ToString(r["box"]);
                if (me.Tables[0].Columns.Contains("numb"))
                    tb_mojodi.Text = mainclass.num_format(Convert.ToString(r["numb"]));
                // Read per item from fn_prc() by id; Convert.ToBoolean needs the value to be a
                // boolean or convertible to one.
                f_j = Convert.ToBoolean(mainclass.DLookup("f_j", "fn_prc()", "id=" + idprc.ToString()));
                // With one piece per unit, or under gfs2, there is no piece count: the box is
                // hidden and forced to "0".
                if (tb_tedadvahed.Text == "1" | globalvarable.gfs2 == 1)
                {
                    // Hiding the box also changes Enter in tb_tedad, which then submits at once
                    // instead of moving to this box.
                    tb_tedad1.Visible = false;
                    tb_tedad1.Enabled = false;
                    tb_tedad1.Text = "0";
                }
                // Focus is set in Shown rather than Load, because the controls can only take focus
                // once the form is visible.
                tb_tedad.Focus();
                tb_tedad.SelectAll();
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 5991);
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
            // The total is built from the unit count, the piece count and the pieces per unit
            // together. The non-positive test comes after valed_tadad, so a zero total is rejected
            // here even if the number rules let it through.
            decimal numb = mainclass.calc_tadad(tb_tedad, tb_tedad1, tb_tedadvahed, 0);
            if (numb <= 0)
            {
                MessageBox.Show("تعداد باید بیشتر از صفر باشد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_tedad.Focus();
                tb_tedad.SelectAll();
                return;
            }
            // A failed length check returns without a message of its own here; focus simply goes
            // back to the count.
            if (!main.chk_len_adad(numb.ToString(), 1)) { tb_tedad.Focus(); tb_tedad.SelectAll(); return; }

            DataRow r = me.Tables[0].Rows[0];
            int cod = Convert.ToInt32(r["id"]);
            int box = Convert.ToInt32(r["box"]);
            int mainid = me.Tables[0].Columns.Contains("mainid") ? Convert.ToInt32(mainclass.Nz(r["mainid"].ToString(), "0")) : 0;
            // The warehouses are checked only after the count is valid, so a bad count is reported
            // first even when no warehouse is chosen.
            if (a1.mcb_anbar_s.SelectedIndex == -1 || a1.mcb_anbar_d.SelectedIndex == -1)
            {
                MessageBox.Show("لطفا انبار مبدا و مقصد را انتخاب کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            // SelectedValue is read only after both indexes are known to be set.
            int idanbar_s = Convert.ToInt32(a1.mcb_anbar_s.SelectedValue);
            int idanbar_d = Convert.ToInt32(a1.mcb_anbar_d.SelectedValue);
            if (idanbar_s == idanbar_d)
            {
                MessageBox.Show("انبار مبدا و مقصد نمی توانند یکی باشند", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            // The same stock check the opener runs again when the transfer is saved.
            if (!globalvarable.ns && !run_sp.chk_numb_havale(cod, numb))
            {
                MessageBox.Show("تعداد کالای  " + tb_nam.Text.Trim() + " منفی می شود ،عملیات متوقف می شود", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_tedad.Focus();
                tb_tedad.SelectAll();
                return;
            }
            // The destination is staged by its idcastanbar rather than by its own id. The same key
            // is passed to refresh_dg_d below.
            int idcast = Convert.ToInt32(mainclass.DLookup("idcastanbar", "anbar", "id=" + idanbar_d.ToString()));
            // An empty transfer number becomes 0 through Nz, so a not-yet-saved transfer still
            // stages lines.
            int idtot = Convert.ToInt32(mainclass.Nz(a1.tb_idtot_havale.Text, "0"));

            // The source warehouse goes in as the line's warehouse. The remaining arguments are
            // fixed at zero, an empty string and the current time.
            if (run_sp.run_sp_add_to_prctmp_haval(cod, numb, idcast, 0, box, 0, idtot, 0, mainid, idanbar_s, 0, 0, 0, DateTime.Now, "", 0, 0, 0, 0))
            {
                // The destination grid is reloaded first, then the source grid, so both show the
                // new line and stock. Focus returns to the source grid before Close.
                a1.refresh_dg_d(idcast, a1.sstr2);
                a1.refresh_dg_agnas_sourc();
                a1.dg_sanbar.Focus();
                Close();
            }
            else
            {
                // On failure nothing is refreshed and the dialog stays open with the typed count.
                MessageBox.Show("عمليات با شكست مواجه شد");
            }
        }

        private void numb_KeyDown(object sender, KeyEventArgs e)
        {
            // Close comes before main.exmatch, so the form's closing handlers run first.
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
                // Suppressing the key stops the Enter from also reaching the edit box.
                e.SuppressKeyPress = true;
                // With a piece box, the first Enter only moves on and the second submits. Without
                // one, the first Enter submits.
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
            // The value is reformatted on every change, so the caret is put back at the end for
            // typing to continue.
            tb_tedad.Text = mainclass.num_format(tb_tedad.Text);
            tb_tedad.Select(tb_tedad.Text.Length, 0);
        }

        private void tb_tedad_Enter(object sender, EventArgs e)
        {
            // This handler is shared by both count boxes, hence the cast of sender rather than a
            // fixed box.
            myclass.s.enter(sender);
            ((Janus.Windows.GridEX.EditControls.EditBox)sender).SelectAll();
        }

        private void tb_tedad_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void numb_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Form settings are saved while the form still exists, before frm_close runs in
            // FormClosed.
            myclass.s.save_form_setting(this);
        }

        private void numb_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }
    }
}
