/*
 * Handles one purchase line on the bayprctmp form: a live total preview while quantities are
 * typed, and the save that validates every field and inserts the line. tb_tedad_Leave tidies the
 * quantity text and then calls calc_jam, which recomputes tb_jam from the unit price, the quantity
 * and the percentage boxes. sabt_baynumb runs the same normalising steps and then a long chain of
 * checks, where any failure focuses the offending box and stops. It then asks bayprctmp_sp for the
 * current number on the customer in tb_idcast and inserts the line through
 * mainclass.insintobayprctmp_sp under that number plus one. Finally it refreshes the bay form and
 * closes.
 */
#pragma warning disable CS0618
#pragma warning disable CS1998

namespace CYVELIN
{
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Windows.Forms;
    using Janus.Windows.GridEX;
    using Janus.Windows.EditControls;

    public partial class bayprctmp : orginal1
    {
        /// <summary>
        /// Recomputes the preview total in tb_jam; any input it cannot use leaves tb_jam blank
        /// instead of showing an error.
        /// </summary>
        private void calc_jam()
        {
            // Blank percentage and price boxes are set to "0" before the numeric checks, so the
            // Convert.ToDecimal calls further down get a parseable value.
            if (string.IsNullOrEmpty(tb_per_ma.Text.Trim()))
                tb_per_ma.Text = "0";

            if (string.IsNullOrEmpty(tb_per_av.Text.Trim()))
                tb_per_av.Text = "0";

            if (string.IsNullOrEmpty(tb_darsad.Text.Trim()))
                tb_darsad.Text = "0";

            // Commas are stripped before testing, so a box holding only commas also counts as
            // blank and is reset to "0".
            if (string.IsNullOrEmpty(tb_euprice.Text.Replace(",", "").Trim()))
                tb_euprice.Text = "0";

            // Any text that mainclass.IsNumeric rejects is overwritten with "0", so the user's bad
            // entry is silently replaced.
            if (!mainclass.IsNumeric(tb_per_ma.Text.Trim(), "", 0, 0))
            {
                tb_per_ma.Text = "0";
            }

            if (!mainclass.IsNumeric(tb_per_av.Text.Trim(), "", 0, 0))
            {
                tb_per_av.Text = "0";
            }

            if (!mainclass.IsNumeric(tb_darsad.Text.Trim(), "", 0, 0))
            {
                tb_darsad.Text = "0";
            }

            if (!mainclass.IsNumeric(tb_euprice.Text.Replace(",", "").Trim(), "", 0, 0))
            {
                tb_euprice.Text = "0";
            }

            // tb_takh gets only the numeric check here and no blank check.
            if (!mainclass.IsNumeric(tb_takh.Text.Trim(), "", 0, 0))
            {
                tb_takh.Text = "0";
            }

            // A lone decimal point is treated as an unfinished quantity and blanks the total.
            if (tb_tedad.Text.Replace(",", "").Trim() == ".")
            {
                tb_jam.Text = "";
            }
            else
            {
                // Both price boxes must pass mainclass.valid_price before a unit price is derived
                // from them.
                if (!mainclass.valid_price(tb_kharid.Text.Replace(",", "").Replace(",", ""), tb_kharid1.Text.Replace(",", "").Replace(",", "")))
                {
                    tb_jam.Text = "";
                }
                else
                {
                    // mainclass.calc_price turns the two price boxes and tb_tedaddarvahed into one
                    // unit price, e. calc_tadad then combines the two quantity boxes into the
                    // quantity x, using the same tb_tedaddarvahed and e.
                    var e = mainclass.calc_price(tb_kharid.Text.Replace(",", ""), tb_kharid1.Text.Replace(",", "").Replace(",", ""), tb_tedaddarvahed.Text.Replace(",", ""));
                    var x = mainclass.calc_tadad(tb_tedad, tb_tedad1, tb_tedaddarvahed, e);
                    // A zero or negative quantity yields no total.
                    if (x <= 0)
                    {
                        tb_jam.Text = "";
                    }
                    else
                    {
                        // The nested checks re-test boxes that were already normalised above. Each
                        // failure blanks tb_jam, and each success parses one more value.
                        if (!mainclass.IsNumeric(tb_darsad.Text, "", 0, 0))
                        {
                            tb_jam.Text = "";
                        }
                        else
                        {
                            var d = Convert.ToDecimal(tb_darsad.Text);
                            if (!mainclass.IsNumeric(tb_per_av.Text, "", 0, 0))
                            {
                                tb_jam.Text = "";
                            }
                            else
                            {
                                var d1 = Convert.ToDecimal(tb_per_av.Text);

                                if (!mainclass.IsNumeric(tb_per_ma.Text, "", 0, 0))
                                {
                                    tb_jam.Text = "";
                                }
                                else
                                {
                                    var d2 = Convert.ToDecimal(tb_per_ma.Text);

                                    if (!mainclass.IsNumeric(tb_takh.Text, "", 0, 0))
                                    {
                                        tb_jam.Text = "";
                                    }
                                    else
                                    {
                                        var d3 = Convert.ToDecimal(tb_takh.Text);
                                        // The discount in d lowers the base amount, and the two
                                        // percentages in d1 and d2 are then added on top. For
                                        // example, x=10, e=1000, d=10, d1=9 and d2=0 give
                                        // 10*1000*0.9 = 9000, then 9000*1.09 = 9810.
                                        var t = x * e * (1 - (d / 100));
                                        t *= ((1 + (d2+d1)/100));

                                        // Math.Round on a decimal with zero digits rounds halves
                                        // to the nearest even whole number, so 2.5 becomes 2 and
                                        // 3.5 becomes 4.
                                        t = Math.Round(t, 0);

                                        tb_jam.Text = t.ToString();
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The handler has no body, so key presses in tb_expdat reach the box unchanged.
        /// </summary>
        private void tb_expdat_bayprctmp_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// Validates the form and saves one purchase line. Each early return or failed check leaves
        /// the form open with focus on the box to fix. Only a run that reaches the end closes the
        /// form.
        /// </summary>
        private void sabt_baynumb()
        {
            // u receives the computed quantity. It is used in the range checks, the insert and the
            // later insert_yadfactor_kala call.
            var u = 0m;
            var ds = new DataSet();
            if (string.IsNullOrEmpty(tb_tedad.Text.Replace(",", "").Trim()))
            {
                MessageBox.Show("لطفا تعداد را وارد كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_tedad.SelectAll();
                tb_tedad.Focus();
            }

            else if (cmb_anbar.SelectedIndex == -1)
            {
                MessageBox.Show("لطفا نام انبار را انتخاب كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                cmb_anbar.Focus();

            }

            else if (!run_sp.chk_anbar_permision(Convert.ToInt32(cmb_anbar.SelectedValue)))
            {
                MessageBox.Show("شما مجوز دسترسی به این انبار را ندارید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                cmb_anbar.Focus();
            }
            else
            {
                // These are the same blank and non-numeric resets as in calc_jam, so every
                // percentage and price box holds a parseable number from here on.
                if (string.IsNullOrEmpty(tb_per_ma.Text.Trim()))
                    tb_per_ma.Text = "0";

                if (string.IsNullOrEmpty(tb_per_av.Text.Trim()))
                    tb_per_av.Text = "0";

                if (string.IsNullOrEmpty(tb_darsad.Text.Trim()))
                    tb_darsad.Text = "0";

                if (string.IsNullOrEmpty(tb_euprice.Text.Replace(",", "").Trim()))
                    tb_euprice.Text = "0";

                if (!mainclass.IsNumeric(tb_per_ma.Text.Trim(), "", 0, 0))
                {
                    tb_per_ma.Text = "0";
                }

                if (!mainclass.IsNumeric(tb_per_av.Text.Trim(), "", 0, 0))
                {
                    tb_per_av.Text = "0";
                }

                if (!mainclass.IsNumeric(tb_darsad.Text.Trim(), "", 0, 0))
                {
                    tb_darsad.Text = "0";
                }

                if (!mainclass.IsNumeric(tb_euprice.Text.Replace(",", "").Trim(), "", 0, 0))
                {
                    tb_euprice.Text = "0";
                }

                if (tb_tedad.Text.Replace(",", "").Trim() == ".")
                {
                    MessageBox.Show("لطفا تعداد را به شکل صحیح وارد کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_tedad.Focus();
                    tb_tedad.SelectAll();
                }
                else
                {
                    if (!mainclass.valid_price(tb_kharid.Text.Replace(",", "").Replace(",", ""), tb_kharid1.Text.Replace(",", "").Replace(",", "")))
                    {
                        tb_kharid.Focus();
                        tb_kharid.SelectAll();
                    }
                    else
                    {
                        // If mainclass.valed_tadad rejects the quantity boxes, the save stops
                        // without showing a message here.
                        if (!mainclass.valed_tadad(tb_tedad, tb_tedad1, tb_tedaddarvahed, f_j))
                        {
                            return;
                        }

                        // The unit price and quantity are derived the same way as in calc_jam.
                        // valed_tadad2 then checks the quantity against the integer value of
                        // tb_tedaddarvahed.
                        var e = mainclass.calc_price(tb_kharid.Text.Replace(",", ""), tb_kharid1.Text.Replace(",", "").Replace(",", ""), tb_tedaddarvahed.Text.Replace(",", ""));
                        u = mainclass.calc_tadad(tb_tedad, tb_tedad1, tb_tedaddarvahed, e);
                        if (!mainclass.valed_tadad2(u, Convert.ToInt32(tb_tedaddarvahed.Text.Replace(",", "")), f_j))
                        {
                            return;
                        }

                        if (u <= 0)
                        {
                            MessageBox.Show("اين عدد بدون ارزش است", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            tb_tedad.Focus();
                            tb_tedad.SelectAll();
                        }
                        else
                        {
                            // d keeps the unit price for the later insert_yadfactor_kala call.
                            var d = e;

                            // A zero unit price is allowed only after the user confirms it with
                            // Yes. Answering No returns focus to the price box.
                            if (e == 0)
                                if (MessageBox.Show("آيا قيمت خريد صفر است؟", "نرم افزار حسابداري صبا", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.No)
                                {
                                    tb_kharid.Focus();
                                    tb_kharid.SelectAll();
                                    return;
                                }

                            rpti.userset();


                            // The price range check runs only when globalvarable.chk_range_bay is
                            // set. With price_outrang equal to 1, a price that fails
                            // run_sp.chklowprice blocks the save. Any other value only asks the
                            // user whether to continue.
                            if (globalvarable.chk_range_bay)
                            {
                                if (globalvarable.price_outrang == 1)
                                {
                                    if (!run_sp.chklowprice(Convert.ToInt32(tb_id.Text), Convert.ToDecimal(e)))
                                    {
                                        MessageBox.Show("اين قيمت خارج از محدوده قيمت است", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                        tb_kharid.Focus();
                                        tb_kharid.SelectAll();
                                        return;
                                    }
                                }
                                else
                                {
                                    if (!run_sp.chklowprice(Convert.ToInt32(tb_id.Text), Convert.ToDecimal(e)))
                                    {
                                        if (MessageBox.Show(" اين قيمت خارج از محدوده قيمت است آیا ادامه می دهید ؟", "نرم افزار حسابداري صبا", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.No)
                                        {
                                            tb_kharid.Focus();
                                            tb_kharid.SelectAll();
                                            return;
                                        }
                                    }
                                }
                            }

                            // d1 holds the price from tb_euprice, derived with the same calc_price
                            // rule as the purchase price. Because that box was set to "0" above
                            // when blank, this branch is entered on every save that gets this far.
                            var d1 = 0m;
                            if (!string.IsNullOrEmpty(tb_euprice.Text.Replace(",", "").Trim()))
                            {
                                if (!mainclass.valid_price(tb_euprice.Text.Replace(",", ""), tb_euprice1.Text.Replace(",", "")))
                                {
                                    tb_euprice.Focus();
                                    tb_euprice.SelectAll();
                                    return;
                                }

                                d1 = mainclass.calc_price(tb_euprice.Text.Replace(",", ""), tb_euprice1.Text.Replace(",", ""), tb_tedaddarvahed.Text.Replace(",", ""));
                            }

                            // The date in tb_expdat is validated only when something was typed. A
                            // blank date passes.
                            if (!string.IsNullOrEmpty(tb_expdat.Text.Trim()))
                            {
                                if (!mainclass.chk_date_janus(tb_expdat))
                                {
                                    tb_expdat.Focus();
                                    tb_expdat.SelectAll();
                                    return;
                                }
                            }

                            #region tedad 2

                            // The second number is checked only while its box is editable. A blank
                            // box becomes "0" first.
                            if (!tb_numb2.ReadOnly)
                            {
                                if (tb_numb2.Text.Trim() == "")
                                {
                                    tb_numb2.Text = "0";
                                }

                                if (!mainclass.IsNumeric(tb_numb2.Text, "", 0, 0))
                                {
                                    MessageBox.Show("لطفا تعداد دوم را اصلاح کنید");
                                    tb_numb2.Focus();
                                    return;
                                }
                            }

                            #endregion

                            // If main.chk_len_adad rejects the text of the computed quantity,
                            // focus goes back to tb_tedad with no message shown here.
                            if (!main.chk_len_adad(u.ToString(), 1))
                            {
                                tb_tedad.Focus();
                                tb_tedad.SelectAll();
                            }
                            else
                            {
                                decimal finalanprice;
                                int idn = 0;
                                finalanprice = e;
                                // 999999999999 is the largest 12-digit number. The unit price, and
                                // then the line amount u*price, may not exceed it. For example,
                                // u=1000 at a price of 1,000,000,000 gives 1,000,000,000,000,
                                // which is rejected.
                                if (Convert.ToDecimal(finalanprice) > 999999999999)
                                {
                                    MessageBox.Show("قیمت خرید نمی تواند بیشتر از 12 رقم باشد");
                                    tb_kharid.Focus();
                                    tb_kharid.SelectAll();
                                }
                                else if (u * finalanprice > 999999999999)
                                {
                                    MessageBox.Show("جمع مبلغ خرید نمی تواند از 12 رقم بیشتر باشد");
                                    tb_tedad.Focus();
                                }
                                else if (Convert.ToDecimal(tb_per_av.Text) > 100)
                                {
                                    MessageBox.Show("درصد عوارض نمی تواند از 100 بزرگتر باشد");
                                    tb_per_av.Focus();
                                }
                                else if (Convert.ToDecimal(tb_per_ma.Text) > 100)
                                {
                                    MessageBox.Show("درصد مالیات نمی تواند از 100 بزرگتر باشد");
                                    tb_per_ma.Focus();
                                }
                                else if (Convert.ToDecimal(tb_darsad.Text) > 100)
                                {
                                    MessageBox.Show("درصد تخفیف نمی تواند از 100 بزرگتر باشد");
                                    tb_darsad.Focus();
                                }
                                else
                                {
                                    // d1 is capped at nine digits, 999,999,999.
                                    if (Convert.ToDecimal(d1) > 999999999)
                                    {
                                        MessageBox.Show("قیمت مصرف کننده نمی تواند بزرگتر از 9 رقم باشد");
                                        tb_per_av.Focus();
                                    }
                                    else
                                    {
                                        // A pre-invoice number is optional. When given, it must be
                                        // an integer and run_sp.chk_pf must confirm it for the
                                        // customer in tb_idcast.
                                        if (!string.IsNullOrEmpty(tb_pfactor.Text.Trim()))
                                        {
                                            if (!mainclass.isint(tb_pfactor.Text))
                                            {
                                                MessageBox.Show("لطفا شماره پیش فاکتور را اصلاح کنید", "صبا");
                                                tb_pfactor.Focus();
                                                tb_pfactor.SelectAll();
                                                return;
                                            }
                                            else
                                            {
                                                var gpid = Convert.ToInt32(tb_idcast.Text);
                                                var yadfac = Convert.ToInt32(tb_pfactor.Text);
                                                if (!run_sp.chk_pf(gpid, yadfac))
                                                {
                                                    MessageBox.Show("این شماره پیش فاکتور در حساب این شخص ثبت نشده است", "صبا");
                                                    tb_pfactor.Focus();
                                                    tb_pfactor.SelectAll();
                                                    return;
                                                }
                                            }
                                        }

                                        #region store procedure get number

                                        // The stored procedure is called with @st set to 3 and the
                                        // customer id. It returns a number through the @outvar
                                        // output parameter, and the result of ExecuteScalar itself
                                        // is ignored.
                                        try
                                        {
                                            st = 3;
                                            conn.Open();
                                            var cmd = conn.CreateCommand();
                                            // CommandTimeout is measured in seconds.
                                            cmd.CommandTimeout = 15000;
                                            cmd.CommandText = "bayprctmp_sp";
                                            cmd.CommandTimeout = 15000;
                                            cmd.CommandType = CommandType.StoredProcedure;

                                            cmd.Parameters.AddWithValue("@st", st);
                                            cmd.Parameters.AddWithValue("@idcast", Convert.ToInt32(tb_idcast.Text));

                                            var outvarParam = cmd.Parameters.Add("@outvar", SqlDbType.Int);
                                            outvarParam.Direction = ParameterDirection.Output;

                                            cmd.ExecuteScalar();
                                            // If @outvar comes back null, this cast throws. The
                                            // general catch below only logs the error, and idn
                                            // stays 0.
                                            idn = (int)cmd.Parameters["@outvar"].Value;
                                        }
                                        catch (SqlException ex)
                                        {
                                            MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا",
                                                MessageBoxButtons.OK,
                                                MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                                                MessageBoxOptions.RightAlign);
                                            run_sp.set_exception_log(Name, "bayprctmp_sp", ex.Message.setlenformsg(), "3");
                                        }
                                        catch (Exception ex)
                                        {
                                            run_sp.set_exception_log(this.Name, "no_sp,sabt_baynumb()", ex.Message.setlenformsg(), "");
                                        }
                                        finally
                                        {
                                            // The form-level connection is closed whether or not
                                            // the call succeeded, so the next save can open it
                                            // again.
                                            conn.Close();
                                        }


                                        #endregion

                                        int id_kala = Convert.ToInt32(tb_id.Text);
                                        var Name1 = tb_nam.Text;
                                        var ename = mainclass.uch(tb_nam.Text);
                                        var anprice = finalanprice;
                                        var vahed = tb_vahed.Text;
                                        var tedaddarvahed = Convert.ToInt32(tb_tedaddarvahed.Text.Replace(",", ""));
                                        var idcast = Convert.ToInt32(tb_idcast.Text);
                                        var stut = Convert.ToInt32(tb_stut.Text);
                                        var mainid = Convert.ToInt32(tb_mainid.Text);
                                        var darsad = Convert.ToDecimal(tb_darsad.Text);
                                        var wi = Convert.ToDouble(tb_wi.Text);
                                        var anbar = Convert.ToInt32(cmb_anbar.SelectedValue);
                                        var date1 = DateTime.Now;
                                        // mainclass.Nz is given an empty string for the yad box
                                        // text and a "0" fallback for the numfact cell below.
                                        var yad = mainclass.Nz(this.yad.Text, "");
                                        // main.numbtxt2 combines the numb control with the integer
                                        // value of tb_tedaddarvahed.
                                        var numb = main.numbtxt2(this.numb, Convert.ToInt64(tb_tedaddarvahed.Text.Replace(",", "")));
                                        double mali = 0;
                                        double aval = 0;
                                        rpti.userset();

                                        mali = Convert.ToDouble(tb_per_ma.Text);

                                        aval = Convert.ToDouble(tb_per_av.Text);

                                        var expdat1 = "";
                                        // The date is stored only when globalvarable.use_expdat is
                                        // on; otherwise an empty string is saved.
                                        if (globalvarable.use_expdat)
                                        {
                                            expdat1 = mainclass.Nz(tb_expdat.Text, "");
                                        }

                                        // When globalvarable.use_euprice is off, the already
                                        // validated d1 is discarded and 0 is saved in its place.
                                        if (!globalvarable.use_euprice)
                                        {
                                            d1 = 0;
                                        }

                                        // A blank pre-invoice box is stored as 0.
                                        var pf = 0;
                                        if (!string.IsNullOrEmpty(tb_pfactor.Text.Trim()))
                                        {
                                            pf = Convert.ToInt32(tb_pfactor.Text);
                                        }

                                        var butchnumber = tb_bachnumber.Text.Trim();
                                        var codedary = tb_cod_darie.Text.Trim();
                                        var numb2 = Convert.ToDecimal(tb_numb2.Text);

                                        // The line is saved with number idn + 1. On success the
                                        // form field test is set to 0; on failure a message is
                                        // shown.
                                        if (mainclass.insintobayprctmp_sp(id_kala, Name1, ename, anprice, tedaddarvahed, vahed,
                                            idcast, stut, mainid, darsad, anbar, date1, u, numb, idn + 1, expdat1, yad, wi,
                                            mali,
                                            aval, d1, pf, butchnumber, codedary, numb2))
                                            test = 0;

                                        else
                                            MessageBox.Show("عمليات با شكست مواجه شد دوباره امتحان كنيد",
                                                "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error,
                                                MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                                        // run_sp.calc_chk_prc and the factor refresh run whether
                                        // or not the insert succeeded.
                                        run_sp.calc_chk_prc(id_kala, idcast);

                                        bay.refresh_factor();

                                        // The first table of chk_numb_edit must have a row with an
                                        // idn above 0, and the second table must have a row. Only
                                        // then is an extra record written through
                                        // insert_yadfactor_kala, with that row's numfact, the
                                        // quantity u and the unit price kept in d.
                                        var ds1 = run_sp.chk_numb_edit(Convert.ToInt32(tb_idcast.Text));
                                        if (ds1.Tables[0].Rows.Count > 0)
                                        {
                                            if (Convert.ToInt64(ds1.Tables[0].Rows[0]["idn"]) > 0)
                                            {
                                                if (ds1.Tables[1].Rows.Count > 0)
                                                {
                                                    var numfact = mainclass.Nz(ds1.Tables[1].Rows[0]["numfact"].ToString(), "0");
                                                    var yadprice = Convert.ToDecimal(d);

                                                    run_sp.insert_yadfactor_kala(Convert.ToInt32(tb_id.Text), 1, numfact, Convert.ToInt32(tb_idcast.Text),
                                                        u, yadprice);
                                                }
                                            }
                                        }
                                        ds1.Dispose();

                                        // Focus is handed back to the bay form's grid before this
                                        // form closes.
                                        bay.dg_agnasbay.Focus();

                                        Close();
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// When focus leaves the quantity box, the text is checked, a simple "A*B" product is
        /// evaluated, and the preview total is recomputed.
        /// </summary>
        private void tb_tedad_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(tb_tedad.Text.Replace(",", "").Trim()))
            {
                MessageBox.Show("لطفا تعداد را وارد كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_tedad.SelectAll();
                tb_tedad.Focus();
            }
            else if (tb_tedad.Text.Replace(",", "")[0] == '-')
            {
                MessageBox.Show("تعداد خريد نمي تواند منفي باشد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_tedad.SelectAll();
                tb_tedad.Focus();
            }
            else
            {
                // Text containing '*' is split at the first star and both sides are multiplied.
                // For example, "12*3" becomes "36". If either side fails IsNumeric, the handler
                // returns and leaves the text unchanged.
                if (tb_tedad.Text.Replace(",", "").IndexOf('*') != -1)
                {
                    var indx = tb_tedad.Text.Replace(",", "").IndexOf('*');
                    var A = tb_tedad.Text.Replace(",", "").Substring(0, indx);
                    var B = tb_tedad.Text.Replace(",", "").Substring(indx + 1);
                    if (!mainclass.IsNumeric(A, "", 0, 0))
                    {
                        return;
                    }

                    if (!mainclass.IsNumeric(B, "", 0, 0))
                    {
                        return;
                    }

                    var answer = Convert.ToDecimal(A) * Convert.ToDecimal(B);
                    tb_tedad.Text = answer.ToString();
                }

                // valed_tadad is applied to the evaluated text. If it fails, neither the leave
                // call nor calc_jam runs.
                if (!mainclass.valed_tadad(tb_tedad, tb_tedad1, tb_tedaddarvahed, f_j))
                {
                    return;
                }

                CYVELIN.myclass.s.leave(sender);

                // calc_jam runs last, so tb_jam reflects the quantity text as rewritten above.
                calc_jam();
            }

        }

    }
}
