using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace CYVELIN
{
    public partial class frmsettle_output : Form
    {
        private void btn_sabt_takh_Click(object sender, EventArgs e)
        {
            //----------------------
            //ثبت فاکتور صورت وضعیت
            //----------------------
            try
            {
                    if (!run_sp.chk_permis_sanad())
                    {
                        MessageBox.Show("امکان ثبت  جدید در این دوره وجود ندارد", mainclass.msgtitle, MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }
                    if (flag_edit == 0)
                        if (cmb_factornum_takh.SelectedValue != null)
                            if (check_sabt_takhfif(Convert.ToInt32(cmb_factornum_takh.SelectedValue), tb_sanad_num.Text))
                                if (MessageBox.Show("برای این فاکتور قبلا تخفیف فروش ثبت شده است ،آیا مایل به ثبت مجدد هستید؟  ", "نرم  افزار حسابداري صبا", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.No)
                                {
                                    return;
                                }
                     //check     
                     if (string.IsNullOrEmpty(tb_outputnum.Text) || Convert.ToInt32(mainclass.Nz(tb_outputnum.Text, "0"))==0)
                     {
                        MessageBox.Show("لطفا شماره خروجي را مشخص كنيد");
                        tb_outputnum.Focus();
                        return;
                    }

                    if (!main.isdatep(tb_date_sanad.Text))
                    {
                        MessageBox.Show("لطفا تاریخ را اصلاح کنید", mainclass.msgtitle, MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        tb_date_sanad.Focus();
                        return;
                    }

                if (!main.Is_DateLimitOK(tb_date_sanad.Text))
                {
                    MessageBox.Show("تاریخ خارج از محدوده مجاز ثبت اسناد است", mainclass.msgtitle, MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_date_sanad.Focus();
                    return;
                }

                    if (cmb_factornum_takh.SelectedIndex == -1)
                    {
                        MessageBox.Show("لطفا شماره فاكتور را مشخص كنيد");
                        cmb_factornum_takh.Focus();
                        return;
                    }
                    if (string.IsNullOrEmpty(tb_takhfif_factor.Text.Trim()))
                    {
                        MessageBox.Show("لطفا مبلغ تخفیف را مشخص كنيد");
                        tb_takhfif_factor.Focus();
                        return;
                    }
                    if (!mainclass.IsNumeric(tb_takhfif_factor.Text,"",0,1))
                    {
                        MessageBox.Show("لطفا مبلغ تخفیف را با دقت وارد كنيد");
                        tb_takhfif_factor.Focus();
                        return;
                    }
                    if (Convert.ToDecimal(tb_takhfif_factor.Text) == 0)
                    {
                        MessageBox.Show("لطفا مبلغ تخفیف را مشخص كنيد");
                        tb_takhfif_factor.Focus();
                        return;
                    }

                    if (run_sp.cod_taf_auto(23, 0) == 0)
                    {
                        MessageBox.Show(" سر فصل تفضیلی برای ثبت تخفیف تعریف نشده است لطفا با مراجعه به منوی ارتباط سرفصل تفضیل با ثبت اتوماتیک یک سر فصل برای ثبت این نوع سند تعریف کنید",
                        mainclass.msgtitle, MessageBoxButtons.OK,
                         MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }
                    //--- sarfeslsh takhfif
                    //***************************
                    DataSet main_st = mainclass.selsql("select * from tafseal where st_taf=23");
                    //***************************
                    if (main_st.Tables[0].Rows.Count == 0)
                    {
                        MessageBox.Show("ثبت امکان پذیر نیست , سرفصل های تفضیلی مربوط به تخفیف ریالی فروش  تنظیم نشده اند", mainclass.msgtitle, MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }
                    //******tafsilid
                    //*******************************

                    int stut_taf_takhfif = 0;
                    int idtaf_takhfif = 0;
                    int sh_modol_takhfif = 0;
                    int idtaf_kol_takhfif = 0;
                    int idtafstsh = 0;
                        stut_taf_takhfif = Convert.ToInt32(main_st.Tables[0].Rows[0]["st_taf"]);
                        idtaf_takhfif = Convert.ToInt32(main_st.Tables[0].Rows[0]["id"]);
                        sh_modol_takhfif = Convert.ToInt32(main_st.Tables[0].Rows[0]["idmoin"]);
                        idtaf_kol_takhfif = Convert.ToInt32(main_st.Tables[0].Rows[0]["idkol"]);
                        
                        idtafstsh = Convert.ToInt32(main_st.Tables[0].Rows[0]["id"]);
                    
                    int idmosh_takhfif = Convert.ToInt32(cmb_moshtari.SelectedValue);
                    //-----check grant
                    if (!mainclass.cup2(idmosh_takhfif, 3, 1, 0))
                    {
                        MessageBox.Show("شما مجوز ثبت سند برای این شخص را ندارید", mainclass.msgtitle, MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }
                    if (!mainclass.cup2(sh_modol_takhfif, 2, 1, 0))
                    {
                        MessageBox.Show("شما مجوز ثبت سند برای سرفصل تخفیف فروش را ندارید", mainclass.msgtitle, MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }
                    
                    //=======
                    
                    DateTime sh_date_bas_td = System.DateTime.Now.Date;
                    int sh_factormoshtari_bas_td = 0;
                    if (cmb_factornum_takh.SelectedValue != null)
                        sh_factormoshtari_bas_td = Convert.ToInt32(cmb_factornum_takh.SelectedValue);
                    DateTime sh_checkdate_bas_td = System.DateTime.Now.Date;
                    string sh_checkname_bas_td = "";
                    int idmoshtari = 0;
                    if (cmb_moshtari.SelectedValue != null)
                        idmoshtari = Convert.ToInt32(cmb_moshtari.SelectedValue);
                    int shsanad = Convert.ToInt32(tb_sanad_num.Text);
                    int ShOutput = Convert.ToInt32(tb_outputnum.Text);
                    string nsanad = shsanad.ToString();

                    DateTime datesanad = Convert.ToDateTime(mainclass.ToMiladiDate(tb_date_sanad.Text));

                    decimal mablaghnaghd_bas_td = 0;
                    decimal mablaghrkarmozd = Convert.ToDecimal(tb_takhfif_factor.Text);
                    decimal mablagh = Convert.ToDecimal(tb_takhfif_factor.Text);
                    decimal mablaghcheck_bas_td = 0;
                    int csanad = 8;//فاکتور تخفیف
                    int idsanad = 109;//فاکتور تخفیف
                    string sharhs = "تخفيف فروش بابت سند فروش شماره " + " " + sh_factormoshtari_bas_td.ToString().Trim() + "  " + "به" + " " + cmb_moshtari.Text.Trim();
                    string yads = "تخفيف فروش بابت سند فروش شماره " + " " + sh_factormoshtari_bas_td.ToString().Trim() + "  " + "به" + " " + cmb_moshtari.Text.Trim();
                    int idchk_bas_td = 0;
                    string jchk_bas_td = tb_sharh_takh.Text.Trim();
                    int idmosh_bas_td = idmoshtari;
                    int userid = rpti.curuserid();
                    string username = rpti.curusernam();
                    int CashPay = 0;
                    int type_peymnt = 0;
                    int idpors = 0;
                    int idtfs = idtaf_kol_takhfif;
                    int idtfm = sh_modol_takhfif;
                    int shmeghdarkol = run_sp.cmc(idmoshtari);
                    int shfactor = idtafstsh;
                    int cod_m = idmoshtari;
                    int ctaf = run_sp.ckc(cod_m);
                    int visitor = Convert.ToInt32(tb_takhfif_factor.Text.Replace(",", ""));
                    decimal moshvam = 0;
                    decimal moshshabe = 0;
                    string codeposname = "";
                    string acc_number = "";
                    long deposit_number = 0;
                    int netservice = 0;
                    int id_salechange = 0;
                    int idroy_chk = 0;
                    bool is_changenet = false;
                    bool issalechange=false;
                    //
                    int readid_cashbas;                    
                    if (!run_sp.readidpc1(out readid_cashbas))
                    {
                        MessageBox.Show("اشكال در اجراي تابع naghd_bas");
                        return;
                    }
                    int idcashbas = readid_cashbas;
                    //------- visitor info
                    int visitor_info = Convert.ToInt32(tb_visitor.Text);                    
                    
                    //=====================
                    if (btn_sabt_takh.Text == "ثبت تخفیف")
                    {
                        if (!run_sp.sanad_naghd_bas_output_sp(nsanad, mablaghnaghd_bas_td, mablaghrkarmozd, mablagh, mablaghcheck_bas_td, csanad, idsanad, sharhs, yads, idchk_bas_td, jchk_bas_td, idmosh_bas_td, userid, username, CashPay, idpors, idtfs, ctaf, idtfm, shmeghdarkol, shfactor, cod_m, visitor, moshvam, moshshabe, codeposname, acc_number, deposit_number, netservice, id_salechange, idroy_chk, is_changenet, issalechange, idcashbas, sh_factormoshtari_bas_td, sh_checkdate_bas_td, sh_checkname_bas_td, ShOutput, datesanad, type_peymnt, visitor_info, idtafstsh, "", 0,0))
                        {
                            MessageBox.Show("انجام عمليات امكان پذير نمي باشد:nba");
                            return;
                        }
                        //***mandehsabridaftar kol
                        asltot.totd(cod_m,0);
                        //-------
                        refresh_mand(Convert.ToInt32(cmb_factornum_chk.SelectedValue));
                        MessageBox.Show("ثبت تخفیف با شماره پیگیری تسویه " + tb_sanad_num.Text.Trim() + " " + "با موفقیت انجام شد");
                        fillgrdtakhfif(ShOutput,tb_sanad_num.Text);
                        sumtakhfif(ShOutput,tb_sanad_num.Text);
                        refresh_mand(Convert.ToInt32(cmb_factornum_chk.SelectedValue));
                        tb_takhfif_factor.Text = "0";
                        tb_sharh_takh.Clear();
                    }
                    else if (btn_sabt_takh.Text == "ذخيره")
                    {
                        int idnaghdbas = Convert.ToInt32(tb_idtakh.Text);
                        if (run_sp.update_sanad_naghd_bas_output_sp(nsanad, mablaghnaghd_bas_td, mablaghrkarmozd, mablagh, mablaghcheck_bas_td, csanad, idsanad, sharhs, yads, idchk_bas_td, jchk_bas_td, idmosh_bas_td, userid, username, CashPay, idtfs, ctaf, idtfm, shmeghdarkol, shfactor, cod_m, visitor, moshvam, moshshabe, codeposname, acc_number, deposit_number, netservice, id_salechange, idroy_chk, is_changenet, issalechange, idcashbas, sh_factormoshtari_bas_td, sh_checkdate_bas_td, sh_checkname_bas_td, ShOutput, idnaghdbas, type_peymnt, datesanad, visitor_info, idtafstsh, ""))
                        {
                            asltot.totd(cod_m, 0);
                            MessageBox.Show("ویرایش تخفیف با شماره پیگیری تسویه " + tb_sanad_num.Text.Trim() + " " + "با موفقیت انجام شد");
                            value_before_update = 0;
                            fillgrdtakhfif(ShOutput, tb_sanad_num.Text);
                            sumtakhfif(ShOutput, tb_sanad_num.Text);
                            tb_takhfif_factor.Text = "0";
                            tb_sharh_takh.Clear();
                            tb_idtakh.Text = "0";
                            btn_sabt_takh.Text = "ثبت تخفیف";
                            tb_outputnum.Enabled = true;
                            tb_outputnum_search.Enabled = true;
                            flag_edit = 0;
                        }
                        else
                        {
                            MessageBox.Show("ويرايش تخفیف انجام نشد");


                            
                        }
                    }
                    //----------- any mode
                    tb_idtakh.Text = "0";
                    if (cmb_moshtari.SelectedValue != null) 
                        run_sp.tasvia(Convert.ToInt32(cmb_moshtari.SelectedValue));
                    cmb_l6.SelectedIndex = -1;
                    cmb_l5.SelectedIndex = -1;
                   
                    if (cmb_moshtari.SelectedValue != null) 
                        get_mand(Convert.ToInt32(cmb_moshtari.SelectedValue));
                    dg_takhfifsettle.Enabled=true;
                    main_st.Dispose();
            }
            catch (Exception x)
            {
                main.global_exception(x, 7143);
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            //remove bas
            //-------------------
            try
            {
                if (!run_sp.chk_permis_sanad())
                {
                    MessageBox.Show("امکان ثبت  جدید در این دوره وجود ندارد", mainclass.msgtitle, MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                if (get_stut_outputlist() == 1)
                {
                    MessageBox.Show("این خروجی تایید شده است و امکان تغییر آن وجود ندارد");
                    return;
                }
                if (get_stut_outputlist() ==-1)
                {
                    MessageBox.Show("لطفا شماره خروجی را مشخص کنید ");
                    return;
                }
                if (dg_takhfifsettle.RowCount <= 0)
                    return;
                //-----check grant
                if (!mainclass.cup(299))
                {
                    MessageBox.Show("شما مجوز حذف تخفیف را ندارید", mainclass.msgtitle, MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                int idnaghdsettle = Convert.ToInt32(dg_takhfifsettle.GetRow().Cells["idnaghd_dg_takh"].Value);
                int idmosh = Convert.ToInt32(dg_takhfifsettle.GetRow().Cells["idmosh"].Value);
                int sh_factor= Convert.ToInt32(dg_takhfifsettle.GetRow().Cells["shs_factor"].Value);
                if (MessageBox.Show(" آيا مايل به حذف اطلاعات تخفیف  شماره فاكتور " + sh_factor, "هشدار", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
                {
                    if (!mainclass.cup2(idmosh, 3, 1, 0))
                    {
                        MessageBox.Show("شما دسترسی به حساب این شخص را ندارید", mainclass.msgtitle, MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }
                    if (!mainclass.cup2(27, 2, 1, 0))
                    {
                        MessageBox.Show("شما دسترسی به سرفصل تخفیف فروش را ندارید", mainclass.msgtitle, MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }

                    if (run_sp.del_naghd_settle_output(idnaghdsettle))
                    {
                        fillgrdtakhfif(Convert.ToInt32(tb_outputnum_search.Text),tb_sanadnum_output.Text);
                        sumtakhfif(Convert.ToInt32(tb_outputnum_search.Text), tb_sanadnum_output.Text);

                    }
                    else
                    {

                    }

                    refresh_mand(Convert.ToInt32(cmb_factornum_chk.SelectedValue));
                        //***mandehsabridaftar kol
                        asltot.totd(idmosh, 0);
                        get_mand(idmosh);
                        //--------------
                        refresh_mand(idmosh);
                }
            }
            catch (Exception x)
            {
                main.global_exception(x, 7144);
            }

        }

        private void dg_takhfif_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try { }
            catch (Exception x)
            {
                main.global_exception(x, 7145);
            }
        }

        private void dg_takhfif_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try { }
            catch (Exception x)
            {
                main.global_exception(x, 7146);
            }
        }




        private void cmb_factornum_chk_Leave(object sender, EventArgs e)
        {
            try
            {
                if (cmb_factornum_chk.SelectedValue != null)
                    get_idvisitor(Convert.ToInt32(cmb_factornum_chk.SelectedValue));
            }
            catch (Exception x)
            {
                main.global_exception(x, 7150);
            }
        }
    }

}
