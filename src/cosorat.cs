/*
 * A small form that validates a date, an amount and a text entry, then saves them through stored
 * procedures. The constructor receives a bank id, the owning bank form and a record number. When
 * the record number is non-zero, Load fills the fields from fn_naghd() and keeps those values so
 * that saving can run kosorat_edit and log each changed field. When it is zero, saving builds a
 * balanced entry, inserts it through run_sp.bank_cosoratins_sp and refreshes the bank form's list.
 * The remaining handlers pass focus styling to myclass.s and move focus when Enter is pressed.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
namespace CYVELIN
{
    public partial class cosorat : Form
    {
        int h;
        int id2;
        bank ba_form;
        /// <summary>
        /// idtaf_bank is the bank id that is passed to cmc, ckc, the insert procedure and
        /// list_select. When idsa is zero, saving inserts a new entry; any other value selects edit
        /// mode for that record number.
        /// </summary>
        int idtaf_bank, idsa = 0, st;
        /// <summary>
        /// These hold the values as loaded in edit mode, after the date has been converted to
        /// Shamsi form. Save compares them with the current fields to decide which change entries
        /// to log. In insert mode they stay empty and are never read.
        /// </summary>
        string sharhb = "", datb = "", mabb = "";
        private SqlConnection con = new SqlConnection(mainclass.ConString());
        /// <summary>
        /// The same id is stored in h, id2 and idtaf_bank. btmp is kept so its list can be
        /// refreshed after a successful insert.
        /// </summary>
        public cosorat(int id, bank btmp, int idsanadt)
        {
            h = id;
            id2 = Convert.ToInt32(id);
            idtaf_bank = Convert.ToInt32(id);
            idsa = idsanadt;
            ba_form = btmp;
            InitializeComponent();
        }
        private void cosoorat_Load(object sender, EventArgs e)
        {
            // KeyPreview lets cosorat_KeyDown see Escape and Shift+F11 even when a child control
            // has focus.
            KeyPreview = true;
            // Today's Shamsi date is the default, and edit mode overwrites it below.
            tb_tarikh_g3.Text = mainclass.ShamsiDateNow();
            myclass.s.frm_load(this);
            if (idsa != 0)
            {
                // One filter serves all three lookups; for example, idsa 42 gives "numfact=42 and
                // stut=100".
                string str = "numfact=" + idsa.ToString() + " and stut=100";
                tb_sharh.Text = mainclass.DLookup("sharh", "fn_naghd()", str);
                tb_mab.Text = mainclass.DLookup("bas", "fn_naghd()", str);
                tb_tarikh_g3.Text = mainclass.DLookup("dat", "fn_naghd()", str);
                // The stored date is converted to the Shamsi text that the box shows and that
                // isdatep checks at save.
                tb_tarikh_g3.Text = mainclass.ToShamsiDate(tb_tarikh_g3.Text);
                sharhb = tb_sharh.Text;
                datb = tb_tarikh_g3.Text;
                mabb = tb_mab.Text;
            }
        }
        private void bt_sabt_Click(object sender, EventArgs e)
        {
            // The period permission check runs before any field validation, so no field is checked
            // when it fails.
            if (run_sp.chk_permis_sanad() == false)
            { MessageBox.Show("امکان ثبت  جدید در این دوره وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); return; }
            decimal sumbede = 0;
            string sharh;
            sharh = mainclass.Nz(tb_sharh.Text, "");
            if (string.IsNullOrEmpty(sharh.Trim()))
            { MessageBox.Show("لطفا شرح را وارد كنيد ", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); tb_sharh.Focus(); return; }
            // The numeric box holds an Int64, so Value gives plain digits without separators. Nz
            // returns "0" if the value is null.
            string mab = mainclass.Nz(tb_mab.Value.ToString().Trim(), "0");
            if (string.IsNullOrEmpty(mab.Trim()))
            { MessageBox.Show("لطفا مبلغ را وارد کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); tb_mab.Focus(); tb_mab.SelectAll(); return; }
            if (!mainclass.IsNumeric(mab, "", 0, 0))
            { MessageBox.Show(" اين عدد بدون ارزش است", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); tb_mab.Focus(); tb_mab.SelectAll(); return; }
            // Zero and negative amounts are rejected here; for example, a Value of 0 passes the
            // numeric check but stops at this test.
            if (Convert.ToDecimal(mab) <= 0)
            { MessageBox.Show("لطفا مبلغ را اصلاح کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); tb_mab.Focus(); tb_mab.SelectAll(); return; }
            // The format check must come before ToMiladiDate and Convert.ToDateTime on the next
            // lines, which would not get valid text otherwise. The range check and the future-date
            // check follow it.
            if (!main.isdatep(tb_tarikh_g3.Text))
            { MessageBox.Show("لطفا تاریخ را اصلاح کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); tb_tarikh_g3.Focus(); return; }
            decimal sum = Convert.ToDecimal(mab);
            DateTime dat1 = Convert.ToDateTime(mainclass.ToMiladiDate(tb_tarikh_g3.Text));
            if (main.Is_DateLimitOK(tb_tarikh_g3.Text) == false)
            { MessageBox.Show("تاریخ خارج از محدوده مجاز ثبت اسناد است", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); tb_tarikh_g3.Focus(); return; }
            if (main.Is_DateOkForFuture(tb_tarikh_g3.Text) == false)
            { MessageBox.Show("امکان ثبت سند به تاریخ آینده وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); tb_tarikh_g3.Focus(); return; }
            if (idsa != 0)
            {
                // The edit path opens a new connection in the con field and closes it in finally.
                con = new SqlConnection(mainclass.ConString());
                SqlCommand cmdins = new SqlCommand();
                try
                {
                    // Edit mode reads the amount from Text with commas removed, for example
                    // "1,250,000" becomes 1250000, and compares it with mabb below.
                    decimal mab1 = Convert.ToDecimal(tb_mab.Text.Replace(",", ""));
                    cmdins.Connection = con;
                    cmdins.CommandType = CommandType.StoredProcedure;
                    con.Open();
                    cmdins.CommandText = "kosorat_edit";
                    cmdins.Parameters.AddWithValue("@idtot", idsa.ToString());
                    cmdins.Parameters.AddWithValue("@mab", mab1);
                    cmdins.Parameters.AddWithValue("@sharh", tb_sharh.Text.ToString());
                    cmdins.Parameters.AddWithValue("@dat", dat1);
                    cmdins.ExecuteNonQuery();
                    // dat1 is converted back to Shamsi so it matches the format of datb. Each of
                    // the three comparisons logs its own entry through insert_yadfactor only when
                    // that field differs. Because they follow ExecuteNonQuery, an exception from
                    // the update skips all logging.
                    if (datb != mainclass.ToShamsiDate(dat1.ToString()))
                    {
                        sharh = "تغییر تاریخ ثبت از تاریخ :" + datb + "به تاریخ :" + tb_tarikh_g3.Text.Trim() + " در ثبت شماره " + Convert.ToString(idsa);
                        run_sp.insert_yadfactor(sharh, idsa.ToString(), 0);
                    }
                    if (sharhb != tb_sharh.Text)
                    {
                        sharh = "تغییر شرح ثبت از  :" + sharhb + "به  :" + tb_sharh.Text + " در ثبت شماره " + Convert.ToString(idsa);
                        run_sp.insert_yadfactor(sharh, idsa.ToString(), 0);
                    }
                    if (Convert.ToDecimal(mabb) != mab1)
                    {
                        sharh = "تغییر  مبلغ ثبت از  :" + mabb + "به  :" + tb_mab.Text + " در ثبت شماره " + Convert.ToString(idsa);
                        run_sp.insert_yadfactor(sharh, idsa.ToString(), 0);
                    }
                }
                catch (SqlException sqle)
                {
                    MessageBox.Show(sqle.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "bank_cosorat_sp", sqle.Message.setlenformsg(), "");
                }
                catch (Exception ex)
                {
                    run_sp.set_exception_log(this.Name, "bank_cosorat_sp", ex.Message.setlenformsg(), "");
                }
                finally
                {
                    con.Close();
                }
                Close();
                MessageBox.Show("تغییرات ثبت شد", "cyvelin");
            }
            else
            {
                // The number from numf is used twice: as a long for the first parameter and as
                // text for sysmoin1bs.
                double numbs = run_sp.numf();
                long numbs2 = Convert.ToInt64(numbs);
                // Credit and debit are both set to the same amount, so the inserted entry
                // balances.
                decimal mabcrbs = Convert.ToDecimal(mab), mabdbbs = Convert.ToDecimal(mab);
                // The fixed numbers and empty strings from here on are passed to the procedure as
                // they stand.
                int tedadradifbs = 11;
                string shbs = "ثبت  کسورات بانكي (" + sharh + ")";
                int syskol1bs = 0, syskol2bs = 0;
                int syskol3bs = 0;
                string sysmoin1bs = numbs.ToString();
                decimal syskol1mbs = Convert.ToDecimal(mab);
                decimal syskol2mbs = 0;
                decimal syskol3mbs = 0;
                decimal syskolsummbs = Convert.ToDecimal(mab);
                int id1trbs = 100;
                int typesndbs = 8;
                string shbbsbs = sharh, shmbsbs = sharh;
                int tedadradifmasterbs = 0;
                string sh1_sys = "", sh2_sys = "";
                int isautobs = 0;
                int kol1bs = 0, kol2bs = 0;
                int taf0bs = 0;
                int userbs = rpti.curuserid();
                string usernambs = rpti.curusernam();
                // Both values are looked up through run_sp from the bank id.
                int kolmtfsbs = run_sp.cmc(idtaf_bank), kolmtnaghbs = run_sp.ckc(idtaf_bank);
                int kolsystfsbs = 0, moinsystfsbs = 0;
                // Only the first row with st_taf=25 is used. If no row exists, kolsystfsbs,
                // moinsystfsbs and taf0bs stay 0 and are passed as 0.
                DataSet ds_taf = mainclass.selsql("select id,idkol,idmoin from tafseal where st_taf=25");
                if (ds_taf.Tables[0].Rows.Count > 0)
                {
                    kolsystfsbs = Convert.ToInt32(ds_taf.Tables[0].Rows[0]["idkol"]);
                    moinsystfsbs = Convert.ToInt32(ds_taf.Tables[0].Rows[0]["idmoin"]);
                    taf0bs = Convert.ToInt32(ds_taf.Tables[0].Rows[0]["id"]);
                }
                int taf1bs = 0;
                decimal ex_amountbs = 0;
                decimal d_pricebs = 0;
                string ex_reqnobs = "", img_idbs = "";
                long numbbs = 0;
                int ii_row = 0, ii_col = 0, label_id = 0;
                bool sendmetobs = false;
                bool gerddoretobs = false;
                int test1 = 0;

                // readidpc1 must succeed before the insert, and its out value becomes the last
                // argument, lock_id1. On failure the method returns and the form stays open.
                if (!run_sp.readidpc1(out test1))
                {
                    MessageBox.Show("اشكال در اجراي تابع readidpc1", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                else
                {
                    int lock_id1 = test1;
                    // Every argument is positional, so this order must match the parameter list of
                    // bank_cosoratins_sp exactly.
                    if (!run_sp.bank_cosoratins_sp(
                            numbs2,
                            mabcrbs,
                            mabdbbs,
                            dat1,
                            tedadradifbs,
                            shbs,
                            syskol1bs,
                            syskol2bs,
                            syskol3bs,
                            sysmoin1bs,
                            syskol1mbs,
                            syskol2mbs,
                            syskol3mbs,
                            syskolsummbs,
                            id1trbs,
                            typesndbs,
                            shbbsbs,
                            shmbsbs,
                            tedadradifmasterbs,
                            sh1_sys,
                            sh2_sys,
                            isautobs,
                            userbs,
                            usernambs,
                            kol1bs,
                            kol2bs,
                            kolmtnaghbs,
                            kolsystfsbs,
                            kolmtfsbs,
                            moinsystfsbs,
                            idtaf_bank,
                            taf0bs,
                            taf1bs,
                            ex_amountbs,
                            d_pricebs,
                            ex_reqnobs,
                            img_idbs,
                            numbbs,
                            ii_row,
                            ii_col,
                            label_id,
                            sendmetobs,
                            gerddoretobs,
                            lock_id1))
                    {
                        // On failure the method returns before the list refresh, and the form
                        // stays open with its values.
                        MessageBox.Show("مشكل در اجراي bank_cosoratins_sp", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }
                }
                MessageBox.Show("ثبت شد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                int state = 6;
                // The bank form's list is reloaded for this bank id with state 6 before ds_taf is
                // disposed and the form closes.
                ba_form.list_select(idtaf_bank, state, 0); ;
                //تازه کردن لیست سرفصل
                ds_taf.Dispose();
                this.Close();
            }
        }
        private void button2_Click(object sender, EventArgs e)
        {
            // Closing without saving fires FormClosing and FormClosed, so the form settings are
            // still saved.
            Close();
        }
        private void cosorat_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape closes the form from any field because KeyPreview is set in Load.
            if (e.KeyCode == Keys.Escape) Close();
            // Shift+F11 opens the calculator.
            if ((e.Modifiers & Keys.Shift) == Keys.Shift && e.KeyCode == Keys.F11) myclass.s.showcalculator();
        }
        private void comboBox1_Enter(object sender, EventArgs e)
        {
        }
        private void comboBox1_Leave(object sender, EventArgs e)
        {
        }
        private void tb_sharh_Enter(object sender, EventArgs e)
        {
            // enter receives the sender, and tb_ew is then applied to this text box.
            myclass.s.enter(sender);
            myclass.s.tb_ew(tb_sharh);
        }
        private void tb_sharh_Leave(object sender, EventArgs e)
        {
            // leave and tb_lw mirror the enter pair called when the box gains focus.
            myclass.s.leave(sender);
            myclass.s.tb_lw(tb_sharh);
        }
        private void tb_mab_Leave(object sender, EventArgs e)
        {
        }
        private void tb_mab_Enter(object sender, EventArgs e)
        {
        }
        private void bt_sabt_Enter(object sender, EventArgs e)
        {
        }
        private void bt_sabt_Leave(object sender, EventArgs e)
        {
        }
        private void button2_Leave(object sender, EventArgs e)
        {
        }
        private void button2_Enter(object sender, EventArgs e)
        {
        }
        private void cosorat_Leave(object sender, EventArgs e)
        {
            myclass.s.frm_close(this);
        }
        private void label3_Enter(object sender, EventArgs e)
        {
        }
        private void label3_Leave(object sender, EventArgs e)
        {
        }
        private void label1_Enter(object sender, EventArgs e)
        {
            // Label1 and label2 use the lb_e and lb_l pair instead of enter and leave.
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
        private void tb_mab_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves focus along the chain date, amount, text, then save. SuppressKeyPress
            // keeps the Return from also reaching the control.
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                tb_sharh.Focus();
            }
        }
        private void tb_sharh_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                bt_sabt.Focus();
            }
        }
        private void tb_tarikh_g3_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                // A Tab is sent rather than a direct Focus call, so the next control follows
                // TabIndex, which is tb_mab.
                SendKeys.Send("{tab}");
            }
        }
        private void tb_tarikh_g3_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            // Empty text is left unchanged and skips the normalisation.
            if (string.IsNullOrEmpty(tb_tarikh_g3.Text.Trim())) return;
            // machdate reformats the typed text. The result replaces the box text only if isdatep
            // accepts it. Otherwise the original text stays and tb_lw is applied to the box.
            string d_text = main.machdate(tb_tarikh_g3.Text.Trim());
            if (main.isdatep(d_text))
                tb_tarikh_g3.Text = d_text;
            else
                myclass.s.tb_lw(tb_tarikh_g3);
        }
        private void cosorat_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Settings are saved on every close path, including Escape, cancel and both save
            // branches.
            myclass.s.save_form_setting(this);
        }
        private void bt_sabt_Click_1(object sender, EventArgs e)
        {
        }
        private void tb_mab_Leave_1(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }
        private void tb_tarikh_g3_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }
        private void tb_mab_Enter_1(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }
        private void cosorat_FormClosed(object sender, FormClosedEventArgs e)
        {
            // frm_close also runs from cosorat_Leave, so it can be called more than once for the
            // same form.
            myclass.s.frm_close(this);
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            // Opens help for this form.
            CYVELIN.helpsaba.show(this);
        }

        private void cosorat_Resize(object sender, EventArgs e)
        {
            // Layout is resumed on every resize.
            this.ResumeLayout();
        }
    }
}
