/*
 * Binds each automatic-posting category to one detail account and saves the whole set through the
 * select_taf_sp stored procedure. The categories are sales, purchases, their returns and
 * discounts, sales levies and tax, cost of goods sold, stock, and four manufacturing categories.
 * Every row has a "..." button whose handler opens a select_tafseal picker; if the public str_id
 * field is non-empty afterwards, it copies str_nam, str_cod and str_id into that row's read-only
 * name, code and hidden id boxes. The hidden id boxes start at "0", which the Save handler treats
 * as not chosen. Save walks a fixed chain of required-row checks, rejects repeated ids, sends all
 * thirteen ids and reads an output error code, leaving DialogResult as OK only when that code is
 * 0. Load hides and disables the four manufacturing rows when globalvarable.show_tolid is 0, and
 * that Enabled state decides whether Save requires them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using CYVELIN.myclass;

namespace CYVELIN
{
    public partial class tafseal_relation_2 : orginal1
    {
        /// <summary>
        /// Builds and wires all controls through InitializeComponent; every handler below reads
        /// those controls, so nothing may touch them before this call returns.
        /// </summary>
        public tafseal_relation_2()
        {
            InitializeComponent();
        }

        private void tafseal_relation_2_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape cancels at once with DialogResult Cancel and closes the form, skipping the
            // confirmation that the Exit button asks for; nothing is saved on this path.
            if (e.KeyCode == Keys.Escape)
            {//اگر دکمه اسکیپ پشار داده شده باشاب
                this.DialogResult = DialogResult.Cancel;
                this.Close();
            }
        }

        /// <summary>
        /// Hooked to tb_fo_nam's KeyDown event; its body is empty, so that key event has no effect
        /// here.
        /// </summary>
        private void textBox1_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Wired to bt_tfo, the sales-discount row. Like every picker handler, it clears str_nam,
        /// str_cod and str_id before opening the dialog, so a value left from an earlier pick
        /// cannot pass for a new choice. If str_id is still empty after the dialog, nothing was
        /// picked and the row keeps what it had.
        /// </summary>
        private void button5_Click(object sender, EventArgs e)
        {
            // Constructed with the same argument, 1, as every other row's picker.
            var f = new select_tafseal(1);
            str_nam = "";
            str_cod = "";
            str_id = "";
            // Asks for the picker to open under the code box. With this.Left 200 and
            // tb_cod_tfo.Left 12, f.Left is 212; with this.Top 100, box Top 158 and Height 22,
            // f.Top is 100 + 158 + 22 + 25 = 305. The box offsets are relative to the form's
            // client area while this.Left and this.Top are the form's screen position, so the
            // result lands near the box rather than exactly at it.
            f.Left = this.Left + tb_cod_tfo.Left;
            f.Top = (this.Top + tb_cod_tfo.Top + tb_cod_tfo.Height) + 25;
            // ShowDialog blocks until the picker closes, so the str_id test below sees whatever
            // the fields hold when the dialog returns.
            f.ShowDialog();
            // Only str_id decides whether the pick counts; the name and code are copied as they
            // are, even if empty.
            if (str_id != "")
            {
                tb_tfo_nam.Text = str_nam;
                tb_cod_tfo.Text = str_cod;
                tb_id_tfo.Text = str_id;
            }
        }

        /// <summary>
        /// Exit button. The prompt defaults to No (Button2), so pressing Enter at the prompt keeps
        /// the form open; only Yes closes it, with DialogResult Cancel and no save.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            if (System.Windows.Forms.MessageBox.Show("در صورت کامل نکردن اطلاعات این لیست ثبت متوقف خواهد شد \r\n  آیا مطمئن هستید", "حسابداری صبا", MessageBoxButtons.YesNo, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) == DialogResult.No)
            { }
            else
            {
                this.DialogResult = DialogResult.Cancel;
                this.Close();
            }

        }

        /// <summary>
        /// Fills the sales row (tb_fo_nam, tb_cod_fo, tb_id_fo); Save refuses to continue while
        /// tb_id_fo is still "0".
        /// </summary>
        private void bt_fo_Click(object sender, EventArgs e)
        {
            var f = new select_tafseal(1);
            str_nam = "";
            str_cod = "";
            str_id = "";
            f.Left = this.Left + tb_cod_fo.Left;
            f.Top = (this.Top + tb_cod_fo.Top + tb_cod_fo.Height) + 25;
            f.ShowDialog();
            if (str_id != "")
            {
                tb_fo_nam.Text = str_nam;
                tb_cod_fo.Text = str_cod;
                tb_id_fo.Text = str_id;
            }
        }

        /// <summary>
        /// Purchase row, with the same clear, open and copy sequence as the sales picker,
        /// positioned under tb_cod_kh (Top 65, so f.Top is this.Top + 65 + 22 + 25).
        /// </summary>
        private void bt_kh_Click(object sender, EventArgs e)
        {
            var f = new select_tafseal(1);
            str_nam = "";
            str_cod = "";
            str_id = "";
            f.Left = this.Left + tb_cod_kh.Left;
            f.Top = (this.Top + tb_cod_kh.Top + tb_cod_kh.Height) + 25;
            f.ShowDialog();
            if (str_id != "")
            {
                tb_kh_nam.Text = str_nam;
                tb_cod_kh.Text = str_cod;
                tb_id_kh.Text = str_id;
            }
        }

        private void bt_rfo_Click(object sender, EventArgs e)
        {
            var f = new select_tafseal(1);
            str_nam = "";
            str_cod = "";
            str_id = "";
            f.Left = this.Left + tb_cod_rfo.Left;
            f.Top = (this.Top + tb_cod_rfo.Top + tb_cod_rfo.Height) + 25;
            f.ShowDialog();
            if (str_id != "")
            {
                tb_rfo_nam.Text = str_nam;
                tb_cod_rfo.Text = str_cod;
                tb_id_rfo.Text = str_id;
            }
        }

        private void bt_rkh_Click(object sender, EventArgs e)
        {
            var f = new select_tafseal(1);
            str_nam = "";
            str_cod = "";
            str_id = "";
            f.Left = this.Left + tb_cod_rkh.Left;
            f.Top = (this.Top + tb_cod_rkh.Top + tb_cod_rkh.Height) + 25;
            f.ShowDialog();
            if (str_id != "")
            {
                tb_rkh_nam.Text = str_nam;
                tb_cod_rkh.Text = str_cod;
                tb_id_rkh.Text = str_id;
            }
        }

        /// <summary>
        /// Purchase-discount row; error code 6 from the procedure points back to the account chosen
        /// here.
        /// </summary>
        private void bt_tkh_Click(object sender, EventArgs e)
        {
            var f = new select_tafseal(1);
            str_nam = "";
            str_cod = "";
            str_id = "";
            f.Left = this.Left + tb_cod_tkh.Left;
            f.Top = (this.Top + tb_cod_tkh.Top + tb_cod_tkh.Height) + 25;
            f.ShowDialog();
            if (str_id != "")
            {
                tb_tkh_nam.Text = str_nam;
                tb_cod_tkh.Text = str_cod;
                tb_id_tkh.Text = str_id;
            }
        }

        private void bt_avmafo_Click(object sender, EventArgs e)
        {
            var f = new select_tafseal(1);
            str_nam = "";
            str_cod = "";
            str_id = "";
            f.Left = this.Left + tb_cod_avmafo.Left;
            f.Top = (this.Top + tb_cod_avmafo.Top + tb_cod_avmafo.Height) + 25;
            f.ShowDialog();
            if (str_id != "")
            {
                tb_avmafo_nam.Text = str_nam;
                tb_cod_avmafo.Text = str_cod;
                tb_id_avmafo.Text = str_id;
            }
        }

        /// <summary>
        /// Despite its name, this handler is wired to bt_mojodi and fills the stock row
        /// (tb_nam_mojodi, tb_cod_mojodi, tb_id_mojodi); the invisible tb_cod_avmakh box is not
        /// touched here.
        /// </summary>
        private void bt_avmakh_Click(object sender, EventArgs e)
        {
            var f = new select_tafseal(1);
            str_nam = "";
            str_cod = "";
            str_id = "";
            f.Left = this.Left + tb_cod_mojodi.Left;
            f.Top = (this.Top + tb_cod_mojodi.Top + tb_cod_mojodi.Height) + 25;
            f.ShowDialog();
            if (str_id != "")
            {
                tb_nam_mojodi.Text = str_nam;
                tb_cod_mojodi.Text = str_cod;
                tb_id_mojodi.Text = str_id;
            }
        }

        private void bt_f_raf_Click(object sender, EventArgs e)
        {
            var f = new select_tafseal(1);
            str_nam = "";
            str_cod = "";
            str_id = "";
            f.Left = this.Left + tb_cod_f_raf.Left;
            f.Top = (this.Top + tb_cod_f_raf.Top + tb_cod_f_raf.Height) + 25;
            f.ShowDialog();
            if (str_id != "")
            {
                tb_f_raf_nam.Text = str_nam;
                tb_cod_f_raf.Text = str_cod;
                tb_id_f_raf.Text = str_id;
            }
        }

        /// <summary>
        /// Save button. The else-if chain checks one row at a time in a fixed order and shows a
        /// message only for the first id still at "0", then returns without saving, so the user
        /// must press Save again after each fix. For example, with sales chosen but purchases not,
        /// only the purchase message appears, even if later rows are also empty.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            // The test compares against the text "0", the designer default; any other text passes.
            if (tb_id_fo.Text == "0")
            {
                System.Windows.Forms.MessageBox.Show("لطفا کد تفضیلی فروش را مشخص کنید", "صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
                if (tb_id_kh.Text == "0")
                {
                    System.Windows.Forms.MessageBox.Show("لطفا کد تفضیلی خرید را مشخص کنید", "صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                }
                else
                    if (tb_id_rfo.Text == "0")
                    {
                        System.Windows.Forms.MessageBox.Show("لطفا کد تفضیلی  برگشت فروش را مشخص کنید", "صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    }
                    else
                        if (tb_id_rkh.Text == "0")
                        {
                            System.Windows.Forms.MessageBox.Show("لطفا کد تفضیلی برگشت خرید را مشخص کنید", "صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        }
                        else
                            if (tb_id_tfo.Text == "0")
                            {
                                System.Windows.Forms.MessageBox.Show("لطفا کد تفضیلی تخفیف فروش را مشخص کنید", "صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            }
                            else
                                if (tb_id_tkh.Text == "0")
                                {
                                    System.Windows.Forms.MessageBox.Show("لطفا کد تفضیلی تخفیف خرید را مشخص کنید", "صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                }
                                else
                                    if (tb_id_avmafo.Text == "0")
                                    {
                                        System.Windows.Forms.MessageBox.Show("لطفا کد تفضیلی عوارض ومالیات فروش را مشخص کنید", "صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                    }
                                    else
                                        if (tb_id_f_raf.Text == "0")
                                        {
                                            System.Windows.Forms.MessageBox.Show("لطفا کد تفضیلی قیمت تمام شده کالای فروش رفته را مشخص کنید", "صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                        }
                                        else
                                            if (tb_nam_darj.Enabled && tb_id_darj.Text == "0")
                                            {
                                                System.Windows.Forms.MessageBox.Show("لطفا کد تفضیلی کالای در جریان ساخت را مشخص کنید", "صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                            }
                                            else
                                                if (tb_nam_sakhta.Enabled && tb_id_sakhta.Text == "0")
                                                {
                                                    System.Windows.Forms.MessageBox.Show("لطفا کد تفضیلی کالای ساخته شده را مشخص کنید", "صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                                }
                                                else
                                                    if (tb_nam_sar.Enabled && tb_id_sar.Text == "0")
                                                    {
                                                        System.Windows.Forms.MessageBox.Show("لطفا کد تفضیلی سربار جذبی را مشخص کنید", "صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                                    }
                                                    else
                                                        if (tb_nam_dast.Enabled && tb_id_dast.Text == "0")
                                                        {
                                                            System.Windows.Forms.MessageBox.Show("لطفا کد تفضیلی دستمزد جذبی را مشخص کنید", "صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                                        }
                                                        else
                                                            if (tb_id_mojodi.Text == "0")
                                                            {
                                                                System.Windows.Forms.MessageBox.Show("لطفا کد تفضیلی موجودی مواد و کالا را مشخص کنید", "صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                                            }
                                                            else
                                                            {
                                                                //بررسی نباید مقادیر تکراری ذخیره شود//
                                                                var arr = new List<string>();
                                                                // Collects the chosen ids as strings, so the
                                                                // duplicate test is exact text equality.
                                                                arr.Add(tb_id_fo.Text);
                                                                arr.Add(tb_id_kh.Text);
                                                                arr.Add(tb_id_rfo.Text);
                                                                arr.Add(tb_id_rkh.Text);
                                                                arr.Add(tb_id_tfo.Text);
                                                                arr.Add(tb_id_tkh.Text);
                                                                arr.Add(tb_id_f_raf.Text);
                                                                arr.Add(tb_id_avmafo.Text);
                                                                arr.Add(tb_id_mojodi.Text);
                                                                // The four manufacturing ids join the duplicate
                                                                // check only when globalvarable.show_tolid equals
                                                                // this literal. For any other value they are left
                                                                // out, so they are compared neither with each other
                                                                // nor with the rest.
                                                                if (globalvarable.show_tolid == 1392)
                                                                {
                                                                    arr.Add(tb_id_sar.Text);
                                                                    arr.Add(tb_id_dast.Text);
                                                                    arr.Add(tb_id_darj.Text);
                                                                    arr.Add(tb_id_sakhta.Text);
                                                                }
                                                                // Distinct drops repeats, so a smaller distinct
                                                                // count means some id occurs more than once. If
                                                                // sales and purchases both hold "17", the nine
                                                                // entries shrink to eight distinct ones and the save
                                                                // stops before any database work.
                                                                if (arr.Count != arr.Distinct().Count())
                                                                {
                                                                    MessageBox.Show("نباید مقدار تکراری انتخاب شود", "حسابداری صبا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                                                    return;
                                                                }

                                                                // Set to OK before the call and lowered to Cancel on
                                                                // any exception or nonzero @err, so after the final
                                                                // Close the caller sees OK only when the run
                                                                // succeeds.
                                                                this.DialogResult = DialogResult.OK;
                                                                // err stays 0 if an exception occurs before the
                                                                // output is read, so the error-code block below is
                                                                // skipped and only the Cancel set in the catch
                                                                // remains.
                                                                var err = 0;
                                                                // A new connection for each save, built from
                                                                // mainclass.ConString(); it is opened inside the try
                                                                // and closed in finally, and closing one that never
                                                                // opened does not throw.
                                                                var _Connection = new System.Data.SqlClient.SqlConnection(mainclass.ConString());
                                                                System.Data.SqlClient.SqlCommand _Command = new System.Data.SqlClient.SqlCommand();
                                                                try
                                                                {
                                                                    _Command.Connection = _Connection;
                                                                    _Command.CommandType = CommandType.StoredProcedure;
                                                                    _Command.CommandText = "select_taf_sp";
                                                                    // CommandTimeout is measured in seconds, so this
                                                                    // gives the procedure a very long run before ADO.NET
                                                                    // gives up.
                                                                    _Command.CommandTimeout = 150000;
                                                                    _Command.Parameters.AddWithValue("@fo", tb_id_fo.Text);
                                                                    _Command.Parameters.AddWithValue("@kh", tb_id_kh.Text);
                                                                    _Command.Parameters.AddWithValue("@rfo", tb_id_rfo.Text);
                                                                    _Command.Parameters.AddWithValue("@rkh", tb_id_rkh.Text);
                                                                    _Command.Parameters.AddWithValue("@tfo", tb_id_tfo.Text);
                                                                    _Command.Parameters.AddWithValue("@tkh", tb_id_tkh.Text);
                                                                    _Command.Parameters.AddWithValue("@avmafo", tb_id_avmafo.Text);
                                                                    _Command.Parameters.AddWithValue("@mojodi", tb_id_mojodi.Text);
                                                                    _Command.Parameters.AddWithValue("@f_raf", tb_id_f_raf.Text);
                                                                    // The manufacturing ids are sent on every save; when
                                                                    // those rows are hidden they still hold their
                                                                    // designer value "0".
                                                                    _Command.Parameters.AddWithValue("@darj", tb_id_darj.Text);
                                                                    _Command.Parameters.AddWithValue("@sakhta", tb_id_sakhta.Text);
                                                                    _Command.Parameters.AddWithValue("@sar", tb_id_sar.Text);
                                                                    _Command.Parameters.AddWithValue("@dast", tb_id_dast.Text);
                                                                    // @err is created with 0 and then switched to
                                                                    // Output, so the value read after ExecuteNonQuery is
                                                                    // the one the procedure set.
                                                                    _Command.Parameters.AddWithValue("@err", 0);
                                                                    _Command.Parameters["@err"].Direction = ParameterDirection.Output;
                                                                    _Connection.Open();
                                                                    // The affected-row count is ignored; only the output
                                                                    // code decides the outcome.
                                                                    _Command.ExecuteNonQuery();
                                                                    // Convert.ToInt32 turns the returned object into the
                                                                    // error code; 0 means the procedure accepted every
                                                                    // account.
                                                                    err = Convert.ToInt32(_Command.Parameters["@err"].Value);

                                                                }
                                                                catch (System.Data.SqlClient.SqlException ex)
                                                                {
                                                                    // SQL errors are shown, logged under the procedure
                                                                    // name, and turn the result into Cancel; the form
                                                                    // still closes below.
                                                                    MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                                                    run_sp.set_exception_log(this.Name, "select_taf_sp", extention.setlenformsg(ex.Message), "");
                                                                    this.DialogResult = DialogResult.Cancel;
                                                                }
                                                                catch (System.Exception ex)
                                                                {
                                                                    // Any other exception is handled the same way but
                                                                    // logged with a label naming this handler instead of
                                                                    // the procedure.
                                                                    MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                                                    run_sp.set_exception_log(this.Name, "no_sp,button1_click()", extention.setlenformsg(ex.Message), "");
                                                                    this.DialogResult = DialogResult.Cancel;
                                                                }
                                                                finally
                                                                {
                                                                    // Runs after the try or either catch, so the
                                                                    // connection is closed before the error-code
                                                                    // messages below appear.
                                                                    _Connection.Close();
                                                                }

                                                                // Codes 1 to 13 each name the category whose ledger
                                                                // account the procedure rejected, in this order:
                                                                // sales, purchases, sales returns, purchase returns,
                                                                // sales discount, purchase discount, levies and tax,
                                                                // stock, cost of goods sold, then the four
                                                                // manufacturing rows. A nonzero code outside that
                                                                // range shows no message but still cancels.
                                                                if (err != 0)
                                                                {
                                                                    if (err == 1)//کد تفضیلی فروص
                                                                        System.Windows.Forms.MessageBox.Show("حساب معین کد تفضیلی فروش ایراد دارد ثبت متوقف شد", "حسابداری صبا");
                                                                    if (err == 2)//کد تفضیلی خرید
                                                                        System.Windows.Forms.MessageBox.Show("حساب معین کد تفضیلی خرید ایراد دارد ثبت متوقف شد", "حسابداری صبا");
                                                                    if (err == 3)//کد تفضیلی برگشت فروص
                                                                        System.Windows.Forms.MessageBox.Show("حساب معین کد تفضیلی برگشت فروش ایراد دارد ثبت متوقف شد", "حسابداری صبا");
                                                                    if (err == 4)//کد تفضیلی برگشت خرید
                                                                        System.Windows.Forms.MessageBox.Show("حساب معین کد تفضیلی برگشت خرید ایراد دارد ثبت متوقف شد", "حسابداری صبا");
                                                                    if (err == 5)//کد تفضیلی تخفیف فروش
                                                                        System.Windows.Forms.MessageBox.Show("حساب معین کد تفضیلی تخفیف فروش ایراد دارد ثبت متوقف شد", "حسابداری صبا");
                                                                    if (err == 6)//کد تفضیلی تخفیف  خرید
                                                                        System.Windows.Forms.MessageBox.Show("حساب معین کد تفضیلی تخفیف خرید ایراد دارد ثبت متوقف شد", "حسابداری صبا");
                                                                    if (err == 7)//کد تفضیلی عوارض ومالیات
                                                                        System.Windows.Forms.MessageBox.Show("حساب معین کد تفضیلی عوارض ومالیات ایراد دارد ثبت متوقف شد", "حسابداری صبا");
                                                                    if (err == 8)//کد تفضیلی موجودی مواد وکالا
                                                                        System.Windows.Forms.MessageBox.Show("حساب معین کد تفضیلی موجودی مواد وکالا ایراد دارد ثبت متوقف شد", "حسابداری صبا");
                                                                    if (err == 9)//کد تفضیلی قیمت تمام شده کالای فروش رفته
                                                                        System.Windows.Forms.MessageBox.Show("حساب معین کد تفضیلی قیمت تمام شده کالای فروش رفته ایراد دارد ثبت متوقف شد", "حسابداری صبا");
                                                                    if (err == 10)//کد تفضیلی کالای در جریان ساخت
                                                                        System.Windows.Forms.MessageBox.Show("حساب معین کد تفضیلی کالای در جریان ساخت ایراد دارد ثبت متوقف شد", "حسابداری صبا");
                                                                    if (err == 11)//کد تفضیلی کالای ساخته شده
                                                                        System.Windows.Forms.MessageBox.Show("حساب معین کد تفضیلی کالای ساخته شده ایراد دارد ثبت متوقف شد", "حسابداری صبا");
                                                                    if (err == 12)//کد تفضیلی سربار جذبی
                                                                        System.Windows.Forms.MessageBox.Show("حساب معین کد تفضیلی سربار جذبی ایراد دارد ثبت متوقف شد", "حسابداری صبا");
                                                                    if (err == 13)//کد تفضیلی دستمزد جذبی
                                                                        System.Windows.Forms.MessageBox.Show("حساب معین کد تفضیلی دستمزد جذبی ایراد دارد ثبت متوقف شد", "حسابداری صبا");
                                                                    // Any nonzero code, known or not, leaves the result
                                                                    // as Cancel.
                                                                    this.DialogResult = DialogResult.Cancel;
                                                                }


                                                                // Closes on every path past the duplicate check,
                                                                // success or failure; only the validation messages
                                                                // and the duplicate warning leave the form open.
                                                                this.Close();
                                                            }
        }

        /// <summary>
        /// Work-in-progress goods row, the first of the four manufacturing rows. Load disables and
        /// hides its button when globalvarable.show_tolid is 0, so this handler then cannot be
        /// reached by clicking.
        /// </summary>
        private void bt_darj_Click(object sender, EventArgs e)
        {
            var f = new select_tafseal(1);
            str_nam = "";
            str_cod = "";
            str_id = "";
            f.Left = this.Left + tb_cod_darj.Left;
            f.Top = (this.Top + tb_cod_darj.Top + tb_cod_darj.Height) + 25;
            f.ShowDialog();
            if (str_id != "")
            {
                tb_nam_darj.Text = str_nam;
                tb_cod_darj.Text = str_cod;
                tb_id_darj.Text = str_id;
            }
        }

        private void bt_sakhta_Click(object sender, EventArgs e)
        {
            var f = new select_tafseal(1);
            str_nam = "";
            str_cod = "";
            str_id = "";
            f.Left = this.Left + tb_cod_sakhta.Left;
            f.Top = (this.Top + tb_cod_sakhta.Top + tb_cod_sakhta.Height) + 25;
            f.ShowDialog();
            if (str_id != "")
            {
                tb_nam_sakhta.Text = str_nam;
                tb_cod_sakhta.Text = str_cod;
                tb_id_sakhta.Text = str_id;
            }
        }

        /// <summary>
        /// Absorbed overhead row. Filling tb_nam_sar here also fires its TextChanged handler, which
        /// calls myclass.s.enter on that box.
        /// </summary>
        private void bt_sarbar_Click(object sender, EventArgs e)
        {
            var f = new select_tafseal(1);
            str_nam = "";
            str_cod = "";
            str_id = "";
            f.Left = this.Left + tb_cod_sar.Left;
            f.Top = (this.Top + tb_cod_sar.Top + tb_cod_sar.Height) + 25;
            f.ShowDialog();
            if (str_id != "")
            {
                tb_nam_sar.Text = str_nam;
                tb_cod_sar.Text = str_cod;
                tb_id_sar.Text = str_id;
            }
        }

        private void bt_dast_Click(object sender, EventArgs e)
        {
            var f = new select_tafseal(1);
            str_nam = "";
            str_cod = "";
            str_id = "";
            f.Left = this.Left + tb_cod_dast.Left;
            f.Top = (this.Top + tb_cod_dast.Top + tb_cod_dast.Height) + 25;
            f.ShowDialog();
            if (str_id != "")
            {
                tb_nam_dast.Text = str_nam;
                tb_cod_dast.Text = str_cod;
                tb_id_dast.Text = str_id;
            }
        }

        /// <summary>
        /// Runs once when the form loads. Only a show_tolid of exactly 0 hides the manufacturing
        /// rows; any other value leaves them visible, enabled and required by Save.
        /// </summary>
        private void tafseal_relation_2_Load(object sender, EventArgs e)
        {
            if (globalvarable.show_tolid == 0)
            {
                //کنترلهای مورد نظر در فرم فقط برای سیستم تولید استفاده می شود
                tb_cod_darj.Enabled = false;
                // Disabling matters for saving as well as for input, because Save skips a
                // manufacturing row whose name box is not Enabled.
                tb_nam_darj.Enabled = false;
                bt_darj.Enabled = false;

                tb_nam_sakhta.Enabled = false;
                tb_cod_sakhta.Enabled = false;
                bt_sakhta.Enabled = false;

                tb_nam_sar.Enabled = false;
                tb_cod_sar.Enabled = false;
                bt_sarbar.Enabled = false;

                tb_nam_dast.Enabled = false;
                tb_cod_dast.Enabled = false;
                bt_dast.Enabled = false;

                // Hiding the code, name and button controls here, plus the labels below, removes
                // the manufacturing rows from view; their hidden id boxes keep "0".
                tb_cod_darj.Visible = false;
                tb_nam_darj.Visible = false;
                bt_darj.Visible = false;

                tb_nam_sakhta.Visible = false;
                tb_cod_sakhta.Visible = false;
                bt_sakhta.Visible = false;

                tb_nam_sar.Visible = false;
                tb_cod_sar.Visible = false;
                bt_sarbar.Visible = false;

                tb_nam_dast.Visible = false;
                tb_cod_dast.Visible = false;
                bt_dast.Visible = false;

                label11.Visible = false;
                label12.Visible = false;
                label13.Visible = false;
                label14.Visible = false;
            }
        }

        /// <summary>
        /// Each Enter handler from here through tb_id_dast_Enter passes the box that received focus
        /// to myclass.s.enter. The boxes are read-only and skip the tab order, so focus reaches
        /// them by clicking rather than tabbing.
        /// </summary>
        private void tb_fo_nam_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_kh_nam_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_rfo_nam_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_rkh_nam_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_tfo_nam_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_tkh_nam_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_avmafo_nam_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        /// <summary>
        /// Wired to tb_nam_mojodi, the stock name box, despite its name.
        /// </summary>
        private void tb_avmakh_nam_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_f_raf_nam_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_nam_darj_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_nam_sakhta_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        /// <summary>
        /// Bound to tb_nam_sar's TextChanged event rather than Enter, so it calls myclass.s.enter
        /// whenever that text changes, including when bt_sarbar_Click writes the chosen name; the
        /// box has no Enter handler.
        /// </summary>
        private void tb_nam_sar_TextChanged(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_nam_dast_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_cod_fo_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_cod_kh_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_cod_rfo_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_cod_rkh_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_cod_tfo_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_cod_tkh_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_cod_avmafo_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        /// <summary>
        /// Bound to TextChanged of tb_cod_avmakh, a box the designer makes invisible.
        /// </summary>
        private void tb_cod_avmakh_TextChanged(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_cod_f_raf_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_cod_darj_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_cod_sakhta_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_cod_sar_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_cod_dast_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_id_fo_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_id_kh_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_id_rfo_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_id_rkh_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_id_tfo_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_id_tkh_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_id_avmafo_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        /// <summary>
        /// Wired to tb_id_mojodi, the hidden stock id box.
        /// </summary>
        private void tb_id_avmakh_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_id_f_raf_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_id_darj_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_id_sakhta_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_id_sar_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_id_dast_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        /// <summary>
        /// Leave handlers mirror the Enter handlers above, passing the box that lost focus to
        /// myclass.s.leave; tb_cod_mojodi has neither kind.
        /// </summary>
        private void tb_fo_nam_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_kh_nam_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_rfo_nam_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_rkh_nam_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_tfo_nam_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_tkh_nam_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_avmafo_nam_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        /// <summary>
        /// Leave counterpart for tb_nam_mojodi.
        /// </summary>
        private void tb_avmakh_nam_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_f_raf_nam_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_nam_darj_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_nam_sakhta_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        /// <summary>
        /// The only Leave-side handler for tb_nam_sar; its entry side is the TextChanged handler
        /// above.
        /// </summary>
        private void tb_nam_sar_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_nam_dast_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_cod_fo_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_cod_kh_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_cod_rfo_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_cod_rkh_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_cod_tfo_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_cod_tkh_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_cod_avmafo_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_cod_avmakh_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        /// <summary>
        /// Enter handler of the invisible tb_cod_avmakh, paired with the Leave handler just above.
        /// </summary>
        private void tb_cod_avmakh_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_cod_f_raf_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_cod_darj_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_cod_sakhta_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_cod_sar_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_cod_dast_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_id_fo_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_id_kh_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_id_rfo_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_id_rkh_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_id_tfo_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_id_tkh_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_id_avmafo_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        /// <summary>
        /// Leave counterpart for tb_id_mojodi.
        /// </summary>
        private void tb_id_avmakh_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_id_f_raf_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_id_darj_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_id_sakhta_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_id_sar_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_id_dast_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        /// <summary>
        /// Runs on every close path (Save, Exit, Escape), so myclass.s.save_form_setting receives
        /// the form whether or not anything was saved.
        /// </summary>
        private void tafseal_relation_2_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);
        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            // Help button; hands the current form to helpsaba.show.
            helpsaba.show(this);
        }

        private void tafseal_relation_2_Resize(object sender, System.EventArgs e)
        {
            // Calls ResumeLayout on each resize and does nothing else.
            this.ResumeLayout();
        }

        /// <summary>
        /// Opens the accounting coding form from this dialog. mainclass.cup is asked about this
        /// literal first; a false result shows a no-access message and returns without creating the
        /// form.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            try
            {
                if (!mainclass.cup(520))
                {
                    MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }

                // A new frmAccountingCoding is created on each click and handed to
                // myclass.s.showf.
                frmAccountingCoding fa = new frmAccountingCoding();
                myclass.s.showf(fa);
            }
            catch (Exception ex)
            {
                // Any exception, including one from the permission check, goes to
                // CYVELIN.main.global_exception with this literal instead of a local message.
                CYVELIN.main.global_exception(ex, 11227);
            }
        }

    }
}
