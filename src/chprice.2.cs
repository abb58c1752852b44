/*
 * Saves a changed item and its prices from a price-change form. It first reads an integer factor
 * for the current item from chprice_sp. It then checks the item name, both units and up to eight
 * price fields, confirms that a non-empty barcode is not already in use, and writes everything
 * through mainclass.chpriceupdate_sp. globalvarable.gfs2 picks the input mode. At 0, prices come
 * from paired _kol/_detail boxes. At 1, they come from single boxes, where a value is divided by
 * the factor unless it starts with '.'. Each failed check stops before the update, and the shared
 * connection con is opened and closed around each stored-procedure call.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace CYVELIN
{
    public partial class chprice: CYVELIN.orginal1
    {
        #region "bt_sabt_clic(object sender, EventArgs e)"
        /// <summary>
        /// Save-button handler. The steps run in a fixed order: read the factor, check the required
        /// text, validate prices for the active mode, rewrite mode-1 boxes to final values, check
        /// the barcode, save, optionally print a tag and open the range form, then close.
        /// </summary>
        private void bt_sabt_Click(object sender, EventArgs e)
        {
            DataSet ds = new DataSet();
            DataSet ds1 = new DataSet();

            int id;
            decimal a, min, max;
            // fact stays 0 if the first chprice_sp call fails, because neither catch block assigns
            // it. Mode 1 later divides typed prices by it.
            decimal fact = 0;

            id = System.Convert.ToInt32(this.idc);
            // st is a form field. It is sent as @st and written to the exception log, so it must
            // be set before each chprice_sp call.
            st = 3;
            //-----------------update sp---------------------------
            try
            {
                // con is shared by the form. Opening here and closing in finally keeps it closed
                // between the two chprice_sp calls in this method.
                con.Open();
                SqlCommand cmd = con.CreateCommand();
                cmd.CommandText = "chprice_sp";
                // CommandTimeout is in seconds, so this allows a very long run before ADO.NET
                // gives up.
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                // @st = 3 selects the branch of chprice_sp whose integer output is read below as
                // fact. The inline comment labels it as an update, but the code only uses the
                // returned value.
                cmd.Parameters.AddWithValue("@st", 3); //update
                cmd.Parameters.AddWithValue("@id", this.idc); //id
                // The Int output parameter carries the procedure's result back. It must be added
                // before ExecuteNonQuery so the value can be read afterwards.
                SqlParameter outparam1 = cmd.Parameters.Add("@outvar", SqlDbType.Int);
                outparam1.Direction = ParameterDirection.Output;
                cmd.ExecuteNonQuery();
                // The (int) cast unboxes the output and the result is widened to decimal. A DBNull
                // output would throw InvalidCastException here, which lands in the general catch
                // and leaves fact at 0.
                fact = (int)cmd.Parameters["@outvar"].Value;
            }
            catch (SqlException sqlEx)
            {
                // SQL errors are shown to the user and also logged with the form name, the
                // procedure name and the current st. setlenformsg is applied to the message text
                // in both places.
                MessageBox.Show(sqlEx.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "chprice_sp", sqlEx.Message.setlenformsg(), st.ToString());
            }
            catch (Exception e2)
            {
                // Non-SQL errors are only logged, not shown. Execution continues to the field
                // checks with fact unchanged.
                run_sp.set_exception_log(this.Name, "no_sp,bt_sabt_Click()", e2.Message.setlenformsg(), "");
            }
            finally
            {
                con.Close();
            }
            //----------------------------------------------------

            if (tb_nam.Text.Trim().Length == 0)
            {
                // The name check runs after the factor lookup, so the procedure is called even
                // when validation later fails. These three checks do not return; they focus the
                // control and skip the whole save branch through else-if.
                System.Windows.Forms.MessageBox.Show("لطفا نام كالا را وارد كنيد", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                tb_nam.Focus();
            }
            else if (String.IsNullOrEmpty(cb_vahedkoli.Text.Trim()))
            {
                // Unit selections are tested on trimmed text, so a combo box holding only spaces
                // counts as empty.
                System.Windows.Forms.MessageBox.Show("لطفا نوع واحد كل را انتخاب كنيد", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                cb_vahedkoli.Focus();
            }
            else if (String.IsNullOrEmpty(cb_vahedjozee.Text.Trim()))
            {
                System.Windows.Forms.MessageBox.Show("لطفا نوع واحد جزء را انتخاب كنيد", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                cb_vahedjozee.Focus();
            }
            else //--------------------------------
            {
                // Mode 0: each price has a _kol box and a _detail box. Only the _detail value is
                // used for the limits, the range test and the update.
                if (globalvarable.gfs2 == 0)//{f5
                {
                    // valid_price receives both texts with thousands separators removed. When it
                    // returns false, the _kol box of that pair is focused and the save stops with
                    // no message from this method. The pairs are checked in order f1..f5, eup,
                    // min, max, so only the first bad pair is reported.
                    if (mainclass.valid_price(tb_f1_kol.Text.Replace(",", ""), tb_f1_detail.Text.Replace(",", "")) == false) { tb_f1_kol.Focus(); tb_f1_kol.SelectAll(); return; }
                    if (mainclass.valid_price(tb_f2_kol.Text.Replace(",", ""), tb_f2_detail.Text.Replace(",", "")) == false) { tb_f2_kol.Focus(); tb_f2_kol.SelectAll(); return; }
                    if (mainclass.valid_price(tb_f3_kol.Text.Replace(",", ""), tb_f3_detail.Text.Replace(",", "")) == false) { tb_f3_kol.Focus(); tb_f3_kol.SelectAll(); return; }
                    if (mainclass.valid_price(tb_f4_kol.Text.Replace(",", ""), tb_f4_detail.Text.Replace(",", "")) == false) { tb_f4_kol.Focus(); tb_f4_kol.SelectAll(); return; }
                    if (mainclass.valid_price(tb_f5_kol.Text.Replace(",", ""), tb_f5_detail.Text.Replace(",", "")) == false) { tb_f5_kol.Focus(); tb_f5_kol.SelectAll(); return; }
                    if (mainclass.valid_price(tb_eup_kol.Text.Replace(",", ""), tb_eup_detail.Text.Replace(",", "")) == false) { tb_eup_kol.Focus(); tb_eup_kol.SelectAll(); return; }
                    if (mainclass.valid_price(tb_min_kol.Text.Replace(",", ""), tb_min_detail.Text.Replace(",", "")) == false) { tb_min_kol.Focus(); tb_min_kol.SelectAll(); return; }
                    if (mainclass.valid_price(tb_max_kol.Text.Replace(",", ""), tb_max_detail.Text.Replace(",", "")) == false) { tb_max_kol.Focus(); tb_max_kol.SelectAll(); return; }


                    //-------------check price---------------
                    if (Convert.ToDecimal(tb_f1_detail.Text.Replace(",", "")) > 999999999999)
                    {
                        // The cap is 999,999,999,999, the largest twelve-digit value. For example,
                        // 1,000,000,000,000 fails, while 999,999,999,999 passes.
                        MessageBox.Show("قیمت نمی تواند از 12 رقم بزرگتر باشد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        // Focus goes to the _kol box of the pair, even though its _detail value
                        // was the one tested.
                        tb_f1_kol.Focus(); tb_f1_kol.SelectAll(); return;
                    }
                    if (Convert.ToDecimal(tb_f2_detail.Text.Replace(",", "")) > 999999999999)
                    {
                        MessageBox.Show("قیمت نمی تواند از 12 رقم بزرگتر باشد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        tb_f2_kol.Focus(); tb_f2_kol.SelectAll(); return;
                    }
                    if (Convert.ToDecimal(tb_f3_detail.Text.Replace(",", "")) > 999999999999)
                    {
                        MessageBox.Show("قیمت نمی تواند از 12 رقم بزرگتر باشد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        tb_f3_kol.Focus(); tb_f3_kol.SelectAll(); return;
                    }
                    if (Convert.ToDecimal(tb_f4_detail.Text.Replace(",", "")) > 999999999999)
                    {
                        MessageBox.Show("قیمت نمی تواند از 12 رقم بزرگتر باشد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        tb_f4_kol.Focus(); tb_f4_kol.SelectAll(); return;
                    }
                    if (Convert.ToDecimal(tb_f4_detail.Text.Replace(",", "")) > 999999999999)
                    {
                        MessageBox.Show("قیمت نمی تواند از 12 رقم بزرگتر باشد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        tb_f4_kol.Focus(); tb_f4_kol.SelectAll(); return;
                    }
                    if (Convert.ToDecimal(tb_f5_detail.Text.Replace(",", "")) > 999999999999)
                    {
                        MessageBox.Show("قیمت نمی تواند از 12 رقم بزرگتر باشد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        tb_f5_kol.Focus(); tb_f5_kol.SelectAll(); return;
                    }
                    // Minimum and maximum get their own messages, which name the limit that is too
                    // large.
                    if (Convert.ToDecimal(tb_min_detail.Text.Replace(",", "")) > 999999999999)
                    {
                        MessageBox.Show("حداقل قیمت نمی تواند از 12 رقم بزرگتر باشد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        tb_min_kol.Focus(); tb_min_kol.SelectAll(); return;
                    }
                    if (Convert.ToDecimal(tb_max_detail.Text.Replace(",", "")) > 999999999999)
                    {
                        MessageBox.Show("حداکثر قیمت نمی تواند از 12 رقم بزرگتر باشد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        tb_max_kol.Focus(); tb_max_kol.SelectAll(); return;
                    }

                    // The consumer price is capped after min and max. It is never compared with
                    // the range below.
                    if (Convert.ToDecimal(tb_eup_detail.Text.Replace(",", "")) > 999999999999)
                    {
                        MessageBox.Show("قیمت مصرف کننده نمی تواند از 12 رقم بزرگتر باشد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        tb_eup_kol.Focus(); tb_eup_kol.SelectAll(); return;
                    }

                    // min and max are the _detail values with commas removed. Both at 0 means the
                    // item has no price range.
                    min = Convert.ToDecimal(tb_min_detail.Text.Replace(",", ""));
                    max = Convert.ToDecimal(tb_max_detail.Text.Replace(",", ""));
                    // Rejecting min > max before any sale price is compared guarantees min <= max
                    // in the range tests below.
                    if (min > max)
                    {
                        MessageBox.Show("حداقل قيمت نمي تواند از حداكثر قيت بزرگتر باشد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        tb_min_kol.Focus(); tb_min_kol.SelectAll(); return;
                    }
                    // The range is enforced when either bound is nonzero. With min = 0 and max =
                    // 500, a price of 600 fails; with both at 0, no sale price is compared.
                    if (min != 0 || max != 0)
                    {
                        // A sale price of 0 is treated as an empty slot and skipped, so unused
                        // prices never fail the range.
                        a = System.Convert.ToDecimal(tb_f1_detail.Text.Replace(",", ""));
                        if (a != 0)
                        {
                            id = idc;

                            // Both bounds are inclusive. With min = 100 and max = 500, the prices
                            // 100 and 500 pass, while 99 and 501 fail.
                            if (a > max || a < min)
                            {
                                MessageBox.Show(" قيمت فروش اول در رنج قيمت نيست", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                tb_f1_kol.Focus(); tb_f1_kol.SelectAll(); return;
                            }
                        }

                        // The second through fifth sale prices repeat the same zero-skip and
                        // inclusive range test, each focusing its own _kol box on failure.
                        a = System.Convert.ToDecimal(tb_f2_detail.Text.Replace(",", ""));
                        if (a != 0)
                        {
                            if (a > max || a < min)
                            {
                                MessageBox.Show(" قيمت فروش دوم در رنج قيمت نيست", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                tb_f2_kol.Focus(); tb_f2_kol.SelectAll(); return;
                            }
                        }

                        a = System.Convert.ToDecimal(tb_f3_detail.Text.Replace(",", ""));
                        if (a != 0)
                        {
                            if (a > max || a < min)
                            {
                                MessageBox.Show(" قيمت فروش سوم در رنج قيمت نيست", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                tb_f3_kol.Focus(); tb_f3_kol.SelectAll(); return;
                            }
                        }

                        a = System.Convert.ToDecimal(tb_f4_detail.Text.Replace(",", ""));
                        if (a != 0)
                        {
                            if (a > max || a < min)
                            {
                                MessageBox.Show(" قيمت فروش چهارم در رنج قيمت نيست", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                tb_f4_kol.Focus(); tb_f4_kol.SelectAll(); return;
                            }
                        }

                        a = System.Convert.ToDecimal(tb_f5_detail.Text.Replace(",", ""));
                        if (a != 0)
                        {
                            if (a > max || a < min)
                            {
                                MessageBox.Show(" قيمت فروش پنجم در رنج قيمت نيست", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                tb_f5_kol.Focus(); tb_f5_kol.SelectAll(); return;
                            }
                        }
                    }
                   
                }//منفي f5
//-------------------------------------------------------------------------------------

                if (globalvarable.gfs2 == 1)//{مثبت f5
                {
                    //-------------------------------------------------------------
                

                    if (mainclass.IsNumeric(price_check(tb_forosh1.Text), "", 0, 0) == false && mainclass.IsNumeric(tb_forosh1.Text.Substring(1, tb_forosh1.Text.Length - 1), "", 0, 0) == false)
                    { System.Windows.Forms.MessageBox.Show("لطفا قيمت اول را اصلاح كنيد", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign); tb_forosh1.Focus(); tb_forosh1.SelectAll(); return; }

                    // Mode 1 rule, the same as the first-price check just above: a box passes if
                    // price_check of its text is numeric, or if the text minus its first character
                    // is numeric. The second form admits the leading '.' marker, e.g. '.2500'
                    // passes through '2500'. Only when both tests fail is the message shown and
                    // the box focused.
                    if (mainclass.IsNumeric(price_check(tb_forosh2.Text), "", 0, 0) == false && mainclass.IsNumeric(tb_forosh2.Text.Substring(1, tb_forosh2.Text.Length - 1), "", 0, 0) == false)
                    { System.Windows.Forms.MessageBox.Show("لطفا قيمت دوم را اصلاح كنيد", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign); tb_forosh2.Focus(); tb_forosh2.SelectAll(); return; }

                    if (mainclass.IsNumeric(price_check(tb_forosh3.Text), "", 0, 0) == false && mainclass.IsNumeric(tb_forosh3.Text.Substring(1, tb_forosh3.Text.Length - 1), "", 0, 0) == false)
                    { System.Windows.Forms.MessageBox.Show("لطفا قيمت سوم را اصلاح كنيد", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign); tb_forosh3.Focus(); tb_forosh3.SelectAll(); return; }

                    if (mainclass.IsNumeric(price_check(tb_forosh4.Text), "", 0, 0) == false && mainclass.IsNumeric(tb_forosh4.Text.Substring(1, tb_forosh4.Text.Length - 1), "", 0, 0) == false)
                    { System.Windows.Forms.MessageBox.Show("لطفا قيمت چهارم را اصلاح كنيد", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign); tb_forosh4.Focus(); tb_forosh4.SelectAll(); return; }

                    if (mainclass.IsNumeric(price_check(tb_forosh5.Text), "", 0, 0) == false && mainclass.IsNumeric(tb_forosh5.Text.Substring(1, tb_forosh5.Text.Length - 1), "", 0, 0) == false)
                    { System.Windows.Forms.MessageBox.Show("لطفا قيمت پنجم را اصلاح كنيد", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign); tb_forosh5.Focus(); tb_forosh5.SelectAll(); return; }

                    // The consumer price, min and max boxes follow the same either-form numeric
                    // rule as the five sale prices.
                    if (mainclass.IsNumeric(price_check(tb_euprice.Text), "", 0, 0) == false && mainclass.IsNumeric(tb_euprice.Text.Substring(1, tb_euprice.Text.Length - 1), "", 0, 0) == false)
                    { System.Windows.Forms.MessageBox.Show("لطفا قيمت مصرف کننده را اصلاح كنيد", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign); tb_euprice.Focus(); tb_euprice.SelectAll(); return; }

                    if (mainclass.IsNumeric(price_check(tb_min.Text), "", 0, 0) == false && mainclass.IsNumeric(tb_min.Text.Substring(1, tb_min.Text.Length - 1), "", 0, 0) == false)
                    { System.Windows.Forms.MessageBox.Show("لطفا قيمت حداقل را اصلاح كنيد", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign); tb_min.Focus(); tb_min.SelectAll(); return; }

                    if (mainclass.IsNumeric(price_check(tb_max.Text), "", 0, 0) == false && mainclass.IsNumeric(tb_max.Text.Substring(1, tb_max.Text.Length - 1), "", 0, 0) == false)
                    { System.Windows.Forms.MessageBox.Show("لطفا قيمت حداكثر را اصلاح كنيد", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign); tb_max.Focus(); tb_max.SelectAll(); return; }
                
                    //-------------check price---------------
                    if (Convert.ToDecimal(price_check(tb_forosh1.Text)) > 999999999999)
                    {
                        // In mode 1, the twelve-digit cap is applied to price_check of the raw
                        // text, before any division by fact. A typed '5000' is therefore capped as
                        // 5000 even if it is later divided.
                        MessageBox.Show("قیمت نمی تواند از 12 رقم بزرگتر باشد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        tb_forosh1.Focus(); tb_forosh1.SelectAll(); return;
                    }
                    if (Convert.ToDecimal(price_check(tb_forosh2.Text)) > 999999999999)
                    {
                        MessageBox.Show("قیمت نمی تواند از 12 رقم بزرگتر باشد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        tb_forosh2.Focus(); tb_forosh2.SelectAll(); return;
                    }
                    if (Convert.ToDecimal(price_check(tb_forosh3.Text)) > 999999999999)
                    {
                        MessageBox.Show("قیمت نمی تواند از 12 رقم بزرگتر باشد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        tb_forosh3.Focus(); tb_forosh3.SelectAll(); return;
                    }
                    if (Convert.ToDecimal(price_check(tb_forosh4.Text)) > 999999999999)
                    {
                        MessageBox.Show("قیمت نمی تواند از 12 رقم بزرگتر باشد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        tb_forosh4.Focus(); tb_forosh4.SelectAll(); return;
                    }
                    if (Convert.ToDecimal(price_check(tb_forosh5.Text)) > 999999999999)
                    {
                        MessageBox.Show("قیمت نمی تواند از 12 رقم بزرگتر باشد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        tb_forosh5.Focus(); tb_forosh5.SelectAll(); return;
                    }
                    if (Convert.ToDecimal(price_check(tb_min.Text)) > 999999999999)
                    {
                        MessageBox.Show("قیمت نمی تواند از 12 رقم بزرگتر باشد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        tb_min.Focus(); tb_min.SelectAll(); return;
                    }
                    if (Convert.ToDecimal(price_check(tb_max.Text)) > 999999999999)
                    {
                        MessageBox.Show("قیمت نمی تواند از 12 رقم بزرگتر باشد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        tb_max.Focus(); tb_max.SelectAll(); return;
                    }
                    if (Convert.ToDecimal(price_check(tb_euprice.Text)) > 999999999999)
                    {
                        // The consumer price has its own message but the same 999,999,999,999 cap.
                        MessageBox.Show("قیمت مصرف کننده نمی تواند از 12 رقم بزرگتر باشد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        tb_euprice.Focus(); tb_euprice.SelectAll(); return;
                    }

                    // A leading '.' means the rest of the text is already the final value;
                    // otherwise the typed number is divided by fact. With fact = 10, '5000'
                    // becomes 500, while '.5000' stays 5000. Only the first character is tested,
                    // so '.5' is read as 5, not 0.5.
                    if (tb_min.Text[0].ToString() == ".")
                        min = Convert.ToDecimal(tb_min.Text.Substring(1, tb_min.Text.Length - 1));
                    else
                        min = Convert.ToDecimal(tb_min.Text) / fact;

                    // The maximum is converted by the same '.'-or-divide rule as the minimum, so
                    // the two bounds are compared on the same scale.
                    if (tb_max.Text[0].ToString() == ".")
                        max = Convert.ToDecimal(tb_max.Text.Substring(1, tb_max.Text.Length - 1));
                    else
                        max = Convert.ToDecimal(tb_max.Text) / fact;

                    // Same min > max rule as mode 0, but this branch returns without moving focus
                    // to a box.
                    if (min > max)
                    {
                        MessageBox.Show("حداقل قيمت نمي تواند از حداكثر قيت بزرگتر باشد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }
                    // Each sale price is converted with the same '.'-or-divide rule before the
                    // inclusive range test, so a typed value and the converted bounds are compared
                    // on one scale. A converted value of 0 is skipped.
                    if (min != 0 || max != 0)
                    {
                        // Example with fact = 4, min = 100 and max = 300: '800' becomes 200 and
                        // passes, '1600' becomes 400 and fails, and '.250' stays 250 and passes.
                        if (tb_forosh1.Text[0].ToString() == ".")
                            a = Convert.ToDecimal(tb_forosh1.Text.Substring(1, tb_forosh1.Text.Length - 1));
                        else
                            a = Convert.ToDecimal(tb_forosh1.Text) / fact;

                        if (a != 0)
                        {
                            id = idc;
                            if (a > max || a < min)
                            {
                                MessageBox.Show(" قيمت فروش اول در رنج قيمت نيست", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                tb_forosh1.Focus(); tb_forosh1.SelectAll(); return;
                            }
                        }

                        if (tb_forosh2.Text[0].ToString() == ".")
                            a = Convert.ToDecimal(tb_forosh2.Text.Substring(1, tb_forosh2.Text.Length - 1));
                        else
                            a = Convert.ToDecimal(tb_forosh2.Text) / fact;

                        if (a != 0)
                        {
                            if (a > max || a < min)
                            {
                                MessageBox.Show(" قيمت فروش دوم در رنج قيمت نيست", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                tb_forosh2.Focus(); tb_forosh2.SelectAll(); return;
                            }
                        }
                        if (tb_forosh3.Text[0].ToString() == ".")
                            a = Convert.ToDecimal(tb_forosh3.Text.Substring(1, tb_forosh3.Text.Length - 1));
                        else
                            a = Convert.ToDecimal(tb_forosh3.Text) / fact;

                        if (a != 0)
                        {
                            if (a > max || a < min)
                            {
                                MessageBox.Show(" قيمت فروش سوم در رنج قيمت نيست", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                tb_forosh3.Focus(); tb_forosh3.SelectAll(); return;
                            }
                        }

                        if (tb_forosh4.Text[0].ToString() == ".")
                            a = Convert.ToDecimal(tb_forosh4.Text.Substring(1, tb_forosh4.Text.Length - 1));
                        else
                            a = Convert.ToDecimal(tb_forosh4.Text) / fact;

                        if (a != 0)
                        {
                            if (a > max || a < min)
                            {
                                MessageBox.Show(" قيمت فروش چهارم در رنج قيمت نيست", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                tb_forosh4.Focus(); tb_forosh4.SelectAll(); return;
                            }
                        }

                        if (tb_forosh5.Text[0].ToString() == ".")
                            a = Convert.ToDecimal(tb_forosh5.Text.Substring(1, tb_forosh5.Text.Length - 1));
                        else
                            a = Convert.ToDecimal(tb_forosh5.Text) / fact;

                        if (a != 0)
                        {
                            if (a > max || a < min)
                            {
                                MessageBox.Show(" قيمت فروش پنجم در رنج قيمت نيست", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                tb_forosh5.Focus(); tb_forosh5.SelectAll(); return;
                            }
                        }
                    }
                    // The boxes are rewritten with their converted values only after every mode-1
                    // check has passed. Later reads, and the final update, therefore see final
                    // prices: with fact = 4, '1000' becomes '250' and '.1000' becomes '1000'.
                    // Division is decimal, so non-exact results keep many fractional digits in the
                    // text.
                    if (tb_forosh1.Text[0].ToString() == ".")
                        tb_forosh1.Text = tb_forosh1.Text.Substring(1, tb_forosh1.Text.Length - 1);
                    else
                        tb_forosh1.Text = Convert.ToString(Convert.ToDecimal(tb_forosh1.Text) / fact);

                    if (tb_forosh2.Text[0].ToString() == ".")
                        tb_forosh2.Text = tb_forosh2.Text.Substring(1, tb_forosh2.Text.Length - 1);
                    else
                        tb_forosh2.Text = Convert.ToString(Convert.ToDecimal(tb_forosh2.Text) / fact);

                    if (tb_forosh3.Text[0].ToString() == ".")
                        tb_forosh3.Text = tb_forosh3.Text.Substring(1, tb_forosh3.Text.Length - 1);
                    else
                        tb_forosh3.Text = Convert.ToString(Convert.ToDecimal(tb_forosh3.Text) / fact);

                    if (tb_forosh4.Text[0].ToString() == ".")
                        tb_forosh4.Text = tb_forosh4.Text.Substring(1, tb_forosh4.Text.Length - 1);
                    else
                        tb_forosh4.Text = Convert.ToString(Convert.ToDecimal(tb_forosh4.Text) / fact);

                    if (tb_forosh5.Text[0].ToString() == ".")
                        tb_forosh5.Text = tb_forosh5.Text.Substring(1, tb_forosh5.Text.Length - 1);
                    else
                        tb_forosh5.Text = Convert.ToString(Convert.ToDecimal(tb_forosh5.Text) / fact);

                    // The consumer price is rewritten by the same rule, although it took no part
                    // in the range test.
                    if (tb_euprice.Text[0].ToString() == ".")
                        tb_euprice.Text = tb_euprice.Text.Substring(1, tb_euprice.Text.Length - 1);
                    else
                        tb_euprice.Text = Convert.ToString(Convert.ToDecimal(tb_euprice.Text) / fact);

                    if (tb_min.Text[0].ToString() == ".")
                        tb_min.Text = tb_min.Text.Substring(1, tb_min.Text.Length - 1);
                    else
                        tb_min.Text = Convert.ToString(Convert.ToDecimal(tb_min.Text) / fact);

                    // After these rewrites, no box starts with '.' any longer. The comma-stripping
                    // reads further down therefore parse plain numbers.
                    if (tb_max.Text[0].ToString() == ".")
                        tb_max.Text = tb_max.Text.Substring(1, tb_max.Text.Length - 1);
                    else
                        tb_max.Text = Convert.ToString(Convert.ToDecimal(tb_max.Text) / fact);

                }//مثبت f5
                //-------------------------------------------------------------
                string barcod;
                // Duplicate checking runs only for a barcode whose trimmed text is non-empty and
                // not '0'. Otherwise the check is skipped, and the box text is still saved as the
                // barcode.
                if (string.IsNullOrEmpty(this.tb_barcodt.Text.Trim()) == false)
                {
                    if (this.tb_barcodt.Text.Trim() != "0")
                    {
                        barcod = this.tb_barcodt.Text.Trim();
                        //--------------------------------
                        this.st = 4;
                        // st = 4 selects the barcode-lookup branch of chprice_sp. It is set before
                        // the try block so that a logged SQL error records this mode.
                        try
                        {
                            con.Open();
                            SqlCommand cmd = con.CreateCommand();
                            cmd.CommandText = "chprice_sp";
                            cmd.CommandTimeout = 15000;
                            cmd.CommandType = CommandType.StoredProcedure;
                            cmd.Parameters.AddWithValue("@st", st);
                            //----------------------------------
                            int mainidh = Convert.ToInt32(mainclass.Nz(tb_mainid.Text, "0"));
                            cmd.Parameters.AddWithValue("@id", mainidh);

                            cmd.Parameters.AddWithValue("@barcod", barcod);

                            SqlParameter outparam3 = cmd.Parameters.Add("@outvar", SqlDbType.Int);
                            outparam3.Direction = ParameterDirection.Output;
                            cmd.ExecuteNonQuery();
                            // count is a form field, not a local. If the call throws, count keeps
                            // whatever value it held before, and that value decides the duplicate
                            // test below.
                            count = (int)cmd.Parameters["@outvar"].Value;
                        }
                        catch (SqlException sqlEx)
                        {
                            MessageBox.Show(sqlEx.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            run_sp.set_exception_log(this.Name, "chprice_sp", sqlEx.Message.setlenformsg(), st.ToString());
                        }
                        catch (Exception e1)
                        {
                            run_sp.set_exception_log(this.Name, "no_sp,bt_sabt_Click()", e1.Message.setlenformsg(), "");
                        }
                        finally
                        {
                            con.Close();
                        }
                        // A nonzero output reports the barcode as already in use, and the save
                        // stops with focus on the barcode box. In mode 1, the price boxes have
                        // already been rewritten to their converted values at this point.
                        if (count != 0)
                        {
                            MessageBox.Show("اين باركد تكراري است", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            this.tb_barcodt.Focus(); this.tb_barcodt.SelectAll();
                            return;
                        }
                        //--------------------------------
                    }
                }

                //--------------------------------
                decimal fs1 = 0, fs2 = 0, fs3 = 0, fs4 = 0, fs5 = 0, eu = 0, max1 = 0, min1 = 0;

                // The final values come from the boxes of the active mode, with commas stripped.
                // In mode 1 these are the boxes rewritten above. If gfs2 is neither 0 nor 1, all
                // eight values stay 0 and no price check has run.
                if (globalvarable.gfs2 == 1)//{f5 =1
                {
                    fs1 = Convert.ToDecimal(tb_forosh1.Text.Replace(",", ""));
                    fs2 = Convert.ToDecimal(tb_forosh2.Text.Replace(",", ""));
                    fs3 = Convert.ToDecimal(tb_forosh3.Text.Replace(",", ""));
                    fs4 = Convert.ToDecimal(tb_forosh4.Text.Replace(",", ""));
                    fs5 = Convert.ToDecimal(tb_forosh5.Text.Replace(",", ""));
                    eu = Convert.ToDecimal(tb_euprice.Text.Replace(",", ""));
                    max1 = Convert.ToDecimal(tb_max.Text.Replace(",", ""));
                    min1 = Convert.ToDecimal(tb_min.Text.Replace(",", ""));
                }//f5 = 1
                // In mode 0, only the _detail boxes are saved; the _kol boxes served only in
                // valid_price.
                if (globalvarable.gfs2 == 0)//{f5 =!1
                {
                    fs1 = Convert.ToDecimal(tb_f1_detail.Text.Replace(",", ""));
                    fs2 = Convert.ToDecimal(tb_f2_detail.Text.Replace(",", ""));
                    fs3 = Convert.ToDecimal(tb_f3_detail.Text.Replace(",", ""));
                    fs4 = Convert.ToDecimal(tb_f4_detail.Text.Replace(",", ""));
                    fs5 = Convert.ToDecimal(tb_f5_detail.Text.Replace(",", ""));
                    eu = Convert.ToDecimal(tb_eup_detail.Text.Replace(",", ""));
                    max1 = Convert.ToDecimal(tb_max_detail.Text.Replace(",", ""));
                    min1 = Convert.ToDecimal(tb_min_detail.Text.Replace(",", ""));
                }//f5 =!1                
                
                //-------------Update-kala-------------
                string caption = tb_nam.Text.Trim();
                    
                // The units and the barcode are passed untrimmed, while the caption was trimmed.
                string vahedkoli = cb_vahedkoli.Text;
                string vahedjozee = cb_vahedjozee.Text;
                string barcodet = tb_barcodt.Text;
                // emal is always sent as 0 from this form.
                int emal = 0;
                // cap joins mainclass.uch applied to the untrimmed name with the trimmed barcode.
                // For example, a name 'Tea' and barcode ' 123 ' give uch('Tea') followed by '123'.
                string cap = mainclass.uch(tb_nam.Text);
                cap = cap + tb_barcodt.Text.Trim();
                
                // id1 is parsed from tb_mainid with plain Convert.ToInt32, without the Nz fallback
                // used for the barcode lookup. An empty box would throw FormatException here.
                int id1 = Convert.ToInt32(tb_mainid.Text);
                // Argument order matters: fs1..fs3 come before the units, max1 comes before min1,
                // and fs4, fs5 and eu come last after cap.
                mainclass.chpriceupdate_sp(id1, caption, fs1, fs2, fs3, vahedkoli, vahedjozee, max1, min1, barcodet, emal, cap, fs4, fs5, eu);

                //------------------------------
                rpti.userset();
                //------------------------------
                if (globalvarable.print_tagkala)
                {
                    // The tag is offered only when globalvarable.print_tagkala is set. Yes is the
                    // default button.
                    if (MessageBox.Show("ايا مايل به چاپ تگ کالا هستيد ", "نرم افزار حسابداري صبا", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.Yes)
                    {
                        // st is reused as the first argument to print_kala_tag and set to 1. The
                        // saved item id and shiftstate, converted to int, follow.
                        st = 1;
                        main.print_kala_tag(st, id1, Convert.ToInt32(shiftstate));

                        // ds is disposed only on the tag-print path.
                        ds.Dispose();

                        //--------------------------------

                        int cc = mainclass.Dcount("id", "range_price", "mainid=" + id1.ToString());
                        // The price-range offer appears only after a tag print was accepted, and
                        // only when range_price has at least one row whose mainid equals id1.
                        if (cc > 0)
                        {
                            if (MessageBox.Show("این کالا درای محدودیت قیمت است آیا مایل به مشاهده آن هستید", "صبا", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.Yes)
                            {
                                // The range form is built for the saved item and handed to showf
                                // on myclass.s.
                                CYVELIN.frm_set_price_renge frm = new frm_set_price_renge(id1);
                                myclass.s.showf(frm);
                            }
                        }

                    }

                }

                // The form closes after every completed save, printed or not. The early returns
                // above leave it open so the focused box can be corrected.
                this.Close();
            }
        }
        #endregion        
    }
}
