/*
 * Records a transfer between two banks paid by a cheque of the first bank, as a new voucher or as
 * an edit of an existing one. On Shown the form checks the entry permission, binds both bank
 * combos and, in edit mode, loads the stored rows and keeps a snapshot of them in the *_first and
 * bank* fields. The save button validates the fields with check_fields, then asks tfbtb_sp for
 * duplicate cheque serials (selector 1) and for the paying bank's balance (selector 2). It then
 * gets a voucher number and idpc and hands everything to run_sp.tfbtbins or run_sp.tfbtb_edit.
 * After an edit, the snapshot is compared with the saved values to write audit lines, and the form
 * closes; after an insert it is cleared for the next entry.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace CYVELIN
{
    /// <summary>
    /// Transfer of money from one bank to another by a cheque drawn on the first bank. The voucher
    /// has two rows of status 18: the receiving bank is debited and the paying bank credited, and
    /// the cheque is recorded as a paid cheque of the paying bank. tb_shsanad_btb is set by the
    /// voucher list (viewsanad) to open an existing transfer for editing; 0 means a new one.
    /// </summary>
    public partial class tfbtb : orginal1
    {
        /// <summary>
        /// One connection for every query of the form; each query opens and closes it.
        /// </summary>
        SqlConnection conn = new SqlConnection(mainclass.ConString());
        /// <summary>
        /// The selector last sent to tfbtb_sp; the exception log records it.
        /// </summary>
        int st = 0;

        // Values loaded in edit mode, compared with the saved ones for the audit lines.
        string dat_firt = "";
        /// <summary>
        /// Held without thousands separators, so it compares numerically with the amount parsed on
        /// save.
        /// </summary>
        decimal mab_first = 0;
        string shchk_first = "";
        /// <summary>
        /// Bank ids and names at load time; ids decide whether a change is logged, names supply the
        /// audit text.
        /// </summary>
        int bank1_id = 0;
        string bank1_txt = "";
        int bank2_id = 0;
        string bank2_txt = "";

        public tfbtb()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs tfbtb_sp with the selector and parameters given and returns what it sends back.
        /// On an error the DataSet comes back empty, with the error shown and logged.
        /// </summary>
        DataSet tfbtb_sp(int stt, params object[] pars)
        {
            DataSet ds = new DataSet();
            // Stored before the try so both catch blocks log the selector of this call.
            st = stt;
            try
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandText = "tfbtb_sp";
                // CommandTimeout is in seconds, so a slow procedure gets 15000 seconds before
                // ADO.NET gives up.
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", st);
                // pars holds name/value pairs in turn; the i + 1 bound drops a trailing name with
                // no value, e.g. three items give one parameter.
                for (int i = 0; i + 1 < pars.Length; i += 2)
                    cmd.Parameters.AddWithValue((string)pars[i], pars[i + 1]);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                // Each result set the procedure returns becomes one table, in order, which is why
                // callers index Tables[0], [1] and [2].
                da.Fill(ds);
            }
            catch (SqlException SQLex)
            {
                // SQL errors are shown to the user and logged.
                MessageBox.Show(extention.setlenformsg(SQLex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "tfbtb_sp", extention.setlenformsg(SQLex.Message), st.ToString());
            }
            catch (Exception ex)
            {
                // Any other error is only logged, so the caller just sees an empty DataSet with no
                // message.
                run_sp.set_exception_log(this.Name, "no_sp,tfbtb_sp()", extention.setlenformsg(ex.Message), st.ToString());
            }
            finally
            {
                // Closing in finally leaves the shared connection closed even when Open or Fill
                // throws; otherwise the next call's Open would fail on an already open connection.
                conn.Close();
            }
            return ds;
        }

        /// <summary>
        /// Both combos get the bank list (columns id, nam) from selector 3, each its own copy.
        /// </summary>
        void bank_select()
        {
            DataSet ds = tfbtb_sp(3);
            // No tables means the query failed; both combos are left unbound.
            if (ds.Tables.Count == 0) return;
            mcb_bank1.DataSource = ds.Tables[0];
            mcb_bank1.DisplayMember = "nam";
            mcb_bank1.ValueMember = "id";
            mcb_bank2.DataSource = ds.Tables[0].Copy();
            mcb_bank2.DisplayMember = "nam";
            mcb_bank2.ValueMember = "id";
            // Neither bank starts selected; check_fields takes SelectedIndex -1 as no choice.
            mcb_bank1.SelectedIndex = -1;
            mcb_bank2.SelectedIndex = -1;
        }

        /// <summary>
        /// Selector 5 loads the transfer numbered tb_shsanad_btb: table 0 the receiving bank's row
        /// (dat, bed, idtafseal, id, yad), table 1 the paying bank's row (idtafseal, id) and table 2
        /// the cheque (sh, id).
        /// </summary>
        void select_for_edit()
        {
            // Nz turns an empty number box into "0" before it is sent as @numfact.
            DataSet ds = tfbtb_sp(5, "@numfact", mainclass.Nz(tb_shsanad_btb.Text, "0"));
            // Fewer than three tables means a failed or unexpected result; nothing is loaded and
            // the snapshot fields keep their defaults.
            if (ds.Tables.Count < 3) return;
            if (ds.Tables[0].Rows.Count > 0)
            {
                tb_date.Text = mainclass.Nz(ds.Tables[0].Rows[0]["dat"].ToString(), "");
                ntb_mab.Text = mainclass.Nz(ds.Tables[0].Rows[0]["bed"].ToString(), "0");
                // The receiving bank's row sets mcb_bank2, so this needs the lists bound by
                // bank_select first.
                mcb_bank2.SelectedValue = Convert.ToInt32(mainclass.Nz(ds.Tables[0].Rows[0]["idtafseal"].ToString(), "0"));
                // tb_idng1, tb_idng2 and tb_idchk keep the row ids that tfbtb_edit and selector 1
                // need later.
                tb_idng1.Text = mainclass.Nz(ds.Tables[0].Rows[0]["id"].ToString(), "0");
                tb_tovzihat.Text = mainclass.Nz(ds.Tables[0].Rows[0]["yad"].ToString(), "");
            }
            if (ds.Tables[1].Rows.Count > 0)
            {
                mcb_bank1.SelectedValue = Convert.ToInt32(mainclass.Nz(ds.Tables[1].Rows[0]["idtafseal"].ToString(), "0"));
                tb_idng2.Text = mainclass.Nz(ds.Tables[1].Rows[0]["id"].ToString(), "0");
            }
            if (ds.Tables[2].Rows.Count > 0)
            {
                tb_serialchk.Text = mainclass.Nz(ds.Tables[2].Rows[0]["sh"].ToString(), "");
                tb_idchk.Text = mainclass.Nz(ds.Tables[2].Rows[0]["id"].ToString(), "0");
            }
            try
            {
                // The snapshot is taken after the controls are filled, so it reflects the loaded
                // values as formatted by the TextChanged handlers. A conversion that throws ends
                // the snapshot at that point and later fields keep their earlier values.
                dat_firt = tb_date.Text;
                // The amount box shows separators after formatting, e.g. "1,250,000", which is
                // parsed here as 1250000.
                mab_first = Convert.ToDecimal(ntb_mab.Text.Replace(",", ""));
                shchk_first = tb_serialchk.Text.Replace(",", "");
                bank1_id = Convert.ToInt32(mcb_bank1.SelectedValue);
                bank1_txt = mcb_bank1.Text;
                bank2_id = Convert.ToInt32(mcb_bank2.SelectedValue);
                bank2_txt = mcb_bank2.Text;
            }
            catch
            {
            }
        }

        private void tfbtb_Load(object sender, EventArgs e)
        {
            // Load only applies the date-box permission; the entry permission and data loading
            // happen in Shown.
            myclass.s.frm_load(this);
            if (!mainclass.cup(539))
            {
                tb_date.Enabled = false;
            }
        }

        private void tfbtb_Shown(object sender, EventArgs e)
        {
            // Without permission 84 the form closes before any query runs.
            if (!mainclass.cup(84))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                Close();
                return;
            }
            // The current date is set first; in edit mode select_for_edit overwrites it with the
            // stored date.
            tb_date.Text = mainclass.ShamsiDateNow();
            // Banks must be bound before select_for_edit, which selects them by SelectedValue.
            bank_select();
            rpti.userset();
            if (Convert.ToInt32(mainclass.Nz(tb_shsanad_btb.Text, "0")) != 0)
            {
                select_for_edit();
            }
            // This second switch disables the date box whatever the result of the check made on
            // Load.
            if (!globalvarable.change_sdate) tb_date.Enabled = false;
            tb_date.Focus();
            tb_date.SelectAll();
        }

        private void tfbtb_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape: this.Close(); break;
            }
            // Shift+F11 opens the calculator; other keys besides Escape do nothing here.
            if ((e.Modifiers & Keys.Shift) == Keys.Shift)
                if (e.KeyCode == Keys.F11)
                    myclass.s.showcalculator();
        }

        /// <summary>
        /// Enter moves on to the next box; the description box sends it to the save button.
        /// </summary>
        private void box_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // SuppressKeyPress keeps the Enter from being typed into the box.
                e.SuppressKeyPress = true;
                if (sender == tb_tovzihat) button1.Focus();
                else SendKeys.Send("{tab}");
            }
        }

        private void box_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void box_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void ntb_mab_TextChanged(object sender, EventArgs e)
        {
            // Non-numeric text is left as typed, and the words box keeps its last value.
            if (!mainclass.IsNumeric(ntb_mab.Text.Replace(",", ""), "", 0, 1))
                return;
            tb_behorouf.Text = mainclass.AdadBeHoruf(ntb_mab.Text.Replace(",", "").Trim());
            // Assigning Text raises this handler again with the formatted text.
            ntb_mab.Text = mainclass.num_format(ntb_mab.Text);
            // Replacing Text moves the caret to the start, so it is put back at the end for
            // continued typing.
            ntb_mab.Select(ntb_mab.Text.Length, 0);
        }

        private void tb_serialchk_TextChanged(object sender, EventArgs e)
        {
            // The serial gets no numeric check here; every place that reads it strips the
            // separators this adds.
            tb_serialchk.Text = mainclass.num_format(tb_serialchk.Text);
            tb_serialchk.Select(tb_serialchk.Text.Length, 0);
        }

        private void button2_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Checks run in a fixed order and stop at the first failure, focusing the box at fault;
        /// true only when all pass.
        /// </summary>
        bool check_fields()
        {
            if (mcb_bank1.SelectedIndex == -1)
            {
                MessageBox.Show("لطفا بانك پرداخت كننده را مشخص كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                mcb_bank1.Focus();
                return false;
            }
            if (mcb_bank2.SelectedIndex == -1)
            {
                MessageBox.Show("لطفا بانك دريافت كننده را مشخص كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                mcb_bank2.Focus();
                return false;
            }
            // Both banks may not be the same account, e.g. ids 5 and 5 are rejected.
            if (Convert.ToInt32(mcb_bank1.SelectedValue) == Convert.ToInt32(mcb_bank2.SelectedValue))
            {
                MessageBox.Show("بانك مبدا و مقصد نمی توانند یکی باشند", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                mcb_bank2.Focus();
                return false;
            }
            // An empty amount becomes "0" and then fails the zero check rather than the numeric
            // one.
            string mab = mainclass.Nz(ntb_mab.Text.Replace(",", ""), "0");
            if (!mainclass.IsNumeric(mab, "", 0, 1))
            {
                MessageBox.Show("لطفا مبلغ را اصلاح كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                ntb_mab.Focus();
                ntb_mab.SelectAll();
                return false;
            }
            if (Convert.ToDecimal(mab) == 0)
            {
                MessageBox.Show("مبلغ صفر قابل قبول نيست", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                ntb_mab.Focus();
                ntb_mab.SelectAll();
                return false;
            }
            // The upper bound is twelve nines; 1,000,000,000,000, a 13-digit amount, is rejected.
            if (Convert.ToDecimal(mab) > 999999999999)
            {
                MessageBox.Show("مبلغ نمی تواند بزرگتر از 12 رقم باشد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                ntb_mab.Focus();
                ntb_mab.SelectAll();
                return false;
            }
            // The stripped serial must be numeric and the raw text non-blank; an all-space serial
            // fails the second test.
            if (!mainclass.IsNumeric(tb_serialchk.Text.Replace(",", ""), "", 0, 1) || string.IsNullOrEmpty(tb_serialchk.Text.Trim()))
            {
                MessageBox.Show("لطفا شماره چك را وارد كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_serialchk.Focus();
                tb_serialchk.SelectAll();
                return false;
            }
            if (String.IsNullOrEmpty(tb_tovzihat.Text.Trim()))
            {
                MessageBox.Show("لطفا شرح را وارد كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_tovzihat.Focus();
                return false;
            }
            // cup2 is asked about each bank with the same arguments; failing either one blocks the
            // save and focuses the paying bank.
            if (!mainclass.cup2(Convert.ToInt32(mcb_bank1.SelectedValue), 3, 1, 0) || !mainclass.cup2(Convert.ToInt32(mcb_bank2.SelectedValue), 3, 1, 0))
            {
                MessageBox.Show("شما مجوز ثبت موقت جدید برای این بانک را ندارید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                mcb_bank1.Focus();
                return false;
            }
            // Date checks come last: format, then the allowed range, then no future date.
            if (!main.isdatep(tb_date.Text))
            {
                MessageBox.Show("لطفا تاریخ را اصلاح کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_date.Focus();
                tb_date.SelectAll();
                return false;
            }
            if (!main.Is_DateLimitOK(tb_date.Text))
            {
                MessageBox.Show("تاریخ خارج از محدوده مجاز ثبت اسناد است", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_date.Focus();
                tb_date.SelectAll();
                return false;
            }
            if (!main.Is_DateOkForFuture(tb_date.Text))
            {
                MessageBox.Show("امکان ثبت سند به تاریخ آینده وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_date.Focus();
                tb_date.SelectAll();
                return false;
            }
            return true;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // The period permission is checked before any field validation.
            if (!run_sp.chk_permis_sanad())
            {
                MessageBox.Show("امکان ثبت سند جدید در این دوره وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            if (!check_fields()) return;

            // Edit mode is read again from tb_shsanad_btb, not carried over from Shown.
            bool edit = Convert.ToInt32(mainclass.Nz(tb_shsanad_btb.Text, "0")) != 0;
            int idbank1 = Convert.ToInt32(mcb_bank1.SelectedValue);
            int idbank2 = Convert.ToInt32(mcb_bank2.SelectedValue);
            // Separators are removed, e.g. "12,345" becomes "12345", which is the form sent to
            // selector 1 and saved.
            string sh = tb_serialchk.Text.Replace(",", "").Trim();
            decimal mab = Convert.ToDecimal(ntb_mab.Text.Replace(",", ""));

            // With serial control on, main.chksereal gets idbank1 - 1 and the serial as an int; a
            // false result ends the save with no message here.
            if (globalvarable.use_chksereal)
                if (!main.chksereal(idbank1 - 1, Convert.ToInt32(sh))) return;

            // Selector 1 counts the cheques of the paying bank with this serial (column c), leaving
            // out the transfer's own cheque when editing.
            DataSet dsc = tfbtb_sp(1, "@idbank", idbank1, "@sh", sh, "@idchk", edit ? Convert.ToInt32(mainclass.Nz(tb_idchk.Text, "0")) : 0);
            // Any count above zero is a duplicate; with serial control it is refused, otherwise
            // the user may confirm and go on.
            if (dsc.Tables.Count > 0 && dsc.Tables[0].Rows.Count > 0 && Convert.ToInt32(dsc.Tables[0].Rows[0]["c"]) > 0)
            {
                if (globalvarable.use_chksereal)
                {
                    MessageBox.Show("اين شماره سريال قبلااستفاده شده است", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_serialchk.Focus();
                    return;
                }
                if (MessageBox.Show("اين برگ چك قبلا ثبت شده است آيا از ادامه عمليات مطمئن هستيد", "نرم افزار حسابداري صبا", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.No)
                {
                    tb_serialchk.Focus();
                    return;
                }
            }

            // Selector 2 gives the paying bank's balance (table 0, mand) and its account number
            // (table 1, first cell).
            DataSet dsm = tfbtb_sp(2, "@idbank", idbank1);
            // Defaults apply when selector 2 returns fewer tables: balance 0 and a blank account
            // number, so any amount triggers the low-balance question.
            decimal mand = 0;
            string shhasab = "";
            if (dsm.Tables.Count > 0 && dsm.Tables[0].Rows.Count > 0)
                mand = Convert.ToDecimal(mainclass.Nz(dsm.Tables[0].Rows[0]["mand"].ToString(), "0"));
            if (dsm.Tables.Count > 1 && dsm.Tables[1].Rows.Count > 0)
                shhasab = dsm.Tables[1].Rows[0][0].ToString();
            // Example: a balance of 800,000 and an amount of 1,000,000 give -200,000, so the user
            // is asked, and the save continues on Yes.
            if (mand - mab < 0)
            {
                if (MessageBox.Show("وجه موجود در بانك كمتر از اين وجه است ،آیا ادامه می دهید؟", "نرم افزار حسابداري صبا", MessageBoxButtons.YesNo, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.No)
                    return;
            }

            // An edit keeps its voucher number; a new transfer takes one from run_sp.numf().
            double num = edit ? Convert.ToDouble(mainclass.Nz(tb_shsanad_btb.Text, "0")) : run_sp.numf();
            int idpc;
            // idpc is read before the number is checked and is passed to both save calls.
            if (!run_sp.readidpc1(out idpc))
            {
                MessageBox.Show("اشكال در اجراي تابع readidpc1", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            // A zero voucher number stops the save before anything is written.
            if (num == 0)
            {
                MessageBox.Show("اشکال در تخصیص شماره سند");
                return;
            }

            string yad = mainclass.Nz(tb_tovzihat.Text, "");
            // p describes both voucher rows and p_chk the cheque; each ends with the user's
            // description in parentheses.
            string p = " انتقال وجه از بانك " + mcb_bank1.Text + " به بانك " + mcb_bank2.Text + " (" + yad + ")";
            string p_chk = "برداشت وجه طي چك " + sh + " و واريز به بانك " + mcb_bank2.Text + " (" + yad + ")";
            // The Shamsi date in the box is converted to a Gregorian DateTime for the voucher; the
            // two DateTime.Now.Date arguments stay today's date whatever tb_date holds.
            DateTime dat = Convert.ToDateTime(mainclass.ToMiladiDate(tb_date.Text));
            bool ok;
            // Row 1 is the receiving bank (debit), row 2 the paying bank (credit); both rows and the
            // voucher carry status 18, the cheque status 4 (paid cheque).
            if (!edit)
            {
                // mand - mab passes the paying bank's balance after this transfer, e.g. 800,000 -
                // 1,000,000 = -200,000.
                ok = run_sp.tfbtbins(sh, mab, DateTime.Now.Date, DateTime.Now.Date, 0,
                    " چك پرداختني جهت انتقال به بانك", mcb_bank1.Text.Trim(), num.ToString(), Convert.ToInt64(num), 4,
                    idbank1, 0, 0, shhasab, false, idbank1,
                    Convert.ToInt64(num), mab, mab, dat, 18, p, 0, 0, 0, num.ToString(),
                    0m, mab, mab, 0m, 18, 18, p, p_chk, 0, yad, "", 0,
                    rpti.curuserid(), rpti.curusernam(), false, 0,
                    run_sp.ckc(idbank2), run_sp.ckc(idbank1), run_sp.cmc(idbank2), run_sp.cmc(idbank1), idbank2, idbank1,
                    0, 0m, mand - mab, "", "بدهكار", 0L, 0, 0, 0, ch_m.Checked, false, idpc, yad);
            }
            else
            {
                // Same arguments as tfbtbins, plus the three row ids loaded by select_for_edit and
                // a true flag.
                ok = run_sp.tfbtb_edit(sh, mab, DateTime.Now.Date, DateTime.Now.Date, 0,
                    " چك پرداختني جهت انتقال به بانك", mcb_bank1.Text.Trim(), num.ToString(), Convert.ToInt64(num), 4,
                    idbank1, 0, 0, shhasab, false, idbank1,
                    Convert.ToInt64(num), mab, mab, dat, 18, p, 0, 0, 0, num.ToString(),
                    0m, mab, mab, 0m, 18, 18, p, p_chk, 0, yad, "", 0,
                    rpti.curuserid(), rpti.curusernam(), false, 0,
                    run_sp.ckc(idbank2), run_sp.ckc(idbank1), run_sp.cmc(idbank2), run_sp.cmc(idbank1), idbank2, idbank1,
                    0, 0m, mand - mab, "", "بدهكار", 0L, 0, 0, 0, ch_m.Checked, false, idpc,
                    Convert.ToInt32(mainclass.Nz(tb_idng1.Text, "0")),
                    Convert.ToInt32(mainclass.Nz(tb_idng2.Text, "0")),
                    Convert.ToInt32(mainclass.Nz(tb_idchk.Text, "0")),
                    true, yad);
            }
            if (!ok)
            {
                MessageBox.Show("مشكل در اجراي tfbtbins", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }

            // After an insert the form stays open and is reset for the next transfer;
            // tb_shsanad_btb stays 0, so the next save is again an insert.
            if (!edit)
            {
                MessageBox.Show("شماره ثبت موقت " + num.ToString(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                mcb_bank1.SelectedIndex = -1;
                mcb_bank2.SelectedIndex = -1;
                ntb_mab.Text = "0";
                tb_serialchk.Text = "";
                tb_tovzihat.Text = "";
                tb_behorouf.Text = "";
                tb_date.Text = mainclass.ShamsiDateNow();
                tb_date.Focus();
                tb_date.SelectAll();
                return;
            }

            MessageBox.Show("ویرایش شماره ثبت موقت  " + num.ToString(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            // kar is appended to every audit line so each one names this voucher number.
            string kar = " در ثبت موقت انتقال از بانک به بانک به شماره" + num.ToString().Trim();
            // Dates are compared after ToSmalMiladiDate conversion, not as raw text.
            if (mainclass.ToSmalMiladiDate(dat_firt.Trim()) != mainclass.ToSmalMiladiDate(tb_date.Text.Trim()))
                run_sp.insert_yadfactor("تغییر تاریخ ثبت موقت از  " + dat_firt.Trim() + "به تاریخ " + tb_date.Text.Trim() + kar, num.ToString(), 0);
            // Both amounts are free of separators, so a loaded 1,000,000 and a saved 1000000
            // compare equal and log nothing.
            if (mab != mab_first)
                run_sp.insert_yadfactor("تغییر مبلغ ثبت موقت  " + mab_first.ToString().Trim() + " به مبلغ " + mab.ToString().Trim() + kar, num.ToString(), 0);
            if (sh != shchk_first.Trim())
                run_sp.insert_yadfactor("تغییر شماره سریال چک از شماره  " + shchk_first.Trim() + " به شماره " + sh + kar, num.ToString(), 0);
            // Banks are compared by id; the old name comes from the snapshot and the new one from
            // the combo.
            if (idbank1 != bank1_id)
                run_sp.insert_yadfactor("تغییر بانک پرداخت کننده از  " + bank1_txt.Trim() + " به " + mcb_bank1.Text.Trim() + kar, num.ToString(), 0);
            if (idbank2 != bank2_id)
                run_sp.insert_yadfactor("تغییر بانک دریافت کننده از  " + bank2_txt.Trim() + " به " + mcb_bank2.Text.Trim() + kar, num.ToString(), 0);
            // The hidden ids and the voucher number return to 0 before the form closes.
            tb_idchk.Text = "0";
            tb_idng1.Text = "0";
            tb_idng2.Text = "0";
            tb_shsanad_btb.Text = "0";
            Close();
        }

        private void tfbtb_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }

        private void tfbtb_FormClosing(object sender, FormClosingEventArgs e)
        {
            // FormClosing runs before FormClosed, so settings are saved before frm_close is
            // called.
            myclass.s.save_form_setting(this);
        }
    }
}
