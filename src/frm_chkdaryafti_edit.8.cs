/*
 * Applies an operation to the checks listed in dg_chkfunction_editdar and handles the form's
 * grids, keys and printing. btn_confirm_Click checks the selected cmb_mahalechk and
 * cmb_functiontype values, the cmb_vagozari choice, a mainclass.cup result and the date. It then
 * reads idsanad from tb_numfact and calls one handler for that pair of values before closing the
 * form. return_chk_pass is the handler for mahalechk 5 with typefunction 6: it updates the record
 * for idsanad, posts each grid row through run_sp and then refreshes the grid. The form's KeyDown
 * sets shiftState, which btn_print_Click reads and clears to choose between a print dialog and
 * direct printing.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using Janus.Windows.GridEX;
using System.Data.Linq;

namespace CYVELIN
{
    public partial class frm_chkdaryafti_edit : Form
    {
        /// <summary>
        /// Updates the record for idsanad first and stops before touching any row if that fails. It
        /// then walks every grid row. A row whose lock cell is 0 gets a chkdar_last record if it
        /// lacks one, is posted through update_chk_daryaftani_naghd_sp, and then has its
        /// temp_chkrec_edit row deleted and fn_stut reset. Other rows only get the delete and
        /// reset. A failure inside the loop returns at once, so rows already handled keep their
        /// changes, later rows are untouched, and the closing refresh and summary are skipped.
        /// </summary>
        private void return_chk_pass(double idsanad)
        {

            // btn_confirm_Click has already checked tb_datesanad with main.isdatep before
            // dispatching here, so this conversion gets a date it accepted.
            DateTime edate = mainclass.ToMiladiDate1(tb_datesanad.Text);
            string sharhsanad = "";
            // With an empty tb_sharhsanad, the narration becomes a fixed prefix followed by the
            // trimmed text of cmb_vagozari. Otherwise the user's trimmed text is used as it is.
            if (string.IsNullOrEmpty(tb_sharhsanad.Text) == true)
            {
                sharhsanad = " بازگشت چك پاس شده به محل  " + cmb_vagozari.Text.Trim();
            }
            else
            {
                sharhsanad = tb_sharhsanad.Text.Trim();
            }

            // Convert.ToInt32 turns a null SelectedValue into 0 instead of throwing.
            // btn_confirm_Click requires a cmb_mahalechk selection before this handler can run.
            int idcstmoin = System.Convert.ToInt32(cmb_mahalechk.SelectedValue);

            // Both values are passed straight to update_sanad_chkdar together with the fixed
            // arguments shown below.
            int fc = System.Convert.ToInt32(cmb_functiontype.SelectedValue);
            int taf = System.Convert.ToInt32(cmb_vagozari.SelectedValue);
            // idsanad is narrowed to float for this call, and float holds whole numbers exactly
            // only up to 16,777,216. The other calls in this method use idsanad.ToString()
            // instead. A false result shows an error and returns before any check row is
            // processed.
            if (run_sp.update_sanad_chkdar((float)idsanad, 0, 0, edate, 35, sharhsanad, 0, 0, 0, idcstmoin, fc, taf) == false)
            {
                MessageBox.Show("عملیات متوقف شد، خطا در ویرایش ثبت موقت و حذف رکوردهای قبلی", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error,
            MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }

            // Rows are read by index with GetRow(i) from 0 to RowCount - 1, so every row shown in
            // the grid is visited once.
            for (int i = 0; i < dg_chkfunction_editdar.RowCount; i++)
            {
                // Only a lock value of 0 sends the row through the posting below, and a null cell
                // also converts to 0. Any other value takes the else branch, which just deletes
                // the temp_chkrec_edit row and resets fn_stut.
                if (Convert.ToInt32(dg_chkfunction_editdar.GetRow(i).Cells["lock"].Value) == 0)//تیک تایید
                {
                    // Counts the chkdar_last rows for this check and this idsanad. idsanad is a
                    // whole-number double, so ToString gives plain digits: 1234 becomes
                    // numfact='1234'.
                    DataSet tsds22 = mainclass.selsql("select count(id) as c from chkdar_last where idchk=" + dg_chkfunction_editdar.GetRow(i).Cells["idchk_chkfn"].Value.ToString().Trim() + "   and numfact='" + idsanad.ToString() + "' ");
                 
                    // A COUNT query normally returns one row, so the nested test on c is the usual
                    // path. If no row comes back at all, the else branch inserts the record
                    // anyway.
                    if (tsds22.Tables[0].Rows.Count > 0)
                    {
               
                        // Inserting only when the count is 0 keeps a single chkdar_last record per
                        // check and idsanad, even when the same check is posted again.
                        if (Convert.ToInt32(tsds22.Tables[0].Rows[0]["c"]) == 0)
                           {
                               // A failed insert shows a message and leaves the method. Rows
                               // before this one are already posted and later rows are not
                               // visited.
                               if (run_sp.insert_chkdar_last(idsanad.ToString(), Convert.ToInt32(dg_chkfunction_editdar.GetRow(i).Cells["idchk_chkfn"].Value)) == false)
                               {
                                   MessageBox.Show("خطا در ثبت سوابق چک");
                                   return;
                               }
                           }
                    }
                    else
                   {               
                   // This insert covers the case where the count query returned no row at all. It
                   // ends the method in the same way on failure.
                   if (run_sp.insert_chkdar_last(idsanad.ToString(), Convert.ToInt32(dg_chkfunction_editdar.GetRow(i).Cells["idchk_chkfn"].Value)) == false)
                   {
                       MessageBox.Show("خطا در ثبت سوابق چک");
                       return;
                   }
               }
                // Disposes the count result before the posting queries for the same row run.
                tsds22.Dispose();
                     //چک بر اساس آی دی چک
                     DataSet ds1 = mainclass.selsql("select * from fn_chk() where  id= " + dg_chkfunction_editdar.GetRow(i).Cells["idchk_chkfn"].Value.ToString().Trim());
                     // Reads idcstt from the chkdar_last record ensured above. ccodeedieddar stays
                     // 0 when no record is found, and it then feeds both the tafseal name lookup
                     // and the debit codes.
                     DataSet idmoindar = mainclass.selsql("SELECT  idcstt FROM chkdar_last WHERE  numfact = '" + idsanad.ToString() + "' AND  idchk =" + dg_chkfunction_editdar.GetRow(i).Cells["idchk_chkfn"].Value.ToString().Trim());
                     int ccodeedieddar = 0;
                     if (idmoindar.Tables[0].Rows.Count > 0)
                     {
                         ccodeedieddar = Convert.ToInt32(mainclass.Nz(idmoindar.Tables[0].Rows[0]["idcstt"].ToString(), "0"));
                     }
                    // حسابداری
                     string modir1 = "";

                   
                     // Looks up the name for ccodeedieddar in tafseal. modir1 stays an empty
                     // string when no row matches, for example when ccodeedieddar is 0.
                     DataSet tss11 = mainclass.selsql("select * from tafseal where id=" + ccodeedieddar.ToString());

                     if (tss11.Tables[0].Rows.Count > 0)
                     {
                         modir1 = mainclass.Nz(tss11.Tables[0].Rows[0]["nam"].ToString(),"");
                     }

                     // Rows[0] requires fn_chk() to return the check, and an empty result throws
                     // here. The new narration is the check's existing sharh with a note added
                     // that names modir1, idsanad and the date text.
                     string newsharh = ds1.Tables[0].Rows[0]["sharh"].ToString() + "-تغییر داده شد-بازگشت چك پاس شده در -" + modir1 + "-طي ثبت موقت"+idsanad.ToString()+"-در تاريخ "+tb_datesanad.Text;
                     // The locals from here to the call are passed by position to
                     // update_chk_daryaftani_naghd_sp, and most of them are fixed zeros, empty
                     // strings or false.
                     int sanad_stat = 1;
                     int vaziat1 = 0;
                     int type1 = 0;
                    // taf11 stays 0 when cmb_vagozari's value is 1 and takes the selected value
                    // otherwise.
                    int taf11 = 0;
                    // dateh1 and dateeha1 are both converted from the same tb_datesanad text, so
                    // they hold the same date.
                    DateTime dateh1 = mainclass.ToMiladiDate1(tb_datesanad.Text);
                    int codecheque1 = Convert.ToInt32(ds1.Tables[0].Rows[0]["id"]);

    
                    DateTime dateeha1 = mainclass.ToMiladiDate1(tb_datesanad.Text);
                    string idsanads1 = idsanad.ToString();
                    // The check amount mab is used for both bed1 and btr1, while bes1 and btn1
                    // stay 0. For mab = 5,000,000, bed1 = btr1 = 5,000,000.
                    decimal bed1 = Convert.ToDecimal(ds1.Tables[0].Rows[0]["mab"]);
                    decimal bes1 = 0;
                    decimal btn1 = 0;
                    decimal btr1 = Convert.ToDecimal(ds1.Tables[0].Rows[0]["mab"]);
                    int iddaramad1 = 0;
                    int idkr1 = 0;
                  
                    // Uses the check's sh and numfacto fields with modir1. noo1 repeats the same
                    // text.
                    string noh1 = "بازگشت چك پاس شده در-"+ modir1 + "- با شماره سريال" + ds1.Tables[0].Rows[0]["sh"].ToString() + "و شماره ثبت" + ds1.Tables[0].Rows[0]["numfacto"].ToString();
                    string noo1 = noh1;

                    int ftype1 = 0;
                    string chequeno1 = "";
                    int idcstaddress1 = 0;
                    // Takes the current user's id and name from rpti for the call below.
                    int cac1 = rpti.curuserid();
                    string sc1 = rpti.curusernam();
                    bool openedate1 = false;
                    // Both idchequestat1 and codecheque1 take the check's own id from fn_chk().
                    int idchequestat1 = Convert.ToInt32(ds1.Tables[0].Rows[0]["id"]);

 
                     // The debit-side codes come from ccodeedieddar through run_sp.ckc and
                     // run_sp.cmc, and cdcstbed11 is ccodeedieddar itself.
                     int ckatbed11 = run_sp.ckc(ccodeedieddar);
                    int ckmoinbed11 = run_sp.cmc(ccodeedieddar);
                    int cdcstbed11 = ccodeedieddar;

                    int tafsil;
                    int ckatbes11;
                    int ckmoinbes11;
                        // Picks the credit side. When cmb_vagozari's value is 1, tafsil comes from
                        // run_sp.cod_taf_auto(7, 0) and taf11 stays 0. Any other value is used
                        // directly: a selection of 42 gives tafsil = 42 and taf11 = 42, and ckc
                        // and cmc give the matching codes.
                        if (System.Convert.ToInt32(cmb_vagozari.SelectedValue) == 1)
                        {
                            tafsil = run_sp.cod_taf_auto(7, 0);
                            ckatbes11 = run_sp.ckc(tafsil);
                            ckmoinbes11 = run_sp.cmc(tafsil);
                            
                        }
                        else
                        {
                            tafsil = System.Convert.ToInt32(cmb_vagozari.SelectedValue);
                            ckatbes11 = run_sp.ckc(tafsil);
                            ckmoinbes11 = run_sp.cmc(tafsil);
                            
                            taf11 = System.Convert.ToInt32(cmb_vagozari.SelectedValue);
                        }
                     // These remaining arguments are sent as zero, empty or false for every row.
                     int chequenostype1 = 0;
                     decimal dsmablaghe_cheque1 = 0;
                     decimal cheque_pool1 = 0;
                     string sarresidatehi1 = "";
                     string typecheque1 = "";
                     long idmaliat1 = 0;
                     int chparent1 = 0;
                     int cpa1 = 0;
                     int cocheque1 = 0;
                      bool isbartarafi1 = false;
                     bool manual_sanad1 = false;

                    int idchequepool;

                    // readidpc1 supplies the value passed as idparent1. If it fails, the method
                    // stops and the current row is not posted.
                    if (run_sp.readidpc1(out idchequepool) == false)
                    {
                        MessageBox.Show("اشكال در اجراي تابع chk_bed");
                          return;
                    }

                     int idparent1 = idchequepool;
                     // Posts the row. A false result shows an error and returns, so the
                     // temp_chkrec_edit delete and fn_stut reset below do not run for this row.
                     if (run_sp.update_chk_daryaftani_naghd_sp(
                         newsharh, sanad_stat, vaziat1, type1, dateh1, taf11, codecheque1,
                         dateeha1, idsanads1, bed1, bes1, btn1, btr1, iddaramad1, idkr1,
                         noh1, noo1, ftype1, chequeno1, idcstaddress1, cac1,
                         sc1, openedate1, idchequestat1, ckatbed11,
                         ckatbes11, ckmoinbed11, ckmoinbes11, cdcstbed11, tafsil,
                         chequenostype1, dsmablaghe_cheque1,
                         cheque_pool1, sarresidatehi1, typecheque1, idmaliat1,
                         chparent1, cpa1, cocheque1,
                         isbartarafi1, manual_sanad1, idparent1,0,0,0,0) ==
                         false)
                     {
                         MessageBox.Show("انجام عمليات امكان پذير نمي باشد :cbe");
                         return;
                     }
               
                    // Runs only after a successful post. These are the same two statements the
                    // else branch runs, so every row reached in the loop ends with both of them.
                    mainclass.runsql("delete from temp_chkrec_edit where idchk=" + dg_chkfunction_editdar.GetRow(i).Cells["idchk_chkfn"].Value.ToString().Trim());
                    mainclass.runsql("update fn_chk() set fn_stut=0 where id=" + dg_chkfunction_editdar.GetRow(i).Cells["idchk_chkfn"].Value.ToString().Trim());



                    // Releases the idcstt result for this row before the next row is processed.
                    idmoindar.Dispose();
                }//اگر تیک خورده بود
                else
                {
                    //حذف رکورد جدول موقت
                    mainclass.runsql("delete from temp_chkrec_edit where idchk=" + dg_chkfunction_editdar.GetRow(i).Cells["idchk_chkfn"].Value.ToString().Trim());
                    // Rows with a lock value other than 0 skip the posting entirely and only get
                    // this cleanup.
                    mainclass.runsql("update fn_chk() set fn_stut=0 where id=" + dg_chkfunction_editdar.GetRow(i).Cells["idchk_chkfn"].Value.ToString().Trim());
                }

            }
            // Runs once after all rows are handled. A false result only shows a warning, and the
            // grid refresh and success message still follow.
            if(run_sp.setchanges_For_deletedchk(idsanad.ToString()) == false)
            {
                MessageBox.Show("خطا در بررسی وضعیت چک های حذف شده");
            }
            // Reloads dg_chkfunction_editdar so it shows the state after the posting.
            fillGrid_chkfunction();// پر کردن گرید
       // The summary shows the texts of cmb_functiontype, cmb_mahalechk and cmb_vagozari and the
       // idsanad value, and \r\r separates the lines.
       string msg = ":" + cmb_functiontype.Text.Trim()
           + " با مشخصات زیر \r\r محل چک : " + cmb_mahalechk.Text.Trim()
           + "\r\r محل واگذاری : " + cmb_vagozari.Text.Trim()
           + "\r\r  شماره ثبت موقت : " + idsanad.ToString().Trim()
            + "\r\rبا موفقیت انجام شد";
            MessageBox.Show(msg,
            "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Information,
            MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
           
        }

        /// <summary>
        /// Runs the checks in this order: cmb_mahalechk and cmb_functiontype selections, then
        /// cmb_vagozari and the mainclass.cup result for the selected pair, then the date. It then
        /// reads idsanad, refreshes, dispatches to one handler and closes the form. Pressing F2 on
        /// the form also calls this method. The form closes even when the handler stopped early
        /// after showing its own error.
        /// </summary>
        private void btn_confirm_Click(object sender, EventArgs e)
        {

            if (cmb_mahalechk.SelectedIndex == -1)
            {
                MessageBox.Show(" لطفا محل چک را انتخاب کنید", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error,
    MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                cmb_mahalechk.Focus();
                return;
            }
            if (cmb_functiontype.SelectedIndex == -1)
            {
                MessageBox.Show(" لطفا نوع عملیات را انتخاب کنید", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error,
    MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                cmb_functiontype.Focus();
                return;
            }
            int mahalechk = Convert.ToInt32(cmb_mahalechk.SelectedValue);
            int typefunction = Convert.ToInt32(cmb_functiontype.SelectedValue);
            double idsanad = 0;
            // isper only becomes false when the mainclass.cup result for the selected pair is
            // false. A pair with no case below leaves it true and passes this check.
            bool isper = true;
            #region permission
            //چک کردن مجوز 
            switch (mahalechk)
            {
                // For mahalechk 1, every typefunction from 1 to 5 requires a cmb_vagozari
                // selection and then tests its own code with mainclass.cup.
                case 1:
                    if (typefunction == 1)
                    {
                        if (cmb_vagozari.SelectedIndex == -1)
                        {
                            MessageBox.Show(" لطفا محل واگذاری را انتخاب کنید", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error,
    MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            cmb_vagozari.Focus();
                            return;
                        }
                        if (mainclass.cup(164) == false)
                            isper = false;
                    }
                    else if (typefunction == 2)
                    {
                        if (cmb_vagozari.SelectedIndex == -1)
                        {
                            MessageBox.Show(" لطفا محل واگذاری را انتخاب کنید", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error,
    MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            cmb_vagozari.Focus();
                            return;
                        }
                        if (mainclass.cup(165) == false)
                            isper = false;
                    }
                    else if (typefunction == 3)
                    {
                        if (cmb_vagozari.SelectedIndex == -1)
                        {
                            MessageBox.Show(" لطفا محل واگذاری را انتخاب کنید", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error,
    MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            cmb_vagozari.Focus();
                            return;
                        }
                        if (mainclass.cup(166) == false)
                            isper = false;
                    }
                    else if (typefunction == 4)
                    {
                        if (cmb_vagozari.SelectedIndex == -1)
                        {
                            MessageBox.Show(" لطفا محل واگذاری را انتخاب کنید", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error,
    MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            cmb_vagozari.Focus();
                            return;
                        }
                        if (mainclass.cup(167) == false)
                            isper = false;
                    }
                    else if (typefunction == 5)
                    {
                        if (cmb_vagozari.SelectedIndex == -1)
                        {
                            MessageBox.Show(" لطفا محل واگذاری را انتخاب کنید", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error,
    MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            cmb_vagozari.Focus();
                            return;
                        }
                        if (mainclass.cup(168) == false)
                            isper = false;
                    }
                    break;
                // For mahalechk 2, neither typefunction needs a cmb_vagozari selection, and only
                // the mainclass.cup result is tested.
                case 2:
                    if (typefunction == 6)
                    {
                        if (mainclass.cup(170) == false)
                            isper = false;
                    }
                    else if (typefunction == 1)
                    {
                        if (mainclass.cup(169) == false)
                            isper = false;
                    }
                    break;
                // For mahalechk 3, typefunction 6 tests only mainclass.cup. Typefunctions 1, 2, 5
                // and 3 also require a cmb_vagozari selection.
                case 3:
                    if (typefunction == 6)
                    {
                        if (mainclass.cup(174) == false)
                            isper = false;
                    }
                    else if (typefunction == 1)
                    {
                        if (cmb_vagozari.SelectedIndex == -1)
                        {
                            MessageBox.Show(" لطفا محل واگذاری را انتخاب کنید", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error,
    MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            cmb_vagozari.Focus();
                            return;
                        }
                        if (mainclass.cup(171) == false)
                            isper = false;
                    }
                    else if (typefunction == 2)
                    {
                        if (cmb_vagozari.SelectedIndex == -1)
                        {
                            MessageBox.Show(" لطفا محل واگذاری را انتخاب کنید", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error,
    MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            cmb_vagozari.Focus();
                            return;
                        }
                        if (mainclass.cup(172) == false)
                            isper = false;
                    }
                    else if (typefunction == 5)
                    {
                        if (cmb_vagozari.SelectedIndex == -1)
                        {
                            MessageBox.Show(" لطفا محل واگذاری را انتخاب کنید", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error,
    MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            cmb_vagozari.Focus();
                            return;
                        }
                        if (mainclass.cup(173) == false)
                            isper = false;
                    }
                    else if (typefunction == 3)
                    {
                        if (cmb_vagozari.SelectedIndex == -1)
                        {
                            MessageBox.Show(" لطفا محل واگذاری را انتخاب کنید", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error,
    MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            cmb_vagozari.Focus();
                            return;
                        }
                        if (mainclass.cup(326) == false)
                            isper = false;
                    }
                    break;
                // For mahalechk 4 and 5, only typefunction 6 is checked, and it requires a
                // cmb_vagozari selection.
                case 4:
                    if (typefunction == 6)
                    {
                        if (cmb_vagozari.SelectedIndex == -1)
                        {
                            MessageBox.Show(" لطفا محل واگذاری را انتخاب کنید", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error,
    MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            cmb_vagozari.Focus();
                            return;
                        }
                        if (mainclass.cup(175) == false)
                            isper = false;
                    }
                    break;
                case 5:
                    if (typefunction == 6)
                    {
                        if (cmb_vagozari.SelectedIndex == -1)
                        {
                            MessageBox.Show(" لطفا محل واگذاری را انتخاب کنید", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error,
    MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            cmb_vagozari.Focus();
                            return;
                        }
                        if (mainclass.cup(176) == false)
                            isper = false;
                    }
                    break;
            }
            #endregion
            // Permission is judged only after the switch, so a missing cmb_vagozari selection is
            // reported before a missing permission.
            if (isper == false)
            {
                MessageBox.Show("شما مجوز ثبت اين نوع چک را نداريد", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error,
                  MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                
                return;
            }
            // The date is checked last, so a form with a bad date still reports selection and
            // permission problems first.
            if (!main.isdatep(tb_datesanad.Text))
            {
                MessageBox.Show("لطفا تاریخ سند را اصلاح کنید", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error,
    MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_datesanad.Focus();
                return;
            }
           
            //گرفتن شماره سند
            idsanad = Convert.ToDouble(tb_numfact.Text);

           fillGrid_chkfunction_last();
            fill_tbvagozari();
            switch (mahalechk)
            {
                case 1:
                     //صندوق
                    if (typefunction == 1)//پاس
                    {     
                        // For a pass from mahalechk 1, the three cod_obdato_relation tests on
                        // tb_idmoin_rec (with 1, 2 and 32) are independent ifs. More than one of
                        // the pass handlers can run for the same idsanad, or none at all.
                        if(run_sp.cod_obdato_relation(Convert.ToInt32(tb_idmoin_rec.Text),1))
                        pass_dar_sandogh(idsanad);
                        //بانک
                        if(run_sp.cod_obdato_relation(Convert.ToInt32(tb_idmoin_rec.Text),2))
                        pass_dar_bank(idsanad);
                        //کارپرداز
                        if(run_sp.cod_obdato_relation(Convert.ToInt32(tb_idmoin_rec.Text),32))
                        pass_dar_karpardaz(idsanad);
                        
                    }
                    //فروش چک
                    if (typefunction == 2)
                    {
                        // The typefunction tests in this case are separate ifs, but since
                        // typefunction holds a single value, at most one of the handlers from here
                        // down runs.
                        forush_chk1(idsanad);
                    }
                    if (typefunction == 3)
                    {
                        move_to_bank(idsanad);
                    }
                    if (typefunction == 4)
                    {
                        move_to_karpardaz(idsanad);
                    }//هزینه کرد
                    if (typefunction == 5)
                    {
                        hazine1(idsanad);
                    }
                    break;
                case 2:
                    //اسناد دریافتنی برای چک های دریافتی 
                    if (typefunction == 6)
                    {
                        // For mahalechk 2, typefunction 6 and 1 each call their own handler.
                        return_chk_asnadDarjaryan(idsanad);
                    }
                    else if (typefunction == 1)
                    {
                        pass_chk_asnadDarjaryan(idsanad);
                    }
                    break;
                case 3:
                    //کارپرداز
                    if (typefunction == 6)
                    {
                        // For mahalechk 3, a pass (typefunction 1) is split by cod_obdato_relation
                        // on tb_idmoin_rec in the same way as for mahalechk 1, but with only the 1
                        // and 2 tests.
                        return_chk_karpardaz(idsanad);
                    }
                    else if (typefunction == 1)//پاس
                    {
                        //صندوق کارپرداز
                        if(run_sp.cod_obdato_relation(Convert.ToInt32(tb_idmoin_rec.Text),1))
                        pass_dar_sandogh_karpardaz(idsanad);

                        //بانک کارپرداز
                        if(run_sp.cod_obdato_relation(Convert.ToInt32(tb_idmoin_rec.Text),2))
                        pass_dar_bank_karpardaz(idsanad);
                    }
                    else if (typefunction == 2)
                    {
                        forush_chk_karpardaz(idsanad);
                    }
                    else if (typefunction == 3)
                    {
                        move_to_bank_karpardaz(idsanad);
                    }
                    else if (typefunction == 5)
                    {
                        hazine_karpardaz(idsanad);
                    }
                    break;
                case 4:
                    //فروش دیدنی
                    if (typefunction == 6)
                    {
                        // mahalechk 4 has only the typefunction 6 handler.
                        return_chk_forush1(idsanad);
                    }
                    break;
                case 5:
                    //پاس اسناد
                    if (typefunction == 6)
                    {
                        // mahalechk 5 with typefunction 6 is the only route into return_chk_pass.
                        return_chk_pass(idsanad);
                    }
                    break;
            }
            // Runs after any dispatch, including a pair with no handler. For example, mahalechk 4
            // with typefunction 1 passes the permission switch, runs nothing and still reaches
            // Close.
            setlevels(false);
            Close();
        }

        /// <summary>
        /// Paints a row light green when its paydate is strictly earlier than today's date. A
        /// paydate of yesterday is painted and one of today is not. A null paydate converts to
        /// DateTime.MinValue and is painted too.
        /// </summary>
        private void dg_definitechks_FormattingRow(object sender, RowLoadEventArgs e)
        {
            Janus.Windows.GridEX.GridEXFormatStyle backcolor = new GridEXFormatStyle();
            backcolor.BackColor = Color.LightGreen;
            if (Convert.ToDateTime(e.Row.Cells["paydate"].Value) < DateTime.Now.Date)
            {
                e.Row.RowStyle = backcolor;
            }
        }

        /// <summary>
        /// Pause clears the grid's sorting. Left clears the typed search and refills the grid,
        /// Right moves focus to btn_sendone, and Return acts as a click on btn_sendone.
        /// </summary>
        private void dg_definitechks_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Pause)
                myclass.s.remove_gridex_sorts(dg_definitechks_editdar);
            switch (e.KeyCode)
            {
                case Keys.Left:
                    // Clearing sstr and setting cchar to "%%" matches the state
                    // cmb_searchtype_SelectionChangeCommitted sets, before the grid is refilled.
                    sstr = "";
                    cchar.Text = "%%";
                    fillGrid_definitechks(System.Convert.ToInt32(cmb_mahalechk.SelectedValue), System.Convert.ToInt32(cmb_sort.SelectedValue));
                    break;
                case Keys.Right:
                    btn_sendone.Focus();
                    break;
                case Keys.Return:
                    btn_sendone_Click(sender, e);
                    break;
                case Keys.Up:
                    break;
            }
        }
        /// <summary>
        /// Accepts only characters with codes 39 (apostrophe) to 57 ('9'), which covers the digits
        /// and punctuation such as '-', '.' and '/'. Letters are ignored. Each accepted key extends
        /// sstr and refills the grid, so typing 1 then 2 leaves cchar as "%12%".
        /// </summary>
        private void dg_definitechks_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar >= 39 && e.KeyChar <= 57)
            {
                sstr = sstr + e.KeyChar;
                cchar.Text = "%" + sstr + "%";
                fillGrid_definitechks(System.Convert.ToInt32(cmb_mahalechk.SelectedValue),System.Convert.ToInt32(cmb_sort.SelectedValue));                
            }
        }
        /// <summary>
        /// Refills the grid with the current cmb_mahalechk and cmb_sort values. sstr and cchar are
        /// left unchanged, so a typed search still applies.
        /// </summary>
        private void cmb_sort_SelectionChangeCommitted(object sender, EventArgs e)
        {
            fillGrid_definitechks(System.Convert.ToInt32(cmb_mahalechk.SelectedValue), System.Convert.ToInt32(cmb_sort.SelectedValue));
        }

        private void frm_chkdaryafti_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// A right-click opens frmgridxsetting for dg_chkfunction_editdar with Show, so the form
        /// stays usable while it is open.
        /// </summary>
        private void dg_chkfunction_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting fgs = new frmgridxsetting(dg_chkfunction_editdar);
                fgs.Show();
            }
        }

        /// <summary>
        /// Does the same as dg_chkfunction_MouseClick, but for dg_definitechks_editdar.
        /// </summary>
        private void dg_definitechks_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting fgs = new frmgridxsetting(dg_definitechks_editdar);
                fgs.Show();
            }
        }

        /// <summary>
        /// Resets the typed search without refilling. The grid keeps its rows until the next key or
        /// sort change refills it.
        /// </summary>
        private void cmb_searchtype_SelectionChangeCommitted(object sender, EventArgs e)
        {
            sstr = "";
            cchar.Text = "%%";
        }

        /// <summary>
        /// Hands the closing form to myclass.s.frm_close. This runs after every Close call,
        /// including the one at the end of btn_confirm_Click.
        /// </summary>
        private void frm_chkdaryafti_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }

        /// <summary>
        /// Calls the shared enter helpers for the narration box. tb_sharhsanad_Leave calls the
        /// matching leave helpers.
        /// </summary>
        private void tb_sharhsanad_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            myclass.s.tb_ew(tb_sharhsanad);
        }

        private void tb_sharhsanad_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            myclass.s.tb_lw(tb_sharhsanad);
        }

        private void tb_datesanad_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            myclass.s.tb_date(tb_datesanad);
        }

        /// <summary>
        /// Replaces the text with main.machdate's form only when the trimmed, converted text passes
        /// main.isdatep. Otherwise the text stays as typed, and btn_confirm_Click rejects it later.
        /// </summary>
        private void tb_datesanad_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            string str1 = tb_datesanad.Text.Trim();
            str1 = main.machdate(str1);
            if (main.isdatep(str1))
            {
                tb_datesanad.Text = main.machdate(tb_datesanad.Text);
            }
            myclass.s.tb_lw(tb_datesanad);
        }

        /// <summary>
        /// Escape closes the form, F2 runs btn_confirm_Click, and Shift with F11 opens the
        /// calculator. Any key pressed with Shift sets shiftState, which stays true until
        /// btn_print_Click uses it.
        /// </summary>
        private void frm_chkdaryafti_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.Modifiers & Keys.Shift) == Keys.Shift && e.KeyCode == Keys.F11)
                myclass.s.showcalculator();
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
            if (e.KeyCode == Keys.F2)
            {
                btn_confirm_Click(sender, e);
            }
            if (e.Shift)
                shiftState = true;
        }

        /// <summary>
        /// Fills the report's title, check location, function type, handover and date fields, and
        /// loads the grid rows in their current sort order. When shiftState is set, it clears the
        /// flag and opens frm_PrintDialog. Otherwise it prints without a dialog only when
        /// printer_Option.IPC() is above 0, and does nothing else. Any exception is shown and
        /// logged through run_sp.set_exception_log.
        /// </summary>
        private void btn_print_Click(object sender, EventArgs e)
        {
            string title1 = "" ;
            string title2 = "";
            string mahalchk = cmb_mahalechk.Text;
            string functype = cmb_functiontype.Text;
            string vagozari;
            string date = tb_datesanad.Text;
            vagozari = cmb_vagozari.Text;

            RptClass chkdarbr = new RptClass();  
            DataTable dts_test = chkdarbr.Get_title();

            DataTable dt_dgdar = main.get_data_with_sort(dg_chkfunction_editdar);

            // With no title row, title1 and title2 stay empty strings and the report prints blank
            // titles.
            if (dts_test.Rows.Count > 0)
            {
                title1 = dts_test.Rows[0]["title1"].ToString();
                title2 = dts_test.Rows[0]["title2"].ToString();
               
            } try
            {
                // Stops before building the report when the .mrt file is not in the reports path.
                if (objstimal.isReportExists("chkdaryaftani_report_bsabt.mrt") == false)
                {
                    MessageBox.Show("در مسیر موجود نیست chkdaryaftani_report_bsabt.mrt فایل\n!!!!توقف عملیات چاپ", "نرم افزار حسابداري نمونه",
                    MessageBoxButtons.OK, MessageBoxIcon.Stop,
                    MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                    return;
                }
                Stimulsoft.Report.StiReport test = new Stimulsoft.Report.StiReport();
                string filename = main.getStimulReportsPath() + "chkdaryaftani_report_bsabt.mrt";

                test.Load(filename);

                // Matches components by name and casts each matched one to StiText. Components
                // with other names are left as they are.
                foreach (Stimulsoft.Report.Components.StiComponent c in test.GetComponents())
                {
                    if (c.Name ==    "txt_title1") ((Stimulsoft.Report.Components.StiText)c).Text = title1;
                    else if (c.Name == "txt_title2") ((Stimulsoft.Report.Components.StiText)c).Text = title2;
                    if (c.Name == "txt_mahalchk") ((Stimulsoft.Report.Components.StiText)c).Text = mahalchk;
                    else if (c.Name == "txt_funtype") ((Stimulsoft.Report.Components.StiText)c).Text = functype;
                    if (c.Name == "txt_vagozari") ((Stimulsoft.Report.Components.StiText)c).Text = vagozari;
                    else if (c.Name == "txt_date") ((Stimulsoft.Report.Components.StiText)c).Text = date;

                }
                // Registers the sorted grid table as the report's data after the text fields are
                // set.
                test.RegData(dt_dgdar);

                printer_Option.Set_Stimuls_printer_Option1(test);
                frm_PrintDialog frmprint;
                // Clearing shiftState here means the print dialog opens once per Shift press, and
                // the next print goes back to direct printing.
                if (shiftState)
                {
                    shiftState = false;
                    frmprint = new frm_PrintDialog(test);
                    myclass.s.showf(frmprint);
                

                }
                else
                {
                    if (printer_Option.IPC() > 0)
                    {
                        // Turns off the printer dialog so Print sends the report straight to the
                        // printer.
                        test.PrinterSettings.ShowDialog = false;
                        test.Print();
                    }
                }
            }
            catch (Exception msg)
            {
                // The same shortened message is both shown and written to the exception log with
                // this form's name.
                MessageBox.Show(msg.Message.setlenformsg(), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Stop,
            MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "no_sp,btn_print_Click()", msg.Message.setlenformsg(), "");
            }

        }

        private void dg_definitechks_KeyUp(object sender, KeyEventArgs e)
        {

        }

        /// <summary>
        /// Calls the shared enter and leave helpers for textBox2, as is done for the narration box.
        /// </summary>
        private void textBox2_Enter(object sender, EventArgs e)
        {
            myclass.s.tb_ew(textBox2);
        }



        private void textBox2_Leave(object sender, EventArgs e)
        {
            myclass.s.tb_lw(textBox2);
        }

        private void btn_sendone_KeyDown(object sender, KeyEventArgs e)
        {
          
        }

        /// <summary>
        /// Pause clears the grid's sorting, Left moves to btn_returnone and Tab moves to btn_print.
        /// Delete acts as a click on btn_returnone.
        /// </summary>
        private void dg_chkfunction_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Pause)
                myclass.s.remove_gridex_sorts(dg_chkfunction_editdar);
            if (e.KeyCode == Keys.Left)
                btn_returnone.Focus();
            if (e.KeyCode == Keys.Tab)
                btn_print.Focus();
            if (e.KeyCode == Keys.Delete)
                btn_returnone_Click(sender, e);
            
        }

        private void btn_returnone_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Setting IsInputKey lets the button take the arrow key itself instead of the default
        /// focus move. Up goes to btn_sendall, Down to btn_returnone, Right to
        /// dg_chkfunction_editdar and Left to dg_definitechks_editdar. Together with the grids' own
        /// Left and Right handling, this forms the keyboard path between the two grids.
        /// </summary>
        private void btn_sendone_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Up:
                    btn_sendall.Focus();
                    e.IsInputKey = true;

                    break;
                case Keys.Down:
                    btn_returnone.Focus();
                     e.IsInputKey = true;
                    break;
                case Keys.Right:
                    dg_chkfunction_editdar.Focus();
                     e.IsInputKey = true;
                    break;
                case Keys.Left:
                    dg_definitechks_editdar.Focus();
                     e.IsInputKey = true;
                    break;
            }
        }
    }
}
