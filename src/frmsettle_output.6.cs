/*
 * Records, edits and deletes ezafe-factor amounts against an output's invoices. Each one is posted
 * as a debit/credit voucher through run_sp. The amount box reformats itself as the user types. The
 * save handler checks the period, date, fields and access rights in turn, then either inserts or
 * updates depending on the save button's text. Editing is a mode shared by several handlers: a
 * grid double-click loads the row into the entry controls, sets flag_edit to 1, changes the button
 * text and locks the output boxes and grid, and a successful update undoes all of this. After each
 * change the grid, its sum and the customer's totals and balances are reloaded.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.Sql;
using Janus.Windows.GridEX;
using Janus.Windows.UI.Dock;

namespace CYVELIN
{
    public partial class frmsettle_output : Form
    {




        private void tb_ezafefactor_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // The value is tested with thousands separators stripped, so "1,234" and "1234"
                // are treated alike. Input that fails the test is left as typed and the words box
                // is not updated.
                if (!mainclass.IsNumeric(tb_ezafefactor.Text.Replace(",", "").ToString(), "", 0, 1))
                {
                    return;
                }
                // Both the words conversion and the reformat work on the comma-free digits.
                // Assigning Text below raises this handler again, and that pass strips the commas
                // again before reformatting.
                tb_behorouf.Text = mainclass.AdadBeHoruf(tb_ezafefactor.Text.Replace(",", "").ToString());
                tb_ezafefactor.Text = mainclass.num_format(tb_ezafefactor.Text.Replace(",", "").ToString());
                // Replacing Text puts the caret back at the start of the box, so it is moved to
                // the end to let typing continue after the last digit.
                tb_ezafefactor.SelectionStart = tb_ezafefactor.Text.Length;
                tb_ezafefactor.SelectionLength = 0;
            }
            catch (Exception exc)
            {
                // Every handler in the form sends its exceptions to main.global_exception with its
                // own distinct number.
                main.global_exception(exc, 7187);
            }

        }


        private void btn_sabt_ezafe_Click(object sender, EventArgs e)
        {
            try
            {
                if (!run_sp.chk_permis_sanad())
                {
                    MessageBox.Show("امکان ثبت  جدید در این دوره وجود ندارد", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                    return;
                }
                if (!main.isdatep(tb_date_sanad.Text))
                {
                    MessageBox.Show("لطفا تاریخ را اصلاح کنید", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_date_sanad.Focus();
                    return;
                }
                //****تاریخ سند را بررسی میکند که با توجه به تنظیمات سند در محدوده مجاز ثبت باشد ******
                if (!main.Is_DateLimitOK(tb_date_sanad.Text))
                {
                    MessageBox.Show("تاریخ خارج از محدوده مجاز ثبت اسناد است", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_date_sanad.Focus();
                    return;
                }
                // The duplicate warning appears only in new-entry mode (flag_edit 0) with a factor
                // selected. When editing an existing row, it would always find that row itself.
                if (cmb_factornum_ezafe.SelectedValue != null)
                if (flag_edit == 0 && check_sabt_ezafe(Convert.ToInt32(cmb_factornum_ezafe.SelectedValue), tb_sanad_num.Text))
                {
                    if (MessageBox.Show("برای این فاکتور قبلا اضافه فاکتور ثبت شده است ،آیا مایل به ثبت مجدد هستید؟  ", "نرم  افزار حسابداري نمونه", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.No)
                    {
                        return;
                    }
                }
                // Convert.ToInt32 throws on text that is not an integer. That exception lands in
                // the catch block with code 7190 rather than showing this message.
                if (string.IsNullOrEmpty(tb_outputnum.Text) || Convert.ToInt32(mainclass.Nz((tb_outputnum.Text), "0")) == 0)
                {
                    MessageBox.Show("لطفا شماره خروجي را مشخص كنيد");
                    tb_outputnum.Focus();
                    return;
                }
                if (cmb_factornum_ezafe.SelectedIndex == -1)
                {
                    MessageBox.Show("لطفا شماره فاكتور را مشخص كنيد");
                    cmb_factornum_ezafe.Focus();
                    return;
                }
                if (string.IsNullOrEmpty(tb_ezafefactor.Text.Trim()))
                {
                    MessageBox.Show("لطفا مبلغ اضافه فاکتور را مشخص كنيد");
                    tb_ezafefactor.Focus();
                    return;
                }
                if (!mainclass.IsNumeric(tb_ezafefactor.Text.Replace(",", "").ToString(), "", 0, 1))
                {
                    MessageBox.Show("لطفا مبلغ اضافه فاکتور را با دقت وارد كنيد");
                    tb_ezafefactor.Focus();
                    return;
                }
                // A value such as "0" or "0.00" passes IsNumeric but still counts as no amount
                // here.
                if (Convert.ToDecimal(tb_ezafefactor.Text.Replace(",", "")) == 0)
                {
                    MessageBox.Show("لطفا مبلغ اضافه فاکتور را مشخص كنيد");
                    tb_ezafefactor.Focus();
                    return;
                }

                if ((run_sp.cod_taf_auto (44,0)== 0))
                {
                    MessageBox.Show(" سر فصل تفضیلی برای ثبت اضافه فاکتور تعریف نشده است لطفا با مراجعه به منوی ارتباط سرفصل تفضیل با ثبت اتوماتیک یک سر فصل برای ثبت این نوع سند تعریف کنید", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                // Only the first tafseal row with st_taf 44 is used. If there are several, which
                // one is picked depends on the order the query returns.
                DataSet ds = mainclass.selsql("select * from tafseal where st_taf=44");
                if (ds.Tables[0].Rows.Count == 0)
                {
                    MessageBox.Show("ثبت امکان پذیر نیست , سرفصل های تفضیلی مربوط به اضافه فاکتور فروش  تنظیم نشده اند", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }


                int st_tafsilishebkarnam = 0; int idtafsilishebkarnam = 0; int idsanadkol = 0; int idsanadmoin = 0; int idsanadtaf = 0;
                st_tafsilishebkarnam = Convert.ToInt32(ds.Tables[0].Rows[0]["st_taf"]);
                // idtafsilishebkarnam and idsanadtaf both read the same "id" column. They end up
                // as ramz_bed and as the last account argument of the stored procedure calls.
                idtafsilishebkarnam = Convert.ToInt32(ds.Tables[0].Rows[0]["id"]);
                idsanadmoin = Convert.ToInt32(ds.Tables[0].Rows[0]["idmoin"]);
                idsanadkol = Convert.ToInt32(ds.Tables[0].Rows[0]["idkol"]);
                idsanadtaf = Convert.ToInt32(ds.Tables[0].Rows[0]["id"]);
                // Convert.ToInt32 of a null SelectedValue returns 0, so with no customer chosen
                // the access check runs for id 0.
                int otaf = Convert.ToInt32(cmb_moshtari.SelectedValue);
                ///*********برسی دسترسی به تفضیل**********//
                if (!mainclass.cup2(otaf, 3, 1, 0))
                {
                    MessageBox.Show("شما مجوز ثبت سند برای این شخص را ندارید", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                // Access is checked on the moin id of the mapped tafseal row, which is passed
                // below as the credit account.
                if (!mainclass.cup2(idsanadmoin, 2, 1, 0))
                {
                    MessageBox.Show("شما مجوز ثبت سند برای سرفصل درآمد حاصل از اضافات فاکتور را ندارید", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }

                int fnum = 0;
                if (cmb_factornum_ezafe.SelectedValue != null)
                 fnum = Convert.ToInt32 (cmb_factornum_ezafe.SelectedValue) ;
                // The due date is today's date taken from the local clock, with no time part.
                DateTime d_ajel = System.DateTime.Now.Date;
                string roz = "";

                int othman = 0;
                if (cmb_moshtari.SelectedValue != null)
                othman= Convert.ToInt32(cmb_moshtari.SelectedValue);
                string codsanad;

                // The tracking number is parsed and turned back into a string, so the text is
                // normalised. For example, " 0012" becomes 12 and codsanad becomes "12". An empty
                // box throws and ends the save through the catch block.
                int outputnum = Convert.ToInt32(tb_sanad_num.Text);
                int ni_outputnum = Convert.ToInt32(tb_outputnum.Text);
                codsanad = outputnum.ToString();

                // The entered date is first converted by ToMiladiDate, then parsed by
                // Convert.ToDateTime with the current culture.
                DateTime d_date = Convert.ToDateTime(mainclass.ToMiladiDate(tb_date_sanad.Text));
                // The amount goes into both mbdbed and mbsbed, while mbdbes and mbstbed stay 0.
                // For example, "1,500,000" gives 1500000 in both.
                decimal mbdbed = Convert.ToDecimal(tb_ezafefactor.Text.Replace(",", ""));
                decimal mbdbes = 0;
                decimal mbstbed = 0;
                decimal mbsbed = Convert.ToDecimal(tb_ezafefactor.Text.Replace(",", ""));
                int signbed = 122;//د
                int signbes = 123;//س
                // Both sides get the same description, built from the factor number and the
                // customer's displayed text.
                string shbed = "اضافه فاکتور بابت سند فروش شماره  " + fnum.ToString().Trim() + "  به " + cmb_moshtari.Text.Trim();
                string shbes = "اضافه فاکتور بابت سند فروش شماره  " + fnum.ToString().Trim() + "  به " + cmb_moshtari.Text.Trim();

                int idcheckebed = 0;
                string sh_sanadbed = mainclass.Nz(tb_sharh_ezafe.Text, "");
                int otaf_bed = othman;
                int cruser_bed;
                cruser_bed = rpti.curuserid();
                string payaneh_bed = rpti.curusernam();
                int uniqtbl = 0;
                int idtblsanad =0;
                int datereg = 0;

                // The kol id from tafseal is passed as the debit account and the obdato id as the
                // credit account. Party ids come from cmc and ckc applied to the customer.
                int idhesabbed = idsanadkol;
                int idhesabbes = idsanadmoin;
                int otaf_bes = run_sp.cmc(otaf);
                int ramz_bed = idtafsilishebkarnam;
                int ocust = othman;
                int idhesabbed_taf = run_sp.ckc(ocust);

                int est_bed = 0;
                decimal est_bes = 0;
                decimal tabeh = 0;
                string refrenc ="";
                string refrencdate ="";
                long refrencid =0;
                int idpcpos = 0;
                int radif = 0;
                int raste = 0;
                bool id_crjuser_1 = false;
                bool chk_expert_bes = false;
                int idemployetaf_bed;
                // readidpc1 supplies idemployetaf_bed through its out parameter. If it returns
                // false, the save stops before anything is written.
                if (!run_sp.readidpc1(out idemployetaf_bed))
                {
                    MessageBox.Show("اشكال در اجراي تابع naghd_bas");
                    return;
                }

                // tb_visitor must hold an integer, otherwise Convert.ToInt32 throws and the save
                // ends in the catch block.
                int idvisitor = Convert.ToInt32(tb_visitor.Text);
            

                int idezafe ; 
                // The mode is chosen only by the exact button text. The new-entry text gives an
                // insert, and the text set by the grid double-click gives an update of the row
                // whose id is in tb_idezafe.
                if (btn_sabt_ezafe.Text == "ثبت")
                {

                    if (!run_sp.sanad_naghd_bas_output_sp(
                        codsanad ,mbdbed ,mbdbes ,mbstbed ,mbsbed
                       ,signbed ,signbes ,shbed ,shbes,idcheckebed 
                    ,sh_sanadbed ,otaf_bed ,cruser_bed ,payaneh_bed,uniqtbl      
                ,datereg ,idhesabbed ,idhesabbed_taf ,idhesabbes ,otaf_bes
                ,ramz_bed ,ocust ,est_bed ,est_bes ,tabeh 
               ,refrenc ,refrencdate ,refrencid ,idpcpos,radif             
               ,raste ,id_crjuser_1 ,chk_expert_bes ,idemployetaf_bed ,fnum ,d_ajel ,roz ,ni_outputnum    
                ,d_date, idtblsanad, idvisitor, idsanadtaf, "", 0, 0))
                        {
                            MessageBox.Show("انجام عمليات امكان پذير نمي باشد:nba");
                            return;
                        }
                        // On success the customer's totals are recalculated first. Then the
                        // balance for the factor in cmb_factornum_chk is refreshed both before and
                        // after the grid and its sum are reloaded for this output and tracking
                        // number.
                        asltot.totd(Convert.ToInt32(ocust), 0);
                        refresh_mand(Convert.ToInt32(cmb_factornum_chk.SelectedValue));
                        MessageBox.Show("ثبت اضافه فاکتور با شماره پیگیری تسویه " + tb_sanad_num.Text.Trim() + " با موفقیت انجام شد");
                        fillgrdeza_fefactor(ni_outputnum, tb_sanad_num.Text);
                        sumezafe(ni_outputnum, tb_sanad_num.Text);
                        refresh_mand(Convert.ToInt32(cmb_factornum_chk.SelectedValue));
                        // Setting the amount to "0" raises tb_ezafefactor_TextChanged, which also
                        // rewrites the words box.
                        tb_ezafefactor.Text = "0" ;
                        tb_sharh_ezafe.Clear();
                    }

                else if (btn_sabt_ezafe.Text == "ذخيره")
                {
      
                    // tb_idezafe was filled from the grid row's idnaghd_dg_ezafe cell by the
                    // double-click handler. Non-numeric text throws here.
                    idezafe = Convert.ToInt32(tb_idezafe.Text);
 
                if ( run_sp.update_sanad_naghd_bas_output_sp(
                    codsanad ,mbdbed ,mbdbes ,mbstbed ,mbsbed
                   ,signbed ,signbes ,shbed ,shbes,idcheckebed 
                ,sh_sanadbed ,otaf_bed ,cruser_bed ,payaneh_bed,uniqtbl      
            ,idhesabbed ,idhesabbed_taf ,idhesabbes ,otaf_bes ,ramz_bed
            ,ocust ,est_bed ,est_bes ,tabeh ,refrenc
           ,refrencdate ,refrencid ,idpcpos,radif ,raste
           ,id_crjuser_1 ,chk_expert_bes ,idemployetaf_bed ,fnum ,d_ajel ,roz ,ni_outputnum    
            ,idezafe ,idtblsanad ,d_date, idvisitor, idsanadtaf, ""
            ))
                {
                    asltot.totd(Convert.ToInt32(ocust), 0);
                    MessageBox.Show("ویرایش اضافه فاکتور با شماره پیگیری تسویه " + tb_sanad_num.Text.Trim() + " با موفقیت انجام شد");
                    fillgrdeza_fefactor(ni_outputnum, tb_sanad_num.Text);
                    sumezafe(ni_outputnum, tb_sanad_num.Text);
                    tb_ezafefactor.Text = "0";
                    tb_sharh_ezafe.Clear();
                    tb_idezafe.Text = "0";
                    btn_sabt_ezafe.Text = "ثبت اضافه فاکتور";
                    tb_outputnum.Enabled = true;
                    tb_outputnum_search.Enabled= true;
                    flag_edit = 0;
                    refresh_mand(Convert.ToInt32(cmb_factornum_chk.SelectedValue));
                }

                else
                {

                    // A failed update does not return. It falls through to the shared clean-up
                    // below, which clears tb_idezafe and re-enables the grid while flag_edit stays
                    // 1.
                    MessageBox.Show("ويرايش اضافه فاکتور انجام نشد");
                }
                }
                // Everything from here runs after a successful insert and after any update
                // attempt. It clears the edited row id and settles the customer's account through
                // tasvia.
                tb_idezafe.Text = "0";///*********خالی کردن شاره سند پس از ثبت*******//
                if (cmb_moshtari.SelectedValue != null)
                    run_sp.tasvia(Convert.ToInt32(cmb_moshtari.SelectedValue));
                cmb_l6.SelectedIndex = -1;
                cmb_l5.SelectedIndex = -1;

      
                // A null customer selection becomes 0 through Convert.ToInt32, and get_mand is
                // still called with that value.
                get_mand(Convert.ToInt32(cmb_moshtari.SelectedValue));
                // fnum is 0 when no factor was selected, and that 0 is passed on unchanged.
                get_idvisitor_mand_factor( fnum);
                dg_ezafe_factor.Enabled = true;

                // The dataset is disposed only on this path. The returns above leave it to the
                // garbage collector.
                ds.Dispose();
            }
            catch (Exception exc)
            {
                main.global_exception(exc, 7190);
            }
        }

        private void btn_ezafefactor_Click(object sender, EventArgs e)
        {
            try
            {
                // Deletion uses the same period check as saving. It then asks get_stut_outputlist
                // for the output's status, where 1 stops the delete as a confirmed output and -1
                // stops it as no output chosen.
                if (!run_sp.chk_permis_sanad())
                {
                    MessageBox.Show("امکان ثبت  جدید در این دوره وجود ندارد", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                    return;
                }
                 // get_stut_outputlist is called separately for each test, so the status is looked
                 // up twice.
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

                // The row to delete is the grid's current row, and nothing happens when the grid
                // is empty.
                if (dg_ezafe_factor.RowCount > 0)
                { 
                    if (!mainclass.cup(403))
                    {
                        MessageBox.Show("شما مجوز حذف اضافه فاکتور را ندارید", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }
                   // All three ids come from the current row before the confirmation prompt, so
                   // the prompt names the factor that will be affected.
                   int idnaghd = Convert.ToInt32(dg_ezafe_factor.GetRow().Cells["idnaghd_dg_ezafe"].Value);
                   int otaf = Convert.ToInt32(dg_ezafe_factor.GetRow().Cells["idmosh"].Value);
                    int Ofactor = Convert.ToInt32(dg_ezafe_factor.GetRow().Cells["shs_factor"].Value);
                    if (MessageBox.Show(" آيا مايل به حذف اطلاعات اضافه فاکتور  شماره فاكتور " + Ofactor , "هشدار", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                    {
                        if (!mainclass.cup2(otaf, 3, 1, 0))
                        {
                            MessageBox.Show("شما دسترسی به حساب این شخص را ندارید", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            return;
                        }
                        //  '*******برسی دسترسی به سر فصل
                        if (!mainclass.cup2(118, 2, 1, 0))
                        {
                            MessageBox.Show("شما دسترسی به سرفصل اضافه فاکتور فروش را ندارید", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            return;
                        }
                        // The grid and sum are reloaded from the search boxes
                        // (tb_outputnum_search, tb_sanadnum_output), not from the entry boxes that
                        // saving uses.
                        if (run_sp.del_naghd_settle_output(idnaghd))
                        {
                             //***بازسازی جدول طبقه بندی فیش به تفکیک خروجی*******//
                             fillgrdeza_fefactor(Convert.ToInt32(tb_outputnum_search .Text), tb_sanadnum_output .Text); 
                            sumezafe(Convert.ToInt32(tb_outputnum_search .Text ), tb_sanadnum_output.Text);
                        }
                        // Totals and balances for the row's customer are refreshed even when
                        // del_naghd_settle_output returns false.
                        asltot.totd(otaf, 0);
                        get_mand(otaf);
                        refresh_mand(otaf);
                    }
                }
            }
            catch (Exception exc)
            {
                main.global_exception(exc, 7191);
            }
        }
        private void dg_ezafe_factor_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                // Editing needs an output chosen in the search box. Its status is looked up the
                // same way as in the delete handler.
                if (string.IsNullOrEmpty(tb_outputnum_search.Text))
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
                // Only one row may be in edit mode at a time, and flag_edit is the shared marker
                // for this. The save handler also reads it to skip its duplicate warning.
                if (flag_edit == 1)
                {
                    MessageBox.Show("در حال حاضر سند دیگری در حالت تغییر است لطفا ابتدا وضعیت آن را مشخص کنید");
                    return;
                }

                if (dg_ezafe_factor.RowCount > 0)
                {
                    // The customer list is filled before SelectedValue is set, so the row's
                    // customer id can be matched to an item.
                    fillcmbmoshtari();
                    tb_idezafe.Text = dg_ezafe_factor.GetRow().Cells["idnaghd_dg_ezafe"].Value.ToString ();
                    tbp_sabt.Show();
                    tb_outputnum.Text = tb_outputnum_search .Text  ;
                    // Setting the amount text raises tb_ezafefactor_TextChanged, which formats the
                    // amount and fills the words box.
                    tb_ezafefactor.Text = Convert.ToString(dg_ezafe_factor.GetRow().Cells["mab_ezafe"].Value);
                    tb_sanad_num.Text = Convert.ToString(dg_ezafe_factor.GetRow().Cells["shs_settle"].Value);
                    cmb_moshtari.SelectedValue = Convert.ToInt32(dg_ezafe_factor.GetRow().Cells["idmosh"].Value);
                    // Leave does not fire when a value is set from code, so the handler is called
                    // directly for the selected customer. The factor combo is only checked for
                    // items after this call.
                    cmb_moshtari_Leave(sender, e);
                    if (cmb_factornum_ezafe .Items.Count > 0) 
                     cmb_factornum_ezafe.SelectedValue = Convert.ToInt32(dg_ezafe_factor.GetRow().Cells["shs_factor"].Value);
                    // If the row's factor is not in the combo, SelectedValue can be null, and then
                    // the visitor lookup is skipped.
                    if (cmb_factornum_ezafe.SelectedValue != null)
                       get_idvisitor_mand_factor(Convert.ToInt32(cmb_factornum_ezafe.SelectedValue));
                     tb_sharh_ezafe.Text = Convert.ToString(dg_ezafe_factor.GetRow().Cells["yad"].Value);

                    tb_date_sanad.Text = Convert.ToString(dg_ezafe_factor.GetRow().Cells["date_ezafe"].Value);
                    // This text is exactly what btn_sabt_ezafe_Click compares against to choose
                    // the update branch.
                    btn_sabt_ezafe.Text = "ذخيره";
                    // The output boxes and grid are locked so the output and the loaded row cannot
                    // change until the save handler unlocks them.
                    tb_outputnum.Enabled = false;
                    tb_outputnum_search.Enabled= false;
                    dg_ezafe_factor.Enabled = false;
                    flag_edit = 1;
                }
            }
            catch (Exception exc)
            {
                main.global_exception(exc, 7192);
            }
        }

        private void frmsettle_output_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // The form's settings are saved through myclass.s. An exception is only reported,
                // and e.Cancel is never set, so the form still closes.
                CYVELIN.myclass.s.save_form_setting(this);


            }
            catch (Exception exc)
            {
                main.global_exception(exc, 7193);
            }

        }

        private void tb_idmoshtari_TextChanged(object sender, EventArgs e)
        {
            try
            {

            }
            catch (Exception exc)
            {
                main.global_exception(exc, 7194);
            }

        }

        private void rd_kartkhan_CheckedChanged(object sender, EventArgs e)
        {
            try
            {

            }
            catch (Exception exc)
            {
                main.global_exception(exc, 7195);
            }

        }

        private void rd_sandogh_CheckedChanged(object sender, EventArgs e)
        {
            try
            {

            }
            catch (Exception exc)
            {
                main.global_exception(exc, 7196);
            }

        }

        private void cmb_bank_Leave(object sender, EventArgs e)
        {

        }

        private void button3_Click(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception exc)
            {
                main.global_exception(exc, 7198);
            }

        }
    }
}
