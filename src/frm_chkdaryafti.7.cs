/*
 * Runs a form that applies one operation, such as a pass, sale, transfer or return, to a batch of
 * checks and posts it to a temporary accounting voucher. btn_confirm_Click works in fixed stages.
 * It validates the form, checks permission for the chosen location and operation pair, and
 * re-reads every listed check from fn_chk() to confirm its state has not changed. It then picks or
 * validates the voucher number, calls one posting routine for the pair, and refreshes the grids.
 * The other handlers filter the source grid from typed keys (sstr and cchar), colour overdue rows,
 * style text boxes on enter and leave, and print the batch. shiftState links a Shift key press to
 * the next print.
 */
using System;
using System.Drawing;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using Janus.Windows.GridEX;
namespace CYVELIN
{
    public partial class frm_chkdaryafti : Form
    {
        //*****************************************

        #region btn_confirm_Click(object sender, EventArgs e)
        private void btn_confirm_Click(object sender, EventArgs e)
        {
            // This is the first gate, ahead of every field check. When run_sp.chk_permis_sanad
            // returns false, the method stops before reading anything else from the form.
            if (run_sp.chk_permis_sanad() == false)
            {
                MessageBox.Show("امکان ثبت موقت جدید در این دوره وجود ندارد", "نرم افزار حسابداري نمونه",
                               MessageBoxButtons.OK, MessageBoxIcon.Hand,
                               MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            // An empty operation grid sends focus to dg_definitechks, the grid the checks are
            // taken from, so the user can add rows there first.
            if (dg_chkfunction.RowCount <= 0)
            {
                MessageBox.Show(" لطفا چک یا چک های مورد نظر را برای انجام عملیات به لیست پایین وارد کنید ", "نرم افزار حسابداري نمونه",
                               MessageBoxButtons.OK, MessageBoxIcon.Hand,
                               MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                dg_definitechks.Focus();
                return;
            }
            // Both combo checks must pass before SelectedValue is read below. With no selection,
            // Convert.ToInt32 of a null SelectedValue would give 0, which matches no case in
            // either switch.
            if (cmb_mahalechk.SelectedIndex == -1)
            {
                MessageBox.Show(" لطفا محل چک را انتخاب کنید", "نرم افزار حسابداري نمونه",
                               MessageBoxButtons.OK, MessageBoxIcon.Hand,
                               MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                cmb_mahalechk.Focus();
                return;
            }
            if (cmb_functiontype.SelectedIndex == -1)
            {
                MessageBox.Show(" لطفا نوع عملیات را انتخاب کنید", "نرم افزار حسابداري نمونه",
                               MessageBoxButtons.OK, MessageBoxIcon.Hand,
                               MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                cmb_functiontype.Focus();
                return;
            }
            // Three date checks run in order: format, allowed posting range, then no future date.
            // Each failure refocuses tb_datesanad and returns, so only the first failing rule is
            // reported.
            if (main.isdatep(tb_datesanad.Text) == false)
            {
                MessageBox.Show("لطفا تاریخ را اصلاح کنید", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand,
                               MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_datesanad.Focus();
                return;
            }
            if (main.Is_DateLimitOK(tb_datesanad.Text) == false)
            {
                MessageBox.Show("تاریخ خارج از محدوده مجاز ثبت اسناد است",
                                "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand,
                                MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_datesanad.Focus();
                return;
            }
            if (main.Is_DateOkForFuture(tb_datesanad.Text) == false)
            {
                MessageBox.Show("امکان ثبت سند به تاریخ آینده وجود ندارد",
                                "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand,
                                MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_datesanad.Focus();
                return;
            }
            int mahalechk = Convert.ToInt32(cmb_mahalechk.SelectedValue);
            int functiontype = Convert.ToInt32(cmb_functiontype.SelectedValue);
            // idsanadmovaqat stays 0 until the voucher stage. count and confirmed are set only by
            // the stored procedure when continuing an existing voucher.
            double idsanadmovaqat = 0;
            int count = 0, confirmed = 0;
            // mojaz starts true and is cleared only by a failing mainclass.cup call in the switch
            // below. Any location and operation pair with no case keeps it true. For example,
            // location 2 with operation 3 skips every permission test.
            bool mojaz = true;
            // This first switch only validates and checks permission; nothing is posted yet.
            // Posting happens in the second switch on the same two values, after every check has
            // been re-verified.
            switch (mahalechk)
            {
                //دفترچک
                case 1:
                    {
                        switch (functiontype)
                        {
                            //پاس کردن عادی
                            case 1:
                                // For every operation in location 1, cmb_vagozari must be chosen.
                                // It is checked before the permission test, so a missing selection
                                // returns without the permission message.
                                if (cmb_vagozari.SelectedIndex == -1)
                                {
                                    MessageBox.Show(" لطفا محل واگذاری را انتخاب کنید", "نرم افزار حسابداري نمونه",
                                                   MessageBoxButtons.OK, MessageBoxIcon.Hand,
                                                   MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                    cmb_vagozari.Focus();
                                    return;
                                }
                                if (!mainclass.cup((int)cmbcup.eckparshfddtadslwvd)) mojaz = false;
                                break;
                            //فروش به بانک
                            case 2:
                                if (cmb_vagozari.SelectedIndex == -1)
                                {
                                    MessageBox.Show(" لطفا محل واگذاری را انتخاب کنید", "نرم افزار حسابداري نمونه",
                                                   MessageBoxButtons.OK, MessageBoxIcon.Hand,
                                                   MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                    cmb_vagozari.Focus();
                                    return;
                                }
                                if (!mainclass.cup((int)cmbcup.ccfnbvvxtslwvd)) mojaz = false;
                                break;
                            //فروش عادی
                            case 3:
                                if (cmb_vagozari.SelectedIndex == -1)
                                {
                                    MessageBox.Show(" لطفا محل واگذاری را انتخاب کنید", "نرم افزار حسابداري نمونه",
                                                   MessageBoxButtons.OK, MessageBoxIcon.Hand,
                                                   MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                    cmb_vagozari.Focus();
                                    return;
                                }
                                if (!mainclass.cup((int)cmbcup.ccfnbmedinnfslwvd)) mojaz = false;
                                break;
                            //انتقال به بانک
                            case 4:
                                if (cmb_vagozari.SelectedIndex == -1)
                                {
                                    MessageBox.Show(" لطفا محل واگذاری را انتخاب کنید", "نرم افزار حسابداري نمونه",
                                                   MessageBoxButtons.OK, MessageBoxIcon.Hand,
                                                   MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                    cmb_vagozari.Focus();
                                    return;
                                }
                                if (!mainclass.cup((int)cmbcup.ccgntdnbank)) mojaz = false;
                                break;
                            //انتقال به مدت دار
                            case 5:
                                if (cmb_vagozari.SelectedIndex == -1)
                                {
                                    MessageBox.Show(" لطفا محل واگذاری را انتخاب کنید", "نرم افزار حسابداري نمونه",
                                                   MessageBoxButtons.OK, MessageBoxIcon.Hand,
                                                   MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                    cmb_vagozari.Focus();
                                    return;
                                }
                                if (!mainclass.cup((int)cmbcup.ccgntzmedat)) mojaz = false;
                                break;
                        }
                        break;
                    }
                //در جريان وصول
                case 2:
                    {
                        // Neither location 2 operation checks cmb_vagozari, unlike location 1 and
                        // most location 3 operations.
                        switch (functiontype)
                        {
                            //برگشت به دفترچک
                            case 6:
                                if (!mainclass.cup((int)cmbcup.ccbrgstbpsbtddtarayandrjrayan)) mojaz = false;
                                break;
                            //پاس کردن عادی
                            case 1:
                                if (!mainclass.cup((int)cmbcup.ccfnbpsbtddtarayandrjrayan)) mojaz = false;
                                break;
                        }
                        break;
                    }
                case 3:
                    {
                        switch (functiontype)
                        {
                            //برگشت به کارپرداز
                            case 6:
                                // In location 3, operation 6 needs no cmb_vagozari selection,
                                // while operations 1, 2, 3 and 5 require one before their
                                // permission test.
                                if (!mainclass.cup((int)cmbcup.ccbrgspbkarpardaz)) mojaz = false;
                                break;
                            //پاس کردن عادی
                            case 1:
                                if (cmb_vagozari.SelectedIndex == -1)
                                {
                                    MessageBox.Show(" لطفا محل واگذاری را انتخاب کنید", "نرم افزار حسابداري نمونه",
                                                   MessageBoxButtons.OK, MessageBoxIcon.Hand,
                                                   MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                    cmb_vagozari.Focus();
                                    return;
                                }
                                if (!mainclass.cup((int)cmbcup.ccfnbpsbkarpardaz)) mojaz = false;
                                break;
                            //فروش به بانک
                            case 2:
                                if (cmb_vagozari.SelectedIndex == -1)
                                {
                                    MessageBox.Show(" لطفا محل واگذاری را انتخاب کنید", "نرم افزار حسابداري نمونه",
                                                   MessageBoxButtons.OK, MessageBoxIcon.Hand,
                                                   MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                    cmb_vagozari.Focus();
                                    return;
                                }
                                if (!mainclass.cup((int)cmbcup.ccfnbhzinehkarpardaz)) mojaz = false;
                                break;
                            //فروش عادی
                            case 5:
                                if (cmb_vagozari.SelectedIndex == -1)
                                {
                                    MessageBox.Show(" لطفا محل واگذاری را انتخاب کنید", "نرم افزار حسابداري نمونه",
                                                   MessageBoxButtons.OK, MessageBoxIcon.Hand,
                                                   MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                    cmb_vagozari.Focus();
                                    return;
                                }
                                if (!mainclass.cup((int)cmbcup.ccfnbfslkarpardaz)) mojaz = false;
                                break;
                            //انتقال به بانک
                            case 3:
                                if (cmb_vagozari.SelectedIndex == -1)
                                {
                                    MessageBox.Show(" لطفا محل واگذاری را انتخاب کنید", "نرم افزار حسابداري نمونه",
                                                   MessageBoxButtons.OK, MessageBoxIcon.Hand,
                                                   MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                    cmb_vagozari.Focus();
                                    return;
                                }
                                if (!mainclass.cup(326)) mojaz = false;
                                break;
                        }
                        break;
                    }
                case 4:
                    {
                        // Locations 4 and 5 handle only operation 6. Any other operation there
                        // passes this stage with mojaz still true.
                        switch (functiontype)
                        {
                            //برگشت به اسناد در جریان
                            case 6:
                                if (cmb_vagozari.SelectedIndex == -1)
                                {
                                    MessageBox.Show(" لطفا محل واگذاری را انتخاب کنید", "نرم افزار حسابداري نمونه",
                                                   MessageBoxButtons.OK, MessageBoxIcon.Hand,
                                                   MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                    cmb_vagozari.Focus();
                                    return;
                                }
                                if (!mainclass.cup((int)cmbcup.ccbrgstbfrush)) mojaz = false;
                                break;
                        }
                        break;
                    }
                case 5:
                    {
                        switch (functiontype)
                        {
                            //برگشت به دفترچک
                            case 6:
                                if (cmb_vagozari.SelectedIndex == -1)
                                {
                                    MessageBox.Show(" لطفا محل واگذاری را انتخاب کنید", "نرم افزار حسابداري نمونه",
                                                   MessageBoxButtons.OK, MessageBoxIcon.Hand,
                                                   MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                    cmb_vagozari.Focus();
                                    return;
                                }
                                if (!mainclass.cup((int)cmbcup.ccbrgstbpassmedatdar)) mojaz = false;
                                break;
                        }
                        break;
                    }
            }
            // One shared message covers every failed permission test, because each case only
            // clears mojaz and falls through to here.
            if (!mojaz)
            {
                MessageBox.Show("شما مجوز ثبت اين نوع چک را نداريد", "نرم افزار حسابداري نمونه",
                               MessageBoxButtons.OK, MessageBoxIcon.Hand,
                               MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            //بررسی آخرین وقفعیت قبل
            for (int i = 0; i < dg_chkfunction.RowCount; i = i + 1)
            {
                long idchk;
                // If the cell text does not parse, TryParse leaves idchk at 0, and the lookup
                // below runs for id 0. The row-count test then decides whether the batch goes on.
                long.TryParse(dg_chkfunction.GetRow(i).Cells["idchk_chkfn"].Value.ToString().Trim(), out idchk);
                // Only the first row of the result is examined. A missing row is handled in the
                // else branch as a check that no longer exists.
                DataSet ds = mainclass.selsql("select * from fn_chk() where  id= " + idchk);
                if (ds.Tables[0].Rows.Count > 0)
                {
                    switch (mahalechk)
                    {
                        //دفترچک
                        case 1:
                            // In location 1, a check is accepted only with a nonzero mab, stut
                            // equal to 1, and both idkarpardaz and idfax equal to 0. Any other
                            // value counts as a changed status.
                            if (Convert.ToDecimal(ds.Tables[0].Rows[0]["mab"]) == 0 || Convert.ToInt32(ds.Tables[0].Rows[0]["stut"]) != 1 ||
                                Convert.ToInt32(ds.Tables[0].Rows[0]["idkarpardaz"]) != 0 || Convert.ToInt32(ds.Tables[0].Rows[0]["idfax"]) != 0)
                            {
                                MessageBox.Show("وضعیت چک شماره " + dg_chkfunction.GetRow(i).Cells["chknum_dg_fn"].Value.ToString().Trim() + "تغییر کرده است و امکان ثبت این ثبت موقت وجو ندارد", "نرم افزار حسابداري نمونه",
                                          MessageBoxButtons.OK, MessageBoxIcon.Hand,
                                          MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                return;
                            }
                            break;
                        //در جريان وصول
                        case 2:
                            // In location 2, a check needs a nonzero mab and stut 1, and idfax
                            // must be nonzero. This is the reverse of the idfax rule for location
                            // 1.
                            if (Convert.ToDecimal(ds.Tables[0].Rows[0]["mab"]) == 0 || Convert.ToInt32(ds.Tables[0].Rows[0]["stut"]) != 1 ||
                                Convert.ToInt32(ds.Tables[0].Rows[0]["idfax"]) == 0)
                            {
                                MessageBox.Show("وضعیت چک شماره " + dg_chkfunction.GetRow(i).Cells["chknum_dg_fn"].Value.ToString().Trim() + "تغییر کرده است و امکان ثبت این ثبت موقت وجود ندارد", "نرم افزار حسابداري نمونه",
                                          MessageBoxButtons.OK, MessageBoxIcon.Hand,
                                          MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                return;
                            }
                            break;
                        case 3:
                            // In location 3, a check needs a nonzero mab and stut 1, with a
                            // nonzero idkarpardaz.
                            if (Convert.ToDecimal(ds.Tables[0].Rows[0]["mab"]) == 0 || Convert.ToInt32(ds.Tables[0].Rows[0]["stut"]) != 1 ||
                                Convert.ToInt32(ds.Tables[0].Rows[0]["idkarpardaz"]) == 0)
                            {
                                MessageBox.Show("وضعیت چک شماره " + dg_chkfunction.GetRow(i).Cells["chknum_dg_fn"].Value.ToString().Trim() + "تغییر کرده است و امکان ثبت این ثبت موقت وجود ندارد", "نرم افزار حسابداري نمونه",
                                          MessageBoxButtons.OK, MessageBoxIcon.Hand,
                                          MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                return;
                            }
                            break;
                        // Location 4 checks stut against 3 instead of 1, together with a nonzero
                        // mab and the idcstt tests.
                        case 4:
                            if (Convert.ToDecimal(ds.Tables[0].Rows[0]["mab"]) == 0 || Convert.ToInt32(ds.Tables[0].Rows[0]["stut"]) != 3 ||
                           (Convert.ToInt32(ds.Tables[0].Rows[0]["idcstt"]) == 0 && (Convert.ToInt32(ds.Tables[0].Rows[0]["idcstt"]) == 0
                           || run_sp.ckc(Convert.ToInt32(ds.Tables[0].Rows[0]["idcstt"])) != (int)cmbcstt.mdathssdar)))
                            {
                                MessageBox.Show("وضعیت چک شماره " + dg_chkfunction.GetRow(i).Cells["chknum_dg_fn"].Value.ToString().Trim() + "تغییر کرده است و امکان ثبت این ثبت موقت وجود ندارد", "نرم افزار حسابداري نمونه",
                                          MessageBoxButtons.OK, MessageBoxIcon.Hand,
                                          MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                return;
                            }
                            break;
                        //مدت دار
                        case 5:
                            // In location 5, a check needs a nonzero mab, stut 3 and a nonzero
                            // idcstt. run_sp.ckc of that idcstt must differ from
                            // cmbcstt.mdathssdar; an equal value is rejected.
                            if (Convert.ToDecimal(ds.Tables[0].Rows[0]["mab"]) == 0 || Convert.ToInt32(ds.Tables[0].Rows[0]["stut"]) != 3 ||
                                (Convert.ToInt32(ds.Tables[0].Rows[0]["idcstt"]) == 0 || run_sp.ckc(Convert.ToInt32(ds.Tables[0].Rows[0]["idcstt"])) == (int)cmbcstt.mdathssdar))
                            {
                                MessageBox.Show("وضعیت چک شماره " + dg_chkfunction.GetRow(i).Cells["chknum_dg_fn"].Value.ToString().Trim() + "تغییر کرده است و امکان ثبت این ثبت موقت وجود ندارد", "نرم افزار حسابداري نمونه",
                                          MessageBoxButtons.OK, MessageBoxIcon.Hand,
                                          MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                return;
                            }
                            break;
                    }
                }
                else
                {
                    // A check id with no row in fn_chk() stops the batch with the check number
                    // from the grid.
                    MessageBox.Show("چک شماره " + dg_chkfunction.GetRow(i).Cells["chknum_dg_fn"].Value.ToString().Trim() + "وجود ندارد و امکان ثبت این ثبت موقت وجود ندارد", "نرم افزار حسابداري نمونه",
                                                      MessageBoxButtons.OK, MessageBoxIcon.Hand,
                                                      MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                // The DataSet is disposed only when its check passed, because every failing branch
                // returns first.
                ds.Dispose();
            }
            //موقت ثبت سند
            if (rd_lastsanad.Checked == true)
            {
                // With rd_lastsanad checked, the voucher number comes from run_sp.numf, and no
                // existence check is made.
                idsanadmovaqat = run_sp.numf();
            }
            else if (rd_sanadcontinue.Checked == true)
            {
                // To continue a voucher, its number must be typed in. It is then checked against
                // the database before any posting.
                if (string.IsNullOrEmpty(tb_sanadcontinue.Text.Trim()))
                {
                    MessageBox.Show("لطفا شماره ثبت موقت  را وارد كنيد");
                    tb_sanadcontinue.Focus();
                    return;
                }
                // The text is read as a double and cast to Int64 for the parameter; for example
                // "125" becomes 125.0 and then 125.
                idsanadmovaqat = Convert.ToDouble(tb_sanadcontinue.Text);
                SqlConnection cnection = new SqlConnection(mainclass.ConString());
                try
                {
                    DataSet ds = new DataSet();
                    ds.Clear();
                    cnection.Open();
                    SqlCommand cmd = cnection.CreateCommand();
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandText = "chk_daryaftani_sp";
                    // Mode @st 9 of chk_daryaftani_sp is used here. Its first result row supplies
                    // c, read into count, and s, read into confirmed.
                    cmd.Parameters.AddWithValue("@st", 9);
                    cmd.Parameters.AddWithValue("@idsanad", Convert.ToInt64(idsanadmovaqat));
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    da.Fill(ds);
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        count = Convert.ToInt32(ds.Tables[0].Rows[0]["c"]);
                        confirmed = Convert.ToInt32(ds.Tables[0].Rows[0]["s"]);
                    }
                }
                catch (SqlException sq)
                {
                    MessageBox.Show(extention.setlenformsg(sq.Message), "نرم افزار حسابداري نمونه",
                                   MessageBoxButtons.OK, MessageBoxIcon.Hand,
                                   MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(Name, "chk_daryaftani_sp", extention.setlenformsg(sq.Message), "9");
                }
                catch (Exception ex)
                {
                    run_sp.set_exception_log(Name, "no_sp,btn_confirm_Click()", extention.setlenformsg(ex.Message), "");
                }
                finally
                {
                    // The finally block closes the connection whether the fill succeeded or threw.
                    cnection.Close();
                }
                // A count of 0 blocks posting. confirmed 0 gives the not-found message and
                // confirmed 1 the already-confirmed message. Any other value returns with no
                // message. Because both start at 0, an empty result or a caught exception also
                // shows the not-found message.
                if (count == 0)
                {
                    if (confirmed == 0)
                        MessageBox.Show("اين شماره ثبت موقت  وجود ندارد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Hand,
                            MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    else if (confirmed == 1)
                        MessageBox.Show("اين شماره ثبت موقت  قبلا تاييد شده است", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Hand,
                                        MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_sanadcontinue.Focus();
                    tb_sanadcontinue.SelectAll();
                    return;
                }

            }
            else
            {
                // If neither voucher option is selected, the method stops before any grid or
                // posting step runs.
                MessageBox.Show("لطفا طريقه سند زني را انتخاب كنيد ");
                return;
            }

            //این قسمت چک ها به حسابداری را
            //به ترتیب تاریخ برای انتقال به بعد و یا به روز می کنیم
            fillGrid_chkfunction_last();

            // fill_tbvagozari runs after the operation grid is reloaded in date order and before
            // the posting routine. Each routine below receives the same idsanadmovaqat.
            fill_tbvagozari();
            //باقی مانده اسناد حسابداری چک را از اینجا اصلاح می کنیم
            switch (mahalechk)
            {
                //دفترچک
                case 1:
                    {
                        // This second switch mirrors the permission switch and calls one posting
                        // routine per pair. Pairs with no case post nothing, but the grids are
                        // still refreshed and setlevels(false) still runs.
                        switch (functiontype)
                        {
                            //پاس کردن عادی
                            case 1:
                                // These three tests are independent ifs, not else-ifs. A obdato
                                // account related to several kinds runs every matching pass
                                // routine on the same voucher.
                                if (run_sp.cod_obdato_relation(Convert.ToInt32(tb_idmoin_rec.Text), 1)) pass_dar_sandogh(idsanadmovaqat);
                                if (run_sp.cod_obdato_relation(Convert.ToInt32(tb_idmoin_rec.Text), 2)) pass_dar_bank(idsanadmovaqat);
                                if (run_sp.cod_obdato_relation(Convert.ToInt32(tb_idmoin_rec.Text), 32)) pass_dar_karpardaz(idsanadmovaqat);
                                break;
                            //فروش به بانک
                            case 2:
                                // In location 1, operation 2 calls forush_chk1, operation 3
                                // move_to_bank, operation 4 move_to_karpardaz and operation 5
                                // hazine1.
                                forush_chk1(idsanadmovaqat);
                                break;
                            case 3:
                                move_to_bank(idsanadmovaqat);
                                break;
                            case 4:
                                move_to_karpardaz(idsanadmovaqat);
                                break;
                            case 5:
                                hazine1(idsanadmovaqat);
                                break;
                        }
                        break;
                    }
                //در جريان وصول
                case 2:
                    {
                        switch (functiontype)
                        {
                            //برگشت به اسناد در جريان وصول
                            case 6:
                                // In location 2, operation 6 calls the return routine and
                                // operation 1 the pass routine for this location.
                                return_chk_asnadDarjaryan(idsanadmovaqat);
                                break;
                            //پاس کردن عادی
                            case 1:
                                pass_chk_asnadDarjaryan(idsanadmovaqat);
                                break;
                        }
                        break;
                    }
                case 3:
                    {
                        switch (functiontype)
                        {
                            //برگشت به کارپرداز
                            case 6:
                                return_chk_karpardaz(idsanadmovaqat);
                                break;
                            //پاس کردن عادی
                            case 1:
                                // As in location 1, these are separate ifs, so an account linked
                                // to both kinds runs both routines. Here only kinds 1 and 2 are
                                // tested, not 32.
                                if (run_sp.cod_obdato_relation(Convert.ToInt32(tb_idmoin_rec.Text), 1)) pass_dar_sandogh_karpardaz(idsanadmovaqat);
                                if (run_sp.cod_obdato_relation(Convert.ToInt32(tb_idmoin_rec.Text), 2)) pass_dar_bank_karpardaz(idsanadmovaqat);
                                break;
                            //فروش به بانک
                            case 2:
                                // Location 3 uses its own routines for operations 2, 3 and 5. They
                                // are parallel to location 1 but keyed to different operation
                                // numbers.
                                forush_chk_karpardaz(idsanadmovaqat);
                                break;
                            //انتقال به بانک
                            case 3:
                                move_to_bank_karpardaz(idsanadmovaqat);
                                break;
                            case 5:
                                hazine_karpardaz(idsanadmovaqat);
                                break;
                        }
                        break;
                    }
                case 4:
                    {
                        switch (functiontype)
                        {
                            //برگشت به اسناد در جریان
                            case 6:
                                // Locations 4 and 5 each post only for operation 6, with their own
                                // return routine.
                                return_chk_forush1(idsanadmovaqat);
                                break;
                        }
                        break;
                    }
                case 5:
                    {
                        switch (functiontype)
                        {
                            //برگشت به دفترچک
                            case 6:
                                return_chk_pass(idsanadmovaqat);
                                break;
                        }
                        break;
                    }
            }
            //بایستی لیست باقی مانده اصلاح شود
            //و برای موارد بعدی این کار انجام شود  
            fill_sabtdg_sanad();
            // The remaining lists are reloaded after posting so that the next batch starts from
            // current data. setlevels(false) then runs as the last step.
            fill_dg_chk_working();
            setlevels(false);

        }
        #endregion
        //*******************************************
        #region  dg_definitechks_FormattingRow(object sender, RowLoadEventArgs e)
        private void dg_definitechks_FormattingRow(object sender, RowLoadEventArgs e)
        {
            // A new style is built for every formatted row, but it is applied only to overdue
            // rows.
            GridEXFormatStyle objKey = new GridEXFormatStyle();
            objKey.BackColor = Color.LightGreen;
            // Rows whose paydate falls before today's date turn light green. For example, with
            // today as the 10th, a paydate of the 9th is coloured, while the 10th is not, because
            // only the date part of Now is compared.
            if (Convert.ToDateTime(e.Row.Cells["paydate"].Value) < System.DateTime.Now.Date)
            {
                e.Row.RowStyle = objKey;
            }
        }
        #endregion
        #region  dg_definitechks_KeyDown(object sender, KeyEventArgs e)
        private void dg_definitechks_KeyDown(object sender, KeyEventArgs e)
        {
            // Pause clears the grid's sorts. This runs before the switch and does not depend on
            // it.
            if (e.KeyCode == Keys.Pause) CYVELIN.myclass.s.remove_gridex_sorts(dg_definitechks);
            switch (e.KeyCode)
            {
                case Keys.Left:
                    // Left clears the typed search text and sets cchar to "%%", a pattern with no
                    // search term. It then reloads the grid for the current location and sort.
                    sstr = "";
                    cchar.Text = "%" + "%";
                    fillGrid_definitechks(Convert.ToInt32(cmb_mahalechk.SelectedValue), Convert.ToInt32(cmb_sort.SelectedValue));
                    break;
                case Keys.Right:
                    // Right only moves focus to btn_sendone, while Return runs its click handler
                    // directly. Up is handled but does nothing.
                    btn_sendone.Focus();
                    break;

                case Keys.Return:
                    btn_sendone_Click(sender, e);
                    break;

                case Keys.Up:
                    break;

            }
           
        }
        #endregion
        #region  dg_definitechks_KeyPress(object sender, KeyPressEventArgs e)
        private void dg_definitechks_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only characters from the apostrophe through '9' are added to the search text. For
            // example, typing 1 then 2 makes sstr "12" and cchar "%12%", and the grid reloads
            // after each key.
            if (e.KeyChar >= '\'' && e.KeyChar <= '9')
            {
                sstr = sstr + e.KeyChar;
                cchar.Text = "%" + sstr + "%";
                fillGrid_definitechks(Convert.ToInt32(cmb_mahalechk.SelectedValue), Convert.ToInt32(cmb_sort.SelectedValue));
            }
        }
        #endregion
        #region  cmb_sort_SelectionChangeCommitted(object sender, EventArgs e)
        /// <summary>
        /// A new sort choice reloads the grid with the current location, keeping whatever search
        /// text is in cchar.
        /// </summary>
        private void cmb_sort_SelectionChangeCommitted(object sender, EventArgs e)
        {
            //گزینه برای جستجو چک
            fillGrid_definitechks(Convert.ToInt32(cmb_mahalechk.SelectedValue), Convert.ToInt32(cmb_sort.SelectedValue));
        }
        #endregion

        //***********************************

        #region  frm_chkdaryafti_Leave(object sender, EventArgs e)
        private void frm_chkdaryafti_Leave(object sender, EventArgs e)
        {
        }
        #endregion
        #region  dg_chkfunction_MouseClick(object sender, MouseEventArgs e)
        private void dg_chkfunction_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // A right click opens the column settings form for this grid as a modeless window.
                frmgridxsetting frm = new frmgridxsetting(dg_chkfunction);
                frm.Show();
            }
        }

        #endregion
        #region  dg_definitechks_MouseClick(object sender, MouseEventArgs e)
        private void dg_definitechks_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting frm = new frmgridxsetting(dg_definitechks);
                frm.Show();
            }
        }
        #endregion
        #region  cmb_searchtype_SelectionChangeCommitted(object sender, EventArgs e)
        private void cmb_searchtype_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Changing the search type clears the typed text and cchar, but it does not reload the
            // grid until the next key.
            sstr = "";
            cchar.Text = "%" + "%";
        }
        #endregion

        //****************************************

        #region  frm_chkdaryafti_FormClosed(object sender, FormClosedEventArgs e)
        private void frm_chkdaryafti_FormClosed(object sender, FormClosedEventArgs e)
        {
            // On close, the form is passed to myclass.s.frm_close.
            CYVELIN.myclass.s.frm_close(this);
        }
        #endregion


        // ***************************************
        #region  tb_sharhsanad_Enter(object sender, EventArgs e)
        private void tb_sharhsanad_Enter(object sender, EventArgs e)
        {
            // Entering and leaving the description box call the shared enter and leave helpers, as
            // the other text boxes here do.
            myclass.s.tb_ew(tb_sharhsanad);
        }
        #endregion

        #region  tb_sharhsanad_Leave(object sender, EventArgs e)
        private void tb_sharhsanad_Leave(object sender, EventArgs e)
        {
            myclass.s.tb_lw(tb_sharhsanad);
        }
        #endregion

        #region  tb_datesanad_Enter(object sender, EventArgs e)
        private void tb_datesanad_Enter(object sender, EventArgs e)
        {
            // The date box uses its own enter helper, tb_date, instead of the generic one.
            myclass.s.tb_date(tb_datesanad);
        }
        #endregion

        #region  tb_datesanad_Leave(object sender, EventArgs e)
        private void tb_datesanad_Leave(object sender, EventArgs e)
        {
            string s;
            s = tb_datesanad.Text.Trim();
            // The trimmed text is normalised with main.machdate before validation. On success the
            // box is rewritten with the normalised form.
            s = main.machdate(s);
            if (main.isdatep(s))
            {
                tb_datesanad.Text = main.machdate(tb_datesanad.Text);
            }
            else
            {
                // An invalid date keeps focus in the box with its text selected. The return skips
                // the leave helper, so the box stays in its editing state.
                MessageBox.Show("اين تاريخ معتبر نيست", "نرم افزار حسابداري نمونه",
                               MessageBoxButtons.OK, MessageBoxIcon.Hand,
                               MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_datesanad.Focus();
                tb_datesanad.SelectAll();
                return;
            }
            myclass.s.tb_lw(tb_datesanad);
        }
        #endregion


        //***********************************
        #region  frm_chkdaryafti_KeyDown(object sender, KeyEventArgs e)
        private void frm_chkdaryafti_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                // Escape closes the form and F2 runs the same confirm handler as the button. These
                // tests are not exclusive.
                Close();
            }
            if (e.KeyCode == Keys.F2)
            {
                btn_confirm_Click(sender, e);
            }
            // Any key event with Shift held sets shiftState. It stays set until the next print
            // consumes it.
            if (e.Shift) shiftState = true;
        }
        #endregion

        //***********************************
        #region  btn_print_Click(object sender, EventArgs e)
        private void btn_print_Click(object sender, EventArgs e)
        {
            // The header values are taken from the combo and date texts as shown on screen, not
            // from their selected values.
            string title1 = "";
            string title2 = "";
            string chk = cmb_mahalechk.Text;
            string func = cmb_functiontype.Text;
            string vagozari = cmb_vagozari.Text;
            string curdate = tb_datesanad.Text;
            RptClass rpt = new RptClass();
            // Report titles come from the first row of RptClass.Get_title and stay empty when it
            // returns no rows. The body data is the operation grid in its current sort.
            DataTable dt2 = rpt.Get_title();
            DataTable dt1 = main.get_data_with_sort(dg_chkfunction);
            if (dt2.Rows.Count > 0)
            {
                title1 = dt2.Rows[0]["title1"].ToString();
                title2 = dt2.Rows[0]["title2"].ToString();
            }
            try
            {
                Stimulsoft.Report.StiReport report = new Stimulsoft.Report.StiReport();
                // If the report template file is missing, printing stops before any template is
                // loaded.
                if (!objstimal.isReportExists("chkdaryaftani_report_bsabt.mrt"))
                {
                    MessageBox.Show("در مسیر موجود نیست chkdaryaftani_report_bsabt.mrt فایل\n!!!!توقف عملیات چاپ", "نرم افزار حسابداري نمونه",
                              MessageBoxButtons.OK, MessageBoxIcon.Hand,
                              MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                else
                {
                    string s = main.getStimulReportsPath() + "chkdaryaftani_report_bsabt.mrt";
                    report.Load(s);

                    // Each component name is tested against every field name, so the named text
                    // fields receive the titles, location, operation, vagozari and date values.
                    foreach (Stimulsoft.Report.Components.StiComponent comp in report.GetComponents())
                    {
                        if (comp.Name == "txt_title1")
                            ((Stimulsoft.Report.Components.StiText)comp).Text = title1;
                        else if (comp.Name == "txt_title2")
                            ((Stimulsoft.Report.Components.StiText)comp).Text = title2;

                        if (comp.Name == "txt_mahalchk")
                            ((Stimulsoft.Report.Components.StiText)comp).Text = chk;
                        else if (comp.Name == "txt_funtype")
                            ((Stimulsoft.Report.Components.StiText)comp).Text = func;
                        if (comp.Name == "txt_vagozari")
                            ((Stimulsoft.Report.Components.StiText)comp).Text = vagozari;
                        else if (comp.Name == "txt_date")
                            ((Stimulsoft.Report.Components.StiText)comp).Text = curdate;

                    }

                    // The grid data is registered after the header texts are set, and the printer
                    // options are applied before printing.
                    report.RegData(dt1);
                    printer_Option.Set_Stimuls_printer_Option1(report);
                    // When Shift was pressed beforehand, the flag is cleared and the print dialog
                    // form is shown. Otherwise the report prints straight away without a dialog,
                    // but only if printer_Option.IPC() is above 0.
                    if (shiftState)
                    {
                        shiftState = false;
                        frm_PrintDialog pd = new frm_PrintDialog(report);
                        myclass.s.showf(pd);
                    }
                    else
                    {
                        if (printer_Option.IPC() > 0)
                        {
                            report.PrinterSettings.ShowDialog = false;
                            report.Print();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any error while loading or printing is shown and logged under the name
                // btn_print_Click.
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري نمونه",
                               MessageBoxButtons.OK, MessageBoxIcon.Hand,
                               MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(Name, "no_sp,btn_print_Click()", extention.setlenformsg(ex.Message), "");
            }
        }
        #endregion
        #region  dg_definitechks_KeyUp(object sender, KeyEventArgs e)
        private void dg_definitechks_KeyUp(object sender, KeyEventArgs e)
        {

        }
        #endregion
        #region  textBox2_Enter(object sender, EventArgs e)
        private void textBox2_Enter(object sender, EventArgs e)
        {
            // textBox2 uses the same enter and leave helpers as the description box.
            myclass.s.tb_ew(textBox2);
        }
        #endregion

        #region  textBox2_Leave(object sender, EventArgs e)
        private void textBox2_Leave(object sender, EventArgs e)
        {
            myclass.s.tb_lw(textBox2);
        }
        #endregion
        #region  btn_sendone_KeyDown(object sender, KeyEventArgs e)
        private void btn_sendone_KeyDown(object sender, KeyEventArgs e)
        {

        }
        #endregion
    }
}
