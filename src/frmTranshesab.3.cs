/*
 * Records a received cheque as a temporary accounting document from the values on this form.
 * chk_dar reads the amount, dates, accounts and selections from the controls, takes a document
 * number from run_sp.numf and a second id from run_sp.readidpc1, then passes everything to
 * run_sp.trans_chk_sp in one call. The order matters: if readidpc1 fails, nothing is sent. On
 * success the user sees the number, may print a receipt through print_sanad_cm, and the form is
 * cleared with clear_tb.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace CYVELIN
{
    public partial class frmTranshesab : Form
    {

        private void chk_dar()
        {
            #region var
     // One number from numf feeds code_h, code_p and C_FctDocId. Convert.ToInt64 rounds a double
     // to the nearest whole number, with ties going to the even one, so code_h and C_FctDocId
     // always hold the same value.
     double all_code = run_sp.numf();
  long code_h =Convert.ToInt64(all_code);
  // Thousands separators are removed before parsing, so "1,250,000" becomes 1250000. An empty or
  // non-numeric box makes Convert.ToDecimal throw before anything is saved. The same text is also
  // parsed into bed_arz, bel, tarz and C_GetAmn.
  decimal bed =  Convert.ToDecimal(ntb_mab.Text.Replace(",",""));
  decimal bed_arz = Convert.ToDecimal(ntb_mab.Text.Replace(",",""));
  // tb_date is passed through mainclass.ToMiladiDate before it is parsed as a DateTime.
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
    // An empty combo selection is sent as 0 instead of failing the conversion. The same pattern is
    // used for the other five combos below.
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
  // These account and detail ids come from the form's own fields, which must already be set when
  // chk_dar runs.
  int kol_bas= this.idkol_ba ; 
 int kol_bed= this.idkol_be ;
 int obdato_bas= this.idmoin_ba ;
  int obdato_bed= this.idmoin_be  ;
  int tafzil2= this.idtafseal_ba  ;
    int tafzil1= this.idtafseal_be;
     // bas_chk and kol_tarz only take the detail ids when main.is_cast returns 1. Otherwise they
     // stay 0.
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
     // If readidpc1 fails, an error box is shown and the whole save is skipped. Its out value
     // becomes DfcIncId only on success.
     if (!run_sp.readidpc1(out shomare_incash))
         MessageBox.Show("اشكال در اجراي تابع readidpc1", "نرم افزار حسابداري آوا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                     MessageBoxOptions.RightAlign);
     
 else {
     int DfcIncId =   shomare_incash;
     #endregion
     

string C_Seri =   ntb_serial.Text;
      decimal C_GetAmn=Convert.ToDecimal(ntb_mab.Text.Replace(",", ""));
      // The issue date is always today, with the time part removed. The due date below comes from
      // tb_sarresid.
      DateTime C_IssDat= DateTime.Now.Date; ;
      DateTime C_GetDat = Convert.ToDateTime(mainclass.ToMiladiDate(tb_sarresid.Text)) ;
      // This is the same id that is passed again as tafzil2.
      int C_GetCus = this.idtafseal_ba ;
      string C_NoobDscp = "چك دریافتنی  -" + mainclass.Nz(tb_tovzihat_g2.Text.ToString().Trim(), "");
      string C_Bank =   tb_bank.Text.Trim();
     string C_FctDocNo =   code_p;
     long C_FctDocId =   Convert.ToInt64(all_code);
     int C_FlwTyp =  1;
     int C_McaId3 =   0;
      int  C_DetailScc=   0;
     int C_DetailTcc3 =   0;
      string C_DetailCmnt =   tb_shomarehesab.Text;
      bool C_HasTrans =  false;
       int C_RealDocId =0;
      // Convert.ToDecimal on a bool gives 1 or 0, so c_isp and c_dar always carry the same value
      // from chb_darai.
      decimal c_isp =   Convert.ToDecimal( chb_darai.Checked);
      decimal c_dar = Convert.ToDecimal(chb_darai.Checked);
       int c_dsc2_chk= Convert.ToInt32(dg_sarfasl_bas.GetValue("idtaf2"));
       int c_dsc1_chk= Convert.ToInt32(dg_sarfasl_bed.GetValue("idtaf2"));
       string c_mod =   tb_sayad.Text.Trim();
      
       // These boxes are parsed the same way as the amount, so an empty or non-numeric box throws
       // before the call.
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
                    // all_code is shown as its double formatting. This is the same number later
                    // passed to print_sanad_cm.
                    MessageBox.Show("شماره ثبت موقت " + all_code, "نرم افزار حسابداري آوا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1,
                       MessageBoxOptions.RightAlign);
        // rpti.userset runs only after a successful save, before the print prompt.
        rpti.userset();
        // Both branches ask the same question. Only the default button differs: Yes when
        // globalvarable.yes_p_transh is set, and No otherwise.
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
        // The form is cleared only on success, so after a failed save the entered values stay for
        // another try.
        clear_tb();
     }
 }
        }
    }
}
