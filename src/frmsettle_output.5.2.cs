/*
 * Handles the extra-invoice-amount entries of the settlement output form: it posts a new entry,
 * saves an edited one, deletes one, and loads one from the grid for editing. Double-clicking a
 * grid row copies the row's values into the entry controls, sets flag_edit to 1, disables the grid
 * and sets the save button's caption to the save-mode text. The save click reads that caption to
 * choose between the insert and update stored procedures, and a successful update resets
 * flag_edit, the caption and the controls. Posting and deletion both check period and account
 * permissions, then refresh the grid and related displays through fillgrdeza_fefactor, sumezafe,
 * asltot.totd, get_mand and refresh_mand. Each handler catches every exception and passes it to
 * main.global_exception with its own code.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using CYVELIN.myclass;
 
namespace CYVELIN
{
    public partial class frmsettle_output : Form
    {
        /// <summary>
        /// Posts a new amount or saves an edited one, with btn_sabt_ezafe's caption choosing which.
        /// Validation runs in a fixed order and stops at the first failure with a message, and for
        /// input fields it also puts focus back on that control. Nothing is written until every
        /// check passes, including the two permission checks further down.
        /// </summary>
        private void btn_sabt_ezafe_Click(object sender, EventArgs e)
        {
            try
            {
                if (!run_sp.chk_permis_sanad())
                {
                    MessageBox.Show("امکان ثبت  جدید در این دوره وجود ندارد", mainclass.accpr, MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                // The date must first pass main.isdatep. Only a date that passes is then checked
                // against the allowed posting range by main.Is_DateLimitOK.
                if (!main.isdatep(tb_date_sanad.Text))
                {
                    MessageBox.Show("لطفا تاریخ را اصلاح کنید", mainclass.accpr, MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_date_sanad.Focus();
                    return;
                }
                if (!main.Is_DateLimitOK(tb_date_sanad.Text))
                {
                    MessageBox.Show("تاریخ خارج از محدوده مجاز ثبت اسناد است", mainclass.accpr, MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_date_sanad.Focus();
                    return;
                }
                // The duplicate prompt appears only in new-entry mode (flag_edit 0) and only when
                // an invoice is selected. check_sabt_ezafe receives the invoice id and the
                // tracking number from tb_sanad_num. Answering Yes continues and posts another
                // entry for the same invoice. In edit mode the prompt is skipped.
                if (cmb_factornum_ezafe.SelectedValue != null)
                    if (flag_edit == 0)
                        if (check_sabt_ezafe(Convert.ToInt32(cmb_factornum_ezafe.SelectedValue), tb_sanad_num.Text))
                        {
                            if (MessageBox.Show("برای این فاکتور قبلا اضافه فاکتور ثبت شده است ،آیا مایل به ثبت مجدد هستید؟  ", mainclass.accpr, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.No)
                            {
                                return;
                            }
                        }
                // Empty text is rejected first. Otherwise the text, passed through mainclass.Nz
                // with default "0", must convert to a non-zero int. Text such as "12a" makes
                // Convert.ToInt32 throw, which goes to the catch block instead of showing this
                // message.
                if (string.IsNullOrEmpty(tb_outputnum.Text) || (Convert.ToInt32(mainclass.Nz(tb_outputnum.Text, "0")) == 0))
                {
                    MessageBox.Show("لطفا شماره خروجي را مشخص كنيد");
                    tb_outputnum.Focus();
                    return;
                }
                // If no invoice is selected, the duplicate check above was skipped, and this check
                // stops the method.
                if (cmb_factornum_ezafe.SelectedIndex == -1)
                {
                    MessageBox.Show("لطفا شماره فاكتور را مشخص كنيد");
                    cmb_factornum_ezafe.Focus();
                    return;
                } 
                // The amount passes three checks in turn: the text is not blank, Value is numeric
                // according to mainclass.IsNumeric, and Value is not zero. An entry of 0 passes
                // the first two and is stopped by the third.
                if (string.IsNullOrEmpty(tb_ezafefactor.Text.Trim()))
                {
                    MessageBox.Show("لطفا مبلغ اضافه فاکتور را مشخص كنيد");
                    tb_ezafefactor.Focus();
                    return;
                }
                if (!mainclass.IsNumeric(tb_ezafefactor.Value.ToString(),"",0,1))
                {
                    MessageBox.Show("لطفا مبلغ اضافه فاکتور را با دقت وارد كنيد");
                    tb_ezafefactor.Focus();
                    return;               
                }
                if (Convert.ToDecimal(tb_ezafefactor.Value) == 0)
                {
                    MessageBox.Show("لطفا مبلغ اضافه فاکتور را مشخص كنيد");
                    tb_ezafefactor.Focus();
                    return;
                }
                if (run_sp.cod_taf_auto(44, 0) == 0)
                {
                    MessageBox.Show(" سر فصل تفضیلی برای ثبت اضافه فاکتور تعریف نشده است لطفا با مراجعه به منوی ارتباط سرفصل تفضیل با ثبت اتوماتیک یک سر فصل برای ثبت این نوع سند تعریف کنید", mainclass.accpr, MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                // Only the first matching tafseal row is read, so any further rows with the same
                // st_taf are ignored.
                DataSet ds_taf = mainclass.selsql("select * from tafseal where st_taf=44");
                if (ds_taf.Tables[0].Rows.Count == 0)
                {
                    MessageBox.Show("ثبت امکان پذیر نیست , سرفصل های تفضیلی مربوط به اضافه فاکتور فروش  تنظیم نشده اند", mainclass.accpr, MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                int cod_taf = 0;
                int idta = 0;
                int idmo = 0;
                int idkhg = 0;
                int idt = 0;                
                // idta and idt both come from the id column. idmo is the heading checked for
                // permission below and is passed as cod_obdato. idkhg is passed as cod_kol.
                cod_taf = Convert.ToInt32(ds_taf.Tables[0].Rows[0]["st_taf"]);
                idta = Convert.ToInt32(ds_taf.Tables[0].Rows[0]["id"]);
                idmo = Convert.ToInt32(ds_taf.Tables[0].Rows[0]["idmoin"]);
                idkhg = Convert.ToInt32(ds_taf.Tables[0].Rows[0]["idkol"]);             
                idt = Convert.ToInt32(ds_taf.Tables[0].Rows[0]["id"]);  
                // Convert.ToInt32 turns a null SelectedValue into 0, so when no customer is
                // selected the permission check runs for id 0.
                int idmo2 = Convert.ToInt32(cmb_moshtari.SelectedValue);                
                // Two permission checks run before anything is written. The first checks the
                // selected customer with type 3; the second checks the obdato heading from tafseal
                // with type 2. If either fails, the method returns with nothing posted.
                if (!mainclass.cup2(idmo2, 3, 1, 0))
                {
                    MessageBox.Show("شما مجوز ثبت سند برای این شخص را ندارید", mainclass.accpr, MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);                                       
                    return;
                }
                if (!mainclass.cup2(idmo, 2, 1, 0))
                {
                    MessageBox.Show("شما مجوز ثبت سند برای سرفصل درآمد حاصل از اضافات فاکتور را ندارید", mainclass.accpr, MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                DateTime tarikh = System.DateTime.Now.Date;
                int id_fac = 0;
                if (cmb_factornum_ezafe.SelectedValue != null)
                    id_fac = (Convert.ToInt32(cmb_factornum_ezafe.SelectedValue));
                // The stored procedures receive two dates: today's date as tarikh1, and the typed
                // date converted by mainclass.ToMiladiDate as tarikh2.
                DateTime tarikh1 = System.DateTime.Now.Date;                
                string stt = "";
                int cod_m = 0;
                if (cmb_moshtari.SelectedValue != null)
                    cod_m = Convert.ToInt32(cmb_moshtari.SelectedValue);
                // tb_sanad_num must hold an integer, or the conversion throws to the catch. mystr1
                // is the string form of the parsed number, so a typed "007" is sent as "7".
                int shsnad = Convert.ToInt32(tb_sanad_num.Text);
                int  shs_output=Convert.ToInt32(tb_outputnum.Text);
                string mystr1 = shsnad.ToString();
                DateTime tarikh2 = Convert.ToDateTime(mainclass.ToMiladiDate(tb_date_sanad.Text));
                // The entered amount goes to both bed and mab_arz, while bes and mab stay zero.
                // For example, 1500000 entered gives bed=1500000, bes=0, mab=0 and
                // mab_arz=1500000.
                decimal bed = Convert.ToDecimal(tb_ezafefactor.Value); 
                decimal bes = 0;
                decimal mab = 0;
                decimal mab_arz = Convert.ToDecimal( tb_ezafefactor.Value);
                int ghp = 122;
                int ghm = 123;
                // The two description texts are identical. Each is built from the invoice id and
                // the trimmed customer text shown in cmb_moshtari.
                string sharh_a = "اضافه فاکتور بابت سند فروش شماره  " + id_fac.ToString().Trim() + "  به " + cmb_moshtari.Text.Trim();
                string sharhb_a = "اضافه فاکتور بابت سند فروش شماره  " + id_fac.ToString().Trim() + "  به " + cmb_moshtari.Text.Trim();
                int mkhe = 0;
                string yad = mainclass.Nz(tb_sharh_ezafe.Text,"");  
                // The customer id is reused as noe and shslist. shsbank and shsds2 come from
                // run_sp.cmc and run_sp.ckc called with that same id.
                int noe = cod_m;
                int idkar = rpti.curuserid();
                string kname1 = rpti.curusernam(); 
                int statusk = 0;
                int sandog = 0;
                int sandog2 = 0;
                int cod_kol = idkhg;
                int cod_obdato = idmo;
                int shsbank = run_sp.cmc(cod_m);
                int id_factor = idta;
                int shslist = cod_m;
                int shsds2 = run_sp.ckc(shslist);
                // The fields from here on are passed with zero, empty or false values.
                int pro_or_cust = 0; 
                decimal shsnb = 0;
                decimal shsnu = 0;
                string mehvar = "";
                string tedad = "";
                long shskh = 0;
                int owner_or_renter = 0;                
                int pakage_horizon = 0;                
                int horizon = 0;
                bool groupp = false;
                bool contractt = false;
                int id_person = 0;                  
                // If readidpc1 fails, nothing is posted. On success its output becomes user_pc.
                if (!run_sp.readidpc1(out id_person))
                {
                    MessageBox.Show("اشكال در اجراي تابع naghd_bas");
                    return;
                }
                int user_pc = id_person;
                // tb_visitor must hold an integer, or the conversion throws to the catch.
                int idvisitor = Convert.ToInt32(tb_visitor.Text);
                // Only these two exact captions select a write. Any other caption skips both
                // branches, but the steps after them still run.
                if (btn_sabt_ezafe.Text =="ثبت")
                {
                    // On failure the method returns before the reset steps below, so the form
                    // keeps its values for another attempt.
                    if (!run_sp.sanad_naghd_bas_output_sp(mystr1, bed, bes, mab, mab_arz, ghp, ghm, sharh_a, sharhb_a, mkhe, yad, noe, idkar, kname1, statusk,
                        sandog2, cod_kol, shsds2, cod_obdato, shsbank, id_factor, shslist, pro_or_cust, shsnb, shsnu, mehvar, tedad, shskh, owner_or_renter, pakage_horizon
                        , horizon, groupp, contractt, user_pc, id_fac, tarikh1, stt, shs_output, tarikh2, sandog, idvisitor, idt, "", 0, 0))

                    {
                        MessageBox.Show("انجام عمليات امكان پذير نمي باشد:nba");
                        return;
                    }
                    // After a successful insert, refresh_mand is called twice, using the invoice
                    // chosen in cmb_factornum_chk rather than the posted one. The grid and its
                    // total are reloaded for this output number and tracking number. Only the
                    // amount and description are cleared, so other fields stay set for the next
                    // entry.
                    asltot.totd(shslist);
                    refresh_mand(Convert.ToInt32(cmb_factornum_chk.SelectedValue));
                    MessageBox.Show("ثبت اضافه فاکتور با شماره پیگیری تسویه " + tb_sanad_num.Text.Trim() + " با موفقیت انجام شد");                                        
                    fillgrdeza_fefactor(shs_output, tb_sanad_num.Text);
                    sumezafe(shs_output, tb_sanad_num.Text);
                    refresh_mand(Convert.ToInt32(cmb_factornum_chk.SelectedValue));    
                    tb_ezafefactor.Text = "0";
                    tb_sharh_ezafe.Clear(); 
                }
                
                else if (btn_sabt_ezafe.Text == "ذخيره")
                {
                    // tb_idezafe holds the row id copied in by the grid double-click.
                    int iddetail = Convert.ToInt32(tb_idezafe.Text);
                    // On success, edit mode is ended. On failure only a message is shown:
                    // flag_edit stays 1 and the caption stays in save mode, so the next click
                    // tries the update again, although the grid is re-enabled below.
                    if (run_sp.update_sanad_naghd_bas_output_sp(mystr1, bed, bes, mab, mab_arz, ghp, ghm, sharh_a, sharhb_a, mkhe, yad, noe, idkar, kname1, statusk,
                          cod_kol, shsds2, cod_obdato, shsbank, id_factor, shslist, pro_or_cust, shsnb, shsnu, mehvar, tedad, shskh, owner_or_renter, pakage_horizon
                          , horizon, groupp, contractt, user_pc, id_fac, tarikh1, stt, shs_output, iddetail, sandog, tarikh2, idvisitor, idt, "" ))
                    {
                        asltot.totd(shslist);
                        MessageBox.Show("ویرایش اضافه فاکتور با شماره پیگیری تسویه " + tb_sanad_num.Text.Trim() + " با موفقیت انجام شد");                                               
                        fillgrdeza_fefactor(shs_output , tb_sanad_num.Text);
                        sumezafe(shs_output, tb_sanad_num.Text);
                        tb_ezafefactor.Text = "0";
                        tb_sharh_ezafe.Clear();
                        tb_idezafe.Text = "0";
                        btn_sabt_ezafe.Text = "ثبت اضافه فاکتور";
                        tb_outputnum.Enabled = true;
                        tb_outputnum_search.Enabled = true;
                        flag_edit = 0;
                        refresh_mand(Convert.ToInt32(cmb_factornum_chk.SelectedValue));
 
                    }
                    else
                    {
                        MessageBox.Show("ويرايش اضافه فاکتور انجام نشد");
                    }
                }                 
                // These steps run after either branch, including a failed update. They clear the
                // row id, call run_sp.tasvia and get_mand for the customer, clear the cmb_l6 and
                // cmb_l5 selections, and re-enable the grid.
                tb_idezafe.Text = "0";
                if(cmb_moshtari.SelectedValue!=null)
                run_sp.tasvia(Convert.ToInt32(cmb_moshtari.SelectedValue));
                cmb_l6.SelectedIndex = -1;
                cmb_l5.SelectedIndex = -1;
                if (cmb_moshtari.SelectedValue != null)
                    get_mand(Convert.ToInt32(cmb_moshtari.SelectedValue));
                dg_ezafe_factor.Enabled = true; 
                ds_taf.Dispose();
            }
            catch (Exception ex)
            {
                // Any exception, including the conversion failures above, is reported with code
                // 7190 and ends the handler.
                main.global_exception(ex, 7190);
            }
        }
         
        /// <summary>
        /// Deletes the entry in the currently selected grid row after a confirmation.
        /// </summary>
        private void btn_ezafefactor_Click(object sender, EventArgs e)
        {
            try
            {
                if (!run_sp.chk_permis_sanad())
                {
                    MessageBox.Show("امکان ثبت  جدید در این دوره وجود ندارد", mainclass.accpr, MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                // get_stut_outputlist is called once for each check: 1 blocks the change as
                // already confirmed, -1 blocks it as no output selected, and any other value lets
                // it continue.
                if (get_stut_outputlist() == 1)
                {
                    MessageBox.Show("این خروجی تایید شده است و امکان تغییر آن وجود ندارد");
                    return;
                }
                if (get_stut_outputlist() == -1)
                {
                    MessageBox.Show("لطفا شماره خروجی را مشخص کنید ");
                    return;
                }
                // When the grid is empty, the click does nothing and shows no message.
                if (dg_ezafe_factor .RowCount > 0 )
                {
                    if (!mainclass.cup(403))
                    {
                        MessageBox.Show("شما مجوز حذف اضافه فاکتور را ندارید", mainclass.accpr, MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }
                    // The row id, customer id and invoice number are read from the current row
                    // before the confirmation dialog is shown.
                    int idnaghd_ezafe = Convert.ToInt32(dg_ezafe_factor.GetRow().Cells["idnaghd_dg_ezafe"].Value);
                    int idmos = Convert.ToInt32(dg_ezafe_factor.GetRow().Cells["idmosh"].Value);
                    int factornum = Convert.ToInt32(dg_ezafe_factor.GetRow().Cells["shs_factor"].Value);
                    if (MessageBox.Show(" آيا مايل به حذف اطلاعات اضافه فاکتور  شماره فاكتور " + factornum, "هشدار", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes) 
                    {
                        if (!mainclass.cup2(idmos, 3, 1, 0))
                        {
                            MessageBox.Show("شما دسترسی به حساب این شخص را ندارید", mainclass.accpr, MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            return;
                        }
                        // This check uses the fixed heading id 118. The posting path instead
                        // checks the obdato id read from tafseal.
                        if (!mainclass.cup2(118, 2, 1, 0))
                        {
                            MessageBox.Show("شما دسترسی به سرفصل اضافه فاکتور فروش را ندارید", mainclass.accpr, MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            return;
                        }
                        // The grid and its total are reloaded only when the delete returns true,
                        // using the search tab's output number and document number. The three
                        // calls after this block run whether or not the delete succeeded.
                        if (run_sp.del_naghd_settle_output(idnaghd_ezafe ))
                        {
                            fillgrdeza_fefactor(Convert.ToInt32(tb_outputnum_search.Text), tb_sanadnum_output.Text);
                            sumezafe(Convert.ToInt32(tb_outputnum_search.Text), tb_sanadnum_output.Text);
                        }
                        asltot.totd(idmos);
                        get_mand(idmos);
                        refresh_mand(idmos);
                    }
                }                
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 7191);
            }

        }

        /// <summary>
        /// Copies the selected grid row into the entry tab and switches the save button into edit
        /// mode.
        /// </summary>
        private void dg_ezafe_factor_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                if (string.IsNullOrEmpty(tb_outputnum_search.Text) )
                {
                    MessageBox.Show("لطفا شماره خروجی مورد نظر را انتخاب کنید");
                    tb_outputnum_search.Focus();
                    return;                
                }
                if (get_stut_outputlist() == 1)
                {
                    MessageBox.Show("این خروجی تایید شده است و امکان تغییر آن وجود ندارد");
                    return;
                }
                if (get_stut_outputlist() == -1)
                {
                    MessageBox.Show("لطفا شماره خروجی را مشخص کنید ");
                    return;
                }
                // Only one row can be in edit mode at a time; flag_edit goes back to 0 only after
                // a successful update.
                if (flag_edit == 1)
                {
                    MessageBox.Show("در حال حاضر سند دیگری در حالت تغییر است لطفا ابتدا وضعیت آن را مشخص کنید");
                    return;
                }
                if (dg_ezafe_factor.RowCount > 0)
                {                    
                    // The customer combo is filled before its SelectedValue is assigned below.
                    fillcmbmoshtari();
                    tb_idezafe.Text = dg_ezafe_factor.GetRow().Cells["idnaghd_dg_ezafe"].Value.ToString();
                    tbp_sabt.Show();
                    tb_outputnum.Text = tb_outputnum_search.Text;                       
                    tb_ezafefactor.Text = Convert.ToString(dg_ezafe_factor.GetRow().Cells["mab_ezafe"].Value);
                    tb_sanad_num.Text = Convert.ToString(dg_ezafe_factor.GetRow().Cells["shs_settle"].Value);
                    cmb_moshtari.SelectedValue = Convert.ToInt32(dg_ezafe_factor.GetRow().Cells["idmosh"].Value);
                    // cmb_moshtari_Leave is called directly, before the invoice combo is set. The
                    // invoice is selected only if that combo has items. If the row's invoice is
                    // not among them, SelectedValue stays null and get_idvisitor is skipped.
                    cmb_moshtari_Leave(sender, e);
                    if (cmb_factornum_ezafe.Items.Count > 0)
                        cmb_factornum_ezafe.SelectedValue = Convert.ToInt32(dg_ezafe_factor.GetRow().Cells["shs_factor"].Value);
                    if(cmb_factornum_ezafe.SelectedValue!=null)
                    get_idvisitor(Convert.ToInt32(cmb_factornum_ezafe.SelectedValue));
                    tb_sharh_ezafe.Text = Convert.ToString(dg_ezafe_factor.GetRow().Cells["yad"].Value);
                    tb_date_sanad.Text = Convert.ToString(dg_ezafe_factor.GetRow().Cells["date_ezafe"].Value);                                                           
                    // Edit mode changes the caption, disables the output fields and the grid, and
                    // sets flag_edit. A successful update in btn_sabt_ezafe_Click undoes all four.
                    btn_sabt_ezafe.Text = "ذخيره";
                    tb_outputnum.Enabled = false;  
                    tb_outputnum_search.Enabled = false;
                    dg_ezafe_factor.Enabled = false;
                    flag_edit = 1; 
                }
            }
            catch (Exception ex)
            { 
                main.global_exception(ex, 7192);
            }
        }

        /// <summary>
        /// An exception here is reported with code 7193 and not rethrown, and e.Cancel is left
        /// unchanged, so the form still closes.
        /// </summary>
        private void frmsettle_output_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                s.save_form_setting(this);
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 7193);
            }
        }

        /// <summary>
        /// The try block is empty, so this handler has no effect; the same holds for the two
        /// radio-button handlers and button3_Click below.
        /// </summary>
        private void tb_idmoshtari_TextChanged(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 7194);
            }
        }
        private void rd_kartkhan_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 7195);
            }

        }

        private void rd_sandogh_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 7196);
            }

        }

        /// <summary>
        /// Checks cmb_bank_kart: text that matches no item leaves SelectedIndex at -1, which shows
        /// a warning and returns focus to the combo. Empty text passes without a warning.
        /// </summary>
        private void cmb_bank_Leave(object sender, EventArgs e)
        {
            try
            {
                if (!string.IsNullOrEmpty(cmb_bank_kart.Text) && Convert.ToInt32(cmb_bank_kart.SelectedIndex) == -1)
                {
                    MessageBox.Show("لطفا بانک را با دقت انتخاب کنید", mainclass.accpr, MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    cmb_bank_kart.Focus();
                    return;
                }

            }
            catch (Exception ex)
            {
                main.global_exception(ex, 7197);
            }
        }

        private void button3_Click(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 7198);
            }
        }
    }
}
