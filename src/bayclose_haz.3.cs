/*
 * Edits a received-cheque entry through the form's controls and checks amounts against credit
 * through the `trans_hesab` stored procedure. `update_chk_dar` gathers values from text boxes,
 * grids, combos and account-id fields and passes them in one positional call to
 * `run_sp.edit_trans_chk_sp`. It then compares each edited field with the matching `*_first` field
 * and writes one `insert_yadfactor` log entry per difference. Last, it offers a receipt print and
 * resets the inputs with `clear_tb`. `chkcr` and `naghdcr` share the form's `conn` connection and
 * `st` field and return false only when the procedure reports code 1.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using Janus.Windows.GridEX;
using Stimulsoft.Report;
using Stimulsoft.Report.Components;
using Microsoft.SqlServer.Management;
using Microsoft.SqlServer.Management.Common;
using Microsoft.SqlServer.Management.Smo;
namespace CYVELIN
{
    public partial class bayclose_haz : Form
    {
        #region functions

        /// <summary>
        /// Nothing in this method catches parse errors, so empty or non-numeric text in
        /// `tb_shsanad`, `ntb_mab` or `tb_sarresid` throws before `readidpc1` or any database write
        /// runs.
        /// </summary>
        void update_chk_dar()
        {
            #region variable

            // The identifier is parsed as a double and then rounded to the nearest integer by
            // `Convert.ToInt64`, so "1500" gives 1500. Its string form `sh` keys every log entry
            // written below.
            double shenasname = double.Parse(tb_shsanad.Text);
            long ShenasnameVarede = System.Convert.ToInt64(shenasname);
            // Thousands separators are removed first, so "1,250,000" becomes 1250000. That same
            // amount is also read into `Mab_Varede`, `bedkar`, `bedkarch` and `bs2`.
            decimal Mab = System.Convert.ToDecimal(ntb_mab.Text.Replace(",", ""));
            decimal Mab_Varede = System.Convert.ToDecimal(ntb_mab.Text.Replace(",", "")); ;
            // A fixed date is passed as `salemali`. It is not read from the form.
            DateTime salemali = System.Convert.ToDateTime("2014/01/01");
            // `c_sanad`, `csanad` and `intaf` all carry 34 into the procedure call.
            int c_sanad = 34;
            string payamak = "";
            int cbank = 0;
            int shmbank = 0;
            int kol_case = 0;
            string sh = shenasname.ToString();
            decimal bedkar = System.Convert.ToDecimal(ntb_mab.Text.Replace(",", ""));
            decimal bedkarchk = 0;
            decimal bedkarchk_r = 0;
            decimal bedkarch = System.Convert.ToDecimal(ntb_mab.Text.Replace(",",""));
            int csanad = 34;
            int intaf = 34;
            // Each description is the `tafsealnam` cell of the current row of its grid. `sharhbed`
            // comes from `dg_sarfasl_bas_haz` and `sharhbar` from `dg_sarfasl_bed`.
            string sharhbed = dg_sarfasl_bas_haz.GetRow().Cells["tafsealnam"].ToString();
            string sharhbar = dg_sarfasl_bed.GetRow().Cells["tafsealnam"].ToString();
            int bedkarF = 0;
            int bestW = 0;
            string tozih_fa = "";
            string bedkarA = "";
            int tafsB = 0;
            int tafsD = 0;
            // The user id and name for the edit come from `rpti`, not from the form.
            int codus = rpti.curuserid();
            string nameus = rpti.curusernam();
            // Each level, 4 to 6, on both sides defaults to 0 when its combo has no selected
            // value. A combo left empty by `clear_tb` therefore sends 0.
            int bl6 = 0; if (cmb_l6_bas.SelectedValue!=null)  bl6 = Convert.ToInt32(cmb_l6_bas.SelectedValue);
            int bl6d = 0; if (cmb_l6.SelectedValue!=null) bl6d = Convert.ToInt32(cmb_l6.SelectedValue);
            int bl5 = 0; if (cmb_l5_bas.SelectedValue!=null) bl5 = Convert.ToInt32(cmb_l5_bas.SelectedValue);
            int bl5d = 0; if (cmb_l5.SelectedValue!=null) bl5d = Convert.ToInt32(cmb_l5.SelectedValue);
            int bh = 0; if (mcb_visitor_bas.SelectedValue!=null) bh = Convert.ToInt32(mcb_visitor_bas.SelectedValue);
            int bhd = 0; if (mcb_visitor.SelectedValue!=null)  bhd = Convert.ToInt32(mcb_visitor.SelectedValue);
            int bills_code = 0;
            // These account ids come from form fields that must already hold the `_ba` and `_be`
            // selections, because nothing here reads them from the grids.
            int tafkol = idkol_ba;
            int bedkol = idkol_be;
            int tafmoin = idmoin_ba;
            int bedmoin = idmoin_be;
            int tafseal = idtafseal_ba;
            int bedseal = idtafseal_be;
            // `tafsB` and `tafsD` take the tafseal id only when the matching kol id is exactly 1.
            // For example, `idkol_ba` = 1 with `idtafseal_ba` = 57 gives `tafsB` = 57, while
            // `idkol_ba` = 2 leaves `tafsB` at 0.
            if (tafkol == 1) tafsB = tafseal;
            if (bedkol == 1) tafsD = bedseal;
            long idntaf = idn_edit_ba;
            long idnred = idn_edit_be;
            int lstamntarak_val = 0;
            decimal bs11 = 0;
            decimal bs12 = 0;
            // `bs11` to `bs20` keep their zero, empty or false values and are passed positionally
            // in the edit call.
            string bs13 = (""); string bs14 = (""); long bs15 = 0; int bs16 = 0; int bs17 = 0; int bs18 = 0; bool bs19 = false; bool bs20 = false;
            #endregion
            int resread;
            
                 // `readidpc1` returns a success flag and an id through `resread`. On failure, an
                 // error box is shown and the method returns before any edit or log write. On
                 // success, `resread` goes into the edit call.
                 if (run_sp.readidpc1(out resread) == false)
                     {
                         MessageBox.Show("اشكال در اجراي تابع readidpc1", "نرم افزار حسابداري صبا",
                MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                MessageBoxOptions.RightAlign);
                         return;

                     }
                else
                {
                    int bedparent = resread;

                string bs1 = ntb_serial.Text;
                decimal bs2 = System.Convert.ToDecimal(ntb_mab.Text.Replace(",", ""));
                DateTime bs3 = DateTime.Now.Date;

                // The due date is converted by `ToMiladiDate` before `Convert.ToDateTime`, so the
                // box must hold a date that this conversion accepts.
                DateTime bs4 = System.Convert.ToDateTime(mainclass.ToMiladiDate(tb_sarresid.Text));

                int bs5 = idtafseal_ba;
                // The cheque description is a fixed prefix followed by the trimmed
                // `tb_tovzihat_g2` text, with `Nz` given "" as its fallback.
                string bs6 = "چك دریافتنی  -" + mainclass.Nz(tb_tovzihat_g2.Text.ToString().Trim(), "");
                string bs7 = tb_bank.Text.Trim();
                string bs9 = shenasname.ToString();
                long bs10 = System.Convert.ToInt64(shenasname);
                int bs23 = 1;
                int bs24 = 0;
                bs17 = 0;
         
                 int bs27 = 0;
                 int bs28 = 0;
                 string bs29 = tb_shomarehesab.Text;
                bool bs30 = false;
                int bs31 = 0;
                // `Nz` is given "0" as the fallback for both price boxes before the decimal
                // conversion.
                decimal bs32 =System.Convert.ToDecimal(mainclass.Nz(tb_monprice_bas.Text,"0"));
                 decimal bs33 =System.Convert.ToDecimal(mainclass.Nz(tb_monprice_bed.Text,"0"));
                 // The flag becomes 1 only when both conditions hold: `cod_obdato_relation`
                 // accepts `idmoin_ba_first` with 30, and `idtafseal_be_first` equals the id from
                 // `id_taf_chk_dar()`. Otherwise it stays 0.
                 int Flaginputbed = 0;
                 if (run_sp.cod_obdato_relation(idmoin_ba_first, 30) == true && (idtafseal_be_first==run_sp.id_taf_chk_dar()))
                 {
                     Flaginputbed = 1;
                 }

                    // Every argument is positional, so the order here must match the procedure
                    // wrapper's parameter list exactly. If the call returns false, the method
                    // returns after an error box. No change log is written, and the form keeps the
                    // user's edits.
                    if ( run_sp.edit_trans_chk_sp(bs1 , bs2 , bs3 , bs4 , bs5 , bs6 , bs7 , bs9 , bs10 , bs23 , bs24 , bs27 , bs28 , bs29 , bs30 , bs31 , ShenasnameVarede , Mab , Mab_Varede , salemali , c_sanad , payamak , cbank , shmbank , kol_case , sh , bedkar , bedkarchk , bedkarchk_r , bedkarch , csanad , intaf , sharhbed , sharhbar , bedkarF , bestW , tozih_fa , bedkarA , tafsB , codus , nameus , bl6 , bills_code , tafkol , bedkol , tafmoin , bedmoin , tafseal , bedseal , lstamntarak_val , bs11 , bs12 , bs13 , bs14 , bs15 , bs16 , bs17 , bs18 , bs19 , bs20 , resread, bl6d, bl5, bl5d, bh, bhd , idntaf , idnred,tafsD,bs32,bs33,Flaginputbed,0,0,"") == false)
                      

                     {
                         MessageBox.Show("مشكل در اجراي ", "نرم افزار حسابداري صبا",
                MessageBoxButtons.OK,MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                MessageBoxOptions.RightAlign);
                         return;

                     }
                     // From here on, each field is compared with its `*_first` counterpart, and
                     // each difference writes one entry keyed by `sh` with status 0. Several
                     // changes write several entries.
                     string yad_factor = "";
                     int mystatusbill = 0;
                  
                     // Both sides are trimmed before comparing, so a change in surrounding spaces
                     // alone writes no entry.
                     if ( sharh_bas_first.Trim() != sharh_bas_sabt.Trim())
                     {
                         yad_factor = ""; yad_factor = "تغییر سرفصل بستانکار در ثبت موقت چک دریافتی از  " + sharh_bas_first.Trim() + " به " + sharh_bas_sabt.Trim() + " در ثبت موقت انتقال حساب به شماره " + sh.Trim();
                         run_sp.insert_yadfactor(yad_factor, sh, mystatusbill);
                     }

                   
                    if (sharh_bed_first.Trim() != sharh_bed_sabt.Trim())
                     {
                         yad_factor = ""; yad_factor = "تغییر سرفصل بدهکار در ثبت موقت چک دریافتی از  " + sharh_bed_first.Trim() + " به " + sharh_bed_sabt.Trim() + " در ثبت موقت انتقال حساب به شماره " + sh.Trim();
                         run_sp.insert_yadfactor(yad_factor, sh, mystatusbill);
                     }
                    // The amount is compared as a decimal after removing commas, so "1,000"
                    // against a `mab_first` of 1000 counts as unchanged.
                    if (System.Convert.ToDecimal( ntb_mab.Text.Replace(",", "")) != mab_first)
                     {
                         yad_factor = ""; yad_factor = "تغییر مبلغ چک دریافتی از مبلغ  " + mab_first.ToString().Trim() + " به مبلغ " + ntb_mab.Text.Replace(",","").ToString().Trim() + " در ثبت موقت انتقال حساب به شماره " + sh.Trim();
                         run_sp.insert_yadfactor(yad_factor, sh, mystatusbill);
                     }
                    if (ntb_serial.Text.Trim() != serial_first.Trim())
                     {
                         yad_factor = ""; yad_factor = "تغییر شماره سریال چک دریافتی از شماره  " + serial_first.Trim() + " به شماره " + ntb_serial.Text.Trim() + " در ثبت موقت انتقال حساب به شماره " + sh.Trim();
                         run_sp.insert_yadfactor(yad_factor, sh, mystatusbill);
                     }
                   
                   if (tb_shomarehesab.Text.Trim() != shhesab_first.Trim())
                    {
                        yad_factor = ""; yad_factor = "تغییر شماره حساب بانک چک دریافتی از شماره  " + shhesab_first.Trim() + " به شماره " + tb_shomarehesab.Text.Trim() + " در ثبت موقت انتقال حساب به شماره " + sh.Trim();
                        run_sp.insert_yadfactor(yad_factor, sh, mystatusbill);
                    }
                   // Due dates are compared after both pass through `ToSmalMiladiDate`, not as raw
                   // text. The entry itself records the untrimmed-to-converted original strings.
                   if (mainclass.ToSmalMiladiDate(dat_chk_first.Trim() )!= mainclass.ToSmalMiladiDate(tb_sarresid.Text.Trim()))
                    {
                        yad_factor = ""; yad_factor = "تغییر تاریخ سررسید چک دریافتی از تاریخ  " + dat_chk_first.Trim() + "به تاریخ " + tb_sarresid.Text.Trim() + " در ثبت موقت انتقال حساب به شماره " + sh.Trim();
                        run_sp.insert_yadfactor(yad_factor, sh, mystatusbill);
                    }
                   if (tb_bank_first.Trim() != tb_bank.Text.Trim())
                    {
                        yad_factor = ""; yad_factor = "تغییر نام بانک چک دریافتی از  " + tb_bank_first.Trim() + " به  " + tb_bank.Text.Trim() + " در ثبت موقت انتقال حساب به شماره " + sh.Trim();
                        run_sp.insert_yadfactor(yad_factor, sh, mystatusbill);
                    }

                    #region level VBHL
                   // Each level comparison runs only when its combo has a selected value. A level
                   // cleared to no selection writes no entry, even though 0 was sent to the edit
                   // call.
                   if (mcb_visitor.SelectedValue != null)
                   {
                       // The stored value is compared as an int, but the entry records the display
                       // text, using `visitor_txt_bed` for the old value and the combo's `Text`
                       // for the new one.
                       if (Convert.ToInt32(mcb_visitor.SelectedValue) != visitor_value_bed)
                       {
                           yad_factor = ""; yad_factor = "تغییر نام ویزیتور-سطح چهارم سرفصل بدهکار از  " + visitor_txt_bed.Trim() + " به " + mcb_visitor.Text.Trim() + " در ثبت موقت انتقال حساب به شماره " + sh.Trim();
                           run_sp.insert_yadfactor(yad_factor, sh, mystatusbill); 
                       }
                   }
                   if (mcb_visitor_bas.SelectedValue != null)
                   {

                       if (Convert.ToInt32(mcb_visitor_bas.SelectedValue) != visitor_value_bas)
                       {
                           yad_factor = ""; yad_factor = "تغییر نام ویزیتور-سطح چهارم سرفصل بستانکار از  " + visitor_txt_bas.Trim() + " به " + mcb_visitor_bas.Text.Trim() + " در ثبت موقت انتقال حساب به شماره " + sh.Trim();
                           run_sp.insert_yadfactor(yad_factor, sh, mystatusbill); 
                       }
                   }

                   if (cmb_l5.SelectedValue != null)
                   {

                       if (Convert.ToInt32(cmb_l5.SelectedValue) != l5_value_bed)
                       {
                           yad_factor = ""; yad_factor = "تغییر سطح پنجم سرفصل بدهکار از  " + l5_txt_bed.Trim() + " به " + cmb_l5.Text.Trim() + " در ثبت موقت انتقال حساب به شماره " + sh.Trim();
                           run_sp.insert_yadfactor(yad_factor, sh, mystatusbill); 
                       }
                   }
                   if (cmb_l5_bas.SelectedValue != null)
                   {

                       if (Convert.ToInt32(cmb_l5_bas.SelectedValue) != l5_value_bas)
                       {
                           yad_factor = ""; yad_factor = "تغییر سطح پنجم سرفصل بستانکار از  " + l5_txt_bas.Trim() + " به " + cmb_l5_bas.Text.Trim() + " در ثبت موقت انتقال حساب به شماره " + sh.Trim();
                           run_sp.insert_yadfactor(yad_factor, sh, mystatusbill); 
                       }
                   }
                   if (cmb_l6.SelectedValue != null)
                   {

                       if (Convert.ToInt32(cmb_l6.SelectedValue) != l6_value_bed)
                       {
                           yad_factor = ""; yad_factor = "تغییر سطح ششم سرفصل بدهکار از  " + l6_txt_bed.Trim() + " به " + cmb_l6.Text.Trim() + " در ثبت موقت انتقال حساب به شماره " + sh.Trim();
                           run_sp.insert_yadfactor(yad_factor, sh, mystatusbill);
                       }
                   }
                   if (cmb_l6_bas.SelectedValue != null)
                   {

                       if (Convert.ToInt32(cmb_l6_bas.SelectedValue) != l6_value_bas)
                       {
                           yad_factor = ""; yad_factor = "تغییر سطح ششم سرفصل بستانکار از  " + l6_txt_bas.Trim() + " به " + cmb_l6_bas.Text.Trim() + " در ثبت موقت انتقال حساب به شماره " + sh.Trim();
                           run_sp.insert_yadfactor(yad_factor, sh, mystatusbill);
                       }
                   }
#endregion
                     // Success is shown only after the edit and all change entries have been
                     // written. `rpti.userset()` follows.
                     MessageBox.Show("ویرایش با موفقیت انجام شد", "نرم افزار حسابداري صبا",
                        MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1,
                        MessageBoxOptions.RightAlign);
                     rpti.userset();
                    
                     // `globalvarable.yes_p_transh` only decides the default button: Yes when
                     // true, No otherwise. Answering Yes prints the receipt for `shenasname` in
                     // both branches.
                     if (globalvarable.yes_p_transh)
                     {
                         if (MessageBox.Show("ايا مايل به چاپ رسيد  هستيد ", "نرم افزار حسابداري صبا", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.Yes)
                         {
                             Print_ResidHazineha_StimulRpt(shenasname);

                         }
                     }
                     else
                     {
                         if (MessageBox.Show("ايا مايل به چاپ رسيد  هستيد ", "نرم افزار حسابداري صبا", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) == DialogResult.Yes)
                         {
                             Print_ResidHazineha_StimulRpt(shenasname);

                         }
                     }

                     // The inputs are reset and `bt_sabt` gets its caption back, so the next save
                     // starts from an empty form.
                     clear_tb();
                     bt_sabt.Text = "ثبت";
                }
            
        }

        /// <summary>
        /// Resets only the entry controls. `tb_shsanad`, the grids and the `*_first` comparison
        /// fields keep their values.
        /// </summary>
        void clear_tb()
        {

            tb_tovzihat_g1.Clear();
            ntb_mab.Clear();
            // The amount box is set to "0" rather than left empty, so later `ToDecimal` reads of
            // `ntb_mab` still parse.
            ntb_mab.Text = "0";
            tb_bank.Clear();
            ntb_serial.Text = "";
            tb_shomarehesab.Text = "";
            tb_tovzihat_g2.Clear();
            tb_sarresid.Clear();
            // Setting `SelectedIndex` to -1 removes the selection from all six level combos.
            mcb_visitor.SelectedIndex = -1;
            mcb_visitor_bas.SelectedIndex = -1; cmb_l5.SelectedIndex = -1; cmb_l5_bas.SelectedIndex = -1; cmb_l6.SelectedIndex = -1; cmb_l6_bas.SelectedIndex = -1;
           
        }
      
        Boolean chkcr(int id)
        {
            int res = 0; DateTime paydate = DateTime.Now;
            st = 13;
            try
            {

                // `conn` is the form's shared connection. It is opened here and closed in
                // `finally`, so it must not already be open when this method is called.
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "trans_hesab";
                // `CommandTimeout` is in seconds, so this call may wait up to 15000 seconds.
                cmd.CommandTimeout = 15000;
                cmd.Parameters.AddWithValue("@st", st);
                cmd.Parameters.AddWithValue("@id", id);
                cmd.Parameters.AddWithValue("@paydate", paydate);
                // The amount falls back to "0" through `Nz`, and commas are removed first,
                // matching the amount reads in `update_chk_dar`.
                cmd.Parameters.AddWithValue("@mab_chk", System.Convert.ToDecimal(mainclass.Nz(ntb_mab.Text.Replace(",", "").Trim(), "0")));
              
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                // `@res` is added as an output parameter and read only after `ExecuteNonQuery`
                // completes.
                SqlParameter paramResult = cmd.Parameters.Add("@res", SqlDbType.Int);
                paramResult.Direction = ParameterDirection.Output;
                cmd.ExecuteNonQuery();
                res = Convert.ToInt32(cmd.Parameters["@res"].Value);
            }

            catch (System.Data.SqlClient.SqlException SQLexp)
            {
                // A SQL error is shown to the user and logged with the procedure name and the `st`
                // value as text.
                MessageBox.Show(extention.setlenformsg(SQLexp.Message), "نرم افزار حسابداري صبا",
               MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
               MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "trans_hesab", extention.setlenformsg(SQLexp.Message),"13");

            }
            catch (Exception eError2)
            {
                // Any other error is only logged, with no message box.
                run_sp.set_exception_log(this.Name,"no_sp,chkcr()", extention.setlenformsg(eError2.Message),"");
            }
            finally
            {
                conn.Close();
            }
            // If an exception occurred, `res` keeps its initial 0, so the method returns true
            // after the error has been handled above.
            if (res == 1)
            {
                MessageBox.Show("بدهي بيش از اعتبار", "نرم افزار حسابداري صبا",
                MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1,
                MessageBoxOptions.RightAlign);
                return false;
            }
            else
                return true;
        }
        Boolean naghdcr(int id)
        {
            int res = 0; DateTime paydate = DateTime.Now;
            st = 12;
            try
            {

                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "trans_hesab";
                cmd.CommandTimeout = 15000;
                cmd.Parameters.AddWithValue("@st", st);
                cmd.Parameters.AddWithValue("@id", id);
                cmd.Parameters.AddWithValue("@paydate", paydate);
                cmd.Parameters.AddWithValue("@mab_naghd", System.Convert.ToDecimal(mainclass.Nz(ntb_mab.Text.Replace(",", "").Trim(), "0")));
             
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                SqlParameter paramResult = cmd.Parameters.Add("@res", SqlDbType.Int);
                paramResult.Direction = ParameterDirection.Output;
                cmd.ExecuteNonQuery();
                // Here `@res` is read with a direct `(int)` cast rather than `Convert.ToInt32`. A
                // non-int value throws and is handled by the general catch, leaving `res` at 0.
                res = (int)cmd.Parameters["@res"].Value;
            }

            catch (System.Data.SqlClient.SqlException SQLexp)
            {
                MessageBox.Show(extention.setlenformsg(SQLexp.Message), "نرم افزار حسابداري صبا",
               MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
               MessageBoxOptions.RightAlign);
                // The logged SQL error carries "12", matching the `st` value used for this check.
                run_sp.set_exception_log(this.Name, "trans_hesab", extention.setlenformsg(SQLexp.Message), "12");
                
            }
            catch (Exception eError2)
            {
                run_sp.set_exception_log(this.Name, "no_sp,naghdcr()", extention.setlenformsg(eError2.Message),"");
            }
            finally
            {
                conn.Close();
            }
            // Any result other than 1, including the 0 left after an exception, lets the caller
            // proceed.
            if (res == 1)
            {
                MessageBox.Show("بدهي بيش از اعتبار", "نرم افزار حسابداري صبا",
                MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1,
                MessageBoxOptions.RightAlign);
                return false;
            }
            else
                return true;
        }
        #endregion
    }
}
