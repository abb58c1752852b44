/*
 * Saves a purchase invoice from the closing form once its data has passed a long chain of checks.
 * Each check that fails shows a message, often moves focus to the offending control, and returns
 * without saving. bay.idnaghd_bay selects between two branches. When it is zero, a new
 * registration number is taken from run_sp.numf1 and the entry is saved through
 * run_sp.run_sp_add_to_naghd1. Otherwise the existing number in numfact_ebay is saved again
 * through run_sp.update_bayclose, and each changed field is logged with run_sp.insert_yadfactor.
 * Both branches share the conn field, offer printing, start the calculation and settlement threads
 * on the master form, and close bay and this form.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

namespace CYVELIN
{
    public partial class bayclose : orginal1
    {
        /// <summary>
        /// Click handler for the save button, and the only method here. It validates the form and
        /// the linked bay form, derives the balance and its side from the bayclose_sp result and
        /// the on-screen totals, and then hands roughly 150 positional values to a single run_sp
        /// call. After a successful save it logs edits, prints and closes. Any failed check returns
        /// early, so nothing is written and both forms stay open for correction.
        /// </summary>
        private void bt_sabt_Click(System.Object sender, System.EventArgs e)
        {
            // Moving focus to the button first makes the control being edited lose focus, so its
            // Leave and Validating handlers run before any Text or Value below is read.
            bt_sabt.Focus();
            // factor_num receives the invoice number text returned by run_sp.sharch_nf2 after a
            // new save. fp_num receives globalvarable.fp_num just before printing.
            string factor_num = "";
            int fp_num = 0;
            // chk_data_bayprctmp runs before the permission and date checks. On false the handler
            // returns without showing a message of its own here.
            if (!chk_data_bayprctmp()) { return; }
            // When run_sp.chk_permis_sanad returns false, the current period accepts no new
            // entries, and the method stops before touching any data.
            if (!run_sp.chk_permis_sanad())
            {
                MessageBox.Show("امکان ثبت  جدید در این دوره وجود ندارد", "نرم افزار حسابداري آروین", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            // A zero from cod_taf_auto(24, 0) means no detail heading is set up for purchase cash
            // discounts. The same call is repeated later into idceasal24 and passed to the save
            // procedures, so the save must not proceed without that heading.
            if (run_sp.cod_taf_auto(24, 0) == 0)
            {
                MessageBox.Show(" سر فصل تفضیلی برای ثبت تخفیف نفدی خرید تعریف نشده است لطفا با مراجعه به منوی تعریف سرفصل تفصیلی یک سر فصل برای ثبت این نوع سند تعریف کنید", "نرم افزار حسابداري آروین", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            // The trimmed text goes through main.machdate, and only the returned value is tested
            // by main.isdatep. The limit checks, the Gregorian conversion and the change log below
            // all read tb_date.Text again, not this local copy.
            string date = tb_date.Text;
            date = date.Trim(' ');
            date = main.machdate(date);
            if (!main.isdatep(date))
            {
                MessageBox.Show("لطفا تاريخ را به صورت صحيح وارد كنيد", "نرم افزار حسابداري آروین", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_date.Focus();
                tb_date.SelectAll();
                return;
            }
            // The date must fall inside the allowed posting range (Is_DateLimitOK) and must not
            // lie in the future (Is_DateOkForFuture). Each failure focuses the date box.
            if(!main.Is_DateLimitOK(tb_date.Text.ToString()))
            {
                MessageBox.Show("تاریخ خارج از محدوده مجاز ثبت اسناد است", "نرم افزار حسابداري آروین", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_date.Focus();
                return;
            }

            if (!main.Is_DateOkForFuture(tb_date.Text.ToString()))
            {
                MessageBox.Show("امکان ثبت سند به تاریخ آینده وجود ندارد", "نرم افزار حسابداري آروین", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_date.Focus();
                return;
            }
            // This check uses the person number from bay.tb_sh, the same number used as idcast and
            // idtaf throughout. It returns silently on false.
            if (!main.chk_idtaf_kala(2, Convert.ToInt32(bay.tb_sh.Text))) { return; }
            // The supplier's invoice number is optional, but when it is present it must be an
            // integer. It is later converted with Convert.ToInt32 into numf.
            if (!string.IsNullOrEmpty(tb_shfactor.Text.Trim()))
            {
                if (!mainclass.isint(tb_shfactor.Text))
                {
                    MessageBox.Show("شماره فاکتور باید ارزش عددی داشته باشد ");
                    tb_shfactor.Focus();
                    return;

                }

            }
            // An empty repayment-days box is set to "0" so that the Value conversions below and in
            // the save do not meet empty text.
            if (string.IsNullOrEmpty(tb_daybazpardakht.Text))
            {
                tb_daybazpardakht.Text = "0";
            }
            // When globalvarable.use_daynumb is 1, a repayment period of zero days is rejected.
            // With any other setting, zero is accepted.
            if (globalvarable.use_daynumb==1 && Convert.ToInt32(tb_daybazpardakht.Value) == 0)
            {
                MessageBox.Show("لطفا تعداد روزهای باز پرداخت را مشخص کنید", "نرم افزار حسابداري آروین", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_daybazpardakht.Focus();
                return;
            }
            // TryParse leaves idcast_chk at 0 when this form's tb_sh is not an integer, so the two
            // queries below would then look up idcast=0.
            int idcast_chk;
            int.TryParse(tb_sh.Text, out idcast_chk);
            // Weight-based allocation check. It applies only when bay_haz has ttype=3 rows for
            // this person. In that case any chk_wi_bay row with wi=0 names a good without a
            // defined weight, and saving is blocked with that good's name in the message.
            int cnt = mainclass.Dcount("id", "bay_haz", "ttype=3 and idcast=" + idcast_chk);
            if (cnt>0)
            {
                cnt = mainclass.Dcount("idcast", "chk_wi_bay", "wi=0 and  idcast=" + idcast_chk);
                if (cnt != 0)
                {
                    string nam = mainclass.DLookup("nam", "chk_wi_bay", "wi=0 and  idcast=" + idcast_chk);
                    MessageBox.Show("  نوع تسهیم نمی تواند بر اساس وزن باشد چون وزن " + nam + "   در بخش تعریف کالاها مشخص نشده است", "آروین", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
               


            }
            // New-entry branch: idnaghd_bay of zero means no registration exists yet for this
            // form. This branch allocates a fresh number and calls run_sp_add_to_naghd1. The
            // nonzero branch below updates an existing one.
            if (bay.idnaghd_bay==0)
            {
                // dt receives the bayclose_sp result. mand is the running balance built from it.
                // sumdecbay holds the summed discounts, sumdecbaybon the ntb_darsad value, and
                // sum_decimal the commission amount.
                DataSet dt = new DataSet();
                decimal mand;
                decimal sumdecbay = 0;
                decimal sumdecbaybon = 0;
                decimal sum_decimal = 0;
                // An empty rial discount becomes "0". Otherwise the text must be numeric once
                // thousand separators are removed, for example "1,250,000" is tested as "1250000".
                if (string.IsNullOrEmpty(ntb_takhfiferiali.Text.Trim()))
                    ntb_takhfiferiali.Text = "0";
                else if (!mainclass.IsNumeric(ntb_takhfiferiali.Text.Replace(",", "").Trim(), "", 0, 0))
                {
                    MessageBox.Show("لطفا تخفيف را اصلاح كنيد", "نرم افزار حسابداري آروین", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    ntb_takhfiferiali.SelectAll();
                    ntb_takhfiferiali.Focus();
                    return;
                }
                // The 12-digit limits reject anything above 999,999,999,999. Amounts are compared
                // after removing commas, except the purchase total, which is converted as typed.
                if (Convert.ToDecimal(ntb_takhfiferiali.Text.Replace(",", "")) > 999999999999)
                {
                    MessageBox.Show("!مبلغ تخفیف نمی تواند بزرگتر از 12 رقم باشد", "نرم افزار حسابداري آروین", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    ntb_takhfiferiali.Focus();
                    ntb_takhfiferiali.SelectAll();
                    return;
                }
                if (Convert.ToDecimal(ntb_jamekolkharid.Text) > 999999999999)
                {
                    MessageBox.Show("!مبلغ کل فاکتور نمی تواند بزرگتر از 12 رقم باشد", "نرم افزار حسابداري آروین", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    ntb_jamekolkharid.Focus();
                    ntb_jamekolkharid.SelectAll();
                    return;
                }
                // A nonzero cash payment requires a cash box to be selected, and a nonzero card
                // payment requires a bank. A zero amount needs neither selection.
                if (Convert.ToDecimal(tb_pardakht_naghdi.Value) != 0 && cmb_sandogh_pnaghdi.SelectedIndex == -1)
                {
                    MessageBox.Show("لطفا صندوق پرداخت نقدی را مشخص نماييد", "نرم افزار حسابداري آروین", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    cmb_sandogh_pnaghdi.Focus();
                    return;

                }
                if (Convert.ToDecimal(tb_pardakht_kart.Value) != 0 && cmb_kart.SelectedIndex == -1)
                {
                    MessageBox.Show("لطفا بانک پرداخت با کارت را مشخص نماييد", "نرم افزار حسابداري آروین", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    cmb_kart.Focus();
                    return;
                }
                // cup2 with arguments 3, 1, 0 is asked in turn about the person, the visitor if
                // one is selected, the bank if a card amount is entered, and the cash box if a
                // cash amount is entered. Any false result blocks the save with a matching
                // no-permission message.
                if (!mainclass.cup2(Convert.ToInt32(bay.tb_sh.Text), 3, 1, 0))
                {
                    MessageBox.Show("شما مجوز ثبت  برای این شخص را ندارید", "نرم افزار حسابداري آروین", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }

                if (!mcb_visitor.SelectedIndex.Equals(-1))
                {
                    if (!mainclass.cup2(Convert.ToInt32(mcb_visitor.SelectedValue), 3, 1, 0))
                    {
                        MessageBox.Show("شما مجوز ثبت  برای این ویزیتور را ندارید", "نرم افزار حسابداري آروین", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }
                }
                if (cmb_kart.SelectedIndex != -1 && Convert.ToDecimal(tb_pardakht_kart.Value) != 0)
                {
                    if (!mainclass.cup2(Convert.ToInt32(cmb_kart.SelectedValue), 3, 1, 0))
                    {
                        MessageBox.Show("شما مجوز ثبت  برای این بانک را ندارید", "نرم افزار حسابداري آروین", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }
                }
                if (cmb_sandogh_pnaghdi.SelectedIndex != -1 && Convert.ToDecimal(tb_pardakht_naghdi.Value) != 0)
                {
                    if (!mainclass.cup2(Convert.ToInt32(cmb_sandogh_pnaghdi.SelectedValue), 3, 1, 0))
                    {
                        MessageBox.Show("شما مجوز ثبت  برای این صندوق را ندارید", "نرم افزار حسابداري آروین", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }
                }
                // chk_bay_haz is consulted only in this new-entry branch. A false result returns
                // without a message here.
                if (!chk_bay_haz()) { return; }
                // The commission box defaults to "0" when empty. It is then numeric-checked,
                // limited to 12 digits, and, when nonzero, requires a visitor to be chosen.
                if (string.IsNullOrEmpty(tb_hagholamal.Text.Trim()))
                {
                    tb_hagholamal.Text = "0";

                }
                if (!mainclass.IsNumeric(tb_hagholamal.Text, "", 0, 1))
                {
                    MessageBox.Show("لطفا مبلغ حق العمل را به دقت وارد کنید");
                    tb_hagholamal.Focus();
                    return;
                }
                if (Convert.ToDecimal(tb_hagholamal.Text.Replace(",", "")) > 999999999999)
                {
                    MessageBox.Show("!مبلغ حق العمل نمی تواند بزرگتر از 12 رقم باشد", "نرم افزار حسابداري آروین", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_hagholamal.Focus();
                    tb_hagholamal.SelectAll();
                    return;
                }
                // tb_mablagh is only range-checked here. Its value is not read again in this
                // branch.
                if (Convert.ToDecimal(tb_mablagh.Text.Replace(",", "")) > 999999999999)
                {
                    MessageBox.Show("!مبلغ نفدی نمی تواند بزرگتر از 12 رقم باشد", "نرم افزار حسابداري آروین", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_mablagh.Focus();
                    tb_mablagh.SelectAll();
                    return;

                }
                if (Convert.ToDecimal(tb_pardakht_kart.Text.Replace(",", "")) > 999999999999)
                {
                    MessageBox.Show("!مبلغ پرداخت با کارت نمی تواند بزرگتر از 12 رقم باشد", "نرم افزار حسابداري آروین", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_pardakht_kart.Focus();
                    tb_pardakht_kart.SelectAll();
                    return;
                }
                if (Convert.ToDecimal(tb_av_ma.Text.Replace(",", "")) > 999999999999)
                {
                    MessageBox.Show("!مبلغ عوارض ومالیات اعلامی نمی تواند بزرگتر از 12 رقم باشد", "نرم افزار حسابداري آروین", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_av_ma.Focus();
                    tb_av_ma.SelectAll();
                    return;
                }
                if (Convert.ToDecimal(tb_hagholamal.Text) != 0 && mcb_visitor.SelectedIndex == -1)
                {
                    MessageBox.Show("لطفا نام ویزیتور را مشخص کنید");
                    mcb_visitor.Focus();
                    return;
                }
                // chk_lot runs only when globalvarable.active_lot is 1. Otherwise lot data is not
                // checked at all.
                if (globalvarable.active_lot == 1)
                {
                    if (!chk_lot())
                    {
                        return;
                    }
                }
                // Empty discount boxes become "0" before the comparison below, because
                // Convert.ToDecimal cannot parse empty text.
                if (ntb_mablaghtakhfif.Text == "")
                {
                    ntb_mablaghtakhfif.Text = "0";
                }
                if (ntb_takhfiferiali.Text == "")
                {
                    ntb_takhfiferiali.Text = "0";
                }
                // The item discount plus the percentage discount may not exceed the purchase
                // total. For example, a total of 1,000,000 with 300,000 item discount and 800,000
                // percentage discount gives 1,100,000, which is rejected. The rial discount is not
                // part of this sum.
                if (Convert.ToDecimal(ntb_mablaghtakhfif.Text) + Convert.ToDecimal(ntb_takhfifkala.Text) > Convert.ToDecimal(ntb_jamekolkharid.Text))
                {
                    MessageBox.Show("جمع مبلغ تخفیف نمی تواند از جمع مبلغ کالا  بیشتر باشد");
                    return;
                }
                // sumdecbay is the total discount: item discount + percentage discount + rial
                // discount with commas removed. For example, 300,000 + 50,000 + 10,000 gives
                // 360,000. It later feeds mab_takhfif, SumB and the cash-paid amount.
                sumdecbay = Convert.ToDecimal(mainclass.Nz(ntb_takhfifkala.Value.ToString(), "0")) + Convert.ToDecimal(mainclass.Nz(ntb_mablaghtakhfif.Value.ToString(), "0")) + Convert.ToDecimal((mainclass.Nz(ntb_takhfiferiali.Text.Replace(",", "").Trim(), "0")));
                sumdecbaybon = Convert.ToDecimal(mainclass.Nz(ntb_darsad.Text, "0"));
                sum_decimal = Convert.ToDecimal(mainclass.Nz(tb_hagholamal.Text, "0"));
                // idcast is the person number from bay.tb_sh. It is the key for the stored
                // procedure and for the bay_haz sum below.
                int idcast = Convert.ToInt32(bay.tb_sh.Text);
                try
                {
                    // The st field is set to 2 and passed as @st, with this person as @idcast.
                    // conn is a shared field: it is opened here and always closed in finally, even
                    // when the call fails.
                    st = 2;
                    conn.Open();
                    SqlCommand cm = new SqlCommand("bayclose_sp", conn);
                    cm.CommandTimeout = 15000;
                    cm.CommandType = CommandType.StoredProcedure;
                    cm.Parameters.AddWithValue("@st", st);
                    cm.Parameters.AddWithValue("@idcast", idcast);
                    SqlDataAdapter ad = new SqlDataAdapter(cm);

                    dt.Clear();
                    ad.Fill(dt);
                }
                catch (System.Data.SqlClient.SqlException ex)
                {
                    MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري آروین", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name.ToString(), "bayclose_sp", extention.setlenformsg(ex.Message), "2");
                }
                catch (Exception ex)
                {
                    run_sp.set_exception_log(this.Name.ToString(), "no_sp,bt_sabt_Click()", extention.setlenformsg(ex.Message), "");
                }
                finally
                {
                    conn.Close();
                }
                // mand starts as the "mand" column of the first returned row, or 0 when there are
                // no rows. Next, its sign is flipped unless that row's "tsh" text, trimmed, is
                // exactly 8 characters long. That is the same length test later applied to the
                // credit label.
                if (dt.Tables[0].Rows.Count < 1)
                    mand = 0;
                else
                    mand = Convert.ToDecimal(mainclass.Nz(dt.Tables[0].Rows[0]["mand"].ToString(), "0"));
                if (dt.Tables[0].Rows.Count != 0)
                    if (!(dt.Tables[0].Rows[0]["tsh"].ToString().Trim().Length == 8))
                        mand *= -1;

                // Each amount is rounded half up to a whole number by Floor(x + 0.5). For example,
                // mand 1,000,000, total 2,500,000.4 (rounds to 2,500,000) and discounts 100,000
                // give -1,600,000. A card payment of 200,000, floored, then brings it to
                // -1,400,000.
                mand = mand - (Math.Floor(Convert.ToDecimal(mainclass.Nz(ntb_jamekolkharid.Value.ToString(), "0")) + Convert.ToDecimal(0.5))
                    + Math.Floor(Convert.ToDecimal(mainclass.Nz(sumdecbay.ToString(), "0")) + Convert.ToDecimal(0.5)));
                mand = mand + Math.Floor(Convert.ToDecimal(mainclass.Nz(tb_pardakht_kart.Value.ToString(), "0")));
                string desamount = "بدهكار";
                // jav starts from the final balance shown in tb_mandefinal. It is only replaced
                // when the bay_haz query returns a row.
                decimal jav = Convert.ToDecimal(tb_mandefinal.Text);
                DataSet data1 = new DataSet();
                // This sums the allocated cost amounts (mab) recorded for this person as both
                // idcast and cod2. Nz turns a null sum into "0".
                string sql = "select sum(mab) as sm from bay_haz where idcast=" + idcast + " and cod2=" + idcast;
                data1 = mainclass.selsql(sql);
                if (data1.Tables[0].Rows.Count > 0)
                {
                    string ed = mainclass.Nz(data1.Tables[0].Rows[0]["sm"].ToString(), "0");
                    if (string.IsNullOrEmpty(ed))
                    {
                        ed = "0";
                    }
                    // jav becomes the negated balance minus the allocated costs. For example,
                    // 300,000 shown and 50,000 allocated give -350,000, and that value goes to
                    // main.chk_cr.
                    jav = -jav - Convert.ToDecimal(ed);
                    if (Convert.ToDecimal(ed) > 999999999999)
                    {
                        MessageBox.Show("!جمع مبلغ هزینه های سرشکن نمی تواند بزرگتر از 12 رقم باشد", "نرم افزار حسابداري آروین", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }
                }
                // When chk_cr returns false, the save is refused because the debt would exceed the
                // person's credit.
                if (!main.chk_cr(idcast, jav, 1))
                {
                    MessageBox.Show("بدهی بیش از اعتبار", "حسابداری آروین", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;

                }
                // The debit label (six characters) stays unless mand is zero or negative, in which
                // case the credit label (eight characters) is used. Both the label and the
                // absolute amount are passed on, so the sign is carried only by the label.
                if (mand <= 0)
                    desamount = "بستانكار";

                // The overall balance may have up to 15 digits (999,999,999,999,999), while the
                // single-amount limits above allow 12.
                if (Math.Abs(Convert.ToDecimal(mand)) > 999999999999999)
                {
                    MessageBox.Show("!جمع کل حساب نمی تواند بزرگتر از 15 رقم باشد", "نرم افزار حسابداري آروین", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;

                }
                if (Math.Abs(Convert.ToDecimal(ntb_mablaghtakhfif.Text.Replace(",", ""))) > 999999999999)
                {
                    MessageBox.Show("!مبلغ تخفبف درصدی نمی تواند بزرگتر از 12 رقم باشد", "نرم افزار حسابداري آروین", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;

                }
                // get_extra_factor1.chk_date is the last gate before a registration number is
                // taken from run_sp.numf1.
                if (!get_extra_factor1.chk_date())
                {
                    return;
                }
                // number1 is the new temporary registration number. The same value becomes
                // sh_sanad, idfact, number, permanen and yad1. It is also given to
                // run_sp_baynumfact, together with today's date and the ntb_darsad value.
                decimal number1 = run_sp.numf1();
                run_sp.run_sp_baynumfact(Convert.ToInt32(bay.tb_sh.Text), Convert.ToInt64(number1), Convert.ToInt64(number1), System.DateTime.Now.Date, sumdecbaybon);
                // mand becomes the absolute balance, for example 1,400,000 from -1,400,000. The
                // debit/credit side now lives only in desamount. dat is the Gregorian form of the
                // date typed on the form.
                mand = Math.Abs(mand);
                DateTime dat = mainclass.ToMiladiDate1(tb_date.Text);
                int pcod = Convert.ToInt32(bay.tb_sh.Text);
                string des_sanad = desamount.Trim();
                decimal bes_sanad = mand;
                string sh_sanad = number1.ToString();
                decimal mab_poorsant = 0;
                decimal mab_takhfif = sumdecbay;
                // mab_pkol is the purchase total plus the tax amount in tb_av_ma, for example
                // 2,000,000 + 180,000 = 2,180,000. mab_kol_ab is the total alone.
                decimal mab_pkol = Convert.ToDecimal(ntb_jamekolkharid.Value) + Convert.ToDecimal(mainclass.Nz(tb_av_ma.Text.ToString().Trim(), "0"));
                decimal mab_kol_ab = Convert.ToDecimal(ntb_jamekolkharid.Value);
                decimal mab_amer = 0;
                // The amount treated as paid is the total discount + the cash payment + the
                // sum_chk field. For example, 360,000 + 500,000 + 0 gives 860,000.
                decimal mab_pardakht_nagdi = Convert.ToDecimal(mainclass.Nz(sumdecbay.ToString(), "0")) + Convert.ToDecimal(mainclass.Nz(tb_pardakht_naghdi.Text.ToString().Trim(), "0")) + Convert.ToDecimal(mainclass.Nz(sum_chk.ToString(), "0"));
                int idmoin_ham = 0;
                // idkol_ham 15 and ttype 102 are fixed values passed through to the stored
                // procedure unchanged.
                int idkol_ham = 15;
                int ttype = 102;
                // Description texts for the document rows are built from the supplier name in
                // bay.tb_nam, the supplier invoice number and the note in tb_yad.
                string shrh = " خريد از(آقاي/خانم/شركت)" + bay.tb_nam.Text;
                string shrh_kol = "تخفيف بابت  خريد از(آقاي/خانم/شركت)" + bay.tb_nam.Text;
                string yadd = "فاكتور خريد شماره  " + mainclass.Nz(tb_shfactor.Text.Trim()) + "  از(آقاي/خانم/شركت) " + bay.tb_nam.Text + " (" + mainclass.Nz(tb_yad.Text) + ")";
                int Error = 0;
                string ErrorMsg = " ";
                string ErrorSrc = " ";
                // live_user and liveuser are the current user's id and name, taken from rpti.
                string NoteOp = mainclass.Nz(tb_yad.Text);
                int idtaf = Convert.ToInt32(bay.tb_sh.Text);
                int live_user = rpti.curuserid();
                string liveuser = rpti.curusernam();
                // Ocod, CP1 and idpo stay 0 when their combo boxes have no selected value.
                // Otherwise they hold the selected ids.
                int Ocod = 0;
                if (cmb_l6.SelectedValue != null)
                    Ocod = Convert.ToInt32(cmb_l6.SelectedValue);
                int CP1 = 0;
                if (cmb_l5.SelectedValue != null)
                    CP1 = Convert.ToInt32(cmb_l5.SelectedValue);
                int idpo = 0;
                if (mcb_visitor.SelectedValue != null)
                    idpo = Convert.ToInt32(mcb_visitor.SelectedValue);
                int ierr = 0;
                // Three ids are resolved: idceasal2 from cod_taf_auto(2, 0), idceasal24 from
                // cod_taf_auto(24, 0), and the person. hCp2_idmoin, hCp2_idmoin1 and hCp2_idmoin2
                // hold run_sp.cmc of each id. hCp2_idmoin3, hCp2_idmoin4 and hCp2_idmoin5 hold
                // run_sp.ckc of each id, in the same order.
                int idceasal2 = run_sp.cod_taf_auto(2, 0);
                int idceasal24 = run_sp.cod_taf_auto(24, 0);
                int idcebay = Convert.ToInt32(bay.tb_sh.Text);
                int hCp2_idmoin = run_sp.cmc(idceasal2);
                int hCp2_idmoin1 = run_sp.cmc(idceasal24);
                int hCp2_idmoin2 = run_sp.cmc(idcebay);
                int hCp2_idmoin3 = run_sp.ckc(idceasal2);
                int hCp2_idmoin4 = run_sp.ckc(idceasal24);
                int hCp2_idmoin5 = run_sp.ckc(idcebay);
                decimal Bed = 0;
                decimal BedHead = 0;
                // SumB carries the total discount and Sumbal the absolute balance. The other head
                // and sum values stay at zero or empty.
                decimal SumB = Convert.ToDecimal(mainclass.Nz(sumdecbay.ToString(), "0"));
                decimal SumBhead = 0;
                decimal SumBaseHead = 0;
                decimal Sumbal = mand;
                string forYear = "";
                string forPeriod = "";

                string BalanceType = desamount;
                long idfact = Convert.ToInt64(number1);
                int numf = Convert.ToInt32(mainclass.Nz(tb_shfactor.Text, "0"));
                int kcod = 0;
                int now_legal_pegiri = 0;
                bool pkalayi = false;
                bool has_kalapkalayi = false;
                int havaleh = 0;
                // readidpc1 supplies havaleh through its out parameter. If it returns false, the
                // operation is reported as impossible and nothing is saved.
                if (!run_sp.readidpc1(out havaleh))
                {
                    MessageBox.Show("انجام عمليات امكان پذير نمي باشد", "نرم افزار حسابداري آروین", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                // Bmain00 is the larger of the purchase total and the total discount. For example,
                // a total of 2,000,000 with discounts of 2,100,000 gives 2,100,000. totalsss and
                // totalafs both take this value.
                decimal Bmain00 = Convert.ToDecimal(ntb_jamekolkharid.Value);
                if (sumdecbay > Bmain00)
                {
                    Bmain00 = sumdecbay;
                }
                long number = Convert.ToInt64(number1);
                decimal totalsss = Convert.ToDecimal(Bmain00);
                decimal totalafs = Convert.ToDecimal(Bmain00);
                int he_red = 0;
                string Nped = " خريد از (آقاي/خانم/شركت) " + bay.tb_nam.Text + " شماره ثبت موقت  " + number1.ToString();
                decimal Head = 0;
                decimal Amdd = 0;
                int kmaafi = 0;
                // Hks_EPrice is passed as 1, and radif3 as 1.
                decimal Hks_EPrice = new decimal(1);
                int radif3 = 1;
                int FactorPursant = 0;
                long permanen = Convert.ToInt64(number1);
                decimal mandnt = 0;
                decimal kolbed = 0;
                // head3 11, head4, yad, sharh_haml and base_haml 5 describe freight-cost rows.
                // Every freight amount here (bed_haml, bes_haml) is zero.
                int head3 = 11;
                string head4 = " هزينه حمل كالا";
                decimal Deshan_m_bes = 0;
                decimal mand_m_bed = 0;
                int radif2 = 0;
                string yad = "برداشت وجه از صندوق بابت ثبت هزينه حمل كالا ";
                string yad1 = number1.ToString();
                decimal bed_listdec = 0;
                decimal bes_listdec = 0;
                int kol_mabna_no = 2;
                int ks_mbedbes = 0;
                string ks_des_tafsil_h = " ";
                int idtc_list = 0;
                int kol_list = 2;
                int obdato_list = 0;
                int taf_list = 0;
                decimal ks_sandid = 0;
                string ks_note = "";
                decimal bed_haml = 0;
                decimal bes_haml = 0;
                int base_haml = 5;
                string sharh_haml = "هزينه حمل كالا";
                int idtc_haml = 0;
                DataSet dt1 = new DataSet();
                // The first tafseal row with ctrl2 not zero supplies head1, head2 and bid from its
                // idkol, idmoin and id. When there is no such row, the fixed fallback 29, 0, 0 is
                // used.
                dt1 = mainclass.selsql("select * from tafseal where ctrl2<>0");
                int head1;
                int head2;
                int bid;
                if (dt1.Tables[0].Rows.Count > 0)
                {
                    head1 = Convert.ToInt32(dt1.Tables[0].Rows[0]["idkol"]);
                    head2 = Convert.ToInt32(dt1.Tables[0].Rows[0]["idmoin"]);
                    bid = Convert.ToInt32(dt1.Tables[0].Rows[0]["id"]);
                }
                else
                {
                    head1 = 29;
                    head2 = 0;
                    bid = 0;
                }
                decimal mand_m_bes = 0;
                string desserh = "";
                // Second balance pass. deshan_m_bed and mand start from the absolute balance. When
                // the label is the eight-character credit label, both are negated again.
                decimal deshan_m_bed = mand;
                string des_liststr = desamount;
                FactorPursant = 1;
                if (desamount.Trim().Length == 8)
                {
                    deshan_m_bed = mand * -1;
                    mand *= -1;
                }
                // The same rounded total and discounts are subtracted once more. Continuing the
                // example: -1,400,000 - 2,600,000 = -4,000,000. That value sets both labels to
                // credit and becomes 4,000,000 after Math.Abs.
                deshan_m_bed = deshan_m_bed - (Math.Floor(Convert.ToDecimal(mainclass.Nz(ntb_jamekolkharid.Value.ToString(), "0")) + Convert.ToDecimal(0.5))
                           + Math.Floor(Convert.ToDecimal(mainclass.Nz(sumdecbay.ToString(), "0")) + Convert.ToDecimal(0.5)));
                mand = mand - (Math.Floor(Convert.ToDecimal(mainclass.Nz(ntb_jamekolkharid.Value.ToString(), "0")) + Convert.ToDecimal(0.5))
                           + Math.Floor(Convert.ToDecimal(mainclass.Nz(sumdecbay.ToString(), "0")) + Convert.ToDecimal(0.5)));
                des_liststr = "بدهكار";
                desamount = "بدهكار";
                // Zero counts as credit here, as in the first pass. des_liststr and desamount are
                // reset to debit just before, so the outcome depends only on deshan_m_bed.
                if (deshan_m_bed <= 0)
                {
                    des_liststr = "بستانكار";
                    desamount = "بستانكار";
                }
                deshan_m_bed = Math.Abs(deshan_m_bed);
                mand = Math.Abs(mand);
                string yad2 = "پرداخت هزينه  حمل كالا فاكتور " + number1.ToString() + " (" + mainclass.Nz(tb_yad.Text, "") + ")";
                decimal bed_listdec1 = 0;
                decimal bes_listdec2 = 0;
                int head7 = 86;
                // hCp2_idkol holds the person number itself. hCp2_idmoin6 holds ckc of the person
                // and hCp2_idmoin7 (copied to hid) holds cmc of the person.
                int hCp2_idkol = Convert.ToInt32(bay.tb_sh.Text);
                int hCp2_idmoin6 = run_sp.ckc(Convert.ToInt32(bay.tb_sh.Text));
                int hCp2_idmoin7 = run_sp.cmc(Convert.ToInt32(bay.tb_sh.Text));
                int hid = hCp2_idmoin7;
                int hCid = Convert.ToInt32(bay.tb_sh.Text);
                // bes_listdec1 and ks_mablagh carry the second-pass absolute mand. strh is the
                // second-pass deshan_m_bed formatted as text.
                decimal bes_listdec1 = mand;
                string strh = Convert.ToString(deshan_m_bed);
                int ks_idtaf = Convert.ToInt32(bay.tb_sh.Text);
                decimal ks_mablagh = mand;
                string ks_des_tafsil = des_liststr.Trim();
                decimal ks_id_tafsil_h = 0;
                long ks_idcod = 0;
                string head2_bed = "پرداخت نقدی بابت فاکتور خرید از   " + bay.tb_nam.Text.ToString().Trim();
                // BedCHead is the cash payment amount, booked against the cash box chosen below
                // with base id 4.
                decimal BedCHead = Convert.ToDecimal(mainclass.Nz(tb_pardakht_naghdi.Value.ToString().Trim(), "0"));
                decimal SumBCHead = 0;

                int BaseIdHead = 4;
                int idcheqHead = 0;
                string desCHead = " ";
                int hCid1 = 0;
                int sandogh_id = 0;
                int sandogh_obdato = 0;
                int sandogh_kol = 0;
                // The cash box's id and the ckc/cmc values for it are looked up only when a box is
                // selected. Otherwise all three stay 0.
                if (cmb_sandogh_pnaghdi.SelectedValue != null)
                {
                    sandogh_id = Convert.ToInt32(cmb_sandogh_pnaghdi.SelectedValue);
                    sandogh_obdato = run_sp.cmc(sandogh_id);
                    sandogh_kol = run_sp.ckc(sandogh_id);
                }
                decimal SumBase = 0;
                string head3_base = "";

                DataSet dtk;
                int tax_kol;
                int tax_obdato;
                int tax_id;
                // The tax account comes from the first tafseal row with st_taf=14. Without such a
                // row this branch passes 0 for all three ids.
                dtk = mainclass.selsql("select idkol,idmoin,id from tafseal where  st_taf=14");
                if (dtk.Tables[0].Rows.Count > 0)
                {
                    tax_kol = Convert.ToInt32(dtk.Tables[0].Rows[0]["idkol"]);
                    tax_obdato = Convert.ToInt32(dtk.Tables[0].Rows[0]["idmoin"]);
                    tax_id = Convert.ToInt32(dtk.Tables[0].Rows[0]["id"]);
                }
                else
                {
                    tax_kol = 0;
                    tax_obdato = 0;
                    tax_id = 0;
                }
                // The tax row is described with the supplier's invoice number and name. Its
                // amount, sumbase2, is tb_av_ma, with empty text treated as 0.
                string bas = "عوارض و مالیات فاکتور خرید به شماره -" + tb_shfactor.Text.ToString().Trim()
                             + "از" + bay.tb_nam.Text.ToString().Trim();
                decimal sumbase1 = 0;
                decimal sumbase2 = Convert.ToDecimal(mainclass.Nz(tb_av_ma.Text.Trim(), "0"));
                int bt1 = 6;
                int idtc1 = 0;
                string head6 = " ";
                int cheq7 = 0;
                decimal bas3 = 0;
                string bas_note = "";
                int fck1 = 0;
                // darsad_takhfif is the percentage discount as a percent of the total. For
                // example, 50,000 of 2,000,000 gives 2.5. It stays 0 when the total is zero, which
                // avoids dividing by zero.
                decimal darsad_takhfif = 0;
                decimal fr = Convert.ToDecimal(mainclass.Nz(ntb_mablaghtakhfif.Value.ToString(), "0"));
                decimal mablagh_k = Convert.ToDecimal(mainclass.Nz(ntb_jamekolkharid.Value.ToString(), "0"));
                if (mablagh_k != 0)
                {
                    darsad_takhfif = Convert.ToDecimal((fr / mablagh_k) * 100);
                }
                int cartid = 0;
                decimal cartmand = 0;
                // Card id and amount are sent only when a card amount is entered. A selected bank
                // with a zero amount still sends 0 and 0.
                if (Convert.ToDecimal(tb_pardakht_kart.Value) != 0)
                {
                    cartid = Convert.ToInt32(cmb_kart.SelectedValue);
                    cartmand = Convert.ToDecimal(tb_pardakht_kart.Value);
                }
                else
                {
                    cartid = 0;
                    cartmand = 0;
                }

                decimal darc = 0;
                // Convert.ToDecimal of the checkbox state gives 1 when checked and 0 otherwise.
                darc = Convert.ToDecimal(chb_darai.Checked);
                now_legal_pegiri = Convert.ToInt32(mainclass.Nz(tb_daybazpardakht.Value.ToString(), "0"));
                decimal Refrence = 0;
                // An empty reference box is set to "0", so Refrence is 0 when no reference is
                // given.
                if (string.IsNullOrEmpty(ntb_ref.Text.ToString().Trim()))
                    ntb_ref.Text = "0";
                Refrence = Convert.ToDecimal(mainclass.Nz(ntb_ref.Text.ToString(), "0"));
                // A zero registration number means allocation failed, so the save is refused.
                if (Convert.ToDecimal(sh_sanad) == 0)
                {
                    MessageBox.Show("اشکال در تخصیص شماره سند");
                    return;
                }
                // Every value is passed by position, so this list must stay in exactly the order
                // of run_sp_add_to_naghd1's parameters. Swapping two same-typed values would
                // compile but post amounts to the wrong place. A false result shows the failure
                // message and leaves both forms open.
                if (!run_sp.run_sp_add_to_naghd1(
                    pcod, bes_sanad, des_sanad, dat, sh_sanad,
                    mab_poorsant, mab_takhfif, mab_pkol, mab_kol_ab,
                    mab_amer, mab_pardakht_nagdi,
                    idmoin_ham, idkol_ham, ttype, shrh, shrh_kol, yadd, Error, ErrorMsg, ErrorSrc, NoteOp, idtaf,
                    live_user, liveuser, Ocod, ierr,
                    hCp2_idmoin3, hCp2_idmoin4, hCp2_idmoin5, hCp2_idmoin, hCp2_idmoin1, hCp2_idmoin2,
                    idceasal2, idceasal24, idcebay,
                    Bed, BedHead, SumB, SumBhead, SumBaseHead, Sumbal, forYear, forPeriod, BalanceType,
                    idfact, numf, kcod, now_legal_pegiri, pkalayi, has_kalapkalayi, havaleh,
                    number, totalsss, totalafs, he_red, Nped, Head, Amdd, kmaafi, Hks_EPrice, radif3, FactorPursant, permanen,
                    mandnt, kolbed, head3, head4, Deshan_m_bes, mand_m_bed, radif2, yad1,
                    bed_listdec, bed_haml, bed_listdec1, bes_listdec, bes_haml, bes_listdec2,
                    kol_mabna_no, base_haml, head7, ks_mbedbes, ks_des_tafsil_h, idtc_list, idtc_haml, hCp2_idkol,
                    yad, sharh_haml, yad2, kol_list, head1, hCp2_idmoin6, obdato_list, head2, hid, taf_list, bid, hCid,
                    ks_id_tafsil_h, ks_sandid, mand_m_bes, bes_listdec1, ks_note, desserh, strh, ks_idcod, ks_idtaf, ks_mablagh, ks_des_tafsil,
                    CP1, head2_bed, BedCHead, SumBCHead, BaseIdHead, idcheqHead, desCHead, hCid1,
                    sandogh_kol, sandogh_obdato, sandogh_id, SumBase, head3_base,
                    bas, sumbase1, sumbase2, bt1, idtc1, head6, cheq7, tax_kol, tax_obdato, tax_id, bas3, bas_note, fck1,
                    idpo, darsad_takhfif, darc, sum_decimal, Refrence, cartid, cartmand
                               ))
                {
                    MessageBox.Show("انجام عمليات با شكست مواجه شد", "نرم افزار حسابداري آروین", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                // After a successful save, edit_stut_cast is called with the person number and
                // "0".
                run_sp.edit_stut_cast(Convert.ToInt32(bay.tb_sh.Text), "0");

                // sharch_nf2 turns the temporary number into the invoice number shown to the user.
                // get_extra_factor1.nf must be set before save() so the extra invoice data is
                // stored under this number.
                factor_num = run_sp.sharch_nf2((int)number1);
                get_extra_factor1.nf = Convert.ToInt32(number1);
                get_extra_factor1.save();
                MessageBox.Show("شماره ثبت موقت " + number1.ToString() + "شماره فاكتور " + factor_num, "نرم افزار حسابداري آروین", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                try
                {
                    // The print prompt's default button follows globalvarable.print_bay_yes: Yes
                    // when it is true, No otherwise. The initial Yes is always overwritten by the
                    // answer.
                    DialogResult dr = System.Windows.Forms.DialogResult.Yes;
                    rpti.userset();
                    if (globalvarable.print_bay_yes)
                    {
                        dr = MessageBox.Show("آیا مایل به چاپ فاکتور هستید؟", "نرم افزار حسابداري آروین", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    }
                    else
                    {
                        dr = MessageBox.Show("آیا مایل به چاپ فاکتور هستید؟", "نرم افزار حسابداري آروین", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign);
                    }
                    if (dr == System.Windows.Forms.DialogResult.Yes)
                    {
                        rpti.userset();
                        fp_num = globalvarable.fp_num;
                        // Printing uses the new temporary number and the user's fp_num setting. An
                        // exception during printing is only logged and does not undo the save.
                        main.print_mainfactor(1, number1.ToString(), 0, fp_num, 1,2, 12, 1 );
                        
                    }

                }
                catch (Exception ex)
                {
                    run_sp.set_exception_log("bayclose", "no_sp,bt_sabt_click()", extention.setlenformsg(ex.Message), "");
                }
                // The goods list on the a1 form, if that form is open, is refreshed to reflect the
                // new entry.
                master mf = (master)Application.OpenForms["master"];

                a1 a = (a1)Application.OpenForms["a1"];
                if (a != null)
                {
                    a.refresh_dg_agnas();
                }
                // Background calculation starts for the new number with mode 2, and settlement
                // starts for the person. The master form is looked up by name among open forms.
                mf.start_thread_calculation(Convert.ToInt64(number1), 2);
                mf.start_thread_tasvie(Convert.ToInt32(bay.tb_sh.Text));
                // bay.flag_closbay is cleared before bay.Close(), then this form closes. dtk is
                // disposed after the forms close.
                bay.flag_closbay = false;
                bay.Close();
                this.Close();
                dtk.Dispose();
                return;

            }
            // Edit branch for an existing registration, given by a nonzero idnaghd_bay. This
            // branch runs a shorter set of checks: no 12-digit limits, no chk_bay_haz, no credit
            // check and no discount-versus-total comparison.
            if (bay.idnaghd_bay != 0)
            {
                DataSet dt = new DataSet();
                decimal mand;
                decimal sumdecbay = 0;
                decimal sumdecbaybon = 0;
                decimal sum_decimal = 0;
                // The same rial-discount rule applies as for new entries: empty becomes "0", and
                // otherwise the value must be numeric after commas are removed.
                if (string.IsNullOrEmpty(ntb_takhfiferiali.Text.Trim()))
                    ntb_takhfiferiali.Text = "0";
                else if (!mainclass.IsNumeric(ntb_takhfiferiali.Text.Replace(",", "").Trim(), "", 0, 0))
                {
                    MessageBox.Show("لطفا تخفيف را اصلاح كنيد", "نرم افزار حسابداري آروین", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    ntb_takhfiferiali.SelectAll();
                    ntb_takhfiferiali.Focus();
                    return;
                }



                // Permission checks through cup2 (3, 1, 0) cover the bank, the cash box, the
                // person and the visitor. Each applies only when that item is selected, and for
                // the bank and cash box only when an amount is entered.
                if (cmb_kart.SelectedIndex != -1 && Convert.ToDecimal(tb_pardakht_kart.Value) != 0)
                {
                    if (!mainclass.cup2(Convert.ToInt32(cmb_kart.SelectedValue), 3, 1, 0))
                    {
                        MessageBox.Show("شما مجوز ثبت  برای این بانک را ندارید", "نرم افزار حسابداري آروین", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }
                }

                if (cmb_sandogh_pnaghdi.SelectedIndex != -1 && Convert.ToDecimal(tb_pardakht_naghdi.Value) != 0)
                {
                    if (!mainclass.cup2(Convert.ToInt32(cmb_sandogh_pnaghdi.SelectedValue), 3, 1, 0))
                    {
                        MessageBox.Show("شما مجوز ثبت  برای این صندوق را ندارید", "نرم افزار حسابداري آروین", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }
                }
                if (!mainclass.cup2(Convert.ToInt32(bay.tb_sh.Text), 3, 1, 0))
                {
                    MessageBox.Show("شما مجوز ثبت  برای این شخص را ندارید", "نرم افزار حسابداري آروین", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }

                if (!mcb_visitor.SelectedIndex.Equals(-1))
                {
                    if (!mainclass.cup2(Convert.ToInt32(mcb_visitor.SelectedValue), 3, 1, 0))
                    {
                        MessageBox.Show("شما مجوز ثبت  برای این ویزیتور را ندارید", "نرم افزار حسابداري آروین", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }
                }
                if (Convert.ToDecimal(tb_pardakht_naghdi.Value) != 0 && cmb_sandogh_pnaghdi.SelectedIndex != -1)
                {
                    if (!mainclass.cup2(Convert.ToInt32(cmb_sandogh_pnaghdi.SelectedValue), 3, 1, 0))
                    {
                        MessageBox.Show("شما مجوز ثبت  برای صندوق،" + cmb_sandogh_pnaghdi.Text.Trim() + " را ندارید", "نرم افزار حسابداري آروین", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }
                }



                if (string.IsNullOrEmpty(tb_hagholamal.Text.Trim()))
                {
                    tb_hagholamal.Text = "0";

                }
                // The commission is numeric-checked with a final argument of 0, where the new
                // branch passes 1. A nonzero commission still requires a visitor.
                if (!mainclass.IsNumeric(tb_hagholamal.Text, "", 0, 0))
                {
                    MessageBox.Show("لطفا مبلغ حق العمل را به دقت وارد کنید");
                    tb_hagholamal.Focus();
                    return;
                }
                if (Convert.ToDecimal(tb_hagholamal.Text) != 0 && mcb_visitor.SelectedIndex == -1)
                {
                    MessageBox.Show("لطفا نام ویزیتور را مشخص کنید");
                    mcb_visitor.Focus();
                    return;
                }
                if (globalvarable.active_lot == 1)
                {
                    if (!chk_lot())
                    {
                        return;
                    }
                }
                // chk_date runs before any number handling. After this point the branch has no
                // more user-facing validation, only the save's success check.
                if (!get_extra_factor1.chk_date())
                {
                    return;
                }
                // The discount total and the commission are derived exactly as in the new branch,
                // from the item, percentage and rial discounts.
                sumdecbay = Convert.ToDecimal(mainclass.Nz(ntb_takhfifkala.Value.ToString(), "0")) + Convert.ToDecimal(mainclass.Nz(ntb_mablaghtakhfif.Value.ToString(), "0")) + Convert.ToDecimal((mainclass.Nz(ntb_takhfiferiali.Text.Replace(",", "").Trim(), "0")));
                sumdecbaybon = Convert.ToDecimal(mainclass.Nz(ntb_darsad.Text, "0"));

                sum_decimal = Convert.ToDecimal(mainclass.Nz(tb_hagholamal.Text, "0"));
                // The existing number comes from the numfact_ebay field. In this branch
                // run_sp_baynumfact is called with it before bayclose_sp is read, whereas the new
                // branch calls it after every check.
                decimal NewNumfact = Convert.ToDecimal(numfact_ebay);
                run_sp.run_sp_baynumfact(Convert.ToInt32(bay.tb_sh.Text), Convert.ToInt64(NewNumfact)
                    , Convert.ToInt64(NewNumfact), System.DateTime.Now.Date, Convert.ToDecimal(sumdecbaybon));
                int idcast = Convert.ToInt32(bay.tb_sh.Text);
                // The same bayclose_sp read as in the new branch, with st 2 and this person, on
                // the shared connection that is closed in finally.
                try
                {
                    st = 2;
                    conn.Open();
                    SqlCommand cm = new SqlCommand("bayclose_sp", conn);
                    cm.CommandTimeout = 15000;
                    cm.CommandType = CommandType.StoredProcedure;
                    cm.Parameters.AddWithValue("@st", st);
                    cm.Parameters.AddWithValue("@idcast", idcast);
                    SqlDataAdapter ad = new SqlDataAdapter(cm);

                    dt.Clear();
                    ad.Fill(dt);
                }
                catch (System.Data.SqlClient.SqlException ex)
                {
                    MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري آروین", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name.ToString(), "bayclose_sp", extention.setlenformsg(ex.Message), "2");
                }
                catch (Exception ex)
                {
                    run_sp.set_exception_log(this.Name.ToString(), "no_sp,bt_sabt_Click()", extention.setlenformsg(ex.Message), "");
                }
                finally
                {
                    conn.Close();
                }
                // First balance pass, identical to the new branch. The only difference is that the
                // card amount is floored without Nz.
                if (dt.Tables[0].Rows.Count < 1)
                    mand = 0;
                else
                    mand = Convert.ToDecimal(mainclass.Nz(dt.Tables[0].Rows[0]["mand"].ToString(), "0"));
                if (dt.Tables[0].Rows.Count != 0)
                    if (!(dt.Tables[0].Rows[0]["tsh"].ToString().Trim().Length == 8))
                        mand *= -1;

                mand = mand - (Math.Floor(Convert.ToDecimal(mainclass.Nz(ntb_jamekolkharid.Value.ToString(), "0")) + Convert.ToDecimal(0.5))
                    + Math.Floor(Convert.ToDecimal(mainclass.Nz(sumdecbay.ToString(), "0")) + Convert.ToDecimal(0.5)));
                mand = mand + Math.Floor(Convert.ToDecimal(tb_pardakht_kart.Value));
                // In this branch the side is chosen right after the first pass, before any range
                // or credit checks. Zero or less gives the credit label.
                string desamount = "بدهكار";
                if (mand <= 0)
                    desamount = "بستانكار";
                mand = Math.Abs(mand);
                DateTime dat = mainclass.ToMiladiDate1(tb_date.Text);
                int pcod = Convert.ToInt32(bay.tb_sh.Text);
                string des_sanad = desamount.Trim();
                decimal bes_sanad = mand;
                // sh_sanad, idfact, number, permanen and yad1 all carry the existing number
                // instead of a freshly allocated one.
                string sh_sanad = NewNumfact.ToString();
                decimal mab_poorsant = 0;
                decimal mab_takhfif = sumdecbay;
                decimal mab_pkol = Convert.ToDecimal(ntb_jamekolkharid.Value) + Convert.ToDecimal(mainclass.Nz(tb_av_ma.Text.ToString().Trim(), "0"));
                decimal mab_kol_ab = Convert.ToDecimal(ntb_jamekolkharid.Value);
                decimal mab_amer = 0;
                decimal mab_pardakht_nagdi = Convert.ToDecimal(mainclass.Nz(sumdecbay.ToString(), "0")) + Convert.ToDecimal(mainclass.Nz(tb_pardakht_naghdi.Text.ToString().Trim(), "0")) + Convert.ToDecimal(mainclass.Nz(sum_chk.ToString(), "0"));
                int idmoin_ham = 0;
                int idkol_ham = 15;
                int ttype = 102;
                string shrh = " خريد از(آقاي/خانم/شركت)" + bay.tb_nam.Text;
                string shrh_kol = "تخفيف بابت  خريد از(آقاي/خانم/شركت)" + bay.tb_nam.Text;
                string yadd = "فاكتور خريد شماره  " + mainclass.Nz(tb_shfactor.Text.Trim()) + "  از(آقاي/خانم/شركت) " + bay.tb_nam.Text + " (" + mainclass.Nz(tb_yad.Text) + ")";
                int Error = 0;
                string ErrorMsg = " ";
                string ErrorSrc = " ";
                string NoteOp = mainclass.Nz(tb_yad.Text);
                int idtaf = Convert.ToInt32(bay.tb_sh.Text);
                int live_user = rpti.curuserid();
                string liveuser = rpti.curusernam();
                int Ocod = 0;
                if (cmb_l6.SelectedValue != null)
                    Ocod = Convert.ToInt32(cmb_l6.SelectedValue);
                int CP1 = 0;
                if (cmb_l5.SelectedValue != null)
                    CP1 = Convert.ToInt32(cmb_l5.SelectedValue);
                int idpo = 0;
                if (mcb_visitor.SelectedValue != null)
                    idpo = Convert.ToInt32(mcb_visitor.SelectedValue);
                int ierr = 0;
                int idceasal2 = run_sp.cod_taf_auto(2, 0);
                int idceasal24 = run_sp.cod_taf_auto(24, 0);
                int idcebay = Convert.ToInt32(bay.tb_sh.Text);
                int hCp2_idmoin = run_sp.cmc(idceasal2);
                int hCp2_idmoin1 = run_sp.cmc(idceasal24);
                int hCp2_idmoin2 = run_sp.cmc(idcebay);
                int hCp2_idmoin3 = run_sp.ckc(idceasal2);
                int hCp2_idmoin4 = run_sp.ckc(idceasal24);
                int hCp2_idmoin5 = run_sp.ckc(idcebay);
                decimal Bed = 0;
                decimal BedHead = 0;
                decimal SumB = Convert.ToDecimal(mainclass.Nz(sumdecbay.ToString(), "0"));
                decimal SumBhead = 0;
                decimal SumBaseHead = 0;
                decimal Sumbal = mand;
                string forYear = "";
                string forPeriod = "";

                string BalanceType = desamount;
                long idfact = Convert.ToInt64(NewNumfact);
                int numf = Convert.ToInt32(mainclass.Nz(tb_shfactor.Text, "0"));
                int kcod = 0;
                int now_legal_pegiri = 0;
                bool pkalayi = false;
                bool has_kalapkalayi = false;
                int havaleh = 0;
                if (!run_sp.readidpc1(out havaleh))
                {
                    MessageBox.Show("انجام عمليات امكان پذير نمي باشد", "نرم افزار حسابداري آروین", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                decimal Bmain00 = Convert.ToDecimal(ntb_jamekolkharid.Value);
                if (sumdecbay > Bmain00)
                {
                    Bmain00 = sumdecbay;
                }
                long number = Convert.ToInt64(NewNumfact);
                // Here Bmain00 is converted to long, and Convert.ToInt64 rounds to the nearest
                // whole number with ties to even. For example, 2,500,000.5 becomes 2,500,000 and
                // 2,500,001.5 becomes 2,500,002. radif1 1 is an extra value this procedure takes.
                long idfactss = Convert.ToInt64(Bmain00);
                long totalafs = Convert.ToInt64(Bmain00);
                int he_red = 0;
                string Nped = " خريد از (آقاي/خانم/شركت) " + bay.tb_nam.Text + " شماره ثبت موقت  " + NewNumfact.ToString();
                decimal Head = 0;
                decimal Amdd = 0;
                int kmaafi = 0;
                int radif1 = 1;
                int radif3 = 1;
                int FactorPursant = 0;
                long permanen = Convert.ToInt64(NewNumfact);
                decimal mandnt = 0;
                decimal kolbed = 0;
                int head3 = 11;
                string head4 = " هزينه حمل كالا";
                decimal Deshan_m_bes = 0;
                decimal mand_m_bed = 0;
                int radif2 = 0;
                string yad = "برداشت وجه از صندوق بابت  هزينه حمل كالا ";
                string yad1 = NewNumfact.ToString();
                decimal bed_listdec = 0;
                decimal bes_listdec = 0;
                int kol_mabna_no = 2;
                int ks_mbedbes = 0;
                string ks_des_tafsil_h = " ";
                int idtc_list = 0;
                int kol_list = 2;
                int obdato_list = 0;
                int taf_list = 0;
                decimal ks_sandid = 0;
                string ks_note = "";
                decimal bed_haml = 0;
                decimal bes_haml = 0;
                int base_haml = 5;
                string sharh_haml = "هزينه حمل كالا";
                int idtc_haml = 0;
                DataSet dt1 = new DataSet();
                // Same ctrl2 lookup as for new entries, falling back to 29, 0, 0.
                dt1 = mainclass.selsql("select * from tafseal where ctrl2<>0");
                int head1;
                int head2;
                int bid;
                if (dt1.Tables[0].Rows.Count > 0)
                {
                    head1 = Convert.ToInt32(dt1.Tables[0].Rows[0]["idkol"]);
                    head2 = Convert.ToInt32(dt1.Tables[0].Rows[0]["idmoin"]);
                    bid = Convert.ToInt32(dt1.Tables[0].Rows[0]["id"]);
                }
                else
                {
                    head1 = 29;
                    head2 = 0;
                    bid = 0;
                }
                decimal mand_m_bes = 0;
                string desserh = "";
                decimal deshan_m_bed = mand;
                string des_liststr = desamount;
                FactorPursant = 1;
                // Second balance pass, identical to the new branch: the value is negated for the
                // credit label, the rounded total and discounts are subtracted again, and the
                // labels are reset before Math.Abs.
                if (desamount.Trim().Length == 8)
                {
                    deshan_m_bed = mand * -1;
                    mand *= -1;
                }
                deshan_m_bed = deshan_m_bed - (Math.Floor(Convert.ToDecimal(mainclass.Nz(ntb_jamekolkharid.Value.ToString(), "0")) + Convert.ToDecimal(0.5))
                           + Math.Floor(Convert.ToDecimal(mainclass.Nz(sumdecbay.ToString(), "0")) + Convert.ToDecimal(0.5)));
                mand = mand - (Math.Floor(Convert.ToDecimal(mainclass.Nz(ntb_jamekolkharid.Value.ToString(), "0")) + Convert.ToDecimal(0.5))
                           + Math.Floor(Convert.ToDecimal(mainclass.Nz(sumdecbay.ToString(), "0")) + Convert.ToDecimal(0.5)));
                des_liststr = "بدهكار";
                desamount = "بدهكار";
                if (deshan_m_bed <= 0)
                {
                    des_liststr = "بستانكار";
                    desamount = "بستانكار";
                }
                deshan_m_bed = Math.Abs(deshan_m_bed);
                mand = Math.Abs(mand);
                string yad2 = "پرداخت هزينه  حمل كالا فاكتور " + NewNumfact.ToString() + " (" + mainclass.Nz(tb_yad.Text, "") + ")";
                decimal bed_listdec1 = 0;
                decimal bes_listdec2 = 0;
                int head7 = 86;
                int hCp2_idkol = Convert.ToInt32(bay.tb_sh.Text);
                int hCp2_idmoin6 = run_sp.ckc(Convert.ToInt32(bay.tb_sh.Text));
                int hCp2_idmoin7 = run_sp.cmc(Convert.ToInt32(bay.tb_sh.Text));
                int hid = hCp2_idmoin7;
                int hCid = Convert.ToInt32(bay.tb_sh.Text);
                decimal bes_listdec1 = mand;
                string strh = Convert.ToString(deshan_m_bed);
                int ks_idtaf = Convert.ToInt32(bay.tb_sh.Text);
                decimal ks_mablagh = mand;
                string ks_des_tafsil = des_liststr.Trim();
                decimal ks_id_tafsil_h = 0;
                long ks_idcod = 0;
                string head2_bed = "پرداخت نقدی بابت فاکتور خرید از   " + bay.tb_nam.Text.ToString().Trim();
                decimal BedCHead = Convert.ToDecimal(mainclass.Nz(tb_pardakht_naghdi.Value.ToString().Trim(), "0"));
                decimal SumBCHead = 0;

                int BaseIdHead = 4;
                int idcheqHead = 0;
                string desCHead = " ";
                int hCid1 = 0;
                int sandogh_id = 0;
                int sandogh_obdato = 0;
                int sandogh_kol = 0;
                if (cmb_sandogh_pnaghdi.SelectedValue != null)
                {
                    sandogh_id = Convert.ToInt32(cmb_sandogh_pnaghdi.SelectedValue);
                    sandogh_obdato = run_sp.cmc(sandogh_id);
                    sandogh_kol = run_sp.ckc(sandogh_id);
                }
                decimal SumBase = 0;
                string head3_base = "";

                DataSet dtk;
                int tax_kol;
                int tax_obdato;
                int tax_id;
                // Tax account lookup with st_taf=14. In this branch the fallback when no row
                // exists is 28, 29, 0.
                dtk = mainclass.selsql("select idkol,idmoin,id from tafseal where  st_taf=14");
                if (dtk.Tables[0].Rows.Count > 0)
                {
                    tax_kol = Convert.ToInt32(dtk.Tables[0].Rows[0]["idkol"]);
                    tax_obdato = Convert.ToInt32(dtk.Tables[0].Rows[0]["idmoin"]);
                    tax_id = Convert.ToInt32(dtk.Tables[0].Rows[0]["id"]);
                }
                else
                {
                    tax_kol = 28;
                    tax_obdato = 29;
                    tax_id = 0;
                }
                string bas = "عوارض و مالیات فاکتور خرید به شماره -" + tb_shfactor.Text.ToString().Trim()
                             + "از" + bay.tb_nam.Text.ToString().Trim();
                decimal sumbase1 = 0;
                decimal sumbase2 = Convert.ToDecimal(mainclass.Nz(tb_av_ma.Text.Trim(), "0"));
                int bt1 = 6;
                int idtc1 = 0;
                string head6 = " ";
                int cheq7 = 0;
                decimal bas3 = 0;
                string bas_note = "";
                int fck1 = 0;
                decimal darsad_takhfif = 0;
                decimal fr = Convert.ToDecimal(mainclass.Nz(ntb_mablaghtakhfif.Value.ToString(), "0"));
                decimal mablagh_k = Convert.ToDecimal(mainclass.Nz(ntb_jamekolkharid.Value.ToString(), "0"));
                if (mablagh_k != 0)
                {
                    darsad_takhfif = Convert.ToDecimal((fr / mablagh_k) * 100);
                }
                // Extra values for the update: the current user id again, pkalayi1 set to true,
                // and date2, today's Shamsi date converted to a Gregorian DateTime.
                int live_user1 = rpti.curuserid();
                bool pkalayi1 = true;
                DateTime date2 = Convert.ToDateTime(mainclass.ToSmalMiladiDate(mainclass.ShamsiDateNow()));
                decimal darc = Convert.ToDecimal(chb_darai.Checked);
                // Repayment days are read from the box's Text with commas removed, where the new
                // branch reads Value.
                now_legal_pegiri = Convert.ToInt32(mainclass.Nz(tb_daybazpardakht.Text.Replace(",", ""), "0"));
                if (string.IsNullOrEmpty(ntb_ref.Text.ToString().Trim()))
                {
                    ntb_ref.Text = "0";
                }
                decimal Refrence = Convert.ToDecimal(mainclass.Nz(ntb_ref.Text.ToString().Trim(), "0"));
               
                int cartid = 0;
                decimal cartmand = 0;
                // Here the card id and amount are sent whenever a bank is selected, even with a
                // zero amount. Without a selection both are 0.
                if (cmb_kart.SelectedIndex != -1)
                {
                    cartid = Convert.ToInt32(cmb_kart.SelectedValue);
                    cartmand = Convert.ToDecimal(tb_pardakht_kart.Value);
                }
                else
                {
                    cartid = 0;
                    cartmand = 0;
                }
                if (Convert.ToDecimal(sh_sanad) == 0)
                {
                    MessageBox.Show("اشکال در تخصیص شماره سند");
                    return;
                }
                // Positional call like the new branch's, in update_bayclose's own parameter order.
                // This order includes radif1 and, after CP1, live_user1, date2 and pkalayi1. Keep
                // it aligned with that signature when editing.
                if (!run_sp.update_bayclose(
                   pcod, bes_sanad, des_sanad, dat, sh_sanad,
                   mab_poorsant, mab_takhfif, mab_pkol, mab_kol_ab,
                   mab_amer, mab_pardakht_nagdi,
                   idmoin_ham, idkol_ham, ttype, shrh, shrh_kol, yadd, Error, ErrorMsg, ErrorSrc, NoteOp, idtaf,
                   live_user, liveuser, Ocod, ierr,
                   hCp2_idmoin3, hCp2_idmoin4, hCp2_idmoin5, hCp2_idmoin, hCp2_idmoin1, hCp2_idmoin2,
                   idceasal2, idceasal24, idcebay,
                   Bed, BedHead, SumB, SumBhead, SumBaseHead, Sumbal, forYear, forPeriod, BalanceType,
                   idfact, numf, kcod, now_legal_pegiri, pkalayi, has_kalapkalayi, havaleh,
                   number, idfactss, totalafs, he_red, Nped, Head, Amdd, kmaafi, radif1, radif3, FactorPursant, permanen,
                   mandnt, kolbed, head3, head4, Deshan_m_bes, mand_m_bed, radif2, yad1,
                   bed_listdec, bed_haml, bed_listdec1, bes_listdec, bes_haml, bes_listdec2,
                   kol_mabna_no, base_haml, head7, ks_mbedbes, ks_des_tafsil_h, idtc_list, idtc_haml, hCp2_idkol,
                   yad, sharh_haml, yad2, kol_list, head1, hCp2_idmoin6, obdato_list, head2, hid, taf_list, bid, hCid,
                   ks_id_tafsil_h, ks_sandid, mand_m_bes, bes_listdec1, ks_note, desserh, strh, ks_idcod, ks_idtaf, ks_mablagh, ks_des_tafsil,
                   CP1, live_user1, date2, pkalayi1,
                   head2_bed, BedCHead, SumBCHead, BaseIdHead, idcheqHead, desCHead, hCid1,
                   sandogh_kol, sandogh_obdato, sandogh_id, SumBase, head3_base,
                   bas, sumbase1, sumbase2, bt1, idtc1, head6, cheq7, tax_kol, tax_obdato, tax_id, bas3, bas_note, fck1,
                   idpo, darsad_takhfif, darc, Convert.ToDecimal(sum_decimal), Refrence, cartid, cartmand
                  ))
                {
                    MessageBox.Show("انجام عمليات با شكست مواجه شد", "نرم افزار حسابداري آروین", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                // After the update, edit_stut_cast is called with "0", and tafseal.idnaghd_edit
                // for this person is reset to 0.
                run_sp.edit_stut_cast(Convert.ToInt32(bay.tb_sh.Text), "0");
                mainclass.runsql("update dbo.tafseal set idnaghd_edit=0 where id=" + Convert.ToInt32(bay.tb_sh.Text));

                // save() here relies on whatever get_extra_factor1.nf already holds, because this
                // branch does not set it.
                get_extra_factor1.save();
                string tozih = "";
                // Change log. Each current value is compared with a stored "first" field
                // (dat_first, takhfif_first and others). For every difference a note naming the
                // old value, the new value and the registration number goes to insert_yadfactor.
                // The dates are compared after conversion to Gregorian, so two spellings of the
                // same day count as equal.
                if (Convert.ToDateTime(mainclass.ToSmalMiladiDate(dat_first))
                    != Convert.ToDateTime(mainclass.ToSmalMiladiDate(tb_date.Text)))
                {
                    tozih = "تغییر تاریخ ثبت موقت از تاریخ :" + dat_first.Trim() + "به تاریخ :" + tb_date.Text.Trim() + " در ثبت موقت شماره " + sh_sanad.Trim();
                    run_sp.insert_yadfactor(tozih, sh_sanad, Convert.ToInt32(bay.tb_sh.Text));
                }
                if (Convert.ToDecimal(ntb_mablaghtakhfif.Value) != takhfif_first)
                {
                    tozih = "تغییر تخفیف از مبلغ  " + takhfif_first.ToString()
                                     + "به مبلغ " + Convert.ToString(Convert.ToDecimal(ntb_mablaghtakhfif.Value))
                                     + " در ثبت موقت شماره " + sh_sanad.Trim();
                    run_sp.insert_yadfactor(tozih, sh_sanad, Convert.ToInt32(bay.tb_sh.Text));
                }
                if (Convert.ToDecimal(ntb_takhfiferiali.Value) != takh_rial_first)
                {
                    tozih = "تغییر تخفیف ریالی از مبلغ  " + takh_rial_first.ToString()
                                    + "به مبلغ " + Convert.ToString(Convert.ToDecimal(ntb_takhfiferiali.Value))
                                    + " در ثبت موقت شماره " + sh_sanad.Trim();
                    run_sp.insert_yadfactor(tozih, sh_sanad, Convert.ToInt32(bay.tb_sh.Text));
                }
                if (Convert.ToDecimal(tb_av_ma.Value) != av_ma_first)
                {
                    tozih = "تغییر مبلغ عوارض و مالیات از مبلغ  " + av_ma_first.ToString()
                                    + "به مبلغ " + Convert.ToString(Convert.ToDecimal(tb_av_ma.Value))
                                    + " در ثبت موقت شماره " + sh_sanad.Trim();
                    run_sp.insert_yadfactor(tozih, sh_sanad, Convert.ToInt32(bay.tb_sh.Text));
                }

                // A cash-box change is logged only when an original box id was recorded
                // (sandogh_pnaghdi_value not zero), a box is still selected, and its id differs.
                if (sandogh_pnaghdi_value != 0)
                {
                    if (cmb_sandogh_pnaghdi.SelectedValue != null)
                    {
                        if (Convert.ToInt32(cmb_sandogh_pnaghdi.SelectedValue) != sandogh_pnaghdi_value)
                        {
                            tozih = "تغییر صندوق از  " + sandogh_pnaghdi.Trim() + "به " + cmb_sandogh_pnaghdi.Text.Trim()
                                 + " در ثبت موقت شماره " + sh_sanad.Trim();
                            run_sp.insert_yadfactor(tozih, sh_sanad, Convert.ToInt32(bay.tb_sh.Text));
                        }
                    }
                }
                // Empty cash text becomes "0" so the comparisons with pnaghd_first and with zero
                // below can convert it.
                if (string.IsNullOrEmpty(tb_pardakht_naghdi.Text))
                {
                    tb_pardakht_naghdi.Text = "0";
                }
                if (Convert.ToDecimal(tb_pardakht_naghdi.Text.Replace(",", "")) != pnaghd_first)
                {
                    tozih = "تغییر پرداخت نقدی از مبلغ  " + pnaghd_first.ToString()
                        + " (" + sandogh_pnaghdi.Trim() + ")"
                        + "به مبلغ  در ثبت موقت شماره " + sh_sanad.Trim();
                    run_sp.insert_yadfactor(tozih, sh_sanad, Convert.ToInt32(bay.tb_sh.Text));
                }
                // Box-name changes are compared by display text with sandogh_pnaghdi and logged
                // only when a cash amount is present. The same rule applies to bank names and card
                // amounts below.
                if (cmb_sandogh_pnaghdi.Text != sandogh_pnaghdi)
                {
                    if (Convert.ToDecimal(tb_pardakht_naghdi.Text.Replace(",", "")) != 0)
                    {
                        tozih = " تغییر پرداخت نقدیاز صندوق"
                            + sandogh_pnaghdi + " به صندوق "
                            + cmb_sandogh_pnaghdi.Text + " " + Convert.ToString(Convert.ToDecimal(tb_pardakht_naghdi.Value))
                            + "(" + cmb_sandogh_pnaghdi.Text.Trim() + ")"
                            + " در ثبت موقت شماره " + sh_sanad.Trim();
                        run_sp.insert_yadfactor(tozih, sh_sanad, Convert.ToInt32(bay.tb_sh.Text));
                    }
                }

                if (Convert.ToDecimal(tb_pardakht_kart.Text.Replace(",", "")) != pkart_first)
                {
                    tozih = "تغییر پرداخت کارت از مبلغ  " + pkart_first.ToString()
                        + " (" + bank_pkart.Trim() + ")"
                        + "به مبلغ " + Convert.ToString(Convert.ToDecimal(tb_pardakht_kart.Value))
                        + "(" + cmb_kart.Text.Trim() + ")"
                        + " در ثبت موقت شماره " + sh_sanad.Trim();
                    run_sp.insert_yadfactor(tozih, sh_sanad, Convert.ToInt32(bay.tb_sh.Text));
                }
                if (bank_pkart != cmb_kart.Text)
                {
                    if (Convert.ToDecimal(tb_pardakht_kart.Text.Replace(",", "")) != 0)
                    {
                        tozih = "تغییر پرداخت کارت    از بانک"
                          + bank_pkart + "به بانک "
                          + cmb_kart.Text + "  در ثبت موقت شماره " + sh_sanad.Trim();
                        run_sp.insert_yadfactor(tozih, sh_sanad, Convert.ToInt32(bay.tb_sh.Text));
                    }
                }
                // The repayment-day count is compared as an integer with day_first, and empty
                // treated as 0.
                if (Convert.ToInt32(mainclass.Nz(tb_daybazpardakht.Value.ToString(), "0")) != day_first)
                {
                    tozih = "تغییر تعداد روزهای بازپرداخت از  " + day_first.ToString()
                        + "روز به  " + Convert.ToString(Convert.ToInt32(tb_daybazpardakht.Value))
                        + "روز در ثبت موقت شماره " + sh_sanad.Trim();
                    run_sp.insert_yadfactor(tozih, sh_sanad, Convert.ToInt32(bay.tb_sh.Text));
                }

                try
                {
                    DialogResult dr = System.Windows.Forms.DialogResult.Yes;
                    rpti.userset();
                    if (globalvarable.print_bay_yes)
                    {
                        dr = MessageBox.Show("آیا مایل به چاپ فاکتور هستید؟", "نرم افزار حسابداري آروین", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    }
                    else
                    {
                        dr = MessageBox.Show("آیا مایل به چاپ فاکتور هستید؟", "نرم افزار حسابداري آروین", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign);
                    }
                    if (dr == System.Windows.Forms.DialogResult.Yes)
                    {
                        // Reprinting uses the existing number, with the fp_num argument fixed at 1
                        // and the final group 13, where the new branch passes 12.
                        main.print_mainfactor(1, sh_sanad, 0, 1,1,2, 13,1);
                        
                    }
                }
                catch (Exception ex)
                {
                    run_sp.set_exception_log(this.Name.ToString(), "bt_sabt_click", extention.setlenformsg(ex.Message), "7");
                }
                // ds_naghd_bay is disposed once the data has been saved and printed.
                ds_naghd_bay.Dispose();
                master mf = (master)Application.OpenForms["master"];

                a1 a = (a1)Application.OpenForms["a1"];
                // The a1 form's tb_show_nam_cast is re-enabled and its list refreshed only when
                // both the master and a1 forms are open. The threads start only when the master
                // form exists.
                if (mf != null && a != null)
                {
                    a.tb_show_nam_cast.Enabled = true;
                    a.refresh_dg_agnas();
                }
                if (mf != null)
                {
                    mf.start_thread_calculation(Convert.ToInt64(NewNumfact), 2);
                    mf.start_thread_tasvie(Convert.ToInt32(bay.tb_sh.Text)); 
                }
                // As in the new branch, bay.flag_closbay is cleared before bay and this form
                // close.
                bay.flag_closbay = false;
                bay.Close();
                this.Close();
                return;

            }

        }
    }
}
