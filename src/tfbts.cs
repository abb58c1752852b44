/*
 * Records a transfer of money from a bank to a cash box paid out by cheque, and also edits an
 * existing transfer, through the stored procedure tfbts_sp, whose @st parameter picks the
 * operation, and through the run_sp helpers. When the form is shown it checks access, fills the
 * bank and cash-box combos (st 3 and 4), and may preselect the user's last cash box. If
 * tb_shsanad_bts holds a nonzero number, it loads that record (st 5) and keeps a snapshot of its
 * original values. button1_Click validates the input, checks the cheque serial (st 1 when new, st
 * 6 when editing) and reads the bank figures (st 2). It then calls run_sp.tfbtsins with a fresh
 * number or run_sp.tfbts_edit with the existing one, writes audit notes for changed fields after
 * an edit, and offers to print through print_sanad. One SqlConnection is shared, opened and closed
 * inside each query; st holds the last selector used.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Data.Sql;



namespace CYVELIN
{
    public partial class tfbts : orginal1
    {

        /// <summary>
        /// The one connection used by every query in this form. Each method opens it and closes it
        /// in finally, so the query methods must never run nested: SqlConnection.Open on a
        /// connection that is already open throws InvalidOperationException.
        /// </summary>
        SqlConnection conn = new SqlConnection(mainclass.ConString());
        int st = 0;
        public tfbts()
        {
            InitializeComponent();

        }
        /// <summary>
        /// Snapshot of the loaded record, filled by select_for_edit. After an edit, button1_Click
        /// compares each field with its current control value and writes one audit note per field
        /// that differs. dat_firt is the original date text.
        /// </summary>
        string dat_firt = "";
        string bankg1_txt = "";
        int bankg1_id = 0;
        /// <summary>
        /// The original amount with commas removed, e.g. "2,000,000" is stored as 2000000, so it
        /// can be compared as a decimal with the edited amount.
        /// </summary>
        decimal mab_first = 0;
        /// <summary>
        /// The original cheque serial with commas removed; it is compared as trimmed text against
        /// the current serial.
        /// </summary>
        string shchk_first = "";
        

        /// <summary>
        /// Snapshot of the cash-box display text and id, taken by select_for_edit together with the
        /// bank pair above.
        /// </summary>
        string sandogh_txt = "";
        int sandogh_id = 0;
        /// <summary>
        /// One-shot print flag. button1_PreviewKeyDown sets it to 1 while Shift is held.
        /// print_sanad then opens frm_PrintDialog instead of printing directly, and resets the flag
        /// to 0 so the next save prints normally.
        /// </summary>
        int shiftstate = 0;
        /// <summary>
        /// Fills mcb_bank from the st = 3 result of tfbts_sp: column nam is shown and column id
        /// becomes SelectedValue. It must run before any code that sets mcb_bank.SelectedValue by
        /// id, because selecting by value needs the bound table.
        /// </summary>
        void bank_select()
        {
            DataSet ds = new DataSet();
            st = 3;
            try
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();

                cmd.CommandText = "tfbts_sp";
                // CommandTimeout is in seconds, so this allows up to 15000 seconds before the
                // command times out.
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", st);
                // The connection is already open, so Fill leaves it open afterwards; the finally
                // block is what closes it.
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                ds.Clear();
                da.Fill(ds);
            }

            catch (SqlException SQLex)
            {
                // SQL errors are shown to the user and logged with the st value. Any other
                // exception is only logged, with no message.
                MessageBox.Show(extention.setlenformsg(SQLex.Message), "نرم افزار حسابداري تیرا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "tfbts_sp", extention.setlenformsg(SQLex.Message), st.ToString());
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,bank_select()", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                conn.Close();
            }


            // The DataSet is disconnected, so binding after conn.Close still works. Disposing the
            // DataSet does not clear its tables, so the combo keeps its rows.
            mcb_bank.DataSource = ds.Tables[0];
            mcb_bank.DisplayMember = "nam";
            mcb_bank.ValueMember = "id";
            ds.Dispose();


        }

        /// <summary>
        /// Same pattern as bank_select, but with st = 4, and the rows go into mcb_sandogh with nam
        /// as display text and id as value.
        /// </summary>
        void sadogh_select()
        {
            DataSet ds = new DataSet();
            st = 4;
            try
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();

                cmd.CommandText = "tfbts_sp";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", st);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                ds.Clear();
                da.Fill(ds);
            }

            catch (SqlException SQLex)
            {
                MessageBox.Show(extention.setlenformsg(SQLex.Message), "نرم افزار حسابداري تیرا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "tfbts_sp", extention.setlenformsg(SQLex.Message), st.ToString());
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,sadogh_select()", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                conn.Close();
            }


            mcb_sandogh.DataSource = ds.Tables[0];
            mcb_sandogh.DisplayMember = "nam";
            mcb_sandogh.ValueMember = "id";
            ds.Dispose();


        }
        void select_for_edit()
        {
            DataSet ds = new DataSet();

            try
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();

                cmd.CommandText = "tfbts_sp";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                // The selector is passed as the literal 5 and the field st is left untouched,
                // which is why the SqlException log below also writes the literal "5".
                cmd.Parameters.AddWithValue("@st", 5);
                cmd.Parameters.AddWithValue("@numfact", mainclass.Nz(tb_shsanad_bts.Text, "0"));
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                ds.Clear();
                da.Fill(ds);
            }

            catch (SqlException SQLex)
            {
                MessageBox.Show(extention.setlenformsg(SQLex.Message), "نرم افزار حسابداري تیرا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "tfbts_sp", extention.setlenformsg(SQLex.Message), "5");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,select_for_edit()", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                conn.Close();
            }
            if (ds.Tables[0].Rows.Count > 0)
            {
                tb_date.Text = mainclass.Nz(ds.Tables[0].Rows[0]["dat"].ToString(), "");
                // Assigning ntb_mab.Text raises ntb_mab_TextChanged, which inserts digit
                // separators and refreshes the amount-in-words box.
                ntb_mab.Text = mainclass.Nz(ds.Tables[0].Rows[0]["bed"].ToString(), "0");
                // Selecting by id works only because Shown has already bound mcb_sandogh through
                // sadogh_select. An id missing from the bound table leaves the combo without that
                // selection.
                mcb_sandogh.SelectedValue = Convert.ToInt32(mainclass.Nz(ds.Tables[0].Rows[0]["idtafseal"].ToString(), "0"));
                tb_idng1.Text = mainclass.Nz(ds.Tables[0].Rows[0]["id"].ToString(), "0");
                tb_tovzihat.Text = mainclass.Nz(ds.Tables[0].Rows[0]["yad"].ToString(), "");
            }
            if (ds.Tables[1].Rows.Count > 0)
            {

                // The bank row sets the bank combo; the order of the result sets (cash-box line
                // first, bank line second) decides which combo each table fills.
                mcb_bank.SelectedValue = Convert.ToInt32(mainclass.Nz(ds.Tables[1].Rows[0]["idtafseal"].ToString(), "0"));
                tb_idng2.Text = mainclass.Nz(ds.Tables[1].Rows[0]["id"].ToString(), "0");

            }
            //   تنسیقات چک
            if (ds.Tables[2].Rows.Count > 0)
            {
                // Assigning the serial raises tb_serialchk_TextChanged, which applies num_format.
                // This is why every later read of the serial strips commas.
                tb_serialchk.Text = mainclass.Nz(ds.Tables[2].Rows[0]["sh"].ToString(), "");
                tb_idchk.Text = mainclass.Nz(ds.Tables[2].Rows[0]["id"].ToString(), "0");

            }
            // The snapshot is taken from the controls after they were filled, so it matches what
            // the user sees. If a conversion throws, for example Convert.ToDecimal on an empty
            // amount, the fields after that point keep their earlier values and the empty catch
            // goes on silently.
            try
            {
                dat_firt = tb_date.Text;
                mab_first = Convert.ToDecimal(ntb_mab.Text.Replace(",", ""));
                bankg1_id = Convert.ToInt32(mcb_bank.SelectedValue);
                bankg1_txt = mcb_bank.Text;
                sandogh_id = Convert.ToInt32(mcb_sandogh.SelectedValue);
                sandogh_txt = mcb_sandogh.Text;
                shchk_first = mainclass.Nz(tb_serialchk.Text.Replace(",", ""), "");
            }
            catch
            {

            }


        }

        /// <summary>
        /// Runs once the form is visible. It checks access, sets today's date, binds both combos,
        /// then may apply the remembered cash box. Edit mode runs last, so a loaded record
        /// overrides both the default date and the remembered cash box.
        /// </summary>
        private void tfbts_Shown(object sender, EventArgs e)
        {
            //permess
            if (!mainclass.cup(55))
            {
                // When mainclass.cup(55) returns false, the message is shown and the form closes
                // before any data is loaded.
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري تیرا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                Close();
                return;
            }
            tb_date.Text = mainclass.ShamsiDateNow();
            bank_select();
            sadogh_select();

            rpti.userset();
            // The remembered cash box is applied only when globalvarable.memory_sandogh is set. It
            // comes after sadogh_select, because select_lastSandogh sets SelectedValue on the
            // bound combo.
            if (globalvarable.memory_sandogh)
            {
                select_lastSandogh();
            }
            // A nonzero number in the hidden tb_shsanad_bts switches the form to edit mode. Empty
            // text becomes "0", so a new entry stays in insert mode.
            int shen = Convert.ToInt32(mainclass.Nz(tb_shsanad_bts.Text, "0"));
            if (shen != 0)
            {
                select_for_edit();
            }
            mcb_bank.Focus();
            // Focus ends on the date box with its text selected, so typing replaces the default
            // date.
            tb_date.Focus();
            tb_date.SelectAll();
            rpti.userset();
            // The date box is disabled when globalvarable.change_sdate is false; tfbts_Load also
            // disables it when mainclass.cup(539) is false, so either condition is enough.
            if (!globalvarable.change_sdate) tb_date.Enabled = false;

        }
        /// <summary>
        /// Asks run_sp.lastsansogh_memory_sp for the current user's last cash box. It applies the
        /// idtafseal of the first row only when the combo has items and at least one row came back;
        /// otherwise the selection is left as it is.
        /// </summary>
        void select_lastSandogh()
        {
            DataSet ds = new DataSet();
            ds = run_sp.lastsansogh_memory_sp(rpti.curuserid());

            if (mcb_sandogh.Items.Count > 0 && ds.Tables[0].Rows.Count > 0)
                mcb_sandogh.SelectedValue = Convert.ToInt32(ds.Tables[0].Rows[0]["idtafseal"]);

            ds.Dispose();
        }

        /// <summary>
        /// Keeps the amount box formatted and the read-only tb_behorouf filled with the amount in
        /// words. Non-numeric text (after removing commas) returns early, so neither box changes.
        /// Assigning Text inside this handler raises it again with the formatted value. The caret
        /// is then moved to the end, because setting Text resets the selection to the start.
        /// </summary>
        private void ntb_mab_TextChanged(object sender, EventArgs e)
        {
            if (!mainclass.IsNumeric((ntb_mab.Text.Replace(",", "")).ToString(), "", 0, 1))
                return;

            //یک مقدار داده به تسودئ حرف اعداد تبدیل شود

            tb_behorouf.Text = mainclass.AdadBeHoruf((ntb_mab.Text.Replace(",", "")).ToString().Trim());
            ntb_mab.Text = mainclass.num_format(ntb_mab.Text);
            ntb_mab.Select(ntb_mab.Text.Length, 0);

        }

        /// <summary>
        /// Form-level keys: Escape closes the form, Right arrow sends Shift+Tab (previous control)
        /// and Left arrow sends Tab (next control). Shift+F11 opens the calculator through
        /// myclass.s.
        /// </summary>
        private void tfbts_KeyDown(object sender, KeyEventArgs e)
        {

            switch (e.KeyCode)
            {
                case Keys.Escape: this.Close(); break;
                case Keys.Right: SendKeys.Send("+{tab}"); break;
                case Keys.Left: SendKeys.Send("{tab}"); break;
                case Keys.Up: break;

            }

            if ((e.Modifiers & Keys.Shift) == Keys.Shift)
                if (e.KeyCode == Keys.F11)
                    myclass.s.showcalculator();
        }
        /// <summary>
        /// Text made only of whitespace is cleared on entry, so the user starts from an empty
        /// description before myclass.s.tb_ew is applied.
        /// </summary>
        private void tb_tovzihat_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            if (String.IsNullOrEmpty(tb_tovzihat.Text.Trim()))
                tb_tovzihat.Clear();
            myclass.s.tb_ew(tb_tovzihat);


        }

        /// <summary>
        /// Enter walks the input fields in order: date, bank, cash box, amount, serial,
        /// description, then the save button. SuppressKeyPress keeps the Enter key from reaching
        /// the control itself, which matters most for the multiline description box, where it would
        /// otherwise insert a new line.
        /// </summary>
        private void mcb_sandogh_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                ntb_mab.Focus();
                e.SuppressKeyPress = true;
            }
        }

        private void ntb_mab_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                tb_serialchk.Focus();
                e.SuppressKeyPress = true;

            }
        }

        private void tb_serialchk_KeyDown(object sender, KeyEventArgs e)
        {

            if (e.KeyCode == Keys.Enter)
            {
                tb_tovzihat.Focus();
                e.SuppressKeyPress = true;
            }
        }



        private void mcb_sandogh_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void mcb_bank_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                mcb_sandogh.Focus();
                e.SuppressKeyPress = true;
            }
        }

        private void bt_sabt_KeyDown(object sender, KeyEventArgs e)
        {



        }

        /// <summary>
        /// Right arrow moves focus to button1 and marks the key as handled.
        /// </summary>
        private void bt_exit_KeyDown(object sender, KeyEventArgs e)
        {

            if (e.KeyCode == Keys.Right)
            {
                button1.Focus();
                e.Handled = true;

            }


        }

        /// <summary>
        /// Prints the receipt with the Stimulsoft report tfbts_rep.mrt from the reports path. It
        /// applies printer options, compiles the report, then fills its variables: title and adress
        /// come from row 0 of Get_title (empty strings when there are no rows), and the rest come
        /// from the arguments, trimmed. Any exception is shown and logged, and nothing is printed.
        /// </summary>
        private void print_sanad(string datsanad, string numfact, string bankpar, string sandogh, string sh1, decimal mab, string sharh)
        {
            try
            {
                RptClass Rp = new RptClass();
                DataTable dt = Rp.Get_title();
                Stimulsoft.Report.StiReport rpt = new Stimulsoft.Report.StiReport();
                // When the report file is missing, the user is told that printing stopped, and the
                // method returns before loading anything.
                if (!objstimal.isReportExists("tfbts_rep.mrt"))
                {
                    MessageBox.Show("در مسیر موجود نیست tfbts_rep.mrt فایل" + '\n' + "!!!!توقف عملیات چاپ", "نرم افزار حسابداري تیرا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                string pt = main.getStimulReportsPath() + "tfbts_rep.mrt";
                rpt.Load(pt);
                printer_Option.Set_Stimuls_printer_Option1(rpt);
                // The variables are assigned through the report indexer after Compile, so they
                // reach the compiled report that is printed or shown.
                rpt.Compile();

                if (dt.Rows.Count > 0)
                {
                    rpt["title"] = mainclass.Nz(dt.Rows[0]["title1"].ToString(), "");
                    rpt["adress"] = mainclass.Nz(dt.Rows[0]["title2"].ToString(), "");
                }
                else
                {
                    rpt["title"] = "";
                    rpt["adress"] = "";
                }
                rpt["datsanad"] = datsanad.Trim();
                rpt["numfact"] = numfact.Trim();
                rpt["bankpar"] = bankpar.Trim();
                rpt["sandogh"] = sandogh.Trim();
                rpt["mab"] = mab;
                rpt["sh1"] = sh1.Trim();
                rpt["sharh"] = sharh.Trim();
                // With shiftstate at 1, the report goes to frm_PrintDialog and the flag is
                // cleared. Otherwise it prints directly with no dialog, but only when
                // printer_Option.IPC() is greater than 0; when it is not, nothing is printed and
                // no message is shown.
                if (shiftstate == 1)
                {
                    shiftstate = 0;
                    frm_PrintDialog showpag = new frm_PrintDialog(rpt);
                    myclass.s.showf(showpag);

                }
                else
                {

                    if (printer_Option.IPC() > 0)
                    {
                        rpt.PrinterSettings.ShowDialog = false;
                        rpt.Print();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري تیرا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "no_sp,print_sanad()", extention.setlenformsg(ex.Message), "");

            }
        }
        /// <summary>
        /// Saves the form. The checks run in this order: permission for the period, bank chosen,
        /// cash box chosen, amount numeric, nonzero and at most twelve digits, serial present, cup2
        /// checks on bank and cash box, date format, allowed range and not in the future, optional
        /// serial check, duplicate serial query, then description and numeric serial. Each failing
        /// check shows a message, moves focus to the offending field and returns without saving.
        /// Insert and edit then share the same st = 2 lookup but call different run_sp methods.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (!run_sp.chk_permis_sanad())
            {
                MessageBox.Show("امکان ثبت سند جدید در این دوره وجود ندارد", "نرم افزار حسابداري تیرا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            DataTable dt = new DataTable();
            // SelectedIndex -1 means no row of the bound combo is selected, even if text was typed
            // into it.
            if (mcb_bank.SelectedIndex == -1)
            {
                MessageBox.Show("لطفا نام بانك را مشخص كنيد", "نرم افزار حسابداري تیرا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                mcb_bank.Focus();
                return;
            }

            if (mcb_sandogh.SelectedIndex == -1)
            {
                MessageBox.Show("لطفا نام صندوق را مشخص كنيد", "نرم افزار حسابداري تیرا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                mcb_sandogh.Focus();
                return;
            }


            if (!(mainclass.IsNumeric(mainclass.Nz(ntb_mab.Text.Replace(",", ""), "0"), "", 0, 1)))
            {
                MessageBox.Show("لطفا مبلغ را اصلاح كنيد", "نرم افزار حسابداري تیرا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                ntb_mab.Focus();
                ntb_mab.SelectAll();
                return;
            }
            // An empty or comma-only amount is written back as "0". It then fails the zero check
            // below with the zero-amount message instead of reaching Convert.ToDecimal as empty
            // text.
            if (mainclass.Nz(ntb_mab.Text.Replace(",", ""), "0") == "0")
            {
                ntb_mab.Text = "0";
            }
            if (ntb_mab.Text.Replace(",", "") == null || Convert.ToDecimal(ntb_mab.Text.Replace(",", "")) == 0)
            {
                MessageBox.Show("مبلغ صفر قابل قبول نيست", "نرم افزار حسابداري تیرا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                ntb_mab.Focus();
                ntb_mab.SelectAll();
                return;
            }
            // The upper bound is twelve nines: 999,999,999,999 passes, and 1,000,000,000,000 is
            // rejected with the twelve-digit message.
            if (Convert.ToDecimal(ntb_mab.Text.Replace(",", "")) > 999999999999)
            {
                MessageBox.Show("مبلغ نمی تواند بزرگتر از 12 رقم باشد", "نرم افزار حسابداري تیرا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                ntb_mab.Focus();
                ntb_mab.SelectAll();
                return;
            }
            if (string.IsNullOrEmpty(tb_serialchk.Text.Trim()))
            {
                MessageBox.Show("لطفا شماره چك را وارد كنيد", "نرم افزار حسابداري تیرا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_serialchk.Focus();
                tb_serialchk.SelectAll();
                return;
            }

            // Both the bank id and the cash-box id must pass mainclass.cup2 with the arguments 3,
            // 1, 0; each failure has its own message and sends focus back to its combo.
            if (!(mainclass.cup2(Convert.ToInt32(mcb_bank.SelectedValue), 3, 1, 0)))
            {
                MessageBox.Show("شما مجوز ثبت موقت جدید برای این بانک را ندارید", "نرم افزار حسابداري تیرا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                mcb_bank.Focus();
                return;

            }
            if (!(mainclass.cup2(Convert.ToInt32(mcb_sandogh.SelectedValue), 3, 1, 0)))
            {
                MessageBox.Show("شما مجوز ثبت موقت جدید برای این صندوق را ندارید", "نرم افزار حسابداري تیرا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                mcb_sandogh.Focus();
                return;

            }
            // Three date checks in sequence: main.isdatep for the format, main.Is_DateLimitOK for
            // the allowed range, and main.Is_DateOkForFuture to reject future dates. Each one
            // selects the date text on failure.
            if (!main.isdatep(tb_date.Text))
            {

                MessageBox.Show("لطفا تاریخ را اصلاح کنید", "نرم افزار حسابداري تیرا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_date.Focus();
                tb_date.SelectAll();
                return;
            }
            if (!main.Is_DateLimitOK(tb_date.Text))
            {
                MessageBox.Show("تاریخ خارج از محدوده مجاز ثبت اسناد است", "نرم افزار حسابداري تیرا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_date.Focus();
                tb_date.SelectAll();
                return;
            }
            if (!main.Is_DateOkForFuture(tb_date.Text))
            {
                MessageBox.Show("امکان ثبت سند به تاریخ آینده وجود ندارد", "نرم افزار حسابداري تیرا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_date.Focus();
                tb_date.SelectAll();
                return;
            }

            // Only when globalvarable.use_chksereal is set: main.chksereal gets the bank id minus
            // one and the serial as an int (an empty serial becomes 0). For example, bank id 5 and
            // serial "1,234" give chksereal(4, 1234). When it returns false, the save stops with
            // no message here.
            if (globalvarable.use_chksereal)
                if (!main.chksereal(Convert.ToInt32(mainclass.Nz((Convert.ToInt32(mcb_bank.SelectedValue) - 1).ToString(), "0")), !String.IsNullOrEmpty(tb_serialchk.Text.Replace(",", "").Trim()) ? Convert.ToInt32(tb_serialchk.Text.Replace(",", "").Trim()) : 0)) return;
            // Edit mode queries with st 6 and the loaded cheque id in @idchk; a new entry uses st
            // 1 with @idchk 0. Both send the bank id and the comma-free serial.
            int id_edit = 0;
            if (Convert.ToInt32(mainclass.Nz(tb_shsanad_bts.Text, "0")) != 0)
            {
                st = 6;
                id_edit = Convert.ToInt32(mainclass.Nz(tb_idchk.Text, "0"));

            }
            else
            {
                id_edit = 0;
                st = 1;
            }
            try
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();

                cmd.CommandText = "tfbts_sp";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", st);
                cmd.Parameters.AddWithValue("@idbank", Convert.ToInt32(mcb_bank.SelectedValue));
                cmd.Parameters.AddWithValue("@sh", tb_serialchk.Text.Replace(",", "").Trim());
                cmd.Parameters.AddWithValue("@idchk", id_edit);

                SqlDataAdapter da = new SqlDataAdapter(cmd);
                dt.Clear();
                da.Fill(dt);
            }

            catch (SqlException SQLex)
            {
                MessageBox.Show(extention.setlenformsg(SQLex.Message), "نرم افزار حسابداري تیرا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "tfbts_sp", extention.setlenformsg(SQLex.Message), st.ToString());
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,button1_Click()", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                conn.Close();
            }

            // Column c of the first row counts earlier uses of this serial. With use_chksereal
            // set, any count above zero blocks the save. Without it, the user gets a Yes/No
            // warning and can go on.
            if (Convert.ToInt16(dt.Rows[0]["c"]) > 0)
            {
                if (globalvarable.use_chksereal)
                {
                    MessageBox.Show("اين شماره سريال قبلااستفاده شده است", "نرم افزار حسابداري تیرا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                    tb_serialchk.Focus();
                    return;
                }
                else
                {

                    if (MessageBox.Show("اين برگ چك قبلا ثبت شده است آيا از ادامه عمليات مطمئن هستيد",
                        "نرم افزار حسابداري تیرا", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.No)
                    {
                        tb_serialchk.Focus();
                        return;
                    }

                }
            }

            string p;
            string p_chk;
            double num;
            decimal mand;
            // The description and numeric-serial checks come after the duplicate query, so that
            // query can run before these fields are confirmed.
            if (String.IsNullOrEmpty(tb_tovzihat.Text.Trim()))
            {
                MessageBox.Show("لطفا شرح را وارد كنيد", "نرم افزار حسابداري تیرا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_tovzihat.Focus();
                return;
            }

            if (!mainclass.IsNumeric(tb_serialchk.Text.Replace(",", ""), "", 0, 1))
            {
                MessageBox.Show("لطفا شماره چك را وارد كنيد", "نرم افزار حسابداري تیرا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_serialchk.Focus();
                return;
            }



            // Insert path: the number in tb_shsanad_bts is 0.
            if (Convert.ToInt32(mainclass.Nz(tb_shsanad_bts.Text, "0")) == 0)
            {
                DataSet ds = new DataSet();
                // The st 2 lookup sends the bank id as both @idbank1 and @idbank. Table 0 supplies
                // mand (0 when there are no rows), and row 0, column 0 of table 1 is passed on as
                // a text argument to tfbtsins.
                st = 2;
                try
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();

                    cmd.CommandText = "tfbts_sp";
                    cmd.CommandTimeout = 15000;
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.AddWithValue("@st", st);
                    cmd.Parameters.AddWithValue("@idbank1", Convert.ToInt32(mcb_bank.SelectedValue));
                    cmd.Parameters.AddWithValue("@idbank", Convert.ToInt32(mcb_bank.SelectedValue));
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    ds.Clear();
                    da.Fill(ds);
                }

                catch (SqlException SQLex)
                {
                    MessageBox.Show(extention.setlenformsg(SQLex.Message), "نرم افزار حسابداري تیرا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "tfbts_sp", extention.setlenformsg(SQLex.Message), st.ToString());
                }
                catch (Exception ex)
                {
                    run_sp.set_exception_log(this.Name, "no_sp,button1_Click()", extention.setlenformsg(ex.Message), "");
                }
                finally
                {
                    conn.Close();
                }
                if (ds.Tables[0].Rows.Count == 0)
                {
                    mand = 0;
                }
                else
                {
                    mand = Convert.ToDecimal(ds.Tables[0].Rows[0]["mand"]);
                }

                // The new number comes from run_sp.numf(). A result of 0 stops the save with a
                // numbering message, but only after readidpc1 has run.
                num = run_sp.numf();
                // p describes the transfer with the bank name and the description. p_chk describes
                // the cheque withdrawal with the comma-free serial. Both are passed to tfbtsins as
                // narrative text.
                p = " انتقال وجه از  بانك" + mcb_bank.Text + "به صندوق (" + mainclass.Nz(tb_tovzihat.Text, "") + ")";
                p_chk = "برداشت وجه   طي چك  " + tb_serialchk.Text.Replace(",", "") + " و واريز به صندوق(" + mainclass.Nz(tb_tovzihat.Text, "") + ")";

                int idpc = 0;
                // run_sp.readidpc1 must succeed and supply idpc, which is the last argument to
                // tfbtsins; on failure the save stops.
                if (!run_sp.readidpc1(out idpc))
                {
                    MessageBox.Show("اشكال در اجراي تابع readidpc1", "نرم افزار حسابداري تیرا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }

                if (Convert.ToDecimal(num.ToString()) == 0)
                {
                    MessageBox.Show("اشکال در تخصیص شماره سند");
                    return;
                }

                // Arguments are positional and must keep the order of the tfbtsins signature. The
                // amount is passed several times with commas removed. The date is converted with
                // ToMiladiDate before Convert.ToDateTime. The bank and cash-box ids go through
                // run_sp.ckc and run_sp.cmc. The balance argument is mand minus the amount: mand
                // 5,000,000 and amount 2,000,000 give 3,000,000. ch_m.Checked and idpc close the
                // list.
                if (!run_sp.tfbtsins(
                    tb_serialchk.Text.Replace(",", ""),
                    Convert.ToDecimal(ntb_mab.Text.Replace(",", "")),
                    DateTime.Now.Date,
                    DateTime.Now.Date,
                    0,
                    " چك پرداختني جهت انتقال به صندوق",
                    mcb_bank.Text.Trim(),
                    num.ToString(),
                    Convert.ToInt64(num),
                    4,
                    Convert.ToInt32(mcb_bank.SelectedValue),
                    0,
                    0,
                    ds.Tables[1].Rows[0][0].ToString(),
                    false,
                    Convert.ToInt32(mcb_bank.SelectedValue),
                    Convert.ToInt64(num),
                    Convert.ToDecimal(ntb_mab.Text.Replace(",", "")),
                    Convert.ToDecimal(ntb_mab.Text.Replace(",", "")),
                    Convert.ToDateTime(mainclass.ToMiladiDate(tb_date.Text)),
                    33,
                    p,
                    0,
                    0,
                    0,
                    num.ToString(),
                    0m,
                    Convert.ToDecimal(ntb_mab.Text.Replace(",", "")),
                    Convert.ToDecimal(ntb_mab.Text.Replace(",", "")),
                    0m,
                    1,
                    33,
                    p,
                    p_chk,
                    0,
                    mainclass.Nz(tb_tovzihat.Text, "0"),
                    "",
                    0,
                    rpti.curuserid(),
                    rpti.curusernam(),
                    false,
                    0,
                    run_sp.ckc(Convert.ToInt32(mcb_sandogh.SelectedValue)),
                    run_sp.ckc(Convert.ToInt32(mcb_bank.SelectedValue)),
                    run_sp.cmc(Convert.ToInt32(mcb_sandogh.SelectedValue)),
                    run_sp.cmc(Convert.ToInt32(mcb_bank.SelectedValue)),
                    Convert.ToInt32(mcb_sandogh.SelectedValue),
                    Convert.ToInt32(mcb_bank.SelectedValue),
                    0,
                    0m,
                    mand - Convert.ToDecimal(ntb_mab.Text.Replace(",", "").Trim()),
                    "",
                    "بدهكار",
                    0L,
                    0,
                    0,
                    0,
                    ch_m.Checked,
                    false,
                    idpc
                   ))
                {
                    MessageBox.Show("مشكل در اجراي tfbtbins", "نرم افزار حسابداري تیرا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }



                // The user sees the assigned number before being asked about printing. The print
                // question defaults to No (Button2).
                MessageBox.Show("شماره ثبت موقت " + num.ToString(), "نرم افزار حسابداري تیرا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);


                if (MessageBox.Show("آیا مایل به چاپ رسید هستید؟", "نرم افزار حسابداري تیرا", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) == DialogResult.Yes)
                {
                    print_sanad(tb_date.Text,
                   num.ToString(),
                  mcb_bank.Text,
                  mcb_sandogh.Text,
                  mainclass.Nz(tb_serialchk.Text.Replace(",", ""), ""),
                  Convert.ToDecimal(ntb_mab.Text.Replace(",", "")),
                  mainclass.Nz(tb_tovzihat.Text, ""));

                }

            }
            else
            {//ویرایش
                // Edit path: the same st 2 lookup as for insert, but it reuses the existing number
                // and warns about a shortfall before saving.
                DataSet ds = new DataSet();
                st = 2;
                try
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();

                    cmd.CommandText = "tfbts_sp";
                    cmd.CommandTimeout = 15000;
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.AddWithValue("@st", st);
                    cmd.Parameters.AddWithValue("@idbank1", Convert.ToInt32(mcb_bank.SelectedValue));
                    cmd.Parameters.AddWithValue("@idbank", Convert.ToInt32(mcb_bank.SelectedValue));
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    ds.Clear();
                    da.Fill(ds);
                }

                catch (SqlException SQLex)
                {
                    MessageBox.Show(extention.setlenformsg(SQLex.Message), "نرم افزار حسابداري تیرا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "tfbts_sp", extention.setlenformsg(SQLex.Message), st.ToString());
                }
                catch (Exception ex)
                {
                    run_sp.set_exception_log(this.Name, "no_sp,button1_Click()", extention.setlenformsg(ex.Message), "");
                }
                finally
                {
                    conn.Close();
                }
                if (ds.Tables[0].Rows.Count == 0)
                    mand = 0;
                else
                    mand = Convert.ToDecimal(ds.Tables[0].Rows[0]["mand"]);

                // A negative result asks whether to go on. For example, mand 1,000,000 and amount
                // 1,500,000 give -500,000; answering No stops without saving.
                if (mand - Convert.ToDecimal(ntb_mab.Text.Replace(",", "")) < 0)
                {
                    if (MessageBox.Show("وجه موجود در بانك كمتر از اين وجه است ،آیا ادامه می دهید؟", "نرم افزار حسابداري تیرا", MessageBoxButtons.YesNo, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.No)
                        return;
                }

                // The number is the existing one from tb_shsanad_bts instead of a new one from
                // numf.
                num = Convert.ToDouble(mainclass.Nz(tb_shsanad_bts.Text, "0"));
                p = " انتقال وجه از  بانك " + mcb_bank.Text + "به صندوق (" + tb_tovzihat.Text + ")";
                p_chk = "برداشت وجه   طي چك  " + tb_serialchk.Text.Replace(",", "") + " و واريز به صندوق(" + tb_tovzihat.Text + ")";

                int idpc;
                if (!run_sp.readidpc1(out idpc))
                {
                    MessageBox.Show("اشكال در اجراي تابع readidpc1", "نرم افزار حسابداري تیرا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }

                if (Convert.ToDecimal(num.ToString()) == 0)
                {
                    MessageBox.Show("اشکال در تخصیص شماره سند");
                    return;
                }

                // Same argument order as tfbtsins, followed by the three hidden ids loaded by
                // select_for_edit (tb_idng1, tb_idng2, tb_idchk) and a final true.
                if (!run_sp.tfbts_edit(
                    tb_serialchk.Text.Replace(",", ""),
                    Convert.ToDecimal(ntb_mab.Text.Replace(",", "")),
                    DateTime.Now.Date,
                    DateTime.Now.Date,
                    0,
                    " چك پرداختني جهت انتقال به صندوق",
                    mcb_bank.Text.Trim(),
                    num.ToString(),
                    Convert.ToInt64(num),
                    4,
                    Convert.ToInt32(mcb_bank.SelectedValue),
                    0,
                    0,
                    ds.Tables[1].Rows[0][0].ToString(),
                    false,
                    Convert.ToInt32(mcb_bank.SelectedValue),
                    Convert.ToInt64(num),
                    Convert.ToDecimal(ntb_mab.Text.Replace(",", "")),
                    Convert.ToDecimal(ntb_mab.Text.Replace(",", "")),
                    Convert.ToDateTime(mainclass.ToMiladiDate(tb_date.Text)),
                    33,
                    p,
                    0,
                    0,
                    0,
                    num.ToString(),
                    0m,
                    Convert.ToDecimal(ntb_mab.Text.Replace(",", "")),
                    Convert.ToDecimal(ntb_mab.Text.Replace(",", "")),
                    0m,
                    1,
                    33,
                    p,
                    p_chk,
                    0,
                    mainclass.Nz(tb_tovzihat.Text, "0"),
                    "",
                    0,
                    rpti.curuserid(),
                    rpti.curusernam(),
                    false,
                    0,
                    run_sp.ckc(Convert.ToInt32(mcb_sandogh.SelectedValue)),
                    run_sp.ckc(Convert.ToInt32(mcb_bank.SelectedValue)),
                    run_sp.cmc(Convert.ToInt32(mcb_sandogh.SelectedValue)),
                    run_sp.cmc(Convert.ToInt32(mcb_bank.SelectedValue)),
                    Convert.ToInt32(mcb_sandogh.SelectedValue),
                    Convert.ToInt32(mcb_bank.SelectedValue),
                    0,
                    0m,
                    mand - Convert.ToDecimal(ntb_mab.Text.Replace(",", "").Trim()),
                    "",
                    "بدهكار",
                    0L,
                    0,
                    0,
                    0,
                    ch_m.Checked,
                    false,
                    idpc,
                    Convert.ToInt32(mainclass.Nz(tb_idng1.Text, "0")),
                    Convert.ToInt32(mainclass.Nz(tb_idng2.Text, "0")),
                    Convert.ToInt32(mainclass.Nz(tb_idchk.Text, "0")),
                    true
                   ))
                {
                    MessageBox.Show("مشكل در اجراي tfbtbins", "نرم افزار حسابداري تیرا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }

                MessageBox.Show("ویرایش شماره ثبت موقت  " + num.ToString(), "نرم افزار حسابداري تیرا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);



                // ثبت حسابرسی.....................
                string yad = "";
                // Audit notes: each field that differs from the snapshot taken at load time adds
                // one insert_yadfactor entry under this number, so an edit that changes the amount
                // and the bank writes two notes. Dates are compared after ToSmalMiladiDate
                // converts both.
                if (mainclass.ToSmalMiladiDate(dat_firt.Trim()) != mainclass.ToSmalMiladiDate(tb_date.Text.Trim()))
                {
                    yad = "";
                    yad = "تغییر تاریخ ثبت موقت از  " + dat_firt.Trim() + "به تاریخ " + tb_date.Text.Trim() + " در ثبت موقت انتقال از بانک به صندوق به شماره" + num.ToString().Trim();
                    run_sp.insert_yadfactor(yad, num.ToString(), 0);
                }
                // This is a decimal comparison, so only a real change in value writes a note. For
                // example, mab_first 2000000 against the text "2,500,000" gives 2500000 and writes
                // a note.
                if (Convert.ToDecimal(ntb_mab.Text.Replace(",", "")) != mab_first)
                {
                    yad = "";
                    yad = "تغییر مبلغ ثبت موقت  " + mab_first.ToString().Trim() + " به مبلغ " + ntb_mab.Text.Replace(",", "").ToString().Trim() + " در ثبت موقت انتقال از بانک به صندوق به شماره" + num.ToString().Trim();
                    run_sp.insert_yadfactor(yad, num.ToString(), 0);
                }


                if (tb_serialchk.Text.Replace(",", "").Trim() != shchk_first.Trim())
                {
                    yad = "";
                    yad = "تغییر شماره سریال چک از شماره  " + shchk_first.Trim() + " به شماره " + tb_serialchk.Text.Replace(",", "").Trim() + " در ثبت موقت انتقال از بانک به صندوق به شماره" + num.ToString().Trim();
                    run_sp.insert_yadfactor(yad, num.ToString(), 0);
                }
                if (Convert.ToInt32(mcb_bank.SelectedValue) != bankg1_id)
                {
                    yad = "";
                    yad = "تغییر بانک از  " + bankg1_txt.Trim() + " به " + mcb_bank.Text.Trim() + " در ثبت موقت انتقال از بانک به صندوق به شماره" + num.ToString().Trim();
                    run_sp.insert_yadfactor(yad, num.ToString(), 0);
                }
                if (Convert.ToInt32(mcb_sandogh.SelectedValue) != sandogh_id)
                {
                    yad = "";
                    yad = "تغییر صندوق از  " + sandogh_txt.Trim() + " به " + mcb_sandogh.Text.Trim() + " در ثبت موقت انتقال از بانک به صندوق به شماره" + num.ToString().Trim();
                    run_sp.insert_yadfactor(yad, num.ToString(), 0);
                }



                if (MessageBox.Show("آیا مایل به چاپ رسید هستید؟", "نرم افزار حسابداري تیرا", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) == DialogResult.Yes)
                {
                    print_sanad(tb_date.Text,
                      num.ToString(),
                     mcb_bank.Text,
                     mcb_sandogh.Text,
                     mainclass.Nz(tb_serialchk.Text.Replace(",", ""), ""),
                     Convert.ToDecimal(ntb_mab.Text.Replace(",", "")),
                     mainclass.Nz(tb_tovzihat.Text, ""));

                }

                // The hidden ids and the number are reset to "0" before Close.
                tb_idchk.Text = "0";
                tb_idng1.Text = "0";
                tb_idng2.Text = "0";
                tb_shsanad_bts.Text = "0";


                Close();


            }


            // After a save the inputs are cleared for the next entry. Both combos lose their text,
            // ClearAllEdit runs on the form and on g1 with mcb_bank as its second argument, and
            // the date goes back to today with focus on it.
            mcb_bank.Text = "";
            mcb_sandogh.Text = "";
            mainclass.ClearAllEdit(this, mcb_bank);
            mainclass.ClearAllEdit(g1, mcb_bank);
            tb_date.Text = mainclass.ShamsiDateNow();
            tb_date.Focus();
            tb_date.SelectAll();

        }



        /// <summary>
        /// Left arrow on the save button moves focus to the exit button.
        /// </summary>
        private void button1_KeyDown(object sender, KeyEventArgs e)
        {

            if (e.KeyCode == Keys.Left)
            {
                button2.Focus();
                e.Handled = true;
            }
        }

        /// <summary>
        /// Right arrow on the exit button moves focus back to the save button.
        /// </summary>
        private void button2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Right)
            {
                button1.Focus();
                e.Handled = true;

            }



        }



        /// <summary>
        /// Runs num_format on every change and puts the caret at the end. Every read of the serial
        /// in this form therefore strips commas with Replace before using the value.
        /// </summary>
        private void tb_serialchk_TextChanged(object sender, EventArgs e)
        {
            tb_serialchk.Text = mainclass.num_format(tb_serialchk.Text);
            tb_serialchk.Select(tb_serialchk.Text.Length, 0);

        }


        /// <summary>
        /// Enter in the multiline description moves focus to the save button instead of adding a
        /// line.
        /// </summary>
        private void tb_tovzihat_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                button1.Focus();
            }


        }

        private void tb_behorouf_TextChanged(object sender, EventArgs e)
        {

        }

        private void mcb_bank_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void mcb_bank_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void mcb_sandogh_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void mcb_sandogh_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void ntb_mab_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void ntb_mab_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_serialchk_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_serialchk_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        /// <summary>
        /// Pairs with tb_tovzihat_Enter: the shared leave styling runs first, then tb_lw undoes
        /// what tb_ew applied on entry.
        /// </summary>
        private void tb_tovzihat_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            myclass.s.tb_lw(tb_tovzihat);
        }

        private void tb_behorouf_Enter(object sender, EventArgs e)
        {
            myclass.s.tb_ew(tb_behorouf);


        }

        private void tb_behorouf_Leave(object sender, EventArgs e)
        {
            myclass.s.tb_lw(tb_behorouf);
        }

        private void button1_Leave(object sender, EventArgs e)
        {
            myclass.s.btn_l(button1);
        }

        private void button1_Enter(object sender, EventArgs e)
        {
            myclass.s.btn_e(button1);
        }

        private void button2_Enter(object sender, EventArgs e)
        {
            myclass.s.btn_e(button2);
        }

        private void button2_Leave(object sender, EventArgs e)
        {
            myclass.s.btn_l(button2);
        }

        /// <summary>
        /// myclass.s.frm_load sets up the form first. The date box is then disabled when
        /// mainclass.cup(539) returns false, before Shown runs.
        /// </summary>
        private void tfbts_Load(object sender, EventArgs e)
        {
            myclass.s.frm_load(this);
            if (!mainclass.cup(539))
            {
                tb_date.Enabled = false;
            }

        }

        private void tfbts_Leave(object sender, EventArgs e)
        {

            
        }

        private void label1_Enter(object sender, EventArgs e)
        {
            myclass.s.lb_e(label1);
        }

        private void label1_Leave(object sender, EventArgs e)
        {
            myclass.s.lb_l(label1);
        }

        private void label2_Enter(object sender, EventArgs e)
        {
            myclass.s.lb_e(label2);
        }

        private void label2_Leave(object sender, EventArgs e)
        {
            myclass.s.lb_l(label2);
        }

        private void label3_Enter(object sender, EventArgs e)
        {
            myclass.s.lb_e(label3);
        }

        private void label3_Leave(object sender, EventArgs e)
        {
            myclass.s.lb_l(label3);
        }

        private void label4_Enter(object sender, EventArgs e)
        {
            myclass.s.lb_e(label4);
        }

        private void label4_Leave(object sender, EventArgs e)
        {
            myclass.s.lb_l(label4);
        }

        private void label5_Enter(object sender, EventArgs e)
        {
            myclass.s.lb_e(label5);
        }

        private void label5_Leave(object sender, EventArgs e)
        {
            myclass.s.lb_l(label5);
        }

        private void tb_serialchk_Click(object sender, EventArgs e)
        {

        }

        private void tb_tovzihat_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// On entry the date box gets the shared enter styling and then myclass.s.tb_date.
        /// </summary>
        private void tb_date_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            myclass.s.tb_date(tb_date);
            
        }

        /// <summary>
        /// Enter normalises the date with main.machdate and requires ten characters, in the shape
        /// 1388/08/01 shown in the message. A shorter result keeps focus on the date with its text
        /// selected; otherwise focus moves to the bank combo. This checks the length only; full
        /// validity is checked on Leave and again on save.
        /// </summary>
        private void tb_date_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                string ss = tb_date.Text;
                ss = main.machdate(ss);
                tb_date.Text = ss;
                if (tb_date.Text.Length != 10)
                {
                    MessageBox.Show("لطفا تاريخ را به شكل 1388/08/01 وارد كنيد", "نرم افزار حسابداري تیرا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_date.SelectAll();
                    tb_date.Focus();
                    return;
                }
                tb_date.Text = ss;



                mcb_bank.Focus();


            }
        }

        /// <summary>
        /// On leaving, the normalised date must pass main.isdatep. When it does, the box gets the
        /// machdate form. When it does not, a message is shown, focus is forced back, and tb_lw is
        /// skipped because of the early return.
        /// </summary>
        private void tb_date_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            string ss = tb_date.Text.Trim();
            ss = main.machdate(ss);
            if (main.isdatep(ss))
            {
                tb_date.Text = main.machdate(tb_date.Text); //اکر تاربخ سند معتبر باشد
            }
            else
            {
                MessageBox.Show("اين تاريخ معتبر نيست", "نرم افزار حسابداري تیرا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_date.Focus();
                tb_date.SelectAll();
                return;
            }
            myclass.s.tb_lw(tb_date);
        }

        private void tfbts_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }

        /// <summary>
        /// Holding Shift when a key reaches the save button sets shiftstate, so the next
        /// print_sanad call opens the print dialog.
        /// </summary>
        private void button1_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.Shift)
            {
                shiftstate = 1;
            }
        }

        /// <summary>
        /// Saves the form's settings through myclass.s while the form is closing; FormClosed then
        /// calls frm_close.
        /// </summary>
        private void tfbts_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);
        }

        private void tb_behorouf_Leave_1(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_idchk_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_idng2_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_idng1_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_shsanad_bts_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_behorouf_Enter_1(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_idchk_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_idng2_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_idng1_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_shsanad_bts_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        /// <summary>
        /// The exit button closes the form, which raises FormClosing and FormClosed.
        /// </summary>
        private void button2_Click_1(object sender, EventArgs e)
        {
            Close();
        }



        /// <summary>
        /// Opens help for this form through helpsaba.show.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            CYVELIN.helpsaba.show(this);
        }

        private void mcb_sandogh_LocationChanged(object sender, EventArgs e)
        {

        }

    }
}
