using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace CYVELIN
{
    public partial class frmTranshesab : Form
    {
        private void update_chk_par()
        {

            #region var
// Edits an existing payable-cheque voucher. tb_shsanad must hold a number, because empty or
// non-numeric text throws FormatException before any database work starts.
double all_code = Convert.ToDouble(tb_shsanad.Text);
  // Convert.ToInt64 rounds a double to the nearest integer, with halves going to the even side.
  // For example, 12.5 becomes 12 and 13.5 becomes 14.
  long code_h =Convert.ToInt64(all_code);
  // The same amount is parsed four times, into bed, bed_arz, bel and tarz. Only commas are
  // stripped, so "1,250,000" becomes 1250000.
  decimal bed =  Convert.ToDecimal(ntb_mab.Text.Replace(",", ""));
  decimal bed_arz = Convert.ToDecimal(ntb_mab.Text.Replace(",", ""));
  DateTime dat =  Convert.ToDateTime(mainclass.ToMiladiDate(tb_date.Text)) ;
  int cod_hesab = 34; 
 string sharh_snd = mainclass.Nz(tb_sharhsanad.Text.Trim(), "");
int damdar = 0;
int fct_vajeh = 0;
int shomare_pak = 0;
    DataSet dt = new DataSet();
    // st is a form member, not a local, so this overwrites its value for the rest of the form.
    // Value 6, together with the bank id, selects what trans_hesab returns.
    st = 6;
    int value_bank = 0;
    if (mcb_bank.SelectedValue != null) value_bank = Convert.ToInt32(mcb_bank.SelectedValue);
    try
    {
        conn.Open();
        SqlCommand cmd = conn.CreateCommand();
        cmd.CommandText = "trans_hesab";
        // CommandTimeout is in seconds, so 15000 allows about 4 hours 10 minutes before the query
        // is abandoned.
        cmd.CommandTimeout = 15000;
        cmd.CommandType = CommandType.StoredProcedure;
        cmd.Parameters.AddWithValue("@st", st);
        cmd.Parameters.AddWithValue("@id", value_bank);
        SqlDataAdapter da = new SqlDataAdapter(cmd);
        da.Fill(dt);
    }
    catch (SqlException ex)
    {
        // A SqlException is shown and logged but not rethrown, and the method carries on with
        // whatever dt holds.
        MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري آوا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                MessageBoxOptions.RightAlign);
        run_sp.set_exception_log(this.Name, "trans_hesab", ex.Message.setlenformsg(), "6");
    }
    catch (Exception rr)
    {
        run_sp.set_exception_log(this.Name, "no_sp,update_chk_par()", rr.Message.setlenformsg(), "");
    }
    finally { conn.Close(); }
    // For a whole-number voucher, the double's string form has no decimals. For example, 1024.0
    // gives "1024".
    string code_p = all_code.ToString();
  decimal bel =  Convert.ToDecimal(ntb_mab.Text.Replace(",", "")) ;
  decimal rest =0;
  decimal sec =0;
  decimal tarz =  Convert.ToDecimal(ntb_mab.Text.Replace(",", ""));
  int cod_hesab_bed = 34; 
  int cod_hesab_bes = 34; 
 string sharh2 =mainclass.Nz(tb_sharh2.Text.Trim(),"");
 string sharhg3 =mainclass.Nz(tb_tovzihat_g1.Text.Trim(),"");
 int jur_arz=0;
 int shomarehesabe_sanad_id=0;
 string info_chek="";
 string sharh_dsc="";
 int bas_chk=0;
 int kol_tarz=0;
 int userid=rpti.curuserid();
 string username=rpti.curusernam();
    int r_bas_chk=0;
    if (cmb_l6_bas.SelectedValue != null) r_bas_chk = Convert.ToInt32(cmb_l6_bas.SelectedValue);
int r_bed_chk=0;
    if (cmb_l6.SelectedValue != null) r_bed_chk = Convert.ToInt32(cmb_l6.SelectedValue);
int r_bas_chkm=0;
    if (cmb_l5_bas.SelectedValue != null) r_bas_chkm = Convert.ToInt32(cmb_l5_bas.SelectedValue);
int r_bed_chkm=0;
    if (cmb_l5.SelectedValue != null) r_bed_chkm = Convert.ToInt32(cmb_l5.SelectedValue);
int visitor_bs=0;
    if (mcb_visitor_bas.SelectedValue != null) visitor_bs = Convert.ToInt32(mcb_visitor_bas.SelectedValue);
int visitor_bed=0;
    if (mcb_visitor.SelectedValue != null) visitor_bed = Convert.ToInt32(mcb_visitor.SelectedValue);
 int hesab=0;
  int kol_bas= this.idkol_ba ; 
 int kol_bed= this.idkol_be  ;
 int obdato_bas= this.idmoin_ba  ;
  int obdato_bed= this.idmoin_be  ;
int tafzil2= this.idtafseal_ba  ;
 int tafzil1= this.idtafseal_be ;
  // bas_chk and kol_tarz take the detail ids only when main.is_cast returns 1. Otherwise they stay
  // 0.
  if (main.is_cast(tafzil2) ==1) bas_chk=tafzil2;
   if (main.is_cast(tafzil1) ==1) kol_tarz=tafzil1;
   long tafzil4=  this.idn_edit_ba ;
   long tafzil3=this.idn_edit_be  ;
   int chk_pardakht = 0;
decimal chek_tashkhs =  0;
decimal FctSvmId =  0;
string StkSvmCode = "";
	 string StkSvmName = "";
long DfcAutoId =  0;
int DfcMode=  0;
int DfcModelId =  0;
     // An empty result gives model id 0 here.
     if (dt.Tables[0].Rows.Count == 0) DfcModelId = 0; else DfcModelId = Convert.ToInt32(dt.Tables[0].Rows[0][0]);
int DfcShmLineId1 =  0;
 	 bool in_pak =false;
	 bool isendabatrep =false;
int shomare_incash = 0;
     // If readidpc1 fails, an error is shown and nothing is saved. None of the code below runs.
     if (!run_sp.readidpc1(out shomare_incash))
         MessageBox.Show("اشكال در اجراي تابع readidpc1", "نرم افزار حسابداري آوا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                     MessageBoxOptions.RightAlign);
     
 else{
     int DfcIncId =   shomare_incash;
     #endregion
     

      string C_Seri =   ntb_serial.Text;
      decimal C_GetAmn=Convert.ToDecimal(ntb_mab.Text.Replace(",", ""));
      // The issue date is always today's date, not the voucher date in tb_date.
      DateTime C_IssDat= DateTime.Now.Date; ;
      DateTime C_GetDat = Convert.ToDateTime(mainclass.ToMiladiDate(tb_sarresid.Text)) ;
      // A payable cheque takes the debit-side detail id as its counterparty. chk_dar uses the
      // credit side instead.
      int C_GetCus = this.idtafseal_be ;
      string C_NoobDscp = "چك پرداختني  -" + mainclass.Nz(tb_tovzihat_g2.Text, "");
      string C_Bank =   mcb_bank.Text.Trim();
     string C_FctDocNo =   code_p;
     long C_FctDocId =   Convert.ToInt64(all_code);
     // Flow type 2 marks this cheque as payable. chk_dar passes 1 for receivable cheques.
     int C_FlwTyp =  2;
     int C_McaId =   Convert.ToInt32(dt.Tables[0].Rows[0][0]);
     DfcModelId = Convert.ToInt32(dt.Tables[0].Rows[0][0]);
      int C_DetailScc =   0;
     int C_DetailTcc =   0;
      string  C_DetailCmnt =   tb_shomarehesab.Text;
      bool C_HasTrans =  false;
       int C_RealDocId =0;
      if (mcb_bank.SelectedValue != null) C_RealDocId = Convert.ToInt32(mcb_bank.SelectedValue);
      // c_isp and c_dar both come from the same checkbox. Convert.ToDecimal(bool) gives 1 or 0.
      decimal c_isp =   Convert.ToDecimal(chb_darai.Checked);
      decimal c_dar = Convert.ToDecimal(chb_darai.Checked);
       // Reads the current row of each grid. Convert.ToInt32 of a null object gives 0.
       int c_dsc2_chk= Convert.ToInt32(dg_sarfasl_bas.GetValue("idtaf2"));
       int c_dsc1_chk= Convert.ToInt32(dg_sarfasl_bed.GetValue("idtaf2"));
       string c_mod =   tb_sayad.Text;
        
        decimal  c_monay_bed= Convert.ToDecimal(tb_monprice_bed.Text.Replace(",", ""));
        decimal c_monay_bas = Convert.ToDecimal(tb_monprice_bas.Text.Replace(",", ""));
        int chk_dar_obdato = 0;
        // Set to 1 only when both checks hold. Both use the *_first ids captured when the voucher
        // was loaded, not the current selections.
        if (run_sp.cod_obdato_relation(idmoin_ba_first, 30) && run_sp.id_taf_chk_dar() == idmoin_be_first) chk_dar_obdato = 1;
// The argument order must match edit_trans_chk_sp's parameter list exactly. Unlike trans_chk_sp,
// it also takes tafzil4, tafzil3 and chk_dar_obdato.
if (!run_sp.edit_trans_chk_sp( C_Seri,
         C_GetAmn,
        C_IssDat,
       C_GetDat,
       C_GetCus,
        C_NoobDscp,
        C_Bank,
        C_FctDocNo,
        C_FctDocId,
         C_FlwTyp,
         C_McaId,
         C_DetailScc, 
         C_DetailTcc,
        C_DetailCmnt,
         C_HasTrans,
         C_RealDocId,
      code_h,
      bed,
      bed_arz,
      dat,
      cod_hesab,
      sharh_snd,
      damdar,
      fct_vajeh,
      shomare_pak,
      code_p,
      bel,
      rest,
      sec,
      tarz,
      cod_hesab_bed,
      cod_hesab_bes,
      sharh2,
     sharhg3,
      jur_arz,
      shomarehesabe_sanad_id,
      info_chek,
      sharh_dsc,
      bas_chk,
      userid,
      username,
      r_bas_chk,
      hesab,
      kol_bas,
      kol_bed,
      obdato_bas,
      obdato_bed,
      tafzil2,
      tafzil1,
      chk_pardakht,
      chek_tashkhs,
      FctSvmId,
       StkSvmCode,
      StkSvmName,
      DfcAutoId,
      DfcMode,
      DfcModelId,
      DfcShmLineId1,
      in_pak,
      isendabatrep,
      DfcIncId,
    r_bed_chk,
    r_bas_chkm,
    r_bed_chkm,
    visitor_bs,
    visitor_bed,
    tafzil4,
    tafzil3,
      kol_tarz,
     c_isp,
      c_dar,
      chk_dar_obdato,
    c_dsc2_chk,
      c_dsc1_chk ,
    c_mod
         , c_monay_bed, c_monay_bas
        ))
MessageBox.Show("مشكل در اجراي ", "نرم افزار حسابداري آوا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                     MessageBoxOptions.RightAlign);
 else {
 string sharh_dsc_first = "";
 // Every reminder note below is written with 0 in this argument.
 int bas_chk_yad = 0;

    // بررسی تغایرات برای ثبت در یاد آور 

        if (sharh_bas_first.Trim() != sharh_bas_sabt.Trim())
        {
            sharh_dsc_first = "";
            sharh_dsc_first = "تغییر سرفصل بستانکار در ثبت موقت چک پرداختني از  " + sharh_bas_first.Trim() + " به " + sharh_bas_sabt.Trim() + " در ثبت موقت انتقال حساب به شماره " + code_p.Trim();

            run_sp.insert_yadfactor(sharh_dsc_first, code_p, bas_chk_yad);
        }
        if (sharh_bed_first.Trim() != sharh_bed_sabt.Trim())
        {
            sharh_dsc_first = "";
            sharh_dsc_first = "تغییر سرفصل بدهکار در ثبت موقت چک پرداختني از  " + sharh_bed_first.Trim() + " به " + sharh_bed_sabt.Trim() + " در ثبت موقت انتقال حساب به شماره " + code_p.Trim();

            run_sp.insert_yadfactor(sharh_dsc_first, code_p, bas_chk_yad);
        }
            // Both dates go through ToSmalMiladiDate before comparing, so a note depends on the
            // converted values, not the raw text.
            if (mainclass.ToSmalMiladiDate(dat_first.Trim()) != mainclass.ToSmalMiladiDate(tb_date.Text.Trim()))
            {
                sharh_dsc_first = "";
                sharh_dsc_first = "تغییر تاریخ ثبت موقت چک پرداختني از تاریخ  " + dat_first.Trim() + "به تاریخ " + tb_date.Text.Trim() + " در ثبت موقت انتقال حساب به شماره " + code_p.Trim();

                run_sp.insert_yadfactor(sharh_dsc_first, code_p, bas_chk_yad);
            }
        // The amount is compared as a decimal, so a change in comma grouping alone writes no note.
        // The note shows the old value without grouping.
        if (Convert.ToDecimal(ntb_mab.Text.Replace(",", "")) != mab_first)
        {
            sharh_dsc_first = "";
            sharh_dsc_first = "تغییر مبلغ چک پرداختني از مبلغ  " + mab_first.ToString().Trim() + " به مبلغ " + ntb_mab.Text.Replace(",", "").ToString().Trim() + " در ثبت موقت انتقال حساب به شماره " + code_p.Trim();

            run_sp.insert_yadfactor(sharh_dsc_first, code_p, bas_chk_yad);
        }
        if (ntb_serial.Text.Trim() != serial_first.Trim())
        {
            sharh_dsc_first = "";
            sharh_dsc_first = "تغییر شماره سریال چک پرداختني از شماره  " + serial_first.Trim() + " به شماره " + ntb_serial.Text.Trim() + " در ثبت موقت انتقال حساب به شماره " + code_p.Trim();

            run_sp.insert_yadfactor(sharh_dsc_first, code_p, bas_chk_yad);
        }
        if (tb_sayad.Text.Trim() != sayad_first.Trim())
        {
            sharh_dsc_first = "";
            sharh_dsc_first = "تغییر شماره صیاد چک پرداختني از شماره  " + sayad_first.Trim() + " به شماره " + tb_sayad.Text.Trim() + " در ثبت موقت انتقال حساب به شماره " + code_p.Trim();

            run_sp.insert_yadfactor(sharh_dsc_first, code_p, bas_chk_yad);
        }
        if (tb_shomarehesab.Text.Trim() != shhesab_first.Trim())
        {
            sharh_dsc_first = "";
            sharh_dsc_first = "تغییر شماره حساب بانک چک پرداختني از شماره  " + shhesab_first.Trim() + " به شماره " + tb_shomarehesab.Text.Trim() + " در ثبت موقت انتقال حساب به شماره " + code_p.Trim();

            run_sp.insert_yadfactor(sharh_dsc_first, code_p, bas_chk_yad);
        }
        if (mainclass.ToSmalMiladiDate(dat_chk_first.Trim()) != mainclass.ToSmalMiladiDate(tb_sarresid.Text.Trim()))
        {
            sharh_dsc_first = "";
            sharh_dsc_first = "تغییر تاریخ سررسید چک پرداختني از تاریخ  " + dat_chk_first.Trim() + "به تاریخ " + tb_sarresid.Text.Trim() + " در ثبت موقت انتقال حساب به شماره " + code_p.Trim();

            run_sp.insert_yadfactor(sharh_dsc_first, code_p, bas_chk_yad);
        }
        // A combo whose SelectedValue is null is skipped, so clearing a selection never produces a
        // note. The same applies to the visitor, level-5 and level-6 checks below.
        if (mcb_bank.SelectedValue != null)
        {
            if (Convert.ToInt32(mcb_bank.SelectedValue) != cmbank_value_first)
            {
                sharh_dsc_first = "";
                sharh_dsc_first = "تغییر نام بانک چک پرداختني از  " + cmbank_txt_first.Trim() + " به  " + mcb_bank.Text.Trim() + " در ثبت موقت انتقال حساب به شماره " + code_p.Trim();

                run_sp.insert_yadfactor(sharh_dsc_first, code_p, bas_chk_yad);
            }
        }
        if (mcb_visitor.SelectedValue != null)
        {
            if (Convert.ToInt32(mcb_visitor.SelectedValue) != visitor_value_bed)
            {
                sharh_dsc_first = "";
                sharh_dsc_first = "تغییر نام ویزیتور-سطح چهارم سرفصل بدهکار از  " + visitor_txt_bed.Trim() + " به " + mcb_visitor.Text.Trim() + " در ثبت موقت انتقال حساب به شماره " + code_p.Trim();

                run_sp.insert_yadfactor(sharh_dsc_first, code_p, bas_chk_yad);
            }
        }
        if (mcb_visitor_bas.SelectedValue != null)
        {
            if (Convert.ToInt32(mcb_visitor_bas.SelectedValue) != visitor_value_bas)
            {
                sharh_dsc_first = "";
                sharh_dsc_first = "تغییر نام ویزیتور-سطح چهارم سرفصل بستانکار از  " + visitor_txt_bas.Trim() + " به " + mcb_visitor_bas.Text.Trim() + " در ثبت موقت انتقال حساب به شماره " + code_p.Trim();

                run_sp.insert_yadfactor(sharh_dsc_first, code_p, bas_chk_yad);
            }
        }
        if (cmb_l5.SelectedValue != null)
        {
            if (Convert.ToInt32(cmb_l5.SelectedValue) != l5_value_bed)
            {
                sharh_dsc_first = "";
                sharh_dsc_first = "تغییر سطح پنجم سرفصل بدهکار از  " + l5_txt_bed.Trim() + " به " + cmb_l5.Text.Trim() + " در ثبت موقت انتقال حساب به شماره " + code_p.Trim();

                run_sp.insert_yadfactor(sharh_dsc_first, code_p, bas_chk_yad);
            }
        }
        if (cmb_l5_bas.SelectedValue != null)
        {
            if (Convert.ToInt32(cmb_l5_bas.SelectedValue) != l5_value_bas)
            {
                sharh_dsc_first = "";
                sharh_dsc_first = "تغییر سطح پنجم سرفصل بستانکار از  " + l5_txt_bas.Trim() + " به " + cmb_l5_bas.Text.Trim() + " در ثبت موقت انتقال حساب به شماره " + code_p.Trim();

                run_sp.insert_yadfactor(sharh_dsc_first, code_p, bas_chk_yad);
            }
        }
        if (cmb_l6.SelectedValue != null)
        {
            if (Convert.ToInt32(cmb_l6.SelectedValue) != l6_value_bed)
            {
                sharh_dsc_first = "";
                sharh_dsc_first = "تغییر سطح ششم سرفصل بدهکار از  " + l6_txt_bed.Trim() + " به " + cmb_l6.Text.Trim() + " در ثبت موقت انتقال حساب به شماره " + code_p.Trim();

                run_sp.insert_yadfactor(sharh_dsc_first, code_p, bas_chk_yad);
            }
        }
        if (cmb_l6_bas.SelectedValue != null)
        {
            if (Convert.ToInt32(cmb_l6_bas.SelectedValue) != l6_value_bas)
            {
                sharh_dsc_first = "";
                sharh_dsc_first = "تغییر سطح ششم سرفصل بستانکار از  " + l6_txt_bas.Trim() + " به " + cmb_l6_bas.Text.Trim() + " در ثبت موقت انتقال حساب به شماره " + code_p.Trim();

                run_sp.insert_yadfactor(sharh_dsc_first, code_p, bas_chk_yad);
            }
        }

        //پایان ثبت یاداوری



        MessageBox.Show("ویرایش با موفقیت انجام شد", "نرم افزار حسابداري آوا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1,
                       MessageBoxOptions.RightAlign);

        
        rpti.userset();
        // yes_p_transh only decides which button is the default. When it is true the default is
        // Yes; otherwise it is No.
        if (globalvarable.yes_p_transh)
        {
            if (MessageBox.Show("ايا مايل به چاپ رسيد  هستيد ", "نرم افزار حسابداري آوا", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1,
                       MessageBoxOptions.RightAlign) == System.Windows.Forms.DialogResult.Yes)
            {
                print_sanad_cm(all_code);
            }
        }
        else
        {
            if (MessageBox.Show("ايا مايل به چاپ رسيد  هستيد ", "نرم افزار حسابداري آوا", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2,
                       MessageBoxOptions.RightAlign) == System.Windows.Forms.DialogResult.Yes)
            {
                print_sanad_cm(all_code);
            }
        }
        // Resetting the form and the button caption takes the screen out of edit mode, so the next
        // save creates a new voucher.
        clear_tb();
        bt_sabt.Text = "ثبت";
 }
 }
    }

        /// <summary>
        /// Creates a new receivable-cheque voucher. Its number comes from run_sp.numf(), not from
        /// tb_shsanad.
        /// </summary>
        private void chk_dar()
        {
            #region var
     // The voucher number here is the same one shown to the user on success and passed to
     // print_sanad_cm.
     double all_code = run_sp.numf();
  long code_h =Convert.ToInt64(all_code);
  decimal bed =  Convert.ToDecimal(ntb_mab.Text.Replace(",",""));
  decimal bed_arz = Convert.ToDecimal(ntb_mab.Text.Replace(",",""));
  DateTime dat =  Convert.ToDateTime(mainclass.ToMiladiDate(tb_date.Text)) ;
  int cod_hesab = 34; 
 string sharh_snd =mainclass.Nz(tb_sharhsanad.Text.Trim(),"");
int damdar=0;
int fct_vajeh=0;
int shomare_pak=0;
 string code_p =   all_code.ToString();
  decimal bel =  Convert.ToDecimal(ntb_mab.Text.Replace(",","")) ;
  decimal rest =0;
  decimal sec =0;
  decimal tarz =  Convert.ToDecimal(ntb_mab.Text.Replace(",","")) ;
  int cod_hesab_bed = 34;
  int cod_hesab_bes = 34; 
 string sharh2 =mainclass.Nz(tb_sharh2.Text.Trim(),"");
 string sharhg3 =mainclass.Nz(tb_tovzihat_g1.Text.Trim(),"");
 int jur_arz=0;
 int shomarehesabe_sanad_id=0;
 string info_chek="";
 string sharh_dsc="";
 int bas_chk=0;
 int kol_tarz=0;
 int userid=rpti.curuserid();
 string username=rpti.curusernam();
    int r_bas_chk = 0;
    if (cmb_l6_bas.SelectedValue != null) r_bas_chk = Convert.ToInt32(cmb_l6_bas.SelectedValue);
int r_bed_chk=0;
    if (cmb_l6.SelectedValue != null) r_bed_chk = Convert.ToInt32(cmb_l6.SelectedValue);
int r_bas_chkm=0;
    if (cmb_l5_bas.SelectedValue != null) r_bas_chkm = Convert.ToInt32(cmb_l5_bas.SelectedValue);
int r_bed_chkm=0;
    if (cmb_l5.SelectedValue != null) r_bed_chkm = Convert.ToInt32(cmb_l5.SelectedValue);
int visitor_bs=0;
    if (mcb_visitor_bas.SelectedValue != null) visitor_bs = Convert.ToInt32(mcb_visitor_bas.SelectedValue);
int visitor_bed=0;
    if (mcb_visitor.SelectedValue != null) visitor_bed = Convert.ToInt32(mcb_visitor.SelectedValue);
 int hesab=0;
  int kol_bas= this.idkol_ba ; 
 int kol_bed= this.idkol_be ;
 int obdato_bas= this.idmoin_ba ;
  int obdato_bed= this.idmoin_be  ;
  int tafzil2= this.idtafseal_ba  ;
    int tafzil1= this.idtafseal_be;
     if (main.is_cast(tafzil2) ==1) bas_chk=tafzil2;
  if (main.is_cast(tafzil1) ==1) kol_tarz=tafzil1;
   int chk_pardakht = 0;
decimal chek_tashkhs =  0;
decimal FctSvmId =  0;
string StkSvmCode = "";
	 string StkSvmName = "";
long DfcAutoId =  0;
int DfcMode=  0;
int DfcModelId =  0;
int DfcShmLineId1 =  0;
 	 bool in_pak =false;
	 bool isendabatrep =false;
int shomare_incash = 0;
     // If readidpc1 fails, the voucher is not created. The number already taken from numf() is not
     // reused here.
     if (!run_sp.readidpc1(out shomare_incash))
         MessageBox.Show("اشكال در اجراي تابع readidpc1", "نرم افزار حسابداري آوا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                     MessageBoxOptions.RightAlign);
     
 else {
     int DfcIncId =   shomare_incash;
     #endregion
     

string C_Seri =   ntb_serial.Text;
      decimal C_GetAmn=Convert.ToDecimal(ntb_mab.Text.Replace(",", ""));
      DateTime C_IssDat= DateTime.Now.Date; ;
      DateTime C_GetDat = Convert.ToDateTime(mainclass.ToMiladiDate(tb_sarresid.Text)) ;
      // A receivable cheque takes the credit-side detail id as its counterparty, the reverse of
      // update_chk_par.
      int C_GetCus = this.idtafseal_ba ;
      string C_NoobDscp = "چك دریافتنی  -" + mainclass.Nz(tb_tovzihat_g2.Text.ToString().Trim(), "");
      // Here the bank is free text from tb_bank, and C_RealDocId stays 0. The edit path takes both
      // from mcb_bank.
      string C_Bank =   tb_bank.Text.Trim();
     string C_FctDocNo =   code_p;
     long C_FctDocId =   Convert.ToInt64(all_code);
     // Flow type 1 marks this cheque as receivable.
     int C_FlwTyp =  1;
     // No trans_hesab lookup is made on this path, so the model ids passed are 0.
     int C_McaId3 =   0;
      int  C_DetailScc=   0;
     int C_DetailTcc3 =   0;
      string C_DetailCmnt =   tb_shomarehesab.Text;
      bool C_HasTrans =  false;
       int C_RealDocId =0;
      decimal c_isp =   Convert.ToDecimal( chb_darai.Checked);
      decimal c_dar = Convert.ToDecimal(chb_darai.Checked);
       int c_dsc2_chk= Convert.ToInt32(dg_sarfasl_bas.GetValue("idtaf2"));
       int c_dsc1_chk= Convert.ToInt32(dg_sarfasl_bed.GetValue("idtaf2"));
       string c_mod =   tb_sayad.Text.Trim();
      
       decimal  c_monay_bed= Convert.ToDecimal(tb_monprice_bed.Text.Replace(",", ""));
       decimal c_monay_bas = Convert.ToDecimal(tb_monprice_bas.Text.Replace(",", ""));
     // The argument order must match trans_chk_sp's parameter list exactly. This call has no
     // tafzil4, tafzil3 or chk_dar_obdato.
     if (!run_sp.trans_chk_sp(     C_Seri,
         C_GetAmn,
        C_IssDat,
       C_GetDat,
       C_GetCus,
        C_NoobDscp,
        C_Bank,
        C_FctDocNo,
        C_FctDocId,
         C_FlwTyp,
         C_McaId3,
        C_DetailScc,
         C_DetailTcc3, 
        C_DetailCmnt,
         C_HasTrans,
         C_RealDocId
       ,      code_h,
      bed,
      bed_arz,
      dat,
      cod_hesab,
      sharh_snd,
      damdar,
      fct_vajeh,
      shomare_pak,
      code_p,
      bel,
      rest,
      sec,
      tarz,
      cod_hesab_bed,
      cod_hesab_bes,
      sharh2,
      sharhg3,
      jur_arz,
      shomarehesabe_sanad_id,
      info_chek,
      sharh_dsc,
      bas_chk,
      userid,
      username,
      r_bas_chk,
      hesab,
      kol_bas,
      kol_bed,
      obdato_bas,
      obdato_bed,
      tafzil2,
      tafzil1,
      chk_pardakht,
      chek_tashkhs,
      FctSvmId,
       StkSvmCode,
      StkSvmName,
      DfcAutoId,
      DfcMode,
      DfcModelId,
      DfcShmLineId1,
      in_pak,
      isendabatrep,
      DfcIncId,
    r_bed_chk,
    r_bas_chkm,
    r_bed_chkm,
    visitor_bs,
    visitor_bed,
      kol_tarz,
     c_isp,
      c_dar,
    c_dsc2_chk,
      c_dsc1_chk ,
    c_mod
        ,c_monay_bed
        , c_monay_bas))
                     
         MessageBox.Show("مشكل در اجراي ", "نرم افزار حسابداري آوا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                     MessageBoxOptions.RightAlign);
     else {
                    // The new voucher number is shown only here, so the user can note it before
                    // the form is cleared.
                    MessageBox.Show("شماره ثبت موقت " + all_code, "نرم افزار حسابداري آوا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1,
                       MessageBoxOptions.RightAlign);
        rpti.userset();
        // As in the edit path, this flag only sets whether Yes or No is the default button for the
        // print prompt.
        if (globalvarable.yes_p_transh)
        {
            if (MessageBox.Show("ايا مايل به چاپ رسيد  هستيد ", "نرم افزار حسابداري آوا", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1,
                       MessageBoxOptions.RightAlign) == System.Windows.Forms.DialogResult.Yes)
            {
                print_sanad_cm(all_code);
            }
        }
        else
        {
            if (MessageBox.Show("ايا مايل به چاپ رسيد  هستيد ", "نرم افزار حسابداري آوا", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2,
                       MessageBoxOptions.RightAlign) == System.Windows.Forms.DialogResult.Yes)
            {
                print_sanad_cm(all_code);
            }
        }
        clear_tb();
     }
 }
        }
    }
}
