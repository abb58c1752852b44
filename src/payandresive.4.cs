/*
 * Saves one paired entry from the payandresive form and handles its keyboard flow, amount
 * formatting and due-date entry. bt_sabt_Click reads the form's id fields for the two sides
 * (idkol, idmoin and idtafseal, each with a _be and a _ba suffix) and runs a fixed chain of
 * checks: period permission, chosen accounts, per-account permission, dates, amount, descriptions
 * and check details. It then calls exactly one of the chk_dar, chk_par or naghd pairs.
 * tb_shsanad.Text acts as the mode flag: "0" selects the insert method and clears the inputs for
 * the next entry, while any other number selects the update method and closes the form. After
 * saving, the master form's start_thread_tasvie is started for each side whose idtafseal gives
 * is_cast 1. The KeyDown handlers move focus along the inputs when Enter is pressed, and the
 * amount and due-date handlers reformat text as it is typed or left.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace CYVELIN
{
    public partial class payandresive : Form
    {
        /// <summary>
        /// Every check below either shows a message, focuses the offending control and stops, or
        /// falls through to the next check. Nothing is written until all checks pass. The order
        /// matters: permission and account checks come before any date, amount or check-detail
        /// validation. Because of that, a user missing an account sees that message first, even if
        /// other fields are also invalid.
        /// </summary>
        private void bt_sabt_Click(object sender, EventArgs e)
        {
            // The outer if/else-if chain shows only the first failing condition. An idkol value of
            // 0 on either side means no account has been picked yet on the matching grid, so focus
            // goes back to that grid.
            if (run_sp.chk_permis_sanad() == false) { MessageBox.Show("امکان ثبت  جدید در این دوره وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); }
            else
                if (idkol_be == 0) { MessageBox.Show("لطفا طرف حساب بدهکار  را مشخص كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); dg_sarfasl_bed.Focus(); }
                else if (idkol_ba == 0) { MessageBox.Show("لطفا طرف حساب بستانکار  را مشخص كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); dg_sarfasl_bas.Focus(); }
                else
                {

                    // The two ifs have no braces, so the inner test only runs when the _be detail
                    // id equals id_taf_chk_dar(). The message forbids recording a received check
                    // and a payable check together, and the entry is rejected only when both
                    // conditions hold.
                    if (idtafseal_be == run_sp.id_taf_chk_dar())
                        if (run_sp.cod_obdato_relation(idmoin_ba, 30) == true){ MessageBox.Show("در ثبتهای این بخش نمی توان یک چک دریافتنی و یک چک پرداختنی را همزمان ثبت کرد","صبا");return;}
                    #region"مجوزها"
                    // Permission is checked at the most specific level that is set. A non-zero
                    // idtafseal goes to cup2 with 3, otherwise a non-zero idmoin with 2, otherwise
                    // idkol with 1. For example, idtafseal_be = 0 and idmoin_be = 12 leads to
                    // cup2(12, 2, 1, 0).
                    if (idtafseal_be != 0)
                    {
                        if (!mainclass.cup2(idtafseal_be, 3, 1, 0))
                        { MessageBox.Show("شما مجوز ثبت  برای سرفصل بدهکار را ندارید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); return; }
                    }
                    else if (idmoin_be != 0)
                    {
                        if (!mainclass.cup2(idmoin_be, 2, 1, 0))
                        { MessageBox.Show("شما مجوز ثبت  برای سرفصل بدهکار را ندارید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); return; }
                    }
                    else
                    {
                        if (!mainclass.cup2(idkol_be, 1, 1, 0))
                        { MessageBox.Show("شما مجوز ثبت  برای سرفصل بدهکار را ندارید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); return; }
                    }
                    // The same most-specific-first permission rule is applied to the _ba side,
                    // with its own message.
                    if (idtafseal_ba != 0)
                    {
                        if (!mainclass.cup2(idtafseal_ba, 3, 1, 0))
                        { MessageBox.Show("شما مجوز ثبت  برای سرفصل بستانکار را ندارید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); return; }
                    }
                    else if (idmoin_ba != 0)
                    {
                        if (!mainclass.cup2(idmoin_ba, 2, 1, 0))
                        { MessageBox.Show("شما مجوز ثبت  برای سرفصل بستانکار را ندارید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); return; }
                    }
                    else
                    {
                        if (!mainclass.cup2(idkol_ba, 1, 1, 0))
                        { MessageBox.Show("شما مجوز ثبت  برای سرفصل بستانکار را ندارید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); return; }
                    }
                    #endregion
                    //بخش ثبت چکهای دریافتی
                    #region "چک دریافتی"
                    if ((idtafseal_be == run_sp.id_taf_chk_dar()) && (main.is_cast(idtafseal_ba) == 1))
                    {
                        //بخش تعریف طرف حساب چک دربافتی در بدهکار
                        if (run_sp.cod_taf_auto(7, 0) == 0) { MessageBox.Show(" سر فصل تفضیلی برای ثبت چک تعریف نشده است لطفا با مراجعه به منوی تعریف سرفصل تفصیلی یک سر فصل برای ثبت این نوع سند تعریف کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); return; }
                        #region"تاریخ"
                        // This block runs only when the _be detail is the check id and
                        // is_cast(idtafseal_ba) is 1. The date must pass three tests in turn:
                        // valid format, inside the allowed posting range, and not in the future.
                        // Each failure returns focus to tb_date.
                        if (!main.isdatep(tb_date.Text))
                        {
                            MessageBox.Show("لطفا تاریخ را اصلاح کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            tb_date.Focus();
                            return;
                        }
                        if (!main.Is_DateLimitOK(tb_date.Text))
                        {
                            MessageBox.Show("تاریخ خارج از محدوده مجاز ثبت اسناد است", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            tb_date.Focus();
                            return;
                        }
                        if (!main.Is_DateOkForFuture(tb_date.Text))
                        {
                            MessageBox.Show("امکان ثبت سند به تاریخ آینده وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            tb_date.Focus();
                            return;
                        }
                        #endregion
                        // chkcr is given the _ba detail id. A false result stops the save and puts
                        // the cursor back in the amount box.
                        if (chkcr(idtafseal_ba) == false) { ntb_mab.Focus(); return; }
                    }
                    #endregion

                    #region"بخش ثبت هشدار صندوق -بخش سر  فصل تفضیلی را ندارد فقط معین معتبر است و بخش تفضلی بدهکار اختیاری است"
                    // For a _be detail where is_cast returns 1, naghdcr must also approve the
                    // entry before the save continues, again returning focus to the amount on
                    // failure.
                    if (main.is_cast(idtafseal_be) == 1)
                    {
                        if (naghdcr(idtafseal_be) == false) { ntb_mab.Focus(); return; }
                    }
                    #endregion

                    // This date check applies to every path. An empty date is reported separately
                    // from a badly formed one; unlike the checks above, neither branch returns,
                    // but the else-chain still skips the save.
                    if (tb_date.Text.Trim().Length == 0) { MessageBox.Show("لطفا تاريخ را وارد كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); tb_date.Focus(); }
                    else if (!main.isdatep(tb_date.Text.Trim())) { MessageBox.Show("لطفا تاريخ را اصلاح كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); tb_date.Focus(); }
                    else
                    {
                        //مبالغ
                        #region"مبالغ"
                        if (ntb_mab.Text.Trim() == "") { ntb_mab.Text = "0"; }
                        // Commas are stripped because ntb_mab_TextChanged inserts grouping
                        // separators; for example, "1,250,000" is read as 1250000. An empty box is
                        // first set to "0" so that it is reported as a missing amount by the zero
                        // test.
                        if (Convert.ToInt64(ntb_mab.Text.Replace(",", "")) == 0) { MessageBox.Show("لطفا مبلغ  را وارد کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); ntb_mab.Focus(); ntb_mab.SelectAll(); return; }
                        else if (!mainclass.IsNumeric(ntb_mab.Text.Replace(",", ""), "", 0, 1)) { MessageBox.Show("لطفا مبلغ  را اصلاح كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); ntb_mab.Focus(); ntb_mab.SelectAll(); return; }
                        else if (Convert.ToDecimal(ntb_mab.Text.Replace(",", "")) > 999999999999) { MessageBox.Show("مبلغ نمی تواند بزرگتر از 12 رقم باشد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); ntb_mab.Focus(); ntb_mab.SelectAll(); return; }
                        #endregion


                        // The three description fields are required in this order: tb_tovzihat_g1,
                        // then tb_sharh2, then tb_sharhsanad. Only the first empty one is
                        // reported.
                        if (tb_tovzihat_g1.Text.Trim().Length == 0) { MessageBox.Show("لطفا شرح طرف حساب بدهکار را وارد کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); tb_tovzihat_g1.Focus(); }
                        else if (tb_sharh2.Text.Trim().Length == 0) { MessageBox.Show("لطفا شرح طرف حساب بستانکار را وارد کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); tb_sharh2.Focus(); }
                        else if (tb_sharhsanad.Text.Trim().Length == 0) { MessageBox.Show("لطفا شرح  را وارد کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); tb_sharhsanad.Focus(); }
                        #region"مشخصات چک"
                        else
                        {
                            // Check details are required when either the _be detail is the check
                            // id or cod_obdato_relation(idmoin_ba, 30) holds, which are the same
                            // two conditions that later select the chk_dar and chk_par branches.
                            if (run_sp.id_taf_chk_dar() == idtafseal_be || run_sp.cod_obdato_relation(idmoin_ba, 30))
                            {
                                // The serial must pass IsNumeric before the Convert.ToInt64 on the
                                // next line reads it.
                                if (!mainclass.IsNumeric(ntb_serial.Text, "", 0, 1)) { MessageBox.Show("شماره سريال بايد عدد باشد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); ntb_serial.Focus(); return; }
                                if (Convert.ToInt64(ntb_serial.Text) < 0) { MessageBox.Show("شماره سريال چك را درست وارد كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); ntb_serial.Focus(); return; }
                                // The due date in tb_sarresid is validated separately from the
                                // entry date in tb_date.
                                if (tb_sarresid.Text.Trim().Length == 0) { MessageBox.Show("لطفا تاريخ را وارد كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); tb_sarresid.Focus(); return; }
                                if (!main.isdatep(tb_sarresid.Text.Trim())) { MessageBox.Show("لطفا تاريخ را اصلاح كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); tb_sarresid.Focus(); return; }
                                if (tb_shomarehesab.Text.Trim() == "") { MessageBox.Show("لطفا شماره حساب را وارد كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); tb_shomarehesab.Focus(); return; }
                                // A value that comes back from Nz as "0" is treated as a missing
                                // account number, so a literal 0 is refused as well as blank text.
                                if (mainclass.Nz(tb_shomarehesab.Text, "0") == "0") { MessageBox.Show("لطفا شماره حساب را وارد كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); tb_shomarehesab.Focus(); return; }
                            }

                            // Which bank control is required depends on the case. The relation
                            // case uses the mcb_bank combo, whose SelectedValue also feeds the
                            // serial lookup below, while the check-id case uses the free-text
                            // tb_bank.
                            if (run_sp.cod_obdato_relation(idmoin_ba, 30)) { if (mcb_bank.Text.Trim() == "") { MessageBox.Show("لطفا نام بانك را مشخص كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); mcb_bank.Focus(); return; } }
                            if (idtafseal_be == run_sp.id_taf_chk_dar()) { if (tb_bank.Text.Trim() == "") { MessageBox.Show("لطفا نام بانك را مشخص كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); tb_bank.Focus(); return; } }



                            #region"بخش سریال چک"
                            // The serial lookup runs only in the relation case. rpti.userset() is
                            // called before globalvarable.use_chksereal is read, and the same call
                            // is made before each use_visitor read further down.
                            if (run_sp.cod_obdato_relation(idmoin_ba, 30))
                            {
                                //بخش سریال چک تکراری است یا خیر
                                rpti.userset();
                                if (globalvarable.use_chksereal)
                                {
                                    if (mcb_bank.SelectedValue != null)
                                    {
                                        // chksereal receives the selected bank value and the
                                        // serial, with an empty serial passed as 0. A false result
                                        // stops the save with the serial box focused and selected.
                                        if (main.chksereal(Convert.ToInt32(mcb_bank.SelectedValue), Convert.ToInt32(mainclass.Nz(ntb_serial.Text, "0"))) == false) { ntb_serial.Focus(); ntb_serial.SelectAll(); return; }
                                    }
                                }
                                // st is set to 14 and sent as @st to the trans_hesab procedure,
                                // together with the bank id (0 when nothing is selected) and the
                                // trimmed serial. The first row's column c of the result is then
                                // read as a match count.
                                st = 14;
                                SqlConnection cn = new SqlConnection(mainclass.ConString());
                                DataSet ds = new DataSet();
                                int idbrg = 0; if (mcb_bank.SelectedValue != null) idbrg = Convert.ToInt32(mcb_bank.SelectedValue);
                                string sh = ntb_serial.Text.Trim();
                                try
                                {
                                    cn.Open();
                                    SqlCommand cm = cn.CreateCommand();
                                    cm.CommandType = CommandType.StoredProcedure; //نوع دستور اس کیوال
                                    cm.CommandText = "trans_hesab";
                                    // CommandTimeout is in seconds for SqlCommand, so this call
                                    // may wait a long time before failing.
                                    cm.CommandTimeout = 15000;
                                    cm.Parameters.AddWithValue("@st", st);
                                    cm.Parameters.AddWithValue("@id", idbrg);
                                    cm.Parameters.AddWithValue("@sh", sh);

                                    SqlDataAdapter da = new SqlDataAdapter(cm);
                                    // The DataSet is cleared before filling so that only this
                                    // query's tables are present when Tables[0] is read below.
                                    ds.Clear(); da.Fill(ds);
                                }
                                catch (SqlException sqle)
                                {
                                    // SQL errors are both shown to the user and logged under the
                                    // procedure name with code "14". Other exceptions are only
                                    // logged, and the finally block closes the connection in every
                                    // case.
                                    MessageBox.Show(extention.setlenformsg(sqle.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                    run_sp.set_exception_log(Name, "trans_hesab", extention.setlenformsg(sqle.Message), "14");
                                }
                                catch (Exception exp) { run_sp.set_exception_log(Name, "no_sp,bt_sabt_Click()", extention.setlenformsg(exp.Message), ""); }
                                finally { cn.Close(); }
                                // When the serial already exists and use_chksereal is on, the save
                                // is refused outright. With it off, a new entry (tb_shsanad "0")
                                // asks Yes/No, and No returns to the serial box. When editing, no
                                // prompt is shown and saving continues.
                                if (Convert.ToInt32(ds.Tables[0].Rows[0]["c"]) > 0)
                                {
                                    if (globalvarable.use_chksereal)
                                    {
                                        MessageBox.Show("اين شماره سريال قبلااستفاده شده است", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                        ntb_serial.Focus(); return;
                                    }
                                    else
                                        if (Convert.ToInt32(tb_shsanad.Text) == 0)
                                        {
                                            if (MessageBox.Show("اين برگ چك قبلا ثبت شده است آيا از ادامه عمليات مطمئن هستيد", "نرم افزار حسابداري صبا", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.No) { ntb_serial.Focus(); return; }
                                        }
                                }
                            }
                            #endregion

                            #region"چک دریافتی"
                            #region"ویزیتور بستانکار"
                            // A visitor must be picked for the _ba side only when its detail gives
                            // is_cast 1 and globalvarable.use_visitor is set. SelectedIndex -1
                            // means nothing is chosen.
                            if (main.is_cast(idtafseal_ba) == 1)
                            {
                                rpti.userset();
                                if (globalvarable.use_visitor)
                                {
                                    if (mcb_visitor_bas.SelectedIndex == -1) { MessageBox.Show("لطفا نام ويزيتور طرف حساب بستانکار را مشخص كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); mcb_visitor_bas.Focus(); return; }

                                }
                            }
                            #endregion
                            #region"ویزیتور بدهکار"
                            // The same visitor requirement applies to the _be side, using
                            // mcb_visitor instead of mcb_visitor_bas.
                            if (main.is_cast(idtafseal_be) == 1)
                            {
                                rpti.userset();
                                if (globalvarable.use_visitor)
                                {
                                    if (mcb_visitor.SelectedIndex == -1) { MessageBox.Show("لطفا نام ويزيتور طرف حساب بدهکار را مشخص كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); mcb_visitor.Focus(); return; }
                                }
                            }
                            #endregion
                            //بخش چک دریافتی
                            if (idtafseal_be == run_sp.id_taf_chk_dar())
                            {
                                // tb_shsanad.Text is parsed as a number: non-zero calls
                                // update_chk_dar on an existing document, and zero calls chk_dar
                                // to insert a new one.
                                if (Convert.ToInt32(tb_shsanad.Text) != 0) { update_chk_dar(); } else { chk_dar(); }

                                // start_thread_tasvie is only started when a form named "master"
                                // is found in Application.OpenForms. If it is not open, this step
                                // is silently skipped. The same lookup repeats for each side and
                                // in each branch.
                                if (main.is_cast(idtafseal_ba) == 1)
                                {
                                    master frm = (master)Application.OpenForms["master"];
                                    if (frm != null)
                                    {
                                        frm.start_thread_tasvie(idtafseal_ba);
                                    }
                                }
                                if (main.is_cast(idtafseal_be) == 1)
                                {
                                    master frm = (master)Application.OpenForms["master"];
                                    if (frm != null)
                                    {
                                        frm.start_thread_tasvie(idtafseal_be);
                                    }
                                }
                                // In edit mode the form is closed after resetting tb_shsanad.
                                // Close does not leave the method, so the clearing line after it
                                // still runs. For a new entry, the description, amount and
                                // chb_darai are cleared so the next check can be typed.
                                if (Convert.ToInt32(tb_shsanad.Text) != 0) { tb_shsanad.Text = "0"; Close(); }
                                ///این موارد درواقع اگر در حالت غیر ویرایش باشد باید پاک شوند.
                                tb_tovzihat_g1.Clear(); ntb_mab.Clear(); tb_shsanad.Text = "0"; chb_darai.Checked = false;
                            }
                            #endregion
                            #region"چک پرداختنی"
                            else if (run_sp.cod_obdato_relation(idmoin_ba, 30))
                            {

                                // This is the payable branch, reached when the _be detail is not
                                // the check id but the relation on idmoin_ba holds. Non-zero
                                // tb_shsanad chooses update_chk_par, and zero chooses chk_par.
                                if (Convert.ToInt32(tb_shsanad.Text) != 0) { update_chk_par(); } else { chk_par(); }

                                if (main.is_cast(idtafseal_ba) == 1)
                                {
                                    master frm = (master)Application.OpenForms["master"];
                                    if (frm != null)
                                    {
                                        frm.start_thread_tasvie(idtafseal_ba);
                                    }
                                }
                                if (main.is_cast(idtafseal_be) == 1)
                                {
                                    master frm = (master)Application.OpenForms["master"];
                                    if (frm != null)
                                    {
                                        frm.start_thread_tasvie(idtafseal_be);
                                    }
                                }
                                // The branch is reset and closed the same way as the
                                // received-check branch, including unticking chb_darai.
                                if (Convert.ToInt32(tb_shsanad.Text) != 0) { tb_shsanad.Text = "0"; Close(); }
                                ///این موارد درواقع اگر در حالت غیر ویرایش باشد باید پاک شوند.
                                tb_tovzihat_g1.Clear(); ntb_mab.Clear(); chb_darai.Checked = false; tb_shsanad.Text = "0";
                            }
                            #endregion
                            #region"خرجی نقدی"
                            else if (!run_sp.cod_obdato_relation(idmoin_ba, 30) && idtafseal_be != run_sp.id_taf_chk_dar())
                            //قسمت ثبت خرجی های نقدی
                            {
                                // This branch is reached when neither check condition applies.
                                // Non-zero tb_shsanad updates with update_naghd, and zero inserts
                                // with naghd.
                                if (Convert.ToInt32(tb_shsanad.Text) != 0) { update_naghd(); } else { naghd(); }

                                if (main.is_cast(idtafseal_ba) == 1)
                                {
                                    master frm = (master)Application.OpenForms["master"];
                                    if (frm != null)
                                    {
                                        frm.start_thread_tasvie(idtafseal_ba);
                                    }
                                }
                                if (main.is_cast(idtafseal_be) == 1)
                                {
                                    master frm = (master)Application.OpenForms["master"];
                                    if (frm != null)
                                    {
                                        frm.start_thread_tasvie(idtafseal_be);
                                    }
                                }
                                // Unlike the two check branches, this branch leaves chb_darai
                                // unchanged when it clears the inputs.
                                if (Convert.ToInt32(tb_shsanad.Text) != 0) { tb_shsanad.Text = "0"; Close(); }
                                ///این موارد درواقع اگر در حالت غیر ویرایش باشد باید پاک شوند.
                                tb_tovzihat_g1.Clear(); ntb_mab.Clear(); tb_shsanad.Text = "0";
                            }
                            #endregion
                            #region"در غیر این صورت"
                            else
                            {
                                if (main.is_cast(idtafseal_ba) == 1)
                                {
                                    master frm = (master)Application.OpenForms["master"];
                                    if (frm != null)
                                    {
                                        frm.start_thread_tasvie(idtafseal_ba);
                                    }
                                }
                                if (main.is_cast(idtafseal_be) == 1)
                                {
                                    master frm = (master)Application.OpenForms["master"];
                                    if (frm != null)
                                    {
                                        frm.start_thread_tasvie(idtafseal_be);
                                    }
                                }
                                if (Convert.ToInt32(tb_shsanad.Text) != 0) { Close(); }
                                ///این موارد درواقع اگر در حالت غیر ویرایش باشد باید پاک شوند.
                                tb_tovzihat_g1.Clear(); ntb_mab.Clear(); tb_shsanad.Text = "0";
                                if (globalvarable.gfs54 == 1)
                                    Close();
                            }
                            #endregion
                        }
                        #endregion
                    }
                }
        }
        /// <summary>
        /// Only text that is numeric after removing commas is reformatted. AdadBeHoruf fills
        /// tb_behorouf from the bare digits, and num_format rewrites the box. Assigning Text raises
        /// TextChanged again, so the handler runs once more on the formatted value.
        /// </summary>
        private void ntb_mab_TextChanged(object sender, EventArgs e)
        {
            if (mainclass.IsNumeric(ntb_mab.Text.Replace(",", "").ToString(), "", 0, 1))
            {
                tb_behorouf.Text = mainclass.AdadBeHoruf(ntb_mab.Text.Replace(",", "").ToString());
                ntb_mab.Text = mainclass.num_format(ntb_mab.Text);
                // Setting Text moves the caret to the start, so it is placed back at the end to
                // let typing continue from the right.
                ntb_mab.Select(ntb_mab.Text.Length, 0);
            }
        }
        /// <summary>
        /// tb_shsanad is reset to "0" before closing, so the field does not keep a document number
        /// when the form closes.
        /// </summary>
        private void bt_enseraf_Click(object sender, EventArgs e)
        {
            tb_shsanad.Text = "0";
            Close();
        }
        /// <summary>
        /// s.leave(sender) runs first on every exit. An empty box is accepted and only restyled
        /// through tb_lw. Otherwise machdate normalises the text, and an invalid result keeps focus
        /// in the box instead of writing it back.
        /// </summary>
        private void tb_sarresid_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
            if (tb_sarresid.Text.Trim() == "") { CYVELIN.myclass.s.tb_lw(tb_sarresid); return; }
            string tare = (tb_sarresid.Text); tare = main.machdate(tare);
            if (!main.isdatep(tare)) { MessageBox.Show("لطفا تاريخ را اصلاح كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); tb_sarresid.Focus(); tb_sarresid.SelectAll(); return; }
            tb_sarresid.Text = tare;
            CYVELIN.myclass.s.tb_lw(tb_sarresid);
        }
        /// <summary>
        /// Enter moves through the check fields in a fixed chain: bank to serial, serial to due
        /// date, due date to account number, and account number to tb_tovzihat_g2.
        /// </summary>
        private void mcb_bank_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) ntb_serial.Focus();
        }
        private void tb_tovzihat_g2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) { if (mcb_visitor.Enabled) mcb_visitor.Focus(); else if (cmb_l5.Enabled) cmb_l5.Focus(); else if (cmb_l6.Enabled) cmb_l6.Focus(); else bt_sabt.Focus(); if (mcb_visitor_bas.Enabled) mcb_visitor_bas.Focus(); else if (cmb_l5_bas.Enabled) cmb_l5_bas.Focus(); else if (cmb_l6_bas.Enabled) cmb_l6_bas.Focus(); else bt_sabt.Focus(); }
        }
        private void tb_shomarehesab_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) tb_tovzihat_g2.Focus();
        }
        /// <summary>
        /// machdate normalises the text, and the result must be exactly 10 characters, as in the
        /// sample 1388/08/01 (4 + 1 + 2 + 1 + 2). A shorter or longer result keeps focus here
        /// instead of moving on to the account number.
        /// </summary>
        private void tb_sarresid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                string tar = (tb_sarresid.Text); tar = main.machdate(tar); tb_sarresid.Text = tar;
                if (tb_sarresid.Text.Length != 10)
                {
                    MessageBox.Show("لطفا تاريخ را به شكل 1388/08/01 وارد كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_sarresid.SelectAll();
                    tb_sarresid.Focus();
                    return;
                }
                tb_sarresid.Text = tar; tb_shomarehesab.Focus();
            }
        }
        private void ntb_serial_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) tb_sarresid.Focus();
        }
        /// <summary>
        /// Enter in the _be description jumps to the _ba account grid, so the two sides are filled
        /// one after the other.
        /// </summary>
        private void tb_tovzihat_g1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) dg_sarfasl_bas.Focus();
        }
        /// <summary>
        /// Enter in the amount box moves on to ntb_ref.
        /// </summary>
        private void ntb_mab_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) ntb_ref.Focus();
        }

        private void mcb_bank_SelectionChangeCommitted(object sender, EventArgs e)
        {
        }



    }
}
