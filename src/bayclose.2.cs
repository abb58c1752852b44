/*
 * Saves a purchase invoice from the bay form as an accounting voucher when the save button is
 * clicked. The handler runs a chain of checks on the date, amounts, payment sources and user
 * permissions, and returns on the first failure after showing a message and usually focusing the
 * control at fault. It then reads the party's current balance through the bayclose_sp stored
 * procedure and works out debit or credit amounts and account codes. It passes all of these,
 * positionally, to one run_sp call. When bay.idnaghd_bay is zero, a new number is allocated and
 * run_sp_add_to_naghd1 inserts the record; otherwise the existing numfact_ebay is reused,
 * run_sp.update_bayclose rewrites it and each changed field is written to a change log. Both paths
 * end by offering to print, refreshing the a1 and master forms and closing both forms.
 */
namespace CYVELIN
{
    #region namespaces internal
    using System;
    using System.Data;
    using System.Resources;
    using System.Data.SqlClient;
    using System.Linq;
    using System.Windows.Forms;
    using CYVELIN;
    using Janus.Windows.GridEX;
    using Stimulsoft.Base.Drawing;
    using System.Management;
    using System.Drawing.Drawing2D;
    using System.Net.Sockets;
    using System.Reflection.Emit;
    using System.Security.Cryptography;
    using System.Security;
    using System.DirectoryServices;
    using System.Net.NetworkInformation;
    using System.Timers;
    #endregion
    public partial class bayclose : CYVELIN.orginal1
    {
        /// <summary>
        /// The checks before run_sp_baynumfact leave the database untouched. Any check that fails
        /// after it returns with that call already made: readidpc1, the zero-number test and the
        /// save itself in the insert path, and every check from there on in the edit path.
        /// </summary>
        private void bt_sabt_Click(object sender, EventArgs e)
        {
            // Moving focus onto the button first makes any control still being edited lose focus,
            // so its text is settled before the values below are read.
            bt_sabt.Focus();
            // s is only filled later, from the summed bay_haz amount in the insert path.
            string s;
            // chk_data_bayprctmp runs before everything else; when it returns false the handler
            // stops without showing a message of its own here.
            if (!chk_data_bayprctmp())
            {
                return;
            }
            // run_sp.chk_permis_sanad gates new entries for the current period; on false the user
            // sees an error and nothing is saved.
            if (!run_sp.chk_permis_sanad())
            {
                MessageBox.Show("امکان ثبت  جدید در این دوره وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            // The same cod_taf_auto(24, 0) call later yields taf_takhfif, the detail account used
            // for the discount lines. When it returns 0 the whole save is skipped and the final
            // else branch shows an error instead.
            if (run_sp.cod_taf_auto(24, 0) != 0)
            {
                // The date text is trimmed of spaces and passed through main.machdate before
                // isdatep tests it. This normalised copy is used only for the test:
                // Is_DateLimitOK, Is_DateOkForFuture and ToMiladiDate1 below all read tb_date.Text
                // as typed.
                string _date = tb_date.Text;
                _date = _date.Trim(new char[] { ' ' });
                _date = main.machdate(_date);
                if (!main.isdatep(_date))
                {
                    MessageBox.Show("لطفا تاريخ را به صورت صحيح وارد كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_date.Focus();
                    tb_date.SelectAll();
                    return;
                }

                // Two further date rules follow: the date must lie inside the range allowed for
                // entries, and it must not be in the future. Each failure puts focus back on
                // tb_date.
                if (!main.Is_DateLimitOK(tb_date.Text))
                {
                    MessageBox.Show("تاریخ خارج از محدوده مجاز ثبت اسناد است", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_date.Focus();
                    return;
                }
                if (!main.Is_DateOkForFuture(tb_date.Text))
                {
                    MessageBox.Show("امکان ثبت سند به تاریخ آینده وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_date.Focus();
                    return;
                }

                // main.chk_idtaf_kala is asked about the party number in bay.tb_sh with selector
                // 2; a false result stops the save, and any message comes from that method.
                if (!main.chk_idtaf_kala(2, Convert.ToInt32(bay.tb_sh.Text)))
                {
                    return;
                }
                // The supplier invoice number is optional. When present, it must pass
                // mainclass.isint, because it is later converted to an int as factor_no.
                if (!string.IsNullOrEmpty(tb_shfactor.Text.Trim()))
                {
                    if (!mainclass.isint(tb_shfactor.Text))
                    {
                        MessageBox.Show("شماره فاکتور باید ارزش عددی داشته باشد ");
                        tb_shfactor.Focus();
                        return;
                    }
                }
                // An empty repayment-days box becomes 0, so the Value read just below and the
                // later conversions have a number to work with.
                if (string.IsNullOrEmpty(tb_daybazpardakht.Text))
                {
                    tb_daybazpardakht.Text = "0";
                }
                // When globalvarable.use_daynumb is 1, the repayment day count is mandatory and a
                // zero count is rejected.
                if (globalvarable.use_daynumb == 1 && Convert.ToInt32(tb_daybazpardakht.Value) == 0)
                {
                    MessageBox.Show("لطفا تعداد روزهای باز پرداخت را مشخص کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_daybazpardakht.Focus();
                    return;
                }
                // cast_id comes from this form's own tb_sh. TryParse leaves it 0 when the text is
                // not a number, so the counts below then look only at rows with idcast 0.
                long cast_id;
                long.TryParse(tb_sh.Text, out cast_id);
                // If bay_haz holds any ttype 3 rows for this party, chk_wi_bay is checked for rows
                // with wi=0. Any such row blocks the save, and DLookup takes its nam for the
                // message. Example: one ttype 3 row gives d = 1, then one wi=0 row gives d = 1
                // again and the save stops.
                int d = mainclass.Dcount("id", "bay_haz", "ttype=3 and idcast=" + cast_id + "");
                if (d > 0)
                {
                    d = mainclass.Dcount("idcast", "chk_wi_bay", "wi=0 and  idcast=" + cast_id + "");
                    if (d != 0)
                    {
                        string name_kalayeai = mainclass.DLookup("nam", "chk_wi_bay", "wi=0 and  idcast=" + cast_id + "");
                        MessageBox.Show("  نوع تسهیم نمی تواند بر اساس وزن باشد چون وزن " + name_kalayeai + "   در بخش تعریف کالاها مشخص نشده است"
                            , "صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }
                }
                // A blank currency price, including one made only of commas, becomes 0 before the
                // numeric test.
                if (tb_price_arz.Text.Trim().Replace(",", "") == "")
                {
                    tb_price_arz.Text = "0";
                }
                if (!mainclass.IsNumeric(tb_price_arz.Text.Replace(",", ""), "", 0, 0))
                {
                    MessageBox.Show("لطفا قیمت ارز را اصلاح کنید");
                    tb_price_arz.Focus();
                    return;
                }
                // globalvarable.gfs92 and gfs93 make the level 5 and level 6 combos mandatory.
                // Without those settings, an empty selection is later sent as 0.
                if (globalvarable.gfs92 == 1 && cmb_l5.SelectedIndex == -1)
                {
                    MessageBox.Show("مشخص کردن سطح 5 اجباری است");
                    return;
                }
                if (globalvarable.gfs93 == 1 && cmb_l6.SelectedIndex == -1)
                {
                    MessageBox.Show("مشخص کردن سطح 6 اجباری است");
                    return;
                }
                // An idnaghd_bay of 0 on the bay form selects this insert path. Any other value
                // selects the edit path further down, which reuses numfact_ebay as the number.
                if (bay.idnaghd_bay == 0)
                {
                    // sumkal, talgh and nf start at 0. talgh is never changed afterwards and is
                    // passed to the save as Convert.ToInt64(talgh).
                    decimal sumkal;
                    decimal talgh;
                    decimal nf;
                    decimal mab_arz;
                    sumkal = 0;
                    talgh = 0;
                    nf = 0;
                    // The currency price is read with commas stripped; it is passed as the last
                    // argument of the save call, as mab_arz.
                    mab_arz = Convert.ToInt32(tb_price_arz.Text.Replace(",", ""));
                    // An empty cash discount box becomes 0; otherwise its text, without commas,
                    // must be numeric.
                    if (string.IsNullOrEmpty(ntb_takhfiferiali.Text.Trim()))
                        ntb_takhfiferiali.Text = "0";
                    else
                        if (!mainclass.IsNumeric(ntb_takhfiferiali.Text.Replace(",", "").Trim(), "", 0, 0))
                        {
                            MessageBox.Show("لطفا تخفيف را اصلاح كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            ntb_takhfiferiali.SelectAll();
                            ntb_takhfiferiali.Focus();
                            return;
                        }
                    // Every 12-digit cap compares against 999999999999: a value of 1000000000000
                    // is rejected and 999999999999 passes.
                    if (Convert.ToDecimal(ntb_takhfiferiali.Text.Replace(",", "")) > 999999999999)
                    {
                        MessageBox.Show("!مبلغ تخفیف نمی تواند بزرگتر از 12 رقم باشد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        ntb_takhfiferiali.Focus();
                        ntb_takhfiferiali.SelectAll();
                        return;
                    }
                    // The invoice total gets the same 12-digit cap.
                    if (Convert.ToDecimal(ntb_jamekolkharid.Text) > 999999999999)
                    {
                        MessageBox.Show("!مبلغ کل فاکتور نمی تواند بزرگتر از 12 رقم باشد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        ntb_jamekolkharid.Focus();
                        ntb_jamekolkharid.SelectAll();
                        return;
                    }
                    // Each nonzero payment needs a source: a cash amount requires a cash box, and
                    // a card amount requires a bank.
                    if (Convert.ToDecimal(tb_pardakht_naghdi.Value) != 0 && cmb_sandogh_pnaghdi.SelectedIndex == -1)
                    {
                        MessageBox.Show("لطفا صندوق پرداخت نقدی را مشخص نماييد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        cmb_sandogh_pnaghdi.Focus();
                        return;
                    }
                    if (Convert.ToDecimal(tb_pardakht_kart.Value) != 0 && cmb_kart.SelectedIndex == -1)
                    {
                        MessageBox.Show("لطفا بانک پرداخت با کارت را مشخص نماييد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        cmb_kart.Focus();
                        return;
                    }
                    // mainclass.cup2(id, 3, 1, 0) is the permission test. It is applied to the
                    // party, then to the visitor, the bank and the cash box when each is in use.
                    // Any false result stops the save with a message naming that item.
                    if (!(mainclass.cup2(Convert.ToInt32(bay.tb_sh.Text), 3, 1, 0)))
                    {
                        MessageBox.Show("شما مجوز ثبت  برای این شخص را ندارید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }
                    if (mcb_visitor.SelectedIndex != -1)
                    {
                        if (!(mainclass.cup2(Convert.ToInt32(mcb_visitor.SelectedValue), 3, 1, 0)))
                        {
                            MessageBox.Show("شما مجوز ثبت  برای این ویزیتور را ندارید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            return;
                        }
                    }
                    // The single & evaluates both sides, so the card amount is converted even when
                    // no bank is selected; the outcome of the test is the same as with &&.
                    if (cmb_kart.SelectedIndex != -1 & Convert.ToDecimal(tb_pardakht_kart.Value) != 0)
                    {
                        if (!(mainclass.cup2(Convert.ToInt32(cmb_kart.SelectedValue), 3, 1, 0)))
                        {
                            MessageBox.Show("شما مجوز ثبت  برای این بانک را ندارید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            return;
                        }
                    }
                    if (cmb_sandogh_pnaghdi.SelectedIndex != -1 & Convert.ToDecimal(tb_pardakht_naghdi.Value) != 0)
                    {
                        if (!(mainclass.cup2(Convert.ToInt32(cmb_sandogh_pnaghdi.SelectedValue), 3, 1, 0)))
                        {
                            MessageBox.Show("شما مجوز ثبت  برای این صندوق را ندارید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            return;
                        }
                    }
                    // chk_bay_haz is a further check on the cost rows. On false this code only
                    // returns, so any message comes from that method.
                    if (!chk_bay_haz())
                    {
                        return;
                    }
                    // An empty commission box becomes 0. IsNumeric is called here with a last
                    // argument of 1, while the edit path passes 0.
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
                        MessageBox.Show("!مبلغ حق العمل نمی تواند بزرگتر از 12 رقم باشد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        tb_hagholamal.Focus();
                        tb_hagholamal.SelectAll();
                        return;
                    }
                    // The cash, card and declared-duties amounts each get the same 12-digit cap
                    // after commas are stripped.
                    if (Convert.ToDecimal(tb_mablagh.Text.Replace(",", "")) > 999999999999)
                    {
                        MessageBox.Show("!مبلغ نفدی نمی تواند بزرگتر از 12 رقم باشد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        tb_mablagh.Focus();
                        tb_mablagh.SelectAll();
                        return;
                    }
                    if (Convert.ToDecimal(tb_pardakht_kart.Text.Replace(",", "")) > 999999999999)
                    {
                        MessageBox.Show("!مبلغ پرداخت با کارت نمی تواند بزرگتر از 12 رقم باشد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        tb_pardakht_kart.Focus();
                        tb_pardakht_kart.SelectAll();
                        return;
                    }
                    if (Convert.ToDecimal(tb_av_ma.Text.Replace(",", "")) > 999999999999)
                    {
                        MessageBox.Show("!مبلغ عوارض ومالیات اعلامی نمی تواند بزرگتر از 12 رقم باشد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        tb_av_ma.Focus();
                        tb_av_ma.SelectAll();
                        return;
                    }
                    // A nonzero commission must be attributed to a visitor.
                    if (Convert.ToDecimal(tb_hagholamal.Text) != 0 && mcb_visitor.SelectedIndex == -1)
                    {
                        MessageBox.Show("لطفا نام ویزیتور را مشخص کنید");
                        mcb_visitor.Focus();
                        return;
                    }
                    // When lots are enabled globally, chk_lot must approve the item rows before
                    // saving.
                    if (globalvarable.active_lot == 1)
                    {
                        if (!chk_lot())
                        {
                            return;
                        }
                    }
                    // Blank discount boxes become 0 so that Convert.ToDecimal below has text to
                    // convert.
                    if (ntb_mablaghtakhfif.Text == "")
                    {
                        ntb_mablaghtakhfif.Text = "0";
                    }
                    if (ntb_takhfiferiali.Text == "")
                    {
                        ntb_takhfiferiali.Text = "0";
                    }
                    // The percentage discount plus the item discounts may not exceed the invoice
                    // total. Example: a total of 5000 with item discounts of 300 and a percentage
                    // discount of 4800 gives 5100 > 5000, which is rejected.
                    if (Convert.ToDecimal(ntb_mablaghtakhfif.Text) + Convert.ToDecimal(ntb_takhfifkala.Text) > Convert.ToDecimal(ntb_jamekolkharid.Text))
                    {
                        MessageBox.Show("جمع مبلغ تخفیف نمی تواند از جمع مبلغ کالا  بیشتر باشد");
                        return;
                    }
                    // sumkal is the whole discount: item discounts plus the percentage discount
                    // amount plus the cash discount. Example: 300 + 250 + 100 = 650. The cash
                    // discount is not part of the comparison just above.
                    sumkal = Convert.ToDecimal(mainclass.Nz(ntb_takhfifkala.Value.ToString(), "0")) + Convert.ToDecimal(mainclass.Nz(ntb_mablaghtakhfif.Value.ToString(), "0")) + Convert.ToDecimal(mainclass.Nz(ntb_takhfiferiali.Text.Replace(",", "").Trim(), "0"));
                    decimal darsad;
                    // darsad is the discount percentage sent to run_sp_baynumfact; hagholamal is
                    // the visitor commission passed near the end of the save call.
                    darsad = Convert.ToDecimal(mainclass.Nz(ntb_darsad.Text, "0"));
                    decimal hagholamal;
                    hagholamal = Convert.ToDecimal(mainclass.Nz(tb_hagholamal.Text, "0"));
                    DataSet ds3 = new DataSet();
                    decimal mand;
                    int idcast;
                    // idcast is parsed from bay.tb_sh. It is the party id used for the balance
                    // query, the cost sum, the credit check and the party account codes.
                    idcast = Convert.ToInt32(bay.tb_sh.Text);

                    try
                    {
                        // st is a class field set to 2 and sent as @st. The first row returned
                        // supplies the mand and tsh columns read below. conn is a shared
                        // connection that is opened here and closed in finally whatever happens.
                        st = 2;
                        conn.Open();
                        SqlCommand cmd;
                        cmd = new SqlCommand("bayclose_sp", conn);
                        // CommandTimeout is in seconds, so 15000 allows a little over four hours.
                        cmd.CommandTimeout = 15000;
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.Parameters.AddWithValue("@st", st);
                        cmd.Parameters.AddWithValue("@idcast", idcast);
                        SqlDataAdapter adap;
                        adap = new SqlDataAdapter(cmd);
                        ds3.Clear();
                        adap.Fill(ds3);
                    }
                    catch (SqlException ex1)
                    {
                        // SQL errors are shown to the user and logged; other exceptions are only
                        // logged. In both cases execution carries on to the dataset read below.
                        MessageBox.Show(extention.setlenformsg(ex1.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        run_sp.set_exception_log(Name, "bayclose_sp", extention.setlenformsg(ex1.Message), "2");
                    }
                    catch (Exception ex)
                    {
                        run_sp.set_exception_log(Name, "no_sp,bt_sabt_Click()", extention.setlenformsg(ex.Message), "");
                    }
                    finally
                    {
                        conn.Close();
                    }

                    // No row means a starting balance of 0. When a row exists, mand is negated
                    // unless tsh is exactly eight characters long, which is the length of the text
                    // this method gives adad when mand <= 0. As a result, mand carries the sign of
                    // the side named in tsh.
                    if (ds3.Tables[0].Rows.Count < 1)
                        mand = 0;
                    else
                        mand = Convert.ToDecimal(mainclass.Nz(ds3.Tables[0].Rows[0]["mand"].ToString(), "0"));

                    if (ds3.Tables[0].Rows.Count != 0)
                        if (ds3.Tables[0].Rows[0]["tsh"].ToString().Trim().Length != 8)
                            mand *= -1;

                    // The invoice total and the discount sum are each rounded half-up with Floor(x
                    // + .5) and subtracted, then the floored card payment is added back. Example:
                    // mand 1000 with a six-character tsh becomes -1000; a total of 5000.4 rounds
                    // to 5000 and sumkal is 200, so mand = -6200; a card payment of 300 brings it
                    // to -5900.
                    mand = mand -
                        (Math.Floor(Convert.ToDecimal(mainclass.Nz(ntb_jamekolkharid.Value.ToString(), "0")) + Convert.ToDecimal(.5))
                        + Math.Floor(Convert.ToDecimal(mainclass.Nz(sumkal.ToString(), "0")) + Convert.ToDecimal(.5)));
                    mand = mand +
                        Math.Floor(Convert.ToDecimal(mainclass.Nz(tb_pardakht_kart.Value.ToString(), "0")));
                    // adad starts with the first label and is switched below to the
                    // eight-character one when mand <= 0. In the example, -5900 takes the second
                    // label.
                    string adad = "بدهكار";

                    // mandefinal starts from the balance shown in tb_mandefinal and is converted
                    // without a default.
                    decimal mandefinal = Convert.ToDecimal(tb_mandefinal.Text);

                    DataSet dsl = new DataSet();
                    string sql;

                    // Sums this party's cost rows in which the party is also cod2. mandefinal is
                    // then flipped and reduced by that sum: a shown balance of 4000 and a sum of
                    // 500 give -4500, which chk_cr then tests.
                    sql = "select sum(mab) as sm from bay_haz where idcast=" + idcast + " and cod2=" + idcast + "";
                    dsl = mainclass.selsql(sql);
                    if (dsl.Tables[0].Rows.Count > 0)
                    {
                        s = mainclass.Nz(dsl.Tables[0].Rows[0]["sm"].ToString(), "0");
                        if (string.IsNullOrEmpty(s))
                        {
                            s = "0";
                        }
                        mandefinal = -mandefinal - Convert.ToDecimal(s);
                        // The sum is capped at 12 digits after it has been folded into mandefinal;
                        // an oversized sum still stops the save before chk_cr runs.
                        if (Convert.ToDecimal(s) > 999999999999)
                        {
                            MessageBox.Show("!جمع مبلغ هزینه های سرشکن نمی تواند بزرگتر از 12 رقم باشد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            return;
                        }
                    }
                    // main.chk_cr is given the party, the adjusted mandefinal and 1. A false
                    // result stops the save with an error message.
                    if (!main.chk_cr(idcast, mandefinal, 1))
                    {
                        MessageBox.Show("بدهی بیش از اعتبار", "حسابداری صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }
                    if (mand <= 0)
                        adad = "بستانكار";

                    // The signed balance may reach 15 digits rather than 12.
                    if (Math.Abs(Convert.ToDecimal(mand)) > 999999999999999)
                    {
                        MessageBox.Show("!جمع کل حساب نمی تواند بزرگتر از 15 رقم باشد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }
                    if (Math.Abs(Convert.ToDecimal(ntb_mablaghtakhfif.Text.Replace(",", ""))) > 999999999999)
                    {
                        MessageBox.Show("!مبلغ تخفبف درصدی نمی تواند بزرگتر از 12 رقم باشد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }
                    // get_extra_factor1.chk_date is the last check in this path before a number is
                    // taken.
                    if (get_extra_factor1.chk_date() == false)
                        return;

                    // run_sp.numf1 supplies the new number nf. run_sp_baynumfact then records it
                    // for the party, passing it twice, with today's date and darsad. From here on,
                    // nf is the entry number used in descriptions and shown to the user.
                    nf = run_sp.numf1();
                    run_sp.run_sp_baynumfact(Convert.ToInt32(bay.tb_sh.Text), Convert.ToInt64(nf), Convert.ToInt64(nf), System.DateTime.Now.Date, darsad);
                    // mand becomes the unsigned amount, and its side is kept in adad. mand_sabt
                    // and adad_sabt keep these values for the main lines, because mand is reused
                    // below for the party line.
                    mand = Math.Abs(mand);
                    #region Save BayDetail
                    // The tb_date text is converted by ToMiladiDate1 into the DateTime stored with
                    // the entry.
                    DateTime date_sabt = mainclass.ToMiladiDate1(tb_date.Text);
                    decimal mand_sabt = mand;
                    string adad_sabt = adad;
                    string sh_sabt = nf.ToString();
                    // The optional combos for level 6, level 5 and the visitor default to 0 when
                    // nothing is selected.
                    int level6 = 0;
                    if (cmb_l6.SelectedValue != null) level6 = Convert.ToInt32(cmb_l6.SelectedValue);
                    int level5 = 0;
                    if (cmb_l5.SelectedValue != null) level5 = Convert.ToInt32(cmb_l5.SelectedValue);
                    int visitor = 0;
                    if (mcb_visitor.SelectedValue != null) visitor = Convert.ToInt32(mcb_visitor.SelectedValue);
                    // cod_taf_auto(2, 0) and cod_taf_auto(24, 0) give the purchase and discount
                    // detail accounts. cmc and ckc map each detail id, including the party idcast,
                    // to the obdato_ and kol_ codes passed alongside it.
                    int taf_kharid = run_sp.cod_taf_auto(2, 0);
                    int obdato_kharid = run_sp.cmc(taf_kharid);
                    int kol_kharid = run_sp.ckc(taf_kharid);
                    int taf_takhfif = run_sp.cod_taf_auto(24, 0);
                    int obdato_takhfif = run_sp.cmc(taf_takhfif);
                    int kol_takhfif = run_sp.ckc(taf_takhfif);
                    int obdato_cast = run_sp.cmc(idcast);
                    int kol_cast = run_sp.ckc(idcast);
                    // An empty invoice number becomes 0 for factor_no.
                    int factor_no = Convert.ToInt32(mainclass.Nz(tb_shfactor.Text, "0"));
                    int idpc = 0;
                    // readidpc1 must supply idpc, which is passed to the save; on failure the save
                    // stops with a message.
                    if (!run_sp.readidpc1(out idpc))
                    {
                        MessageBox.Show("انجام عمليات امكان پذير نمي باشد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }
                    // mab_kol is the larger of the invoice total and sumkal. With a total of 500
                    // and discounts of 650, it is 650.
                    decimal mab_kol = Convert.ToDecimal(ntb_jamekolkharid.Value);
                    if (sumkal > mab_kol) mab_kol = sumkal;

                    // The freight accounts come from the first tafseal row with a nonzero ctrl2.
                    // Without such a row, kol_haml is 29 and the other two codes are 0.
                    DataSet ds_haml = mainclass.selsql("select * from tafseal where ctrl2<>0");
                    int kol_haml, obdato_haml, taf_haml;
                    if (ds_haml.Tables[0].Rows.Count > 0)
                    {
                        kol_haml = Convert.ToInt32(ds_haml.Tables[0].Rows[0]["idkol"]);
                        obdato_haml = Convert.ToInt32(ds_haml.Tables[0].Rows[0]["idmoin"]);
                        taf_haml = Convert.ToInt32(ds_haml.Tables[0].Rows[0]["id"]);
                    }
                    else
                    {
                        kol_haml = 29;
                        obdato_haml = 0;
                        taf_haml = 0;
                    }

                    // The unsigned mand is given its sign again, and the same rounded total and
                    // discount are subtracted a second time to get the party line. Continuing the
                    // example: adad is the eight-character label, so 5900 becomes -5900, minus
                    // 5200 gives -11100, adad_cast takes the second label and mand becomes 11100.
                    // Had adad been the first label, 5900 - 5200 = 700 would keep the first label.
                    if (adad.Trim().Length == 8)
                        mand *= -1;
                    mand -= Math.Floor(Convert.ToDecimal(mainclass.Nz(ntb_jamekolkharid.Value.ToString(), "0")) + Convert.ToDecimal(.5))
                        + Math.Floor(Convert.ToDecimal(mainclass.Nz(sumkal.ToString(), "0")) + Convert.ToDecimal(.5));
                    string adad_cast = "بدهكار";
                    if (mand <= 0)
                        adad_cast = "بستانكار";
                    mand = Math.Abs(mand);
                    // The freight description carries nf and the note from tb_yad.
                    string sharh_haml = "پرداخت هزينه  حمل كالا فاكتور " + nf.ToString() + " (" + mainclass.Nz(tb_yad.Text, "") + ")";

                    // The cash box codes are looked up only when a box is selected; otherwise all
                    // three stay 0.
                    int sandogh = 0, obdato_sandogh = 0, kol_sandogh = 0;
                    if (cmb_sandogh_pnaghdi.SelectedValue != null)
                    {
                        sandogh = Convert.ToInt32(cmb_sandogh_pnaghdi.SelectedValue);
                        obdato_sandogh = run_sp.cmc(sandogh);
                        kol_sandogh = run_sp.ckc(sandogh);
                    }

                    // The duties accounts come from the first tafseal row with st_taf 14. Without
                    // one, this path uses 0 for all three codes, while the edit path falls back to
                    // 28 and 29.
                    DataSet ds_avarez = mainclass.selsql("select idkol,idmoin,id from tafseal where  st_taf=14");
                    int kol_avarez, obdato_avarez, taf_avarez;
                    if (ds_avarez.Tables[0].Rows.Count > 0)
                    {
                        kol_avarez = Convert.ToInt32(ds_avarez.Tables[0].Rows[0]["idkol"]);
                        obdato_avarez = Convert.ToInt32(ds_avarez.Tables[0].Rows[0]["idmoin"]);
                        taf_avarez = Convert.ToInt32(ds_avarez.Tables[0].Rows[0]["id"]);
                    }
                    else
                    {
                        kol_avarez = 0;
                        obdato_avarez = 0;
                        taf_avarez = 0;
                    }

                    // darsad_takhfif expresses the percentage discount against the total: 250 /
                    // 5000 * 100 = 5. A zero total leaves it at 0, which avoids a division by
                    // zero.
                    decimal darsad_takhfif = 0;
                    decimal mab_takhfif = Convert.ToDecimal(mainclass.Nz(ntb_mablaghtakhfif.Value.ToString(), "0"));
                    decimal mab_jamekol = Convert.ToDecimal(mainclass.Nz(ntb_jamekolkharid.Value.ToString(), "0"));
                    if (mab_jamekol != 0)
                        darsad_takhfif = mab_takhfif / mab_jamekol * 100;

                    // The bank and the card amount are sent only when the card amount is nonzero;
                    // otherwise both go as 0.
                    int bank_kart;
                    decimal mab_kart;
                    if (Convert.ToDecimal(tb_pardakht_kart.Value) != 0)
                    {
                        bank_kart = Convert.ToInt32(cmb_kart.SelectedValue);
                        mab_kart = Convert.ToDecimal(tb_pardakht_kart.Value);
                    }
                    else
                    {
                        bank_kart = 0;
                        mab_kart = 0;
                    }
                    // Convert.ToDecimal of the checkbox state gives 1 when it is checked and 0
                    // when it is not.
                    decimal darai = Convert.ToDecimal(chb_darai.Checked);
                    int daybaz = Convert.ToInt32(mainclass.Nz(tb_daybazpardakht.Value.ToString(), "0"));
                    // A blank reference box is set to 0 before it is converted to mab_ref.
                    if (string.IsNullOrEmpty(ntb_ref.Text.ToString().Trim()))
                        ntb_ref.Text = "0";
                    decimal mab_ref = Convert.ToDecimal(mainclass.Nz(ntb_ref.Text.ToString(), "0"));

                    // sh_sabt is nf as text. A number of zero means none was allocated, so the
                    // save stops.
                    if (Convert.ToDecimal(sh_sabt) == 0)
                    {
                        MessageBox.Show("اشکال در تخصیص شماره سند");
                        return;
                    }
                    // A single call writes the whole purchase record, and its arguments are
                    // positional and order-sensitive. The main lines use mand_sabt and adad_sabt,
                    // the freight lines use the haml codes and sharh_haml, and the party line uses
                    // mand and adad_cast. Cash, duties, visitor, discount percentage, asset flag,
                    // commission, reference, card and currency price follow. The gross amount is
                    // the total plus tb_av_ma, and the paid amount is sumkal plus cash plus
                    // sum_chk.
                    if (!run_sp.run_sp_add_to_naghd1(
                        Convert.ToInt32(bay.tb_sh.Text),
                        mand_sabt,
                        adad_sabt.Trim(),
                        date_sabt,
                        sh_sabt,
                        0,
                        sumkal,
                        Convert.ToDecimal(ntb_jamekolkharid.Value) + Convert.ToDecimal(mainclass.Nz(tb_av_ma.Text.ToString().Trim(), "0")),
                        Convert.ToDecimal(ntb_jamekolkharid.Value),
                        0,
                        Convert.ToDecimal(mainclass.Nz(sumkal.ToString(), "0")) + Convert.ToDecimal(mainclass.Nz(tb_pardakht_naghdi.Text.ToString().Trim(), "0"))
                        + Convert.ToDecimal(mainclass.Nz(sum_chk.ToString(), "0")),
                        0,
                        15,
                        102,
                        " خريد از(آقاي/خانم/شركت)" + bay.tb_nam.Text,
                        "تخفيف بابت  خريد از(آقاي/خانم/شركت)" + bay.tb_nam.Text,
                        "فاكتور خريد شماره  " + mainclass.Nz(tb_shfactor.Text.Trim(), "") + "  از(آقاي/خانم/شركت) " + bay.tb_nam.Text + " (" + mainclass.Nz(tb_yad.Text, "") + ")",
                        0,
                        " ",
                        " ",
                        mainclass.Nz(tb_yad.Text, ""),
                        idcast,
                        rpti.curuserid(),
                        rpti.curusernam(),
                        level6,
                        0,
                        kol_kharid,
                        kol_takhfif,
                        kol_cast,
                        obdato_kharid,
                        obdato_takhfif,
                        obdato_cast,
                        taf_kharid,
                        taf_takhfif,
                        idcast,
                        0,
                        0,
                        Convert.ToDecimal(mainclass.Nz(sumkal.ToString(), "0")),
                        0,
                        0,
                        mand_sabt,
                        "",
                        "",
                        adad_sabt,
                        Convert.ToInt64(nf),
                        factor_no,
                        0,
                        daybaz,
                        false,
                        false,
                        idpc,
                        Convert.ToInt64(nf),
                        mab_kol,
                        mab_kol,
                        0,
                        " خريد از (آقاي/خانم/شركت) " + bay.tb_nam.Text + " شماره ثبت موقت  " + nf.ToString() + "",
                        0,
                        0,
                        0,
                        1,
                        1,
                        1,
                        Convert.ToInt64(nf),
                        0,
                        0,
                        11,
                        " هزينه حمل كالا",
                        0,
                        0,
                        0,
                        nf.ToString(),
                        0,
                        0,
                        0,
                        0,
                        0,
                        0,
                        2,
                        5,
                        86,
                        0,
                        " ",
                        0,
                        0,
                        idcast,
                        "برداشت وجه از صندوق بابت ثبت هزينه حمل كالا ",
                        "هزينه حمل كالا",
                        sharh_haml,
                        2,
                        kol_haml,
                        kol_cast,
                        0,
                        obdato_haml,
                        obdato_cast,
                        0,
                        taf_haml,
                        idcast,
                        0,
                        0,
                        0,
                        mand,
                        "",
                        "",
                        System.Convert.ToString(mand),
                        Convert.ToInt64(talgh),
                        idcast,
                        mand,
                        adad_cast.Trim(),
                        level5,
                        "پرداخت نقدی بابت فاکتور خرید از   " + bay.tb_nam.Text.ToString().Trim(),
                        Convert.ToDecimal(mainclass.Nz(tb_pardakht_naghdi.Value.ToString().Trim(), "0")),
                        0,
                        4,
                        0,
                        " ",
                        0,
                        kol_sandogh,
                        obdato_sandogh,
                        sandogh,
                        0,
                        "",
                        "عوارض و مالیات فاکتور خرید به شماره -" + tb_shfactor.Text.ToString().Trim() + "از" + bay.tb_nam.Text.ToString().Trim(),
                        0,
                        Convert.ToDecimal(mainclass.Nz(tb_av_ma.Text.Trim(), "0")),
                        6,
                        0,
                        " ",
                        0,
                        kol_avarez,
                        obdato_avarez,
                        taf_avarez,
                        0,
                        "",
                        0,
                        visitor,
                        darsad_takhfif,
                        darai,
                        hagholamal,
                        mab_ref,
                        bank_kart,
                        mab_kart,
                        mab_arz
                        ))
                    {
                        // A false result from the save shows a failure message and leaves both
                        // forms open.
                        MessageBox.Show("انجام عمليات با شكست مواجه شد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }
                    #endregion

                    // After a successful save, edit_stut_cast is called for the party with "0".
                    run_sp.edit_stut_cast(Convert.ToInt32(bay.tb_sh.Text), "0");
                    string sharch;
                    // sharch_nf2 returns the invoice number text for nf, which is shown next to
                    // nf. get_extra_factor1 is given nf before save, so its extra fields are
                    // stored under this number.
                    sharch = run_sp.sharch_nf2((int)nf);
                    get_extra_factor1.nf = (int)nf;
                    get_extra_factor1.save();
                    MessageBox.Show("شماره ثبت موقت " + nf.ToString() + "شماره فاكتور " + sharch + "", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);


                    // Printing is optional, and print_bay_yes only decides which button is the
                    // default. Any exception raised while printing is logged and does not undo the
                    // save.
                    try
                    {
                        var result = DialogResult.Yes;
                        rpti.userset();
                        if (globalvarable.print_bay_yes)
                        {
                            result = MessageBox.Show("آیا مایل به چاپ فاکتور هستید؟", "نرم افزار حسابداري صبا", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        }
                        else
                        {
                            result = MessageBox.Show("آیا مایل به چاپ فاکتور هستید؟", "نرم افزار حسابداري صبا", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign);
                        }
                        if (result == DialogResult.Yes)
                        {
                            rpti.userset();
                            int fp_num = globalvarable.fp_num;
                            // print_mainfactor receives the new nf and the configured
                            // globalvarable.fp_num; the edit path passes 1 and 13 in these
                            // positions instead.
                            main.print_mainfactor(1, nf.ToString(), 0, fp_num, 1, 2, 12, 1);
                        }
                    }
                    catch (Exception ed)
                    { run_sp.set_exception_log("bayclose", "no_sp,bt_sabt_click()", extention.setlenformsg(ed.Message), ""); }



                    // When the a1 form is open its grid is refreshed. The master form starts the
                    // background calculation for nf and the settlement work for the party.
                    master f = (master)Application.OpenForms["master"];
                    a1 fr = (a1)Application.OpenForms["a1"];
                    if (fr != null)
                    {
                        fr.refresh_dg_agnas();
                    }
                    f.start_thread_calculation(Convert.ToInt64(nf), 2);
                    f.start_thread_tasvie(Convert.ToInt32(bay.tb_sh.Text));

                    // flag_closbay is cleared before bay.Close(), so code that runs while bay is
                    // closing sees false. This form then closes and ds_avarez is disposed.
                    bay.flag_closbay = false;
                    bay.Close();
                    Close();
                    ds_avarez.Dispose();
                }
                else if (bay.idnaghd_bay != 0)
                {
                    decimal sumkal;
                    decimal talgh;
                    decimal nf;
                    decimal mab_arz;
                    // Here the currency price is converted with ToDecimal.
                    mab_arz = Convert.ToDecimal(tb_price_arz.Text.Replace(",", ""));
                    sumkal = 0;
                    talgh = 0;
                    nf = 0;
                    if (string.IsNullOrEmpty(ntb_takhfiferiali.Text.Trim()))
                        ntb_takhfiferiali.Text = "0";
                    else
                        if (!mainclass.IsNumeric(ntb_takhfiferiali.Text.Replace(",", "").Trim(), "", 0, 0))
                        {
                            MessageBox.Show("لطفا تخفيف را اصلاح كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            ntb_takhfiferiali.SelectAll();
                            ntb_takhfiferiali.Focus();
                            return;
                        }
                    if (cmb_kart.SelectedIndex != -1 & Convert.ToDecimal(tb_pardakht_kart.Value) != 0)
                    {
                        if (!(mainclass.cup2(Convert.ToInt32(cmb_kart.SelectedValue), 3, 1, 0)))
                        {
                            MessageBox.Show("شما مجوز ثبت  برای این بانک را ندارید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            return;
                        }
                    }
                    if (cmb_sandogh_pnaghdi.SelectedIndex != -1 & Convert.ToDecimal(tb_pardakht_naghdi.Value) != 0)
                    {
                        if (!(mainclass.cup2(Convert.ToInt32(cmb_sandogh_pnaghdi.SelectedValue), 3, 1, 0)))
                        {
                            MessageBox.Show("شما مجوز ثبت  برای این صندوق را ندارید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            return;
                        }
                    }
                    if (!(mainclass.cup2(Convert.ToInt32(bay.tb_sh.Text), 3, 1, 0)))
                    {
                        MessageBox.Show("شما مجوز ثبت  برای این شخص را ندارید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }
                    if (mcb_visitor.SelectedIndex != -1)
                    {
                        if (!(mainclass.cup2(Convert.ToInt32(mcb_visitor.SelectedValue), 3, 1, 0)))
                        {
                            MessageBox.Show("شما مجوز ثبت  برای این ویزیتور را ندارید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            return;
                        }
                    }
                    // This repeats the cash box permission test of the block above, this time
                    // naming the box in the message.
                    if (Convert.ToDecimal(tb_pardakht_naghdi.Value) != 0 && cmb_sandogh_pnaghdi.SelectedIndex != -1)
                    {
                        if (!(mainclass.cup2(Convert.ToInt32(cmb_sandogh_pnaghdi.SelectedValue), 3, 1, 0)))
                        {
                            MessageBox.Show("شما مجوز ثبت  برای صندوق،" + cmb_sandogh_pnaghdi.Text.Trim() + " را ندارید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            return;
                        }
                    }
                    if (string.IsNullOrEmpty(tb_hagholamal.Text.Trim()))
                    {
                        tb_hagholamal.Text = "0";
                    }

                    // Here the commission is tested with IsNumeric and a last argument of 0.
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
                    // In this path chk_date runs before the discount sum and before
                    // run_sp_baynumfact.
                    if (get_extra_factor1.chk_date() == false)
                        return;
                    sumkal = Convert.ToDecimal(mainclass.Nz(ntb_takhfifkala.Value.ToString(), "0")) + Convert.ToDecimal(mainclass.Nz(ntb_mablaghtakhfif.Value.ToString(), "0")) + Convert.ToDecimal(mainclass.Nz(ntb_takhfiferiali.Text.Replace(",", "").Trim(), "0"));
                    decimal darsad;

                    darsad = Convert.ToDecimal(mainclass.Nz(ntb_darsad.Text, "0"));
                    decimal hagholamal;
                    hagholamal = Convert.ToDecimal(mainclass.Nz(tb_hagholamal.Text, "0"));
                    // nf is the existing number numfact_ebay, and run_sp_baynumfact is called with
                    // it before the balance is read.
                    nf = Convert.ToDecimal(numfact_ebay);
                    run_sp.run_sp_baynumfact(Convert.ToInt32(bay.tb_sh.Text), Convert.ToInt64(nf), Convert.ToInt64(nf), System.DateTime.Now.Date, Convert.ToDecimal(darsad));
                    DataSet ds3 = new DataSet();
                    decimal mand;
                    int idcast;
                    idcast = Convert.ToInt32(bay.tb_sh.Text);

                    try
                    {
                        st = 2;
                        conn.Open();
                        SqlCommand cmd;
                        cmd = new SqlCommand("bayclose_sp", conn);
                        cmd.CommandTimeout = 15000;
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.Parameters.AddWithValue("@st", st);
                        cmd.Parameters.AddWithValue("@idcast", idcast);
                        SqlDataAdapter adap;
                        adap = new SqlDataAdapter(cmd);
                        ds3.Clear();
                        adap.Fill(ds3);
                    }
                    catch (SqlException ex1)
                    {
                        MessageBox.Show(extention.setlenformsg(ex1.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        run_sp.set_exception_log(Name, "bayclose_sp", extention.setlenformsg(ex1.Message), "2");
                    }
                    catch (Exception ex)
                    {
                        run_sp.set_exception_log(Name, "no_sp,bt_sabt_Click()", extention.setlenformsg(ex.Message), "");
                    }
                    finally
                    {
                        conn.Close();
                    }


                    // The balance read and the sign logic match the insert path: the same
                    // rounding, card add-back and label choice, without the credit check.
                    if (ds3.Tables[0].Rows.Count < 1)
                    {
                        mand = 0;
                    }
                    else
                    {
                        mand = Convert.ToDecimal(mainclass.Nz(ds3.Tables[0].Rows[0]["mand"].ToString(), "0"));
                    }
                    if (ds3.Tables[0].Rows.Count != 0)
                        if (ds3.Tables[0].Rows[0]["tsh"].ToString().Trim().Length != 8)
                            mand *= -1;
                    mand = mand -
                        (Math.Floor(Convert.ToDecimal(mainclass.Nz(ntb_jamekolkharid.Value.ToString(), "0")) + Convert.ToDecimal(.5))
                        + Math.Floor(Convert.ToDecimal(mainclass.Nz(sumkal.ToString(), "0")) + Convert.ToDecimal(.5)));
                    mand = mand +
                        Math.Floor(Convert.ToDecimal(tb_pardakht_kart.Value));
                    string adad = "بدهكار";
                    if (mand <= 0)
                        adad = "بستانكار";

                    mand = Math.Abs(mand);
                    #region Save BayDetail
                    // From here the values mirror the insert path, with these differences: the
                    // duties codes fall back to 28, 29 and 0; the repayment days are read from the
                    // text with commas removed; and the bank and card amount depend only on a bank
                    // being selected.
                    DateTime date_sabt = mainclass.ToMiladiDate1(tb_date.Text);
                    decimal mand_sabt = mand;
                    string adad_sabt = adad;
                    string sh_sabt = nf.ToString();
                    int level6 = 0;
                    if (cmb_l6.SelectedValue != null) level6 = Convert.ToInt32(cmb_l6.SelectedValue);
                    int level5 = 0;
                    if (cmb_l5.SelectedValue != null) level5 = Convert.ToInt32(cmb_l5.SelectedValue);
                    int visitor = 0;
                    if (mcb_visitor.SelectedValue != null) visitor = Convert.ToInt32(mcb_visitor.SelectedValue);
                    int taf_kharid = run_sp.cod_taf_auto(2, 0);
                    int taf_takhfif = run_sp.cod_taf_auto(24, 0);
                    int obdato_kharid = run_sp.cmc(taf_kharid);
                    int obdato_takhfif = run_sp.cmc(taf_takhfif);
                    int obdato_cast = run_sp.cmc(idcast);
                    int kol_kharid = run_sp.ckc(taf_kharid);
                    int kol_takhfif = run_sp.ckc(taf_takhfif);
                    int kol_cast = run_sp.ckc(idcast);
                    int factor_no = Convert.ToInt32(mainclass.Nz(tb_shfactor.Text, "0"));
                    int idpc = 0;
                    if (!run_sp.readidpc1(out idpc))
                    {
                        MessageBox.Show("انجام عمليات امكان پذير نمي باشد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }
                    // The same larger-of rule applies. The call below passes mab_kol through
                    // Convert.ToInt64, which rounds it to the nearest whole number, with halves
                    // going to the even neighbour.
                    decimal mab_kol = Convert.ToDecimal(ntb_jamekolkharid.Value);
                    if (sumkal > mab_kol) mab_kol = sumkal;

                    DataSet ds_haml = mainclass.selsql("select * from tafseal where ctrl2<>0");
                    int kol_haml, obdato_haml, taf_haml;
                    if (ds_haml.Tables[0].Rows.Count > 0)
                    {
                        kol_haml = Convert.ToInt32(ds_haml.Tables[0].Rows[0]["idkol"]);
                        obdato_haml = Convert.ToInt32(ds_haml.Tables[0].Rows[0]["idmoin"]);
                        taf_haml = Convert.ToInt32(ds_haml.Tables[0].Rows[0]["id"]);
                    }
                    else
                    {
                        kol_haml = 29;
                        obdato_haml = 0;
                        taf_haml = 0;
                    }

                    // The same second sign change and subtraction as in the insert path produce
                    // mand and adad_cast for the party line.
                    if (adad.Trim().Length == 8)
                        mand *= -1;
                    mand -= Math.Floor(Convert.ToDecimal(mainclass.Nz(ntb_jamekolkharid.Value.ToString(), "0")) + Convert.ToDecimal(.5))
                        + Math.Floor(Convert.ToDecimal(mainclass.Nz(sumkal.ToString(), "0")) + Convert.ToDecimal(.5));
                    string adad_cast = "بدهكار";
                    if (mand <= 0)
                        adad_cast = "بستانكار";
                    mand = Math.Abs(mand);
                    string sharh_haml = "پرداخت هزينه  حمل كالا فاكتور " + nf.ToString() + " (" + mainclass.Nz(tb_yad.Text, "") + ")";

                    int sandogh = 0, obdato_sandogh = 0, kol_sandogh = 0;
                    if (cmb_sandogh_pnaghdi.SelectedValue != null)
                    {
                        sandogh = Convert.ToInt32(cmb_sandogh_pnaghdi.SelectedValue);
                        obdato_sandogh = run_sp.cmc(sandogh);
                        kol_sandogh = run_sp.ckc(sandogh);
                    }

                    DataSet ds_avarez = mainclass.selsql("select idkol,idmoin,id from tafseal where  st_taf=14");
                    int kol_avarez, obdato_avarez, taf_avarez;
                    if (ds_avarez.Tables[0].Rows.Count > 0)
                    {
                        kol_avarez = Convert.ToInt32(ds_avarez.Tables[0].Rows[0]["idkol"]);
                        obdato_avarez = Convert.ToInt32(ds_avarez.Tables[0].Rows[0]["idmoin"]);
                        taf_avarez = Convert.ToInt32(ds_avarez.Tables[0].Rows[0]["id"]);
                    }
                    else
                    {
                        kol_avarez = 28;
                        obdato_avarez = 29;
                        taf_avarez = 0;
                    }

                    decimal darsad_takhfif = 0;
                    decimal mab_takhfif = Convert.ToDecimal(mainclass.Nz(ntb_mablaghtakhfif.Value.ToString(), "0"));
                    decimal mab_jamekol = Convert.ToDecimal(mainclass.Nz(ntb_jamekolkharid.Value.ToString(), "0"));
                    if (mab_jamekol != 0)
                        darsad_takhfif = mab_takhfif / mab_jamekol * 100;

                    decimal darai = Convert.ToDecimal(chb_darai.Checked);
                    // daybaz is read from the text with commas removed, whereas the insert path
                    // reads Value.
                    int daybaz = Convert.ToInt32(mainclass.Nz(tb_daybazpardakht.Text.Replace(",", ""), "0"));
                    if (string.IsNullOrEmpty(ntb_ref.Text.ToString().Trim()))
                    {
                        ntb_ref.Text = "0";
                    }
                    decimal mab_ref = Convert.ToDecimal(mainclass.Nz(ntb_ref.Text.ToString().Trim(), "0"));
                    int bank_kart;
                    decimal mab_kart;
                    // Here the bank and card amount are sent whenever a bank is selected, even if
                    // the card amount is zero.
                    if (cmb_kart.SelectedIndex != -1)
                    {
                        bank_kart = Convert.ToInt32(cmb_kart.SelectedValue);
                        mab_kart = Convert.ToDecimal(tb_pardakht_kart.Value);
                    }
                    else
                    {
                        bank_kart = 0;
                        mab_kart = 0;
                    }

                    if (Convert.ToDecimal(sh_sabt) == 0)
                    {
                        MessageBox.Show("اشکال در تخصیص شماره سند");
                        return;
                    }
                    // update_bayclose takes the same arguments as run_sp_add_to_naghd1, plus three
                    // inserted after level5: the current user id, today's date converted through
                    // ToSmalMiladiDate(ShamsiDateNow()), and true. mab_kol goes in rounded to a
                    // whole number.
                    if (!run_sp.update_bayclose(
                        Convert.ToInt32(bay.tb_sh.Text),
                        mand_sabt,
                        adad_sabt.Trim(),
                        date_sabt,
                        sh_sabt,
                        0,
                        sumkal,
                        Convert.ToDecimal(ntb_jamekolkharid.Value) + Convert.ToDecimal(mainclass.Nz(tb_av_ma.Text.ToString().Trim(), "0")),
                        Convert.ToDecimal(ntb_jamekolkharid.Value),
                        0,
                        Convert.ToDecimal(mainclass.Nz(sumkal.ToString(), "0")) + Convert.ToDecimal(mainclass.Nz(tb_pardakht_naghdi.Text.ToString().Trim(), "0"))
                        + Convert.ToDecimal(mainclass.Nz(sum_chk.ToString(), "0")),
                        0,
                        15,
                        102,
                        " خريد از(آقاي/خانم/شركت)" + bay.tb_nam.Text,
                        "تخفيف بابت  خريد از(آقاي/خانم/شركت)" + bay.tb_nam.Text,
                        "فاكتور خريد شماره  " + mainclass.Nz(tb_shfactor.Text.Trim(), "") + "  از(آقاي/خانم/شركت) " + bay.tb_nam.Text + " (" + mainclass.Nz(tb_yad.Text, "") + ")",
                        0,
                        " ",
                        " ",
                        mainclass.Nz(tb_yad.Text, ""),
                        idcast,
                        rpti.curuserid(),
                        rpti.curusernam(),
                        level6,
                        0,
                        kol_kharid,
                        kol_takhfif,
                        kol_cast,
                        obdato_kharid,
                        obdato_takhfif,
                        obdato_cast,
                        taf_kharid,
                        taf_takhfif,
                        idcast,
                        0,
                        0,
                        Convert.ToDecimal(mainclass.Nz(sumkal.ToString(), "0")),
                        0,
                        0,
                        mand_sabt,
                        "",
                        "",
                        adad_sabt,
                        Convert.ToInt64(nf),
                        factor_no,
                        0,
                        daybaz,
                        false,
                        false,
                        idpc,
                        Convert.ToInt64(nf),
                        (decimal)Convert.ToInt64(mab_kol),
                        (decimal)Convert.ToInt64(mab_kol),
                        0,
                        " خريد از (آقاي/خانم/شركت) " + bay.tb_nam.Text + " شماره ثبت موقت  " + nf.ToString() + "",
                        0,
                        0,
                        0,
                        1,
                        1,
                        1,
                        Convert.ToInt64(nf),
                        0,
                        0,
                        11,
                        " هزينه حمل كالا",
                        0,
                        0,
                        0,
                        nf.ToString(),
                        0,
                        0,
                        0,
                        0,
                        0,
                        0,
                        2,
                        5,
                        86,
                        0,
                        " ",
                        0,
                        0,
                        idcast,
                        "برداشت وجه از صندوق بابت  هزينه حمل كالا ",
                        "هزينه حمل كالا",
                        sharh_haml,
                        2,
                        kol_haml,
                        kol_cast,
                        0,
                        obdato_haml,
                        obdato_cast,
                        0,
                        taf_haml,
                        idcast,
                        0,
                        0,
                        0,
                        mand,
                        "",
                        "",
                        System.Convert.ToString(mand),
                        Convert.ToInt64(talgh),
                        idcast,
                        mand,
                        adad_cast.Trim(),
                        level5,
                        rpti.curuserid(),
                        Convert.ToDateTime(mainclass.ToSmalMiladiDate(mainclass.ShamsiDateNow())),
                        true,
                        "پرداخت نقدی بابت فاکتور خرید از   " + bay.tb_nam.Text.ToString().Trim(),
                        Convert.ToDecimal(mainclass.Nz(tb_pardakht_naghdi.Value.ToString().Trim(), "0")),
                        0,
                        4,
                        0,
                        " ",
                        0,
                        kol_sandogh,
                        obdato_sandogh,
                        sandogh,
                        0,
                        "",
                        "عوارض و مالیات فاکتور خرید به شماره -" + tb_shfactor.Text.ToString().Trim() + "از" + bay.tb_nam.Text.ToString().Trim(),
                        0,
                        Convert.ToDecimal(mainclass.Nz(tb_av_ma.Text.Trim(), "0")),
                        6,
                        0,
                        " ",
                        0,
                        kol_avarez,
                        obdato_avarez,
                        taf_avarez,
                        0,
                        "",
                        0,
                        visitor,
                        darsad_takhfif,
                        darai,
                        Convert.ToDecimal(hagholamal),
                        mab_ref,
                        bank_kart,
                        mab_kart,
                        mab_arz
                        ))
                    {
                        // On failure the change log below is not written and both forms stay open.
                        MessageBox.Show("انجام عمليات با شكست مواجه شد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }

                    #endregion

                    // After the update, the party status is reset and the party's tafseal row has
                    // idnaghd_edit cleared to 0; then the extra fields are saved.
                    run_sp.edit_stut_cast(Convert.ToInt32(bay.tb_sh.Text), "0");

                    mainclass.runsql("update dbo.tafseal set idnaghd_edit=0 where id=" + Convert.ToInt32(bay.tb_sh.Text) + "");
                    get_extra_factor1.save();
                    // Each block below compares a current value with the matching *_first field.
                    // When they differ, it writes one line to the change log through
                    // insert_yadfactor, under sh_sabt and the party.
                    string st_edit;
                    st_edit = "";

                    // The dates are compared as DateTime values after ToSmalMiladiDate, so two
                    // texts for the same day do not count as a change.
                    if (Convert.ToDateTime(mainclass.ToSmalMiladiDate(dat_first)) != Convert.ToDateTime(mainclass.ToSmalMiladiDate(tb_date.Text)))
                    {
                        st_edit = "";
                        st_edit = "تغییر تاریخ ثبت موقت از تاریخ :" + dat_first.Trim() + "به تاریخ :" + tb_date.Text.Trim() + " در ثبت موقت شماره " + sh_sabt.Trim(); run_sp.insert_yadfactor(st_edit, sh_sabt, Convert.ToInt32(bay.tb_sh.Text));
                    }

                    // The percentage discount, cash discount and duties amounts are compared as
                    // decimals with their starting values.
                    if (Convert.ToDecimal(ntb_mablaghtakhfif.Value) != takhfif_first)
                    {
                        st_edit = "";
                        st_edit = "تغییر تخفیف از مبلغ  " + takhfif_first.ToString() + "به مبلغ " + Convert.ToString(Convert.ToDecimal(ntb_mablaghtakhfif.Value)) + " در ثبت موقت شماره " + sh_sabt.Trim(); run_sp.insert_yadfactor(st_edit, sh_sabt, Convert.ToInt32(bay.tb_sh.Text));
                    }

                    if (Convert.ToDecimal(ntb_takhfiferiali.Value) != takh_rial_first)
                    {
                        st_edit = "";
                        st_edit = "تغییر تخفیف ریالی از مبلغ  " + takh_rial_first.ToString() + "به مبلغ " + Convert.ToString(Convert.ToDecimal(ntb_takhfiferiali.Value)) + " در ثبت موقت شماره " + sh_sabt.Trim(); run_sp.insert_yadfactor(st_edit, sh_sabt, Convert.ToInt32(bay.tb_sh.Text));
                    }
                    if (Convert.ToDecimal(tb_av_ma.Value) != av_ma_first)
                    {
                        st_edit = "";
                        st_edit = "تغییر مبلغ عوارض و مالیات از مبلغ  " + av_ma_first.ToString() + "به مبلغ " + Convert.ToString(Convert.ToDecimal(tb_av_ma.Value)) + " در ثبت موقت شماره " + sh_sabt.Trim(); run_sp.insert_yadfactor(st_edit, sh_sabt, Convert.ToInt32(bay.tb_sh.Text));
                    }

                    // A cash box change is logged by id only when a box was set at the start
                    // (sandogh_pnaghdi_value is nonzero) and a different box is now selected.
                    if (sandogh_pnaghdi_value != 0)
                    {
                        if (cmb_sandogh_pnaghdi.SelectedValue != null)
                        {

                            if (Convert.ToInt32(cmb_sandogh_pnaghdi.SelectedValue) != sandogh_pnaghdi_value)
                            {
                                st_edit = "";
                                st_edit = "تغییر صندوق از  " + sandogh_pnaghdi.Trim() + "به " + cmb_sandogh_pnaghdi.Text.Trim() + " در ثبت موقت شماره " + sh_sabt.Trim(); run_sp.insert_yadfactor(st_edit, sh_sabt, Convert.ToInt32(bay.tb_sh.Text));
                            }
                        }
                    }


                    // A blank cash amount is set to 0 so the comparison with pnaghd_first has
                    // something to convert.
                    if (string.IsNullOrEmpty(tb_pardakht_naghdi.Text))
                    {
                        tb_pardakht_naghdi.Text = "0";
                    }
                    if (Convert.ToDecimal(tb_pardakht_naghdi.Text.Replace(",", "")) != pnaghd_first)
                    {
                        st_edit = "";
                        st_edit = "تغییر پرداخت نقدی از مبلغ  " + pnaghd_first.ToString()
                            + " (" + sandogh_pnaghdi.Trim() + ")"
                            + "به مبلغ  در ثبت موقت شماره " + sh_sabt.Trim(); run_sp.insert_yadfactor(st_edit, sh_sabt, Convert.ToInt32(bay.tb_sh.Text));
                    }

                    // A cash box change is also checked by display text, but logged only when the
                    // cash amount is nonzero, so a single change can produce lines from both this
                    // block and the id block above.
                    if (cmb_sandogh_pnaghdi.Text != sandogh_pnaghdi)
                    {
                        if (Convert.ToDecimal(tb_pardakht_naghdi.Text.Replace(",", "")) != 0)
                        {
                            st_edit = ""; st_edit = " تغییر پرداخت نقدیاز صندوق" + sandogh_pnaghdi + " به صندوق "
                                + cmb_sandogh_pnaghdi.Text + " " + Convert.ToString(Convert.ToDecimal(tb_pardakht_naghdi.Value)) + "("
                                    + cmb_sandogh_pnaghdi.Text.Trim() + ") در ثبت موقت شماره " + sh_sabt.Trim(); run_sp.insert_yadfactor(st_edit, sh_sabt, Convert.ToInt32(bay.tb_sh.Text));
                        }
                    }

                    // A change in card amount is logged with the old bank name bank_pkart and the
                    // current cmb_kart text. A change of bank name with a nonzero card amount is
                    // logged separately just below.
                    if (Convert.ToDecimal(tb_pardakht_kart.Text.Replace(",", "")) != pkart_first)
                    {
                        st_edit = ""; st_edit = "تغییر پرداخت کارت از مبلغ  " + pkart_first.ToString()
                            + " (" + bank_pkart.Trim() + ")"
                            + "به مبلغ " + Convert.ToString(Convert.ToDecimal(tb_pardakht_kart.Value))
                            + "(" + cmb_kart.Text.Trim() + ") در ثبت موقت شماره " + sh_sabt.Trim(); run_sp.insert_yadfactor(st_edit, sh_sabt, Convert.ToInt32(bay.tb_sh.Text));
                    }

                    if (bank_pkart != cmb_kart.Text)
                    {
                        if (Convert.ToDecimal(tb_pardakht_kart.Text.Replace(",", "")) != 0)
                        {
                            st_edit = ""; st_edit = "تغییر پرداخت کارت    از بانک" + bank_pkart + "به بانک "
                                + cmb_kart.Text + "  در ثبت موقت شماره " + sh_sabt.Trim(); run_sp.insert_yadfactor(st_edit, sh_sabt, Convert.ToInt32(bay.tb_sh.Text));
                        }
                    }
                    // The repayment day count is compared with day_first.
                    if (Convert.ToInt32(mainclass.Nz(tb_daybazpardakht.Value.ToString(), "0")) != day_first)
                    {
                        st_edit = ""; st_edit = "تغییر تعداد روزهای بازپرداخت از  " + day_first.ToString() + "روز به  " +
                            Convert.ToString(Convert.ToInt32(tb_daybazpardakht.Value)) + "روز در ثبت موقت شماره " + sh_sabt.Trim(); run_sp.insert_yadfactor(st_edit, sh_sabt, Convert.ToInt32(bay.tb_sh.Text));
                    }

                    try
                    {
                        var result = DialogResult.Yes;
                        rpti.userset();
                        if (globalvarable.print_bay_yes)
                        {
                            result = MessageBox.Show("آیا مایل به چاپ فاکتور هستید؟", "نرم افزار حسابداري صبا", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        }
                        else
                        {
                            result = MessageBox.Show("آیا مایل به چاپ فاکتور هستید؟", "نرم افزار حسابداري صبا", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign);
                        }
                        if (result == DialogResult.Yes)
                        {
                            // The edited entry is printed by sh_sabt, with 1 and 13 where the
                            // insert path uses fp_num and 12.
                            main.print_mainfactor(1, sh_sabt, 0, 1, 1, 2, 13, 1);
                        }
                    }
                    catch (Exception ed)
                    { run_sp.set_exception_log(Name, "bt_sabt_click", extention.setlenformsg(ed.Message), "7"); }
                    // ds_naghd_bay, a form-level dataset, is disposed before the forms close.
                    ds_naghd_bay.Dispose();
                    master f = (master)Application.OpenForms["master"];
                    a1 fr = (a1)Application.OpenForms["a1"];
                    // When a1 is open, its tb_show_nam_cast is enabled again and its grid
                    // refreshed. master is checked for null before the calculation and settlement
                    // work starts.
                    if (fr != null)
                    {
                        fr.tb_show_nam_cast.Enabled = true;
                        fr.refresh_dg_agnas();
                    }
                    if (f != null)
                    {
                        f.start_thread_calculation(Convert.ToInt64(nf), 2);
                        f.start_thread_tasvie(Convert.ToInt32(bay.tb_sh.Text));
                    }
                    // As in the insert path, flag_closbay is cleared before bay closes, and then
                    // this form closes.
                    bay.flag_closbay = false;
                    bay.Close();
                    Close();
                }

            }
            else
            {
                // Reached when cod_taf_auto(24, 0) returned 0. Nothing is validated or saved, and
                // the message asks the user to define that detail account first.
                MessageBox.Show(" سر فصل تفضیلی برای ثبت تخفیف نفدی خرید تعریف نشده است لطفا با مراجعه به منوی تعریف سرفصل تفصیلی یک سر فصل برای ثبت این نوع سند تعریف کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }


        }
    }
}
