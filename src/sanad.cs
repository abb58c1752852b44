/*
 * Records one two-sided financial entry for a single account. Load takes the account id from the
 * owner form's tb_17, shows that account's name and balance, and fills a headings grid that
 * tb_search filters on every keystroke. Picking a grid row with Enter or a double-click fills
 * idkol_dg, idmoin_dg and idtafseal_dg. bt_sabt_Click then sends these to sanad_sp with the
 * amount, side, date and description. When tb_edit_sabt holds a non-zero id at Load time,
 * ShowForEdit fills the same fields plus idsanad_edit, and that switches the save from insert
 * (@st=1) to update (@st=2). Reads share run_sanad_sp; the save builds its own command because it
 * needs output parameters.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace CYVELIN
{
    /// <summary>
    /// The financial entry of the account open in a1 (a1's F8 and its «ثبت سند مالی» button): the
    /// account is debited (بدهکار) or credited (بستانکار) with an amount against another account
    /// picked from the headings list (sanad_sarfasl_sp through run_sp.sel_sarfasl, as in
    /// newsanadb), with a date and a description. sanad_sp posts both lines as one voucher of
    /// type 103 (سند عادی). view and view2 open it for an existing line of type 103-110 with that
    /// naghd line's id in tb_edit_sabt, and it then loads and saves that voucher instead. a1
    /// refreshes its account screen once it returns.
    /// </summary>
    public partial class sanad : orginal1
    {
        /// <summary>
        /// Owner form, whose tb_17 text supplies idcast in Load.
        /// </summary>
        a1 a1;
        /// <summary>
        /// Account id parsed in Load; it stays 0 only if Load closes the form before reaching the
        /// parse.
        /// </summary>
        int idcast = 0;
        long idsanad_edit = 0;
        /// <summary>
        /// The other side's heading ids, filled by set_sarfasl from the grid or by ShowForEdit from
        /// the stored voucher; idkol_dg of 0 means no side is chosen, and it blocks saving.
        /// </summary>
        int idkol_dg = 0;
        int idmoin_dg = 0;
        int idtafseal_dg = 0;

        /// <summary>
        /// Only stores the owner: Load, not the constructor, reads tb_edit_sabt, so a value the
        /// caller puts there after construction still takes effect.
        /// </summary>
        public sanad(a1 a)
        {
            InitializeComponent();
            a1 = a;
        }

        /// <summary>
        /// sanad_sp @st=0 @idcast: the account's name (nam) and balance (mand), one row.
        /// </summary>
        private void cast_select()
        {
            // run_sanad_sp reports its own errors and answers null, which the next guard absorbs.
            DataSet ds = run_sanad_sp(0, cmd => cmd.Parameters.AddWithValue("@idcast", idcast));
            // With no row, the name label stays empty and the balance keeps its designer value 0.
            if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0) return;
            lbl_nam.Text = ds.Tables[0].Rows[0]["nam"].ToString();
            ntb_mand.Value = Convert.ToDecimal(mainclass.Nz(ds.Tables[0].Rows[0]["mand"].ToString(), "0"));
        }

        private void refresh_dg_sarfasl()
        {
            // Called on every keystroke through tb_search_TextChanged, with the trimmed search
            // text as the filter and the two zeros passed as they stand.
            DataSet ds = run_sp.sel_sarfasl(tb_search.Text.Trim(), 0, 0);
            if (ds == null || ds.Tables.Count == 0) return;
            // Rebinding replaces the rows, so set_sarfasl afterwards reads whichever row is
            // current in the new result.
            dg_sarfasl.DataSource = ds.Tables[0];
            // Every column except the three name columns is hidden; the id columns stay bound, and
            // set_sarfasl reads them through GetValue.
            foreach (Janus.Windows.GridEX.GridEXColumn c in dg_sarfasl.RootTable.Columns)
            {
                c.Visible = c.Key == "tafsealnam" || c.Key == "kolnam" || c.Key == "moinnam";
            }
            // Each caption is set only when its column exists, so a result lacking one of them
            // does not throw.
            if (dg_sarfasl.RootTable.Columns["tafsealnam"] != null) dg_sarfasl.RootTable.Columns["tafsealnam"].Caption = "نام حساب";
            if (dg_sarfasl.RootTable.Columns["kolnam"] != null) dg_sarfasl.RootTable.Columns["kolnam"].Caption = "سر فصل كل";
            if (dg_sarfasl.RootTable.Columns["moinnam"] != null) dg_sarfasl.RootTable.Columns["moinnam"].Caption = "سر فصل معين";
        }

        /// <summary>
        /// Takes the current row of the headings list as the other side of the entry.
        /// </summary>
        private bool set_sarfasl()
        {
            // With an empty list or no current row, the previous choice is left as it was and the
            // method returns false.
            if (dg_sarfasl.RowCount == 0 || dg_sarfasl.Row < 0) return false;
            idkol_dg = Convert.ToInt32(mainclass.Nz(Convert.ToString(dg_sarfasl.GetValue("idkol")), "0"));
            idmoin_dg = Convert.ToInt32(mainclass.Nz(Convert.ToString(dg_sarfasl.GetValue("idmoin")), "0"));
            // The ids come from columns idkol, idmoin and tafseal, the last one not named
            // idtafseal.
            idtafseal_dg = Convert.ToInt32(mainclass.Nz(Convert.ToString(dg_sarfasl.GetValue("tafseal")), "0"));
            tb_sarfasl.Text = Convert.ToString(dg_sarfasl.GetValue("tafsealnam")).Trim();
            // Success depends only on idkol_dg. A row with idkol 0 still overwrites the other ids
            // and the text but returns false, so focus stays in the grid; a row with idkol 12 and
            // idmoin 0 returns true.
            return idkol_dg != 0;
        }

        /// <summary>
        /// Edit mode: sanad_sp @st=3 @id gives the voucher of naghd line @id as seen from this
        /// account: idsanad, dat, bed, bas, sharh, and the other side's idkol, idmoin, idtafseal,
        /// tafsealnam.
        /// </summary>
        private void ShowForEdit()
        {
            // Load calls this only when the text is neither empty nor "0".
            long id = Convert.ToInt64(tb_edit_sabt.Text.Trim());
            DataSet ds = run_sanad_sp(3, cmd => cmd.Parameters.AddWithValue("@id", id));
            // When nothing comes back, the field is cleared and idsanad_edit stays 0, so a later
            // save posts a new voucher instead.
            if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
            {
                MessageBox.Show("این ثبت پیدا نشد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_edit_sabt.Text = "";
                return;
            }
            DataRow r = ds.Tables[0].Rows[0];
            idsanad_edit = Convert.ToInt64(r["idsanad"]);
            // The stored date is turned back into the Shamsi text form that the date check and
            // main.ptoe in bt_sabt_Click expect.
            tb_dat.Text = mainclass.ToShamsiDate(Convert.ToDateTime(r["dat"]));
            decimal bed = Convert.ToDecimal(mainclass.Nz(r["bed"].ToString(), "0"));
            decimal bas = Convert.ToDecimal(mainclass.Nz(r["bas"].ToString(), "0"));
            // The side follows the non-zero amount. For example, bed 500 and bas 0 checks op_bed
            // and shows 500, while bed 0 and bas 300 checks op_bas and shows 300.
            op_bed.Checked = bed != 0;
            op_bas.Checked = bed == 0;
            ntb_mab.Value = bed != 0 ? bed : bas;
            tb_sharh.Text = r["sharh"].ToString().Trim();
            // The stored other side is kept unless the user picks a new grid row, which overwrites
            // these three ids.
            idkol_dg = Convert.ToInt32(r["idkol"]);
            idmoin_dg = Convert.ToInt32(r["idmoin"]);
            idtafseal_dg = Convert.ToInt32(r["idtafseal"]);
            tb_sarfasl.Text = r["tafsealnam"].ToString().Trim();
            Text = "ویرایش ثبت شماره " + idsanad_edit.ToString();
        }

        private void sanad_Load(object sender, EventArgs e)
        {
            // Form setup and user settings run before the account check, so they apply even when
            // the form closes at once.
            myclass.s.frm_load(this);
            rpti.userset();
            // When the check on tb_17 fails, the form closes before any query runs.
            if (!mainclass.isint(mainclass.Nz(a1.tb_17.Text.Trim(), "*")))
            {
                Close();
                return;
            }
            idcast = Convert.ToInt32(a1.tb_17.Text.Trim());
            // Defaults of today and debit come first so that ShowForEdit, run afterwards, can
            // overwrite them with the stored values.
            tb_dat.Text = mainclass.ToShamsiDate(DateTime.Now);
            op_bed.Checked = true;
            cast_select();
            refresh_dg_sarfasl();
            if (!string.IsNullOrEmpty(tb_edit_sabt.Text.Trim()) && tb_edit_sabt.Text.Trim() != "0")
            {
                ShowForEdit();
            }
        }

        /// <summary>
        /// Focus starts in the search box, so typing filters the headings list immediately.
        /// </summary>
        private void sanad_Shown(object sender, EventArgs e)
        {
            tb_search.Focus();
        }

        /// <summary>
        /// Posts the entry. sanad_sp @st=1 adds a new voucher and @st=2 (edit mode, with @idsanad)
        /// replaces the lines of the voucher being edited. Both take the account (@idcast), the
        /// other side (@idkol, @idmoin, @idtafseal), @bed and @bas seen from the account, @dat,
        /// @sharh, @stut 103, the user (@idcuruser, @curusernam) and @idpc; they answer
        /// @idsanad_out (the voucher number) and @error: 0 done, 1 failed, 2 the period is
        /// closed for new entries, 3 the voucher is locked.
        /// </summary>
        private void bt_sabt_Click(object sender, EventArgs e)
        {
            // This period check runs before any field check; sanad_sp can still answer error 2 on
            // its own.
            if (!run_sp.chk_permis_sanad())
            {
                MessageBox.Show("امکان ثبت  جدید در این دوره وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            if (idkol_dg == 0)
            {
                MessageBox.Show("لطفا طرف حساب را از لیست سر فصلها انتخاب کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                dg_sarfasl.Focus();
                return;
            }
            // The other side may not be this same account: a row whose idtafseal_dg equals idcast,
            // say both 45, is refused.
            if (idkol_dg != 0 && idtafseal_dg == idcast)
            {
                MessageBox.Show("طرف حساب نمی تواند همین حساب باشد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                dg_sarfasl.Focus();
                return;
            }
            // Zero or a negative amount stops the save here.
            decimal mab = Convert.ToDecimal(mainclass.Nz(Convert.ToString(ntb_mab.Value), "0"));
            if (mab <= 0)
            {
                MessageBox.Show("لطفا مبلغ را وارد کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                ntb_mab.Focus();
                return;
            }
            if (!main.isdatep(tb_dat.Text))
            {
                MessageBox.Show("لطفا تاريخ را اصلاح كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_dat.Focus(); tb_dat.SelectAll();
                return;
            }
            if (tb_sharh.Text.Trim().Length == 0)
            {
                MessageBox.Show("لطفا شرح ثبت را وارد كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_sharh.Focus();
                return;
            }
            // idpc is read fresh for each save and passed as @idpc.
            int idpc;
            if (!run_sp.readidpc1(out idpc))
            {
                MessageBox.Show("اشكال در اجراي تابع readidpc1");
                return;
            }
            bool edit = idsanad_edit != 0;
            int st = edit ? 2 : 1;
            // The switch treats the starting value 1 as failure.
            int error = 1;
            long idsanad = 0;
            SqlConnection conn = new SqlConnection(mainclass.ConString());
            try
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandText = "sanad_sp";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", st);
                // @idsanad is sent in both modes and is 0 for a new voucher.
                cmd.Parameters.AddWithValue("@idsanad", idsanad_edit);
                cmd.Parameters.AddWithValue("@idcast", idcast);
                cmd.Parameters.AddWithValue("@idkol", idkol_dg);
                cmd.Parameters.AddWithValue("@idmoin", idmoin_dg);
                cmd.Parameters.AddWithValue("@idtafseal", idtafseal_dg);
                // Only one of @bed and @bas carries the amount, chosen by op_bed. A debit of 1,000
                // sends bed 1000 and bas 0; a credit of 1,000 sends bed 0 and bas 1000.
                cmd.Parameters.AddWithValue("@bed", op_bed.Checked ? mab : 0m);
                cmd.Parameters.AddWithValue("@bas", op_bed.Checked ? 0m : mab);
                // The Shamsi text, already checked by main.isdatep, is converted by main.ptoe for
                // @dat.
                cmd.Parameters.AddWithValue("@dat", main.ptoe(tb_dat.Text));
                cmd.Parameters.AddWithValue("@sharh", tb_sharh.Text.Trim());
                cmd.Parameters.AddWithValue("@stut", 103);
                cmd.Parameters.AddWithValue("@idcuruser", rpti.curuserid());
                cmd.Parameters.AddWithValue("@curusernam", rpti.curusernam());
                cmd.Parameters.AddWithValue("@idpc", idpc);
                SqlParameter pid = cmd.Parameters.Add("@idsanad_out", SqlDbType.BigInt);
                pid.Direction = ParameterDirection.Output;
                SqlParameter er = cmd.Parameters.Add("@error", SqlDbType.Int);
                er.Direction = ParameterDirection.Output;
                cmd.ExecuteNonQuery();
                error = Convert.ToInt32(er.Value);
                // idsanad stays 0 when the procedure leaves @idsanad_out null.
                if (pid.Value != DBNull.Value) idsanad = Convert.ToInt64(pid.Value);
            }
            catch (SqlException ee)
            {
                // SQL errors are shown and logged, while other exceptions are only logged. Both
                // return before the switch, so the form stays open with its entries.
                MessageBox.Show(ee.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(Name, "sanad_sp", ee.Message.setlenformsg(), st.ToString());
                return;
            }
            catch (Exception ee)
            {
                run_sp.set_exception_log(Name, "no_sp,bt_sabt_Click()", ee.Message.setlenformsg(), "");
                return;
            }
            finally
            {
                // Runs on every path, including the early returns from both catches.
                conn.Close();
            }
            switch (error)
            {
                case 0:
                    MessageBox.Show("عمليات با موفقيت انجام شد" + Environment.NewLine + " شماره ثبت " + idsanad.ToString(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    // tb_edit_sabt is public, and on success it is emptied before the form closes.
                    tb_edit_sabt.Text = "";
                    Close();
                    break;
                case 2:
                    MessageBox.Show("امکان ثبت  جدید در این دوره وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    break;
                case 3:
                    MessageBox.Show("این ثبت قفل است و امکان ویرایش آن وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    break;
                default:
                    MessageBox.Show("عمليات با شكست مواجه شد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    break;
            }
        }

        private DataSet run_sanad_sp(int st, Action<SqlCommand> pars)
        {
            DataSet ds = new DataSet();
            SqlConnection conn = new SqlConnection(mainclass.ConString());
            try
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandText = "sanad_sp";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", st);
                pars(cmd);
                new SqlDataAdapter(cmd).Fill(ds);
            }
            catch (SqlException ee)
            {
                MessageBox.Show(ee.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(Name, "sanad_sp", ee.Message.setlenformsg(), st.ToString());
                return null;
            }
            catch (Exception ee)
            {
                run_sp.set_exception_log(Name, "no_sp,run_sanad_sp()", ee.Message.setlenformsg(), st.ToString());
                return null;
            }
            finally
            {
                // Fill does not close a connection it found already open, so it is closed here on
                // every path.
                conn.Close();
            }
            return ds;
        }

        private void bt_exit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void tb_search_TextChanged(object sender, EventArgs e)
        {
            refresh_dg_sarfasl();
        }

        private void tb_search_KeyDown(object sender, KeyEventArgs e)
        {
            // Down or Enter moves from the search box into the grid; suppressing the key keeps it
            // out of the text box.
            if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                dg_sarfasl.Focus();
            }
        }

        private void dg_sarfasl_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter takes the row and moves on to the amount only when set_sarfasl succeeds;
            // otherwise focus stays in the grid.
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                if (set_sarfasl()) ntb_mab.Focus();
            }
            // Pause clears the grid's sorting.
            if (e.KeyCode == Keys.Pause)
            {
                myclass.s.remove_gridex_sorts(dg_sarfasl);
            }
        }

        private void dg_sarfasl_DoubleClick(object sender, EventArgs e)
        {
            if (set_sarfasl()) ntb_mab.Focus();
        }

        private void dg_sarfasl_MouseClick(object sender, MouseEventArgs e)
        {
            // A right click opens the grid settings window without blocking the form.
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting f = new frmgridxsetting(dg_sarfasl);
                f.Show();
            }
        }

        private void sanad_KeyDown(object sender, KeyEventArgs e)
        {
            // Shift+F11 is tested before the switch and does not end it, so the key code is still
            // checked below.
            if ((e.Modifiers & Keys.Shift) == Keys.Shift && e.KeyCode == Keys.F11) myclass.s.showcalculator();
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                    break;
                case Keys.F2:
                    bt_sabt_Click(sender, e);
                    break;
                // When this handler receives Enter outside the grid and search box, the key
                // becomes Tab and walks the fields in tab order; those two controls keep their own
                // Enter handling.
                case Keys.Enter:
                    if (ActiveControl != dg_sarfasl && ActiveControl != tb_search)
                    {
                        e.SuppressKeyPress = true;
                        SendKeys.Send("{Tab}");
                    }
                    break;
            }
        }

        private void control_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void control_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        /// <summary>
        /// The date box gets the shared enter handling plus tb_date on itself.
        /// </summary>
        private void tb_dat_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            myclass.s.tb_date(tb_dat);
        }

        private void sanad_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Form settings are saved whenever the form closes, whether by Escape, the exit button
            // or a successful save.
            myclass.s.save_form_setting(this);
        }

        private void sanad_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }
    }
}
