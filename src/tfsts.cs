/*
 * Records a cash transfer between two cash boxes, or rewrites one that already exists. When the
 * form is shown it checks the entry permission and fills both box lists from one query. It may
 * preselect the remembered paying box, and in edit mode it loads the saved rows and keeps their
 * date, amount and boxes in fields. The save button validates the inputs, warns on a low balance
 * and calls the insert or the edit routine with both boxes' balances after the move. After an
 * edit, those kept fields are compared with the saved values and one audit line is written for
 * each change.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace CYVELIN
{
    /// <summary>
    /// Transfer of cash from one cash box to another. The voucher has two rows of status 28: the
    /// paying box is credited and the receiving box debited. tb_shsanad_sts is set by the voucher
    /// list (viewsanad) to open an existing transfer for editing; 0 means a new one.
    /// </summary>
    public partial class tfsts : orginal1
    {
        /// <summary>
        /// One connection is shared by every call to run, which opens it and closes it within the
        /// call; a call made while another is still running would find it already open.
        /// </summary>
        SqlConnection conn = new SqlConnection(mainclass.ConString());
        /// <summary>
        /// The selector last sent to the procedure; the exception log records it.
        /// </summary>
        int st = 0;

        // Values loaded in edit mode, compared with the saved ones for the audit lines.
        string dat_firt = "";
        /// <summary>
        /// Held without thousand separators, so it compares directly with the decimal parsed on
        /// save.
        /// </summary>
        decimal mab_first = 0;
        int sandogh1_id = 0;
        string sandogh1_txt = "";
        int sandogh2_id = 0;
        string sandogh2_txt = "";

        public tfsts()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs the procedure sp with the selector and parameters given. On an error the DataSet
        /// comes back empty, with the error shown and logged.
        /// </summary>
        DataSet run(string sp, int stt, params object[] pars)
        {
            // Any failure returns this empty set, so callers test Tables.Count before reading.
            DataSet ds = new DataSet();
            // Set before the try so the log gets the selector even when Open fails.
            st = stt;
            try
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandText = sp;
                // CommandTimeout is in seconds, so 15000 allows more than four hours.
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", st);
                // pars are read as name/value pairs: ("@idsandogh", 7) adds one parameter. A
                // trailing name with no value is skipped: with three items, i=2 fails 3 < 3.
                for (int i = 0; i + 1 < pars.Length; i += 2)
                    cmd.Parameters.AddWithValue((string)pars[i], pars[i + 1]);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                // Fill adds one table per result set; select_for_edit depends on this to get two
                // tables.
                da.Fill(ds);
            }
            catch (SqlException ex)
            {
                // SQL errors are shown and logged; any other error is only logged, and the caller
                // just sees the empty set.
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, sp, ex.Message.setlenformsg(), st.ToString());
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,run()", ex.Message.setlenformsg(), st.ToString());
            }
            finally
            {
                // Runs after success or failure, so the shared connection is closed before the
                // next call.
                conn.Close();
            }
            return ds;
        }

        /// <summary>
        /// The cash box list is the one tfstb and tfbts use: tfbts_sp selector 4 (id, nam).
        /// </summary>
        void sandogh_select()
        {
            DataSet ds = run("tfbts_sp", 4);
            if (ds.Tables.Count == 0) return;
            mcb_sandogh1.DataSource = ds.Tables[0];
            mcb_sandogh1.DisplayMember = "nam";
            mcb_sandogh1.ValueMember = "id";
            // The second list gets a copy, because two combos bound to the same table share one
            // position and picking one box would move the other.
            mcb_sandogh2.DataSource = ds.Tables[0].Copy();
            mcb_sandogh2.DisplayMember = "nam";
            mcb_sandogh2.ValueMember = "id";
            // Both start empty so check_fields makes the user pick each box.
            mcb_sandogh1.SelectedIndex = -1;
            mcb_sandogh2.SelectedIndex = -1;
        }

        /// <summary>
        /// Balance of one cash box from tfsts_sp selector 2 (column mand); no row counts as 0.
        /// </summary>
        decimal mand_sandogh(int idsandogh)
        {
            DataSet ds = run("tfsts_sp", 2, "@idsandogh", idsandogh);
            if (ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0) return 0;
            return Convert.ToDecimal(mainclass.Nz(ds.Tables[0].Rows[0]["mand"].ToString(), "0"));
        }

        /// <summary>
        /// tfsts_sp selector 5 loads the transfer numbered tb_shsanad_sts: table 0 the paying box's
        /// row (dat, bas, idtafseal, id, yad), table 1 the receiving box's row (idtafseal, id).
        /// </summary>
        void select_for_edit()
        {
            // An empty voucher number is sent as "0".
            DataSet ds = run("tfsts_sp", 5, "@numfact", mainclass.Nz(tb_shsanad_sts.Text, "0"));
            // With fewer than two tables, including a failed run, the form and the kept first
            // values stay unchanged.
            if (ds.Tables.Count < 2) return;
            if (ds.Tables[0].Rows.Count > 0)
            {
                tb_date.Text = mainclass.Nz(ds.Tables[0].Rows[0]["dat"].ToString(), "");
                ntb_mab.Text = mainclass.Nz(ds.Tables[0].Rows[0]["bas"].ToString(), "0");
                // Setting SelectedValue needs the lists already bound, which is why Shown calls
                // sandogh_select first.
                mcb_sandogh1.SelectedValue = Convert.ToInt32(mainclass.Nz(ds.Tables[0].Rows[0]["idtafseal"].ToString(), "0"));
                // The row ids in tb_idng1 and tb_idng2 go back to tfsts_edit so the existing rows
                // are changed.
                tb_idng1.Text = mainclass.Nz(ds.Tables[0].Rows[0]["id"].ToString(), "0");
                tb_tovzihat.Text = mainclass.Nz(ds.Tables[0].Rows[0]["yad"].ToString(), "");
            }
            if (ds.Tables[1].Rows.Count > 0)
            {
                mcb_sandogh2.SelectedValue = Convert.ToInt32(mainclass.Nz(ds.Tables[1].Rows[0]["idtafseal"].ToString(), "0"));
                tb_idng2.Text = mainclass.Nz(ds.Tables[1].Rows[0]["id"].ToString(), "0");
            }
            // A conversion failure, such as an amount text that is not a number, stops the copying
            // there without a message and leaves the later fields at their old values.
            try
            {
                dat_firt = tb_date.Text;
                // Separators are removed first: "1,250,000" becomes 1250000.
                mab_first = Convert.ToDecimal(ntb_mab.Text.Replace(",", ""));
                sandogh1_id = Convert.ToInt32(mcb_sandogh1.SelectedValue);
                sandogh1_txt = mcb_sandogh1.Text;
                sandogh2_id = Convert.ToInt32(mcb_sandogh2.SelectedValue);
                sandogh2_txt = mcb_sandogh2.Text;
            }
            catch
            {
            }
        }

        private void tfsts_Load(object sender, EventArgs e)
        {
            myclass.s.frm_load(this);
            // Either this permission or change_sdate in Shown can disable the date box; nothing
            // here enables it again.
            if (!mainclass.cup(539))
            {
                tb_date.Enabled = false;
            }
        }

        private void tfsts_Shown(object sender, EventArgs e)
        {
            // Permission is checked on Shown, so a refused user sees the form briefly before it
            // closes.
            if (!mainclass.cup(80))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                Close();
                return;
            }
            // Today's date is set first; in edit mode select_for_edit then replaces it with the
            // saved date.
            tb_date.Text = mainclass.ShamsiDateNow();
            sandogh_select();
            rpti.userset();
            // The remembered cash box becomes the paying box of a new transfer.
            if (globalvarable.memory_sandogh)
            {
                DataSet ds = run_sp.lastsansogh_memory_sp(rpti.curuserid());
                // Guards against an empty box list and against an empty or missing result.
                if (mcb_sandogh1.Items.Count > 0 && ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                    mcb_sandogh1.SelectedValue = Convert.ToInt32(ds.Tables[0].Rows[0]["idtafseal"]);
            }
            // A non-zero voucher number means edit mode. This runs after the remembered box, so
            // the saved paying box wins.
            if (Convert.ToInt32(mainclass.Nz(tb_shsanad_sts.Text, "0")) != 0)
            {
                select_for_edit();
            }
            if (!globalvarable.change_sdate) tb_date.Enabled = false;
            tb_date.Focus();
            tb_date.SelectAll();
        }

        private void tfsts_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape: this.Close(); break;
            }
            if ((e.Modifiers & Keys.Shift) == Keys.Shift)
                if (e.KeyCode == Keys.F11)
                    myclass.s.showcalculator();
        }

        private void box_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // SuppressKeyPress keeps Enter from reaching the control. Enter then moves to the
                // next field, or from the description to the save button.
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
            // Runs on every keystroke; text that is not numeric leaves the amount and its words
            // unchanged.
            if (!mainclass.IsNumeric(ntb_mab.Text.Replace(",", ""), "", 0, 1))
                return;
            tb_behorouf.Text = mainclass.AdadBeHoruf(ntb_mab.Text.Replace(",", "").Trim());
            // Reassigning Text raises this handler again with the formatted text and moves the
            // caret to the start, so the next line puts it back at the end.
            ntb_mab.Text = mainclass.num_format(ntb_mab.Text);
            ntb_mab.Select(ntb_mab.Text.Length, 0);
        }

        private void button2_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The checks run in a fixed order: both boxes chosen, boxes different, amount numeric,
        /// non-zero, at most twelve digits, permission on both boxes, then date format, allowed
        /// range and not in the future. The first failure shows its message, focuses the control
        /// and returns false.
        /// </summary>
        bool check_fields()
        {
            if (mcb_sandogh1.SelectedIndex == -1)
            {
                MessageBox.Show("لطفا صندوق پرداخت كننده را مشخص كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                mcb_sandogh1.Focus();
                return false;
            }
            if (mcb_sandogh2.SelectedIndex == -1)
            {
                MessageBox.Show("لطفا صندوق دريافت كننده را مشخص كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                mcb_sandogh2.Focus();
                return false;
            }
            if (Convert.ToInt32(mcb_sandogh1.SelectedValue) == Convert.ToInt32(mcb_sandogh2.SelectedValue))
            {
                MessageBox.Show("صندوق مبدا و مقصد نمی توانند یکی باشند", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                mcb_sandogh2.Focus();
                return false;
            }
            // An empty amount becomes "0" and then fails the zero check.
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
            // 999999999999 is twelve nines, the largest twelve-digit amount.
            if (Convert.ToDecimal(mab) > 999999999999)
            {
                MessageBox.Show("مبلغ نمی تواند بزرگتر از 12 رقم باشد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                ntb_mab.Focus();
                ntb_mab.SelectAll();
                return false;
            }
            // Both boxes must pass the same cup2 test; the focus goes to the paying box whichever
            // one failed.
            if (!mainclass.cup2(Convert.ToInt32(mcb_sandogh1.SelectedValue), 3, 1, 0) || !mainclass.cup2(Convert.ToInt32(mcb_sandogh2.SelectedValue), 3, 1, 0))
            {
                MessageBox.Show("شما مجوز ثبت موقت جدید برای این صندوق را ندارید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                mcb_sandogh1.Focus();
                return false;
            }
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
            // The period check comes before any field validation.
            if (!run_sp.chk_permis_sanad())
            {
                MessageBox.Show("امکان ثبت سند جدید در این دوره وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            if (!check_fields()) return;

            bool edit = Convert.ToInt32(mainclass.Nz(tb_shsanad_sts.Text, "0")) != 0;
            int id1 = Convert.ToInt32(mcb_sandogh1.SelectedValue);
            int id2 = Convert.ToInt32(mcb_sandogh2.SelectedValue);
            decimal mab = Convert.ToDecimal(ntb_mab.Text.Replace(",", ""));

            // When editing, the transfer's own amount is still in the paying box's balance.
            decimal mand1 = mand_sandogh(id1) + (edit && id1 == sandogh1_id ? mab_first : 0);
            // Example: balance 500, editing a 200 transfer from the same box, new amount 600:
            // mand1 is 700, 700 - 600 = 100, so there is no warning. If the paying box was
            // changed, nothing is added back.
            if (mand1 - mab < 0)
            {
                // The shortfall is only a warning; Yes goes on with the save.
                if (MessageBox.Show("وجه موجود در صندوق كمتر از اين وجه است ،آیا ادامه می دهید؟", "نرم افزار حسابداري صبا", MessageBoxButtons.YesNo, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.No)
                    return;
            }
            // The receiving box's balance gets no edit adjustment.
            decimal mand2 = mand_sandogh(id2);

            // An edit keeps its voucher number; a new transfer takes one from numf.
            double num = edit ? Convert.ToDouble(mainclass.Nz(tb_shsanad_sts.Text, "0")) : run_sp.numf();
            int idpc;
            if (!run_sp.readidpc1(out idpc))
            {
                MessageBox.Show("اشكال در اجراي تابع readidpc1", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            if (num == 0)
            {
                MessageBox.Show("اشکال در تخصیص شماره سند");
                return;
            }

            string yad = mainclass.Nz(tb_tovzihat.Text, "");
            string shr = " انتقال وجه از صندوق " + mcb_sandogh1.Text + " به صندوق " + mcb_sandogh2.Text;
            string sharh1 = shr + ")" + yad + "(";
            string sharh2 = "واريز نقدي از صندوق " + mcb_sandogh1.Text + " به صندوق " + mcb_sandogh2.Text + ")" + yad + "(";
            // The Shamsi date text is converted to a Miladi date before being parsed.
            DateTime dat = Convert.ToDateTime(mainclass.ToMiladiDate(tb_date.Text));
            bool ok;
            // Row 1 is the paying box (credit), row 2 the receiving box (debit), as in tfstb.
            if (!edit)
            {
                // The balances after the move are passed: with mand1 700, mand2 50 and amount 600,
                // they are 100 and 650.
                ok = run_sp.tfstsins(Convert.ToInt64(num), mab, mab, dat, 28, shr, 0, 0, 0, num.ToString(),
                    mab, 0, 0, mab, 28, 28, sharh1, sharh2, 0, yad, "", 0,
                    rpti.curuserid(), rpti.curusernam(), false, 0,
                    run_sp.ckc(id1), run_sp.ckc(id2), run_sp.cmc(id1), run_sp.cmc(id2), id1, id2,
                    0, mand1 - mab, mand2 + mab, "", "بدهكار", 0L, 0, 0, 0, ch_m.Checked, false, idpc);
            }
            else
            {
                // Same arguments as the insert, plus the two existing row ids and true.
                ok = run_sp.tfsts_edit(Convert.ToInt64(num), mab, mab, dat, 28, shr, 0, 0, 0, num.ToString(),
                    mab, 0, 0, mab, 28, 28, sharh1, sharh2, 0, yad, "", 0,
                    rpti.curuserid(), rpti.curusernam(), false, 0,
                    run_sp.ckc(id1), run_sp.ckc(id2), run_sp.cmc(id1), run_sp.cmc(id2), id1, id2,
                    0, mand1 - mab, mand2 + mab, "", "بدهكار", 0L, 0, 0, 0, ch_m.Checked, false, idpc,
                    Convert.ToInt32(mainclass.Nz(tb_idng1.Text, "0")),
                    Convert.ToInt32(mainclass.Nz(tb_idng2.Text, "0")),
                    true);
            }
            // Insert and edit failures share one message, and the form stays open with its inputs.
            if (!ok)
            {
                MessageBox.Show("مشكل در اجراي tfstsins", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }

            // After a new transfer the form stays open for the next one. The paying box is kept;
            // the receiving box, amount and description are cleared.
            if (!edit)
            {
                MessageBox.Show("شماره ثبت موقت " + num.ToString(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                mcb_sandogh2.SelectedIndex = -1;
                ntb_mab.Text = "0";
                tb_tovzihat.Text = "";
                // Setting the amount to "0" has just written its words through TextChanged, so
                // this clears them again.
                tb_behorouf.Text = "";
                tb_date.Text = mainclass.ShamsiDateNow();
                tb_date.Focus();
                tb_date.SelectAll();
                return;
            }

            MessageBox.Show("ویرایش شماره ثبت موقت " + num.ToString(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            string kar = " در ثبت موقت انتقال بین صندوقها به شماره" + num.ToString().Trim();
            // Dates are compared after conversion, and an audit line is written only when they
            // differ.
            if (mainclass.ToSmalMiladiDate(dat_firt.Trim()) != mainclass.ToSmalMiladiDate(tb_date.Text.Trim()))
                run_sp.insert_yadfactor("تغییر تاریخ ثبت موقت از  " + dat_firt.Trim() + "به تاریخ " + tb_date.Text.Trim() + kar, num.ToString(), 0);
            if (mab != mab_first)
                run_sp.insert_yadfactor("تغییر مبلغ ثبت موقت  " + mab_first.ToString().Trim() + " به مبلغ " + mab.ToString().Trim() + kar, num.ToString(), 0);
            // Box changes are detected by id but logged by name, using the text kept at load.
            if (id1 != sandogh1_id)
                run_sp.insert_yadfactor("تغییر صندوق پرداخت کننده از  " + sandogh1_txt.Trim() + " به " + mcb_sandogh1.Text.Trim() + kar, num.ToString(), 0);
            if (id2 != sandogh2_id)
                run_sp.insert_yadfactor("تغییر صندوق دریافت کننده از  " + sandogh2_txt.Trim() + " به " + mcb_sandogh2.Text.Trim() + kar, num.ToString(), 0);
            // The edit fields are reset to 0 before the form closes.
            tb_idng1.Text = "0";
            tb_idng2.Text = "0";
            tb_shsanad_sts.Text = "0";
            Close();
        }

        private void tfsts_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }

        private void tfsts_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Settings are saved on closing, before FormClosed calls frm_close.
            myclass.s.save_form_setting(this);
        }
    }
}
