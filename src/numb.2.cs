/*
 * Checks the entries on a form that adds one goods line to a pending invoice, then saves that line
 * through a stored-procedure wrapper under the item code and idcast. sabt runs its checks in a
 * fixed order. On any failed check it shows a message, focuses the offending control and returns
 * without saving; on success it sets DialogResult to OK and closes the form. The Enter handlers on
 * the price, note and discount boxes either move focus on with Tab or call sabt when no later
 * input is enabled. The Leave handlers on the tax and toll boxes refresh the tax-inclusive unit
 * and total prices through set_price_avma.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Janus.Windows.GridEX.EditControls;
using Janus.Windows.GridEX;
using System.Management;
namespace CYVELIN
{
    public partial class numb : CYVELIN.orginal1
    {
        // فرم اضافه کردن تعداد در فروش و خرید
        private void sabt()
        {
            // setad stays 0 until calc_tadad fills it from the three quantity boxes. From then on
            // it drives the stock, digit-length, 12-digit total and lot-count checks, and it is
            // the quantity that gets saved.
            decimal setad = 0;
            // Row 0 of this result is read later for the msg_numb, msg_numb_key, msg_f_fpage and
            // msg_f_fpage_key settings, which control the negative-stock and below-purchase-price
            // prompts.
            DataSet dsuser = mainclass.selsql("select * from dbo.localusersetting where iduser=" + rpti.curuserid().ToString());
            if (dsuser.Tables[0].Rows.Count == 0)
            {
                MessageBox.Show("رکورد تنظیمات شخصی این کاربر در تیبل لوکال یویز ستینگ وجود ندارد");
            }
            //----- valid price
            if (!mainclass.valid_price(cmb_ghimate_forosh.Text, cmb_ghimate_forosh2.Text))
            {
                // Focus goes back to the first price box so the user can correct it before
                // anything else is checked.
                cmb_ghimate_forosh.Focus();
                return;
            }
            // price is built from the two price boxes and the unit count. It is used for the
            // range, purchase-price and 12-digit checks, and it is passed as the sale price when
            // the line is saved.
            decimal price = mainclass.calc_price(cmb_ghimate_forosh.Text, cmb_ghimate_forosh2.Text, tb_tedadvahed.Text);

            // The discount must be numeric, and the next two checks then keep it between 0 and 100
            // inclusive; for example, 100 passes and 100.5 is rejected.
            if (!mainclass.IsNumeric(tb_darsad.Text, "", 0, 0))
            {
                MessageBox.Show("لطفا درصد تخفيف را اصلاح كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign, false);
                tb_darsad.Focus();
                tb_darsad.SelectAll();
                return;
            }
            if (Convert.ToDecimal(tb_darsad.Text) > 100)
            {
                MessageBox.Show("لطفا درصد تخفيف را اصلاح كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign, false);
                tb_darsad.Focus();
                tb_darsad.SelectAll();
                return;
            }
            if (Convert.ToDecimal(tb_darsad.Text) < 0)
            {
                MessageBox.Show("لطفا درصد تخفيف را اصلاح كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign, false);
                tb_darsad.Focus();
                tb_darsad.SelectAll();
                return;
            }//* مالیات عوارض و پورسانت
            // Tax, toll and visitor percentages must not be blank at this point; their numeric and
            // 100 limits are checked only after the price and total checks further down.
            if (tb_per_ma.Text.Trim() == "") { MessageBox.Show("لطفا درصد مالیات را اصلاح كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign, false); tb_per_ma.Focus(); tb_per_ma.SelectAll(); return; }
            if (tb_per_av.Text.Trim() == "") { MessageBox.Show("لطفا درصد عوارض را اصلاح كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign, false); tb_per_av.Focus(); tb_per_av.SelectAll(); return; }
            if (tb_darsad_visitor.Text.Trim() == "") { MessageBox.Show("لطفا درصد ویزیتور را اصلاح كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign, false); tb_darsad_visitor.Focus(); tb_darsad_visitor.SelectAll(); return; }
            if (Convert.ToDecimal(tb_darsad.Text) < 0)
            {
                MessageBox.Show("لطفا درصد تخفيف را اصلاح كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign, false);
                tb_darsad.Focus();
                tb_darsad.SelectAll();
                return;
            }
            // اگر روز مصرف خالی بود
            if (string.IsNullOrEmpty(this.tb_day.Text)) { this.tb_day.Text = "0"; }
            // Because a blank day count was set to "0" just above, an empty box passes here and
            // later converts to 0 days with Convert.ToInt32.
            if (!mainclass.isint(this.tb_day.Text))
            {
                MessageBox.Show("لطفا تعداد روز را با دقت وارد کنید", "حسابداری صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_day.Focus();
                return;
            }
            //مقدار دهی تعداد
            if (!mainclass.valed_tadad(tb_tedad, tb_tedat2, tb_tedadvahed, fj))
                return;

            // The quantity comes from the same three boxes that valed_tadad just accepted, so that
            // check must run first; valed_tadad2 then checks the result against the unit count.
            setad = mainclass.calc_tadad(tb_tedad, tb_tedat2, tb_tedadvahed, price);
            //* valid zarib
            if (!mainclass.valed_tadad2(setad, Convert.ToInt32(tb_tedadvahed.Text), fj))
                return;

            // A quantity that works out to exactly zero is refused, and focus returns to the first
            // quantity box with its text selected.
            if (setad == 0)
            {
                MessageBox.Show("لطفا تعداد را وارد کنید", " صبا");
                tb_tedad.Focus(); tb_tedad.SelectAll(); return;
            }

            //        --محدوده تعداد
            if (!main.chk_len_adad(setad.ToString(), 1))
            {
                // chk_len_adad limits the number of digits in the quantity; on failure only focus
                // moves here, with no message shown from this method.
                tb_tedad.Focus(); tb_tedad.SelectAll();
                return;
            }

            if (!mainclass.IsNumeric(tb_darsad.Text, "", 0, 0))
            {
                MessageBox.Show("لطفا درصد تخفيف را اصلاح كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign, false);
                tb_darsad.Focus();
                tb_darsad.SelectAll();
                return;
            }
            //        --آيا موجودي در حدي هست كه بتواند اين تعداد درخواستي از آن برداشت شود

            if (Convert.ToDecimal(me.Tables[0].Rows[0]["numb"]) < setad)
            {

                if (globalvarable.nag_forosh == false)
                {
                    MessageBox.Show("تعداد منفي مي شود", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign, false);
                    return;
                }
                if (idanbartt != 1)
                {
                    MessageBox.Show("تعداد منفي مي شود و اين انبار، انبار مركزي نيست", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign, false);
                    return;
                }

                if (Convert.ToDecimal(me.Tables[0].Rows[0]["numb"]) >= 0)
                {

                    if (Convert.ToBoolean(dsuser.Tables[0].Rows[0]["msg_numb"]) == true)
                    {
                        // msg_numb_key only chooses the default button: Yes when it is true, No
                        // otherwise, so a stray Enter press does not always continue.
                        if (Convert.ToBoolean(dsuser.Tables[0].Rows[0]["msg_numb_key"]) == true)
                        {
                            if ((MessageBox.Show("تعداد منفي مي شود" + "\n" + " آيا ادامه مي دهيد؟", "هشدار", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.No))
                                return;
                        }
                        else
                        {
                            if ((MessageBox.Show("تعداد منفي مي شود" + "\n" + " آيا ادامه مي دهيد؟", "هشدار", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.No))
                                return;
                        }
                    }
                }
            }

            // This is called just before the globalvarable.price_outrang flag is read.
            rpti.userset();
            //        --آيا قيمت فروش در محدوده قرار گرفته است؟
            if (globalvarable.price_outrang == 1)
            {
                if (idcast != 1)
                {

                    if (run_sp.chklowprice(Convert.ToInt32(me.Tables[0].Rows[0]["id"]), Convert.ToDecimal(price)) == false)
                    {
                        MessageBox.Show("اين قيمت فروش خارج از محدوده قيمت فروش است");
                        cmb_ghimate_forosh.Focus();
                        return;
                    }
                }
            }
            else
            {
                if (idcast != 1)
                {
                    if (run_sp.chklowprice(Convert.ToInt32(me.Tables[0].Rows[0]["id"]), Convert.ToDecimal(price)) == false)
                    {
                        if (MessageBox.Show("اين قيمت فروش خارج از محدوده قيمت فروش است آیا ادامه می دهید؟", "نرم افزار حسابداري صبا", MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == System.Windows.Forms.DialogResult.No)
                        {
                            cmb_ghimate_forosh.Focus();
                            return;
                        }
                    }
                }
            }

            //        --آيا قيمت فروش از قيمت خريد كمتر است؟
            DataSet dname = mainclass.selsql(@"select * from dbo.userseting");
            decimal price_buy;
            price_buy = 0;
            if (idcast != 1)
            {
                if (Convert.ToBoolean(dname.Tables[0].Rows[0]["pric_comp"]))
                {
                    if (Convert.ToBoolean(dname.Tables[0].Rows[0]["pric_comp_kasr"]))
                        price_buy = Convert.ToDecimal(me.Tables[0].Rows[0]["pric_ptk"]);
                    else
                        price_buy = Convert.ToDecimal(me.Tables[0].Rows[0]["pric"]);
                    if (price < price_buy)
                    {

                        if (Convert.ToBoolean(dsuser.Tables[0].Rows[0]["msg_f_fpage"]))
                        {
                            // As with the stock prompt, the _key setting decides whether Yes or No
                            // is the default button.
                            if (Convert.ToBoolean(dsuser.Tables[0].Rows[0]["msg_f_fpage_key"]))
                            {
                                if (MessageBox.Show("اين قيمت كمتر از آخرين قيمت خريد است آيا ادامه مي دهيد", "اخطار", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.No)
                                {
                                    cmb_ghimate_forosh.Focus(); return;
                                }
                            }
                            else
                            {
                                if (MessageBox.Show("اين قيمت كمتر از آخرين قيمت خريد است آيا ادامه مي دهيد", "اخطار", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.No)
                                {
                                    cmb_ghimate_forosh.Focus();
                                    return;
                                }

                            }
                        }
                    }
                }
            }

            // 999999999999 is the largest 12-digit amount. Example: a price of 2,000,000 with
            // setad 600,000 gives 1,200,000,000,000, which is over the cap, so the line is
            // refused.
            if (Convert.ToDecimal(price) > 999999999999)
            {
                MessageBox.Show("قیمت فروش نمی تواند بیشتر از 12 رقم باشد");
                cmb_ghimate_forosh.Focus(); return;
            }
            if (setad * price > 999999999999)
            {
                MessageBox.Show("جمع مبلغ فروش نمی تواند از 12 رقم بیشتر باشد");
                tb_tedad.Focus(); return;
            }
            int cod;
            cod = Convert.ToInt32(me.Tables[0].Rows[0]["id"]);
            // When addkala_tofactor_forosh is on, the amount already held for the same cod and
            // idcast is added before the 12-digit check. For example, 900,000,000,000 already
            // stored plus 200,000,000,000 new is refused.
            if (globalvarable.addkala_tofactor_forosh)
            {
                decimal smprice = main.get_sum_price_from_prctmp(cod, idcast);
                if (setad * price + smprice > 999999999999)
                {
                    MessageBox.Show("این کالا در این فاکتور وجود دارد و با اضافه کردن این کالا جمع مبلغ کالا از 12 رقم بیشتر میشود" + "\r\n" + "به همین دلیل نمی توان کالا را به فاکتور اضافه نمود", "صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_tedad.Focus();
                    return;
                }
            }


            // These upper limits run only after the blank checks above, so Convert.ToDecimal here
            // gets non-empty text.
            if (Convert.ToDecimal(tb_per_av.Text) > 100)
            {
                MessageBox.Show("درصد عوارض نمی تواند از 100 بزرگتر باشد");
                tb_per_av.Focus();
                return;
            }
            if (Convert.ToDecimal(tb_per_ma.Text) > 100)
            {
                MessageBox.Show("درصد مالیات نمی تواند از 100 بزرگتر باشد");
                tb_per_ma.Focus();
                return;
            }
            if (Convert.ToDecimal(tb_darsad.Text) > 100)
            {
                MessageBox.Show("درصد تخفیف نمی تواند از 100 بزرگتر باشد");
                tb_darsad.Focus();
                return;
            }

            // The visitor percentage uses the IsNumeric variant with a last argument of 1, unlike
            // the discount check, and is then capped at 100.
            if (!mainclass.IsNumeric(tb_darsad_visitor.Text, "", 0, 1))
            {
                MessageBox.Show("لطفا درصد ویزیتوز را اصلاح کنید");
                tb_darsad_visitor.Focus();
                return;
            }
            if (Convert.ToDecimal(tb_darsad_visitor.Text) > 100)
            {
                MessageBox.Show("درصد ویزیتوز نمی تواند از 100 بزرگتر باشد");
                tb_darsad_visitor.Focus();
                return;
            }
            // For lot-tracked items, the number of lottmp rows for this cod and idcast must equal
            // the absolute quantity. Example: setad 4 needs exactly 4 lot rows, and -4 would also
            // match 4 rows.
            if (islot == 1)
            {
                int nu = mainclass.Dcount("id", "lottmp", "cod=" + cod + " and  idcast=" + idcast);
                if (nu != Math.Abs(setad))
                {
                    MessageBox.Show("تعداد وارد شده با تعداد لات نامبرها یکی نیست");
                    return;
                }
            }
            // The trade-system code is checked only while its box is enabled. It must be
            // non-blank, numeric and exactly 13 characters after trimming.
            if (tb_cod_darie.Enabled)
            {
                if (tb_cod_darie.Text.Trim() == "")
                {
                    MessageBox.Show("لطفا کد سامانه تجارت را وارد کنید");
                    tb_cod_darie.Focus();
                    return;
                }
                else
                {
                    if (!mainclass.IsNumeric(tb_cod_darie.Text, "", 0, 0))
                    {
                        MessageBox.Show("کد دارایی باید یک عدد 13 رقمی باشد");
                        tb_cod_darie.Focus();
                        return;
                    }
                    if (!(tb_cod_darie.Text.Trim().Length == 13))
                    {
                        MessageBox.Show("کد دارایی باید یک عدد 13 رقمی باشد");
                        tb_cod_darie.Focus();
                        return;
                    }
                }

            }

            // A blank second number becomes "0" even when the box is hidden, so Convert.ToDecimal
            // further down succeeds; the numeric check runs only while the box is visible.
            if (tb_numb2.Text.Trim() == "")
            {
                tb_numb2.Text = "0";
            }
            if (tb_numb2.Visible)
            {
                if (!mainclass.IsNumeric(tb_numb2.Text, "", 0, 1))
                {
                    MessageBox.Show("لطفا تعداد دوم را به شکل صحیح وارد کنید");
                    tb_numb2.Focus(); ;
                    tb_numb2.SelectAll();
                    return;
                }
            }

            // This section gathers the arguments for the save call. The item id, box, base price
            // pric, mainid, idanbar and wi come from row 0 of me. The discount, percentages, days
            // and codes come from the boxes. The date is today with its time part dropped.
            decimal ghimat_forosh = price;
            int bx = Convert.ToInt32(me.Tables[0].Rows[0]["box"]);
            decimal ghimat_forosh_no_hash = Convert.ToDecimal(me.Tables[0].Rows[0]["pric"]);
            int id_takhfif_kala = 0;
            // id_takhfif_kala, idp and wf are passed as fixed values of 0, 1 and 0 on every call.
            int idp = 1;
            int idmain = Convert.ToInt32(me.Tables[0].Rows[0]["mainid"]);
            int idanbar_tt = Convert.ToInt32(me.Tables[0].Rows[0]["idanbar"]);
            int wf = 0;
            decimal darsad = Convert.ToDecimal(tb_darsad.Text);
            double wi = Convert.ToDouble(me.Tables[0].Rows[0]["wi"]);
            DateTime dt = DateTime.Now.Date;
            string yad = mainclass.Nz(tb_yad.Text, "");
            double visitor = Convert.ToDouble(mainclass.Nz(tb_darsad_visitor.Text, "0"));
            double avarez_d = 0;
            double mali_d = 0;
            mali_d = Convert.ToDouble(mainclass.Nz(tb_per_ma.Text, "0"));
            avarez_d = Convert.ToDouble(mainclass.Nz(tb_per_av.Text, "0"));
            int rouz;

            rouz = Convert.ToInt32(tb_day.Text);
            string cod_naghsh = cmb_cod_naghsh.Text;
            string cod_daryi = tb_cod_darie.Text;
            decimal number2 = Convert.ToDecimal(tb_numb2.Text);

            decimal eup = 0;
            string ex_dat1 = "";
            rpti.userset();
            // With use_euprice on, select_expdat_eup is called with mode 2 and its first row's
            // euprice is used. With use_expdat on and vers not 6, mode 3 supplies exp_dat. If
            // neither applies, or no row comes back, eup stays 0 and ex_dat1 stays empty.
            if (globalvarable.use_euprice)
            {
                DataSet dse = select_expdat_eup(cod, setad, 2);
                if (dse != null)
                {

                    if (dse.Tables[0].Rows.Count > 0)
                    {
                        // Nz maps an empty euprice text to "0" so the decimal conversion succeeds.
                        eup = Convert.ToDecimal(mainclass.Nz(dse.Tables[0].Rows[0]["euprice"].ToString(), "0"));
                    }
                }
                dse.Dispose();
            }
            if (globalvarable.use_expdat && globalvarable.vers != 6)
            {
                DataSet dse = select_expdat_eup(cod, setad, 3);
                if (dse != null)
                {

                    if (dse.Tables[0].Rows.Count > 0)
                    {
                        ex_dat1 = mainclass.Nz(dse.Tables[0].Rows[0]["exp_dat"].ToString(), "");
                    }
                }
                dse.Dispose();
            }

            string bach;
            bach = tb_bach.Text.Trim();
            // The false argument and the order of the values must follow run_sp_add_to_prctmp's
            // parameter list exactly. A true result moves on to the follow-up steps; false keeps
            // the form open with a failure message.
            if (run_sp.run_sp_add_to_prctmp(cod, setad, idcast, ghimat_forosh, bx, ghimat_forosh_no_hash, id_takhfif_kala, idp, idmain, idanbar_tt, wf, darsad, wi, dt, yad, mali_d, avarez_d, visitor, eup, ex_dat1, false, rouz, bach, cod_naghsh, cod_daryi, number2))
            {
                DialogResult = DialogResult.OK;
                // After the save, calc_chk_prc is run for this item and idcast. chk_numb_edit is
                // then expected to return two tables: the first gives idn and the second gives
                // numfact.
                run_sp.calc_chk_prc(cod, idcast);
                DataSet dset1 = run_sp.chk_numb_edit(idcast);
                if (dset1.Tables[0].Rows.Count > 0)
                {
                    // A positive idn together with a row in the second table records a note for
                    // this item through insert_yadfactor_kala. It uses invoice number numfact (an
                    // empty value becomes "0"), the saved quantity and the sale price.
                    if (Convert.ToInt64(dset1.Tables[0].Rows[0]["idn"]) > 0)
                    {
                        if (dset1.Tables[1].Rows.Count > 0)
                        {
                            string nf;
                            nf = mainclass.Nz(dset1.Tables[1].Rows[0]["numfact"].ToString(), "0");
                            decimal nb1;
                            nb1 = Convert.ToDecimal(ghimat_forosh);
                            run_sp.insert_yadfactor_kala(cod, 1, nf, idcast, setad, nb1);
                        }
                    }
                }
                dset1.Dispose();
                DialogResult = DialogResult.OK;
                // Closing fires numb_FormClosing, so the form settings are saved and
                // del_lttmp_exit_numb also runs after a successful save.
                this.Close();
            }
            else
            {
                MessageBox.Show("عمليات با شكست مواجه شد");
            }
        }

        /// <summary>
        /// SuppressKeyPress stops the Enter key from also reaching the price box. Enter moves to
        /// the next control while any optional input is still visible, enabled or checked, and
        /// saves only when none is. Down only sets the keydown field to 1.
        /// </summary>
        private void tb_ghimateforosh_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                if (cmb_ghimate_forosh2.Visible
                    || tb_yad.Enabled
                    || tb_per_ma.Enabled
                    || tb_darsad_visitor.Enabled
                    || tb_bach.Enabled
                    || cbox_takhfif.Checked)
                {
                    SendKeys.Send("{Tab}");
                }
                else
                {
                    sabt();
                }
            }
            if (e.KeyCode == Keys.Down)
            {
                keydown = 1;
            }
        }

        /// <summary>
        /// Runs the shared enter behaviour for the sender and then the extra text-box handling for
        /// the note box.
        /// </summary>
        private void tb_yad_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            myclass.s.tb_e(tb_yad);
        }
        /// <summary>
        /// A right click opens a non-modal settings window bound to this grid; the grid's own state
        /// is passed in and not copied here.
        /// </summary>
        private void dg_prctmp_tmp_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                CYVELIN.frmgridxsetting frm = new frmgridxsetting(dg_prctmp_tmp);
                frm.Show();
            }
        }
        private void tb_darsad_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// Enter saves straight from the discount box unless the batch or role-code box is enabled.
        /// Down and Up move focus forward and back by sending Tab and Shift+Tab.
        /// </summary>
        private void tb_darsad_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                if (tb_bach.Enabled || cmb_cod_naghsh.Enabled)
                    SendKeys.Send("{Tab}");
                else
                    sabt();
            }
            if (e.KeyCode == Keys.Down) SendKeys.Send("{Tab}");
            if (e.KeyCode == Keys.Up) SendKeys.Send("+{Tab}");
        }

        /// <summary>
        /// The note box moves on with Tab while tax, visitor or batch inputs are enabled or the
        /// discount option is checked; otherwise Enter saves the line.
        /// </summary>
        private void tb_yad_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                if (tb_per_ma.Enabled || tb_darsad_visitor.Enabled || tb_bach.Enabled || cbox_takhfif.Checked)
                    SendKeys.Send("{Tab}");
                else
                    sabt();
            }
            if (e.KeyCode == Keys.Down) SendKeys.Send("{Tab}");
            if (e.KeyCode == Keys.Up) SendKeys.Send("+{Tab}");
        }

        private void cmb_ghimate_forosh_SelectedValueChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Pause clears any sort the user applied to the grid.
        /// </summary>
        private void dg_prctmp_tmp_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Pause)
                myclass.s.remove_gridex_sorts(dg_prctmp_tmp);
        }

        /// <summary>
        /// This runs on every close, including after a successful save. It stores the form layout
        /// and then runs del_lttmp_exit_numb.
        /// </summary>
        private void numb_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);
            mainclass.runsql("exec del_lttmp_exit_numb");
        }

        /// <summary>
        /// This mirrors the Pause handling used on the other grid, here for the expiry and price
        /// grid.
        /// </summary>
        private void dg_expdat_eup_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Pause)
                myclass.s.remove_gridex_sorts(dg_expdat_eup);

        }

        private void dg_expdat_eup_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                CYVELIN.frmgridxsetting frm = new frmgridxsetting(dg_expdat_eup);
                frm.Show();
            }
        }

        
        /// <summary>
        /// A non-empty, non-numeric tax value shows an error and takes focus back. A numeric value
        /// refreshes the tax-inclusive prices. A blank value does neither, and the blank is turned
        /// into "0" later by set_price_avma or refused by sabt.
        /// </summary>
        private void tb_per_ma_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            if (!string.IsNullOrEmpty(tb_per_ma.Text))
                if (!mainclass.IsNumeric(tb_per_ma.Text, "", 0, 1))
                {
                    MessageBox.Show("اين عبارت ارزش عددي ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign, false);
                    tb_per_ma.Focus();
                    tb_per_ma.SelectAll();
                }
                else
                {
                    set_price_avma();
                }
        }
        /// <summary>
        /// Blank tax and toll become "0". The unit price is then price × (1 + tax/100 + toll/100),
        /// so the two percentages add rather than compound. Example: 1000 with 9 and 3 gives 1000 ×
        /// 1.12 = 1120.
        /// </summary>
        private void set_price_avma()
        {
            if (tb_per_ma.Text.Trim() == "") tb_per_ma.Text = "0";
            if (tb_per_av.Text.Trim() == "") tb_per_av.Text = "0";

            decimal pricevma;
            if (mainclass.IsNumeric(cmb_ghimate_forosh.Text, "", 0, 0) && mainclass.IsNumeric(tb_per_ma.Text, "", 0, 0)
                && mainclass.IsNumeric(tb_per_av.Text, "", 0, 0))
            {
                pricevma = Convert.ToDecimal(cmb_ghimate_forosh.Text) * (1
                    + Convert.ToDecimal(tb_per_ma.Text) / 100
                    + Convert.ToDecimal(tb_per_av.Text) / 100);
                tb_price_avma.Text = pricevma.ToString();
            }

            // If the quantity boxes are invalid, the method returns here: the unit figure is
            // already updated, but the total box keeps its old value.
            if (!mainclass.valed_tadad(tb_tedad, tb_tedat2, tb_tedadvahed, fj))
                return;

            decimal tadad = mainclass.calc_tadad(tb_tedad, tb_tedat2, tb_tedadvahed, 0);
            if (mainclass.IsNumeric(cmb_ghimate_forosh.Text, "", 0, 0) && mainclass.IsNumeric(tb_per_ma.Text, "", 0, 0)
                && mainclass.IsNumeric(tb_per_av.Text, "", 0, 0))
            {
                // The total uses the same factor multiplied by the quantity. Example: tadad 5,
                // price 1000, tax 9 and toll 3 gives 5 × 1000 × 1.12 = 5600.
                pricevma = tadad * Convert.ToDecimal(cmb_ghimate_forosh.Text) * (1
                    + Convert.ToDecimal(tb_per_ma.Text) / 100
                    + Convert.ToDecimal(tb_per_av.Text) / 100);
                tb_pricekol_avma.Text = pricevma.ToString();
            }
        }

        /// <summary>
        /// This matches the tax box's leave logic for the toll percentage, so editing either box
        /// refreshes both price displays.
        /// </summary>
        private void tb_per_av_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            if (!string.IsNullOrEmpty(tb_per_av.Text))
                if (!mainclass.IsNumeric(tb_per_av.Text, "", 0, 1))
                {
                    MessageBox.Show("اين عبارت ارزش عددي ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign, false);
                    tb_per_av.Focus();
                    tb_per_av.SelectAll();
                }
                else
                {
                    set_price_avma();
                }
        }
    }
}
