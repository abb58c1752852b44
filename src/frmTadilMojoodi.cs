/*
 * Adjusts stock to counted amounts, with frmTadilMojoodi collecting the lines and saving them
 * through one stored procedure, tadil_mojoodi_sp, called with a step number. On load, step 8
 * clears this user's pending lines and, when changing a voucher, step 6 copies that voucher's
 * lines back into them. While the form is open, dg_kala searches goods (step 1) and takes a
 * counted amount for the chosen good (step 2), and dg_tadil shows and deletes the pending lines
 * (steps 3 and 4). Saving posts them (step 5), and closing the form drops the pending lines again
 * (step 8).
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Janus.Windows.GridEX;

namespace CYVELIN
{
    /// <summary>
    /// Stock adjustment («تعدیل موجودی»): for each product chosen the counted stock is entered,
    /// and saving posts the difference from the book stock as an adjustment voucher (stut 50,
    /// the vouchers list_tadil lists from viewtadil and main.print_tadil prints from
    /// fn_print_tadil). The lines wait in a temporary list of the current user, kept by
    /// tadil_mojoodi_sp as prctmpq_resid_sp keeps a receipt's. new frmTadilMojoodi() starts a new
    /// voucher; new frmTadilMojoodi(idsanad) (list_tadil) loads that voucher to change it.
    /// </summary>
    public partial class frmTadilMojoodi : orginal1
    {
        /// <summary>The typed search text without the % wrappers.</summary>
        public string sstr = "";

        /// <summary>The voucher being changed, 0 for a new one.</summary>
        private int idsanad = 0;

        public frmTadilMojoodi()
        {
            InitializeComponent();
        }

        public frmTadilMojoodi(int idsanad)
            : this()
        {
            this.idsanad = idsanad;
        }

        /// <summary>
        /// Runs tadil_mojoodi_sp in step st: 1 goods with book stock for the pattern, 2 add a
        /// line (@cod, @numb the counted stock), 3 the user's lines, 4 delete line @id, 5 save
        /// (returns the voucher id), 6 load voucher @idsanad into the user's lines (returns its
        /// dat and sharh), 8 drop the user's lines. Null after an error.
        /// </summary>
        private DataSet run_proc(int st, string sstr_like, int id, decimal numb)
        {
            // The connection is disposed by the using block on every path, including the two catch
            // branches that fall through to the final return null.
            using (SqlConnection connection = new SqlConnection(mainclass.ConString()))
            {
                try
                {
                    connection.Open();
                    SqlCommand command = new SqlCommand
                    {
                        Connection = connection,
                        CommandType = CommandType.StoredProcedure,
                        CommandText = "tadil_mojoodi_sp",
                        CommandTimeout = 15000
                    };
                    // Every step gets the same five parameters plus @idsanad; a step ignores
                    // values it does not need, so callers pass "", 0 or 0m as fillers.
                    command.Parameters.AddWithValue("@st", st);
                    command.Parameters.AddWithValue("@userid", Convert.ToInt32(rpti.curuserid()));
                    command.Parameters.AddWithValue("@sstr", sstr_like);
                    command.Parameters.AddWithValue("@id", id);
                    command.Parameters.AddWithValue("@numb", numb);
                    command.Parameters.AddWithValue("@idsanad", idsanad);
                    // Only the save step needs the header, so the date is converted from the typed
                    // Shamsi text here at call time, after bt_sabt_Click has already checked it.
                    if (st == 5)
                    {
                        command.Parameters.AddWithValue("@dat", mainclass.ToSmalMiladiDate(tb_date.Text));
                        command.Parameters.AddWithValue("@sharh", tb_sharh.Text.Trim());
                        command.Parameters.AddWithValue("@usernam", rpti.curusernam());
                    }
                    SqlDataAdapter adapter = new SqlDataAdapter(command);
                    DataSet set = new DataSet();
                    adapter.Fill(set);
                    return set;
                }
                catch (SqlException exception)
                {
                    // A database error is shown to the user and logged with the step number; any
                    // other exception is only logged, so a caller sees null in both cases.
                    MessageBox.Show(extention.setlenformsg(exception.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "tadil_mojoodi_sp", extention.setlenformsg(exception.Message), st.ToString());
                }
                catch (Exception exception2)
                {
                    run_sp.set_exception_log(this.Name, "no_sp,run_proc()", extention.setlenformsg(exception2.Message), st.ToString());
                }
            }
            return null;
        }

        private void frmTadilMojoodi_Load(object sender, EventArgs e)
        {
            try
            {
                rpti.userset();
                if (globalvarable.grid_setting)
                {
                    dg_kala.LoadComponentSettings();
                    dg_tadil.LoadComponentSettings();
                }
                myclass.s.frm_load(this);
                tb_date.Text = mainclass.ShamsiDateNow();
                tb_sharh.Text = "تعدیل موجودی کالا";
                // Clears lines left over from an earlier session of this user before loading, so a
                // new voucher starts empty and step 6 does not add to stale lines.
                run_proc(8, "", 0, 0);
                if (idsanad != 0)
                {
                    DataSet ds = run_proc(6, "", 0, 0);
                    // The header comes back in the first table; without a row the default date and
                    // description set above remain.
                    if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                    {
                        // The stored date is converted to Shamsi and normalised by main.machdate
                        // so it has the same form the user would type.
                        tb_date.Text = main.machdate(mainclass.ToShamsiDate(ds.Tables[0].Rows[0]["dat"] + ""));
                        tb_sharh.Text = ds.Tables[0].Rows[0]["sharh"] + "";
                    }
                    tb_idsanad.Text = idsanad.ToString();
                }
                refresh_kala();
                refresh_tadil();
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 6620);
            }
        }

        private void refresh_kala()
        {
            // Remembers the id of the current row so the same good can be reselected after the
            // grid is refilled with the new search result.
            int fid = -1;
            if (dg_kala.RowCount > 0 && dg_kala.Row >= 0)
            {
                fid = Convert.ToInt32(dg_kala.GetRow().Cells["id"].Value);
            }
            DataSet ds = run_proc(1, "%" + sstr + "%", 0, 0);
            // On failure the grid keeps its previous contents.
            if (ds == null || ds.Tables.Count == 0) return;
            // Sorting is switched off so the procedure's row order is shown.
            dg_kala.AutomaticSort = false;
            dg_kala.DataSource = ds.Tables[0];
            if (fid != -1 && dg_kala.RowCount > 0)
            {
                // Searches the id column for fid and moves to the first match; if the good is no
                // longer in the result the position is left where the grid puts it.
                dg_kala.Find(dg_kala.RootTable.Columns["id"], ConditionOperator.Equal, fid, 0, 1);
            }
        }

        private void refresh_tadil()
        {
            DataSet ds = run_proc(3, "", 0, 0);
            if (ds != null && ds.Tables.Count > 0) dg_tadil.DataSource = ds.Tables[0];
        }

        private void dg_kala_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                // In this layout Right moves to the lines grid and Left clears the search, the
                // reverse of the arrow keys in dg_tadil_KeyDown.
                case Keys.Right:
                    dg_tadil.Focus();
                    break;
                case Keys.Left:
                    sstr = "";
                    refresh_kala();
                    break;
                case Keys.Back:
                    // Backspace is consumed only while there is search text; with an empty search
                    // it passes to the grid unchanged.
                    if (sstr.Length > 0)
                    {
                        e.SuppressKeyPress = true;
                        sstr = sstr.Substring(0, sstr.Length - 1);
                        refresh_kala();
                    }
                    break;
                case Keys.Return:
                    e.SuppressKeyPress = true;
                    start_line();
                    break;
                case Keys.Pause:
                    myclass.s.remove_gridex_sorts(dg_kala);
                    break;
            }
        }

        private void dg_kala_KeyPress(object sender, KeyPressEventArgs e)
        {
            char c = e.KeyChar;
            // Accepts code points 0x80–0xFE, the Arabic block from U+05EB to U+06CC, and the
            // characters between ' and :, that is ( ) * + , - . / and the digits; Latin letters
            // and space do not change the search.
            if ((c > '\x007f' && c < 'ÿ') || (c > '\x05ea' && c < '\x06cd') || (c > '\'' && c < ':'))
            {
                sstr = sstr + c;
                refresh_kala();
            }
        }

        private void dg_kala_DoubleClick(object sender, EventArgs e)
        {
            start_line();
        }

        private void start_line()
        {
            // Opens the count entry for the good in the current row; nothing happens on an empty
            // grid or with no current row.
            if (dg_kala.RowCount == 0 || dg_kala.Row < 0) return;
            lbl_kala.Text = Convert.ToString(dg_kala.GetRow().Cells["nam"].Value);
            ntb_numb.Text = "";
            // While grp_numb is enabled, Escape on the form does not close it (see
            // frmTadilMojoodi_KeyDown).
            grp_numb.Enabled = true;
            ntb_numb.Focus();
        }

        private void ntb_numb_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                add_line();
            }
            else if (e.KeyCode == Keys.Escape)
            {
                e.SuppressKeyPress = true;
                end_line();
            }
        }

        private void bt_add_Click(object sender, EventArgs e)
        {
            add_line();
        }

        private void add_line()
        {
            // Thousands separators are removed first, so "1,250.5" is checked and sent as 1250.5.
            string t = ntb_numb.Text.Replace(",", "").Trim();
            if (dg_kala.RowCount == 0 || dg_kala.Row < 0) return;
            // Zero is allowed, meaning a counted stock of none; negative or non-numeric text keeps
            // the entry open with the focus in the box.
            if (!mainclass.IsNumeric(t, "", 0, 0) || Convert.ToDecimal(t) < 0)
            {
                MessageBox.Show("لطفا تعداد را اصلاح کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                ntb_numb.Focus();
                return;
            }
            // The line is added for the good under the cursor in dg_kala at the moment of saving,
            // which is the one start_line showed unless the row was moved.
            int cod = Convert.ToInt32(dg_kala.GetRow().Cells["id"].Value);
            // On a failed call the entry stays open so the amount can be retried.
            if (run_proc(2, "", cod, Convert.ToDecimal(t)) != null)
            {
                refresh_tadil();
                end_line();
            }
        }

        private void end_line()
        {
            lbl_kala.Text = "";
            ntb_numb.Text = "";
            grp_numb.Enabled = false;
            // Clears the search text so the next keypress in dg_kala starts a new search; the grid
            // is not refilled here.
            sstr = "";
            dg_kala.Focus();
        }

        private void dg_tadil_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Left)
            {
                dg_kala.Focus();
            }
            else if (e.KeyCode == Keys.Pause)
            {
                myclass.s.remove_gridex_sorts(dg_tadil);
            }
            else if (e.KeyCode == Keys.Delete && dg_tadil.RowCount > 0 && dg_tadil.Row >= 0)
            {
                // Removes the pending line by its own id, not the good's id, then reloads the
                // list.
                run_proc(4, "", Convert.ToInt32(dg_tadil.GetRow().Cells["id"].Value), 0);
                refresh_tadil();
            }
        }

        private void grid_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                new frmgridxsetting((GridEX)sender).Show();
            }
        }

        private void grid_Enter(object sender, EventArgs e)
        {
            myclass.s.dg_e((GridEX)sender);
        }

        private void grid_Leave(object sender, EventArgs e)
        {
            myclass.s.dg_l((GridEX)sender);
        }

        private void box_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void box_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void box_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                // Enter acts as Tab in the boxes that use this handler.
                SendKeys.Send("{Tab}");
            }
        }

        private void tb_date_Leave(object sender, EventArgs e)
        {
            // Normalises the typed date as the focus leaves, which is the same step bt_sabt_Click
            // repeats before checking it.
            tb_date.Text = main.machdate(tb_date.Text);
            myclass.s.leave(sender);
        }

        /// <summary>
        /// Saves the voucher (st 5): the procedure posts counted minus book stock for each line,
        /// replaces voucher @idsanad when it is not 0, and returns the voucher id.
        /// </summary>
        private void bt_sabt_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty voucher is not saved and gives no message.
                if (dg_tadil.RowCount == 0) return;
                if (!run_sp.chk_permis_sanad())
                {
                    MessageBox.Show("امکان ثبت و ویرایش سند جدید در این دوره وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                // The date is normalised, checked as a date and checked against the allowed
                // posting range before anything is sent, with each failure returning the focus to
                // the date box.
                tb_date.Text = main.machdate(tb_date.Text);
                if (!main.isdatep(tb_date.Text))
                {
                    MessageBox.Show("لطفا تاریخ را اصلاح کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_date.Focus();
                    return;
                }
                if (!main.Is_DateLimitOK(tb_date.Text))
                {
                    MessageBox.Show("تاریخ خارج از محدوده مجاز ثبت اسناد است", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_date.Focus();
                    return;
                }
                DataSet ds = run_proc(5, "", 0, 0);
                int nf = 0;
                if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    // The voucher id is the first cell of the first table; no result or a value of
                    // 0 or less is treated as a failed save and the form stays open.
                    nf = Convert.ToInt32(ds.Tables[0].Rows[0][0]);
                }
                if (nf <= 0)
                {
                    MessageBox.Show("ثبت انجام نشد");
                    return;
                }
                idsanad = nf;
                if (MessageBox.Show("سند تعدیل ثبت شد\r\nشماره سند " + nf.ToString() + "\r\n آیا مایل به چاپ هستید", "صبا", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) == DialogResult.Yes)
                {
                    main.print_tadil(nf, 0);
                }
                // Closing runs FormClosing, which drops this user's pending lines with step 8 now
                // that they are posted.
                Close();
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 6621);
            }
        }

        private void bt_exit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void frmTadilMojoodi_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape closes the form only while no count is being entered; during entry Escape in
            // ntb_numb cancels the line instead.
            if (e.KeyCode == Keys.Escape && !grp_numb.Enabled)
            {
                Close();
            }
        }

        /// <summary>The user's temporary lines are dropped whichever way the form closes.</summary>
        private void frmTadilMojoodi_FormClosing(object sender, FormClosingEventArgs e)
        {
            run_proc(8, "", 0, 0);
            myclass.s.save_form_setting(this);
        }

        private void frmTadilMojoodi_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }
    }
}
