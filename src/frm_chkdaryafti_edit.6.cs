/*
 * Edits an existing check voucher, idsanad, for checks linked to a karpardaz, in three variants:
 * return_chk_karpardaz, pass_dar_sandogh_karpardaz and pass_dar_bank_karpardaz. Each variant first
 * rewrites the voucher header with update_sanad_chkdar. It then walks dg_chkfunction_editdar row
 * by row. Unlocked rows get a chkdar_last history entry if none exists, their check data from
 * fn_chk(), the karpardaz name from tafseal, and a posting through update_chk_daryaftani_naghd_sp;
 * each processed row then has its temp_chkrec_edit entry deleted and fn_stut reset to 0. After the
 * loop come setchanges_For_deletedchk, a grid reload with fillGrid_chkfunction and a summary
 * message, and all variants read the same date box, description box and combo boxes.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Linq;
using System.Data.SqlClient;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Data.OleDb;
using System.Resources;
using System.Security.Cryptography;
using System.Deployment;
using System.DirectoryServices;
using System.Timers;
using Microsoft.Win32;
using Stimulsoft;
using Stimulsoft.Base;
using Stimulsoft.Report;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Dictionary;
using System.Management;
using System.ServiceProcess;
using Microsoft.SqlServer.Management.Smo;

namespace CYVELIN    // تعیین فضای نام پروژه
{
    public partial class frm_chkdaryafti_edit : Form    
        {
        //---------------------------------------
        //---------------------------------------
        void return_chk_karpardaz(double idsanad)
        {

            //تبدیل تاریخ شمسی به میلادی
            DateTime tardar = mainclass.ToMiladiDate1(tb_datesanad.Text);

            //---------------------------------------------------
            //تعیین جمله توضیحات حسابداری
            string sharh = "";
            // return_chk_karpardaz takes the voucher date from tb_datesanad through ToMiladiDate1.
            // The header description is the user's text when there is any. If tb_sharhsanad holds
            // only spaces, Trim leaves it empty and a sentence is generated instead.
            if (string.IsNullOrEmpty(tb_sharhsanad.Text.Trim()))
            {
                // The generated sentence uses only the function type and check-place texts. For
                // example, function type A and place B give "A موجود در B"; unlike the two pass
                // variants, no vagozari text is added.
                sharh = cmb_functiontype.Text.Trim() + " موجود در " + cmb_mahalechk.Text.Trim() + "";
            }
            else
                sharh = tb_sharhsanad.Text.Trim();
            //--------------------------------
            int cod_mahalechk = Convert.ToInt32(cmb_mahalechk.SelectedValue);
            // Both codes come from SelectedValue. Convert.ToInt32 turns a null SelectedValue into
            // 0 and throws if the value is not numeric.
            int cod_typefn = Convert.ToInt32(cmb_functiontype.SelectedValue);
            // This variant writes 0 as the header's vagozari code, even when cmb_vagozari has a
            // selection.
            int cod_vagozari = 0;
            //---------------------------
            if (!run_sp.update_sanad_chkdar(Convert.ToSingle(idsanad), 0, 0, tardar, 35, sharh, 0, 0, 0, cod_mahalechk, cod_typefn, cod_vagozari))
            {
                // This is reached when update_sanad_chkdar reports failure; idsanad is passed to
                // it as a float, and the literal 35 and the zero arguments are passed unchanged.
                // All remaining work sits in the else branch, so nothing else runs after this
                // message, even without an explicit return.
                System.Windows.Forms.MessageBox.Show("عملیات متوقف شد، خطا در ویرایش ثبت موقت و حذف رکوردهای قبلی", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                //---------------------------------------------------------------
                for (int i = 0; i < dg_chkfunction_editdar.RowCount; i++)
                {
                    // Only rows whose lock cell converts to 0 get history and a posting. Any other
                    // value goes to the else branch, which only clears the row's temporary entry
                    // and resets fn_stut. A null lock cell converts to 0, so it counts as
                    // unlocked.
                    if (Convert.ToInt32(dg_chkfunction_editdar.GetRow(i).Cells["lock"].Value) == 0)
                    {
                        //------------------------------------------------------------------------------------
                        /////////////ثبت سوابق چک پیش از ذخیره سازي
                        DataSet ds22 = mainclass.selsql("select count(id) as c from chkdar_last where idchk=" + Convert.ToInt32(dg_chkfunction_editdar.GetRow(i).Cells["idchk_chkfn"].Value).ToString() + "   and numfact='" + idsanad.ToString() + "' ");
                        // The count query is keyed by idchk and by numfact equal to idsanad's
                        // text, so history for a check under this voucher is inserted only when
                        // none is found. Running the edit again does not add a second chkdar_last
                        // row for the same pair.
                        if (ds22.Tables[0].Rows.Count > 0)
                        {
                            // A count of 0 means no history row exists yet, so insert_chkdar_last
                            // is called. A nonzero count leaves the existing row as it is.
                            if (Convert.ToInt32(ds22.Tables[0].Rows[0]["c"]) == 0)
                            {

                                if (!run_sp.insert_chkdar_last(idsanad.ToString(), Convert.ToInt32(dg_chkfunction_editdar.GetRow(i).Cells["idchk_chkfn"].Value)))
                                {
                                    // A history failure returns at once. Rows handled earlier in
                                    // the loop stay posted and cleaned up, later rows are
                                    // untouched, and setchanges_For_deletedchk, the grid reload
                                    // and the summary are all skipped.
                                    System.Windows.Forms.MessageBox.Show("خطا در ثبت سوابق چک");
                                    return;
                                }



                            }
                        }
                        else
                        {
                            // The same insert also runs when the count query returns no row at
                            // all, so both empty outcomes lead to a history entry.
                            if (!run_sp.insert_chkdar_last(idsanad.ToString(), Convert.ToInt32(dg_chkfunction_editdar.GetRow(i).Cells["idchk_chkfn"].Value)))
                            {
                                System.Windows.Forms.MessageBox.Show("خطا در ثبت سوابق چک");
                                return;
                            }


                        }
                        ds22.Dispose();
                        //-------------------------------------------------
                        DataSet ds1 = mainclass.selsql("select * from fn_chk() where  id= " + Convert.ToInt32(dg_chkfunction_editdar.GetRow(i).Cells["idchk_chkfn"].Value).ToString());
                        //-------------------------------------------
                        DataSet dskarpardaz = mainclass.selsql("SELECT  idkarpardaz FROM chkdar_last WHERE  numfact = '" + idsanad.ToString() + "' AND  idchk =" + Convert.ToInt32(dg_chkfunction_editdar.GetRow(i).Cells["idchk_chkfn"].Value).ToString() + "");
                        // id_karpardaz stays 0 when chkdar_last has no row for this voucher and
                        // check. Otherwise the idkarpardaz text goes through Nz with "0" as the
                        // fallback before it is converted to int.
                        int id_karpardaz = 0;
                        if (dskarpardaz.Tables[0].Rows.Count>0)
                        {
                            // This reads the chkdar_last row under the same numfact/idchk key that
                            // the history step above checked or inserted.
                            id_karpardaz = Convert.ToInt32(mainclass.Nz(dskarpardaz.Tables[0].Rows[0]["idkarpardaz"].ToString(), "0"));
                        }
                        //---------------------------
                        //persoon karpardaz name
                        DataSet dsperson = mainclass.selsql("select * from tafseal where id=" + id_karpardaz.ToString());
                        // namekarpardaz stays empty when no tafseal row matches id_karpardaz; the
                        // descriptions built below then just leave the name out.
                        string namekarpardaz = "";
                        if (dsperson.Tables[0].Rows.Count > 0)
                        {
                            // The name comes from tafseal's nam column of the first matching row,
                            // passed through Nz with an empty fallback.
                            namekarpardaz = mainclass.Nz(dsperson.Tables[0].Rows[0]["nam"].ToString(), "");
                        }
                        //----------------------------------------------
                        ///---------------------------------------------
                        //---------------------------- ایجاد سند هزینه(خرج) برای بازگشت چک نزد کارپرداز--------------
                        //////////////////////////////////////////////////////////
                        string sharhused = ds1.Tables[0].Rows[0]["sharh"].ToString() + "-تغییر داده شد-بازگشت چك نزد كارپرداز-" + namekarpardaz + "طي ثبت موقت" + idsanad.ToString() + "در تاريخ " + tb_datesanad.Text;
                        // The locals from here to the posting call line up with the arguments of
                        // update_chk_daryaftani_naghd_sp. This variant sends franch 1, secretId 0
                        // and 0 for both idhs and idht, while the two pass variants send franch 3
                        // and the vagozari code as secretId.
                        int franch = 1;
                        int secretId = 0;
                        int cod_mahalechk2 = 0;
                        int cod_typefn2 = 0;
                        // tarsanad2 and tarrsd are both the voucher date from tb_datesanad, not
                        // the check's own paydate.
                        DateTime tarsanad2 = mainclass.ToMiladiDate1(tb_datesanad.Text);
                        int codtafsilh = Convert.ToInt32(ds1.Tables[0].Rows[0]["id"]);
                        DateTime tarrsd = mainclass.ToMiladiDate1(tb_datesanad.Text);

                        // numcheck carries the voucher number as text, for example idsanad 1024
                        // gives "1024". This ties the posting to the voucher rather than to the
                        // check serial.
                        string numcheck = idsanad.ToString();
                        // mab and mabforchk both take the check amount from fn_chk()'s mab column,
                        // while bed and bes are sent as 0. The check row is read through Rows[0],
                        // so fn_chk() must return a row for this id.
                        decimal mab = Convert.ToDecimal(ds1.Tables[0].Rows[0]["mab"]);
                        decimal bed = 0;
                        decimal bes = 0;
                        decimal mabforchk = Convert.ToDecimal(ds1.Tables[0].Rows[0]["mab"]);
                        int idhs = 0;
                        int idht = 0;
                        // sharhh combines the karpardaz name with the check's sh and numfacto
                        // columns. In this variant sharhchk is the same text.
                        string sharhh = "بازگشت چك نزد كارپرداز-" + namekarpardaz + " با شماره سريال" + ds1.Tables[0].Rows[0]["sh"].ToString() + "و شماره ثبت" + ds1.Tables[0].Rows[0]["numfacto"].ToString();
                        string sharhchk = sharhh;
                        int codmarkaz = 0;
                        string namemarkazhazineh = "";
                        int codkol = 0;
                        // The current user's id and name from rpti are passed with the posting.
                        int usrcode = rpti.curuserid();
                        string usrname = rpti.curusernam();
                        bool afterdoc = false;
                        //--------------------------------
                        int codnownaghd = Convert.ToInt32(ds1.Tables[0].Rows[0]["id"]);
                        // The first party is the karpardaz found above, which can be 0 when no
                        // chkdar_last row or value was found.
                        int cod_personune = Convert.ToInt32(id_karpardaz);
                        // Here the second party does not come from a combo box; it is produced by
                        // cod_taf_auto(7, 0). The pass variants use cmb_vagozari's value instead.
                        int cod_personets = run_sp.cod_taf_auto(7, 0);
                        // ckc and cmc are each applied to both parties, giving four codes that go
                        // into the posting next to the two party ids.
                        int cod_bank = run_sp.ckc(cod_personune);
                        int cod_banks = run_sp.ckc(cod_personets);
                        int cod_shmcul = run_sp.cmc(cod_personune);
                        int cod_shmculs = run_sp.cmc((int)cod_personets);
                        //-----------------------------
                        int cod_salandoreh = 0;
                        decimal chkmande = 0;
                        decimal chkvasolshode = 0;
                        //directory 
                        string cod_directory = "";
                        string name_file_directory = "";
                        long size_file_directory = 0;
                        int unique_key_directory = 0;
                        int code_sharh_tafsili = 0;
                        int idfn_chk = 0;
                        bool clr_no = false;
                        //---------------------------
                        if (!run_sp.readidpc1(out int id1pc))
                        {
                            // readidpc1 must succeed, because its out value is passed on as
                            // id1pc1. On failure the method returns with the same partial progress
                            // as a failed history insert.
                            System.Windows.Forms.MessageBox.Show("اشكال در اجراي تابع chk_bed");
                            return;
                        }

                        int id1pc1 = id1pc;
                        // chksum false and the four trailing literal zeros are passed as is.
                        // pass_dar_bank_karpardaz differs by sending 1 as the last of them.
                        bool chksum = false;
                        //---------------------------
                        if (!run_sp.update_chk_daryaftani_naghd_sp(sharhused, franch, secretId, cod_mahalechk2,
                        tarsanad2, cod_typefn2, codtafsilh, tarrsd, numcheck, mab, bed, bes, mabforchk,
                        idhs, idht, sharhh,
                        sharhchk, codmarkaz, namemarkazhazineh, codkol, usrcode, usrname, afterdoc,
                        codnownaghd, cod_bank, cod_banks, cod_shmcul, cod_shmculs, cod_personune, cod_personets, cod_salandoreh, chkmande, chkvasolshode,
                        cod_directory, name_file_directory, size_file_directory, unique_key_directory, code_sharh_tafsili,
                         idfn_chk, clr_no, chksum, id1pc1, 0, 0, 0, 0))
                        {
                            // A posting failure returns before this row's temp_chkrec_edit entry
                            // is deleted. That row stays in the temporary table, while rows
                            // handled earlier have already been cleared.
                            System.Windows.Forms.MessageBox.Show("انجام عمليات امكان پذير نمي باشد :cbe");
                            return;
                        }



                        ///---------------------------------------------------------------------------------------
                        ///------------------حذف چک از جدول گردش چک و منظور نمودن آن
                        mainclass.runsql("delete from temp_chkrec_edit where idchk=" + Convert.ToInt32(dg_chkfunction_editdar.GetRow(i).Cells["idchk_chkfn"].Value).ToString());
                        // The temp_chkrec_edit delete and the fn_stut reset run only after a
                        // successful posting. They are two separate runsql calls, run in this
                        // order for the same idchk.
                        mainclass.runsql("update fn_chk() set fn_stut=0 where id=" + Convert.ToInt32(dg_chkfunction_editdar.GetRow(i).Cells["idchk_chkfn"].Value).ToString());

                       
                        // dskarpardaz is disposed once the row is fully handled.
                        dskarpardaz.Dispose();
                        //-----------------------------
                    }
                    else
                    {
                        // Locked rows skip history and posting, but they still lose their
                        // temporary entry and get fn_stut 0, the same cleanup as posted rows.
                        mainclass.runsql("delete from temp_chkrec_edit where idchk=" + Convert.ToInt32(dg_chkfunction_editdar.GetRow(i).Cells["idchk_chkfn"].Value).ToString());
                        mainclass.runsql("update fn_chk() set fn_stut=0 where id=" + Convert.ToInt32(dg_chkfunction_editdar.GetRow(i).Cells["idchk_chkfn"].Value).ToString());
                    }
                }
                //------------------------------------
                //-------------------------------------------ذخیره سازي وضعیت چک های حذف شده در این عملیات
                if (!run_sp.setchanges_For_deletedchk(idsanad.ToString()))
                {
                    // Unlike the failures inside the loop, this one only warns. The grid is still
                    // reloaded and the success summary is still shown.
                    System.Windows.Forms.MessageBox.Show("خطا در بررسی وضعیت چک های حذف شده");

                }
                //-------------------------------------

                fillGrid_chkfunction();

                // The summary lists function type, check place (through Nz), vagozari text and
                // voucher number, with \r\r between them. cmb_vagozari.Text is shown even though
                // this variant wrote vagozari code 0.
                string str = ":" + cmb_functiontype.Text.Trim() + " با مشخصات زیر \r\r محل چک : " + mainclass.Nz(cmb_mahalechk.Text.Trim(), "") + "\r\r محل واگذاری : " + cmb_vagozari.Text.Trim() + "\r\r  شماره ثبت موقت : " + idsanad.ToString().Trim() + "\r\rبا موفقیت انجام شد";
                // This is shown after fillGrid_chkfunction, so the grid already reflects the
                // cleared rows when the user reads it.
                System.Windows.Forms.MessageBox.Show(str, "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
        }
        //------------------------------------
        //----------------------------- پاس کرد چک یرداز نزد کارافتانی
        void pass_dar_sandogh_karpardaz(double idsanad)
        {
            //بررسی عدم رسیدن سررسید
            DateTime dtidte = mainclass.ToMiladiDate1(tb_datesanad.Text);
            // pass_dar_sandogh_karpardaz checks due dates before writing anything. Each unlocked
            // row whose paydate is later than the voucher date raises a Yes/No prompt, and No
            // returns with nothing written. For example, a voucher date of the 10th and a paydate
            // of the 11th raise a prompt; an equal date does not, because the test is strictly
            // greater.
            for (int i = 0; i < dg_chkfunction_editdar.RowCount; i++)
            {
                // Locked rows are never checked for due date, since they are only cleaned up
                // later.
                if (Convert.ToInt32(dg_chkfunction_editdar.GetRow(i).Cells["lock"].Value) == 0)
                {
                    // A null paydate cell converts to DateTime.MinValue and so never raises a
                    // prompt; any other value must convert to a date or Convert.ToDateTime throws.
                    if (Convert.ToDateTime(dg_chkfunction_editdar.GetRow(i).Cells["paydate"].Value) > dtidte)
                    {
                        // The prompt names the check by chknum_dg_fn. Yes only moves on to the
                        // next row, so one prompt can appear for each late check.
                        if (MessageBox.Show(" سر رسيد  چك   شماره " + dg_chkfunction_editdar.GetRow(i).Cells["chknum_dg_fn"].Value.ToString() + "هنوزنرسيده است آيا ادامه مي دهيد", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                            return;
                    }
                }
            }
            //تعیین جمله توضیحات حسابداری---------->
            string sharh = "";
            // The generated description here adds " در " and the vagozari text. For example, A, B
            // and C give "A موجود در B در C".
            if (string.IsNullOrEmpty(tb_sharhsanad.Text.Trim()))
            {
                sharh = cmb_functiontype.Text.Trim() + " موجود در " + cmb_mahalechk.Text.Trim() + " در " + cmb_vagozari.Text.Trim() + "";
            }
            else
                sharh = tb_sharhsanad.Text.Trim();
            //--------------------------------
            int cod_mahalechk = Convert.ToInt32(cmb_mahalechk.SelectedValue);
            int cod_typefn = Convert.ToInt32(cmb_functiontype.SelectedValue);
            // Unlike return_chk_karpardaz, the header keeps the selected vagozari code.
            int cod_vagozari = Convert.ToInt32(cmb_vagozari.SelectedValue);
            //---------------------------
            if (!run_sp.update_sanad_chkdar(Convert.ToSingle(idsanad), 0, 0, dtidte, 35, sharh, 0, 0, 0, cod_mahalechk, cod_typefn, cod_vagozari))
            {
                MessageBox.Show("عملیات متوقف شد، خطا در ویرایش ثبت موقت و حذف رکوردهای قبلی", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // The return after the failure message keeps the loop from running; the else
                // branch would have skipped it in any case.
                return;
            }

            else
            {
                //---------------------------------------<<-تعیین جمله توضیحات حسابداری 
                //---------------------------------------------------------------
                for (int i = 0; i < dg_chkfunction_editdar.RowCount; i++)
                {
                    // The loop follows the return_chk_karpardaz pattern of history, lookups,
                    // posting and cleanup. Only the posting arguments and the description texts
                    // differ.
                    if (Convert.ToInt32(dg_chkfunction_editdar.GetRow(i).Cells["lock"].Value) == 0)
                    {
                        //------------------------------------------------------------------------------------
                        /////////////ثبت سوابق چک پیش از ذخیره سازي
                        DataSet ds22 = mainclass.selsql("select count(id) as c from chkdar_last where idchk=" + Convert.ToInt32(dg_chkfunction_editdar.GetRow(i).Cells["idchk_chkfn"].Value).ToString() + "   and numfact='" + idsanad.ToString() + "' ");
                        // History is keyed by idchk and idsanad's text, so it is inserted at most
                        // once for each check and voucher.
                        if (ds22.Tables[0].Rows.Count > 0)
                        {
                            // A zero count means this check has no chkdar_last row for idsanad
                            // yet.
                            if (Convert.ToInt32(ds22.Tables[0].Rows[0]["c"]) == 0)
                            {

                                if (!run_sp.insert_chkdar_last(idsanad.ToString(), Convert.ToInt32(dg_chkfunction_editdar.GetRow(i).Cells["idchk_chkfn"].Value)))
                                {
                                    // Returning here leaves earlier rows posted and skips the
                                    // remaining rows and the closing steps.
                                    System.Windows.Forms.MessageBox.Show("خطا در ثبت سوابق چک");
                                    return;
                                }



                            }
                        }
                        else
                        {
                            // This also inserts when the count query yields no rows.
                            if (!run_sp.insert_chkdar_last(idsanad.ToString(), Convert.ToInt32(dg_chkfunction_editdar.GetRow(i).Cells["idchk_chkfn"].Value)))
                            {
                                System.Windows.Forms.MessageBox.Show("خطا در ثبت سوابق چک");
                                return;
                            }


                        }
                        // ds22 is released once the history decision is made.
                        ds22.Dispose();
                        //-------------------------------------------------
                        DataSet ds1 = mainclass.selsql("select * from fn_chk() where  id= " + Convert.ToInt32(dg_chkfunction_editdar.GetRow(i).Cells["idchk_chkfn"].Value).ToString());
                        //-------------------------------------------
                        DataSet dskarpardaz = mainclass.selsql("SELECT  idkarpardaz FROM chkdar_last WHERE  numfact = '" + idsanad.ToString() + "' AND  idchk =" + Convert.ToInt32(dg_chkfunction_editdar.GetRow(i).Cells["idchk_chkfn"].Value).ToString() + "");
                        // A missing chkdar_last row, or an idkarpardaz that Nz replaces with "0",
                        // leaves id_karpardaz at 0.
                        int id_karpardaz = 0;
                        if (dskarpardaz.Tables[0].Rows.Count>0)
                        {
                            id_karpardaz = Convert.ToInt32(mainclass.Nz(dskarpardaz.Tables[0].Rows[0]["idkarpardaz"].ToString(), "0"));
                        }
                        //---------------------------
                        //persoon karpardaz name
                        DataSet dsperson = mainclass.selsql("select * from tafseal where id=" + id_karpardaz.ToString());
                        string namekarpardaz = "";
                        if (dsperson.Tables[0].Rows.Count > 0)
                        {
                            // The name comes from tafseal's nam column and is empty when no row
                            // matches.
                            namekarpardaz = mainclass.Nz(dsperson.Tables[0].Rows[0]["nam"].ToString(), "");
                        }
                        //----------------------------------------------
                        ///---------------------------------------------
                        //---------------------------- ایجاد سند واریزی--------------
                        //////////////////////////////////////////////////////////
                        string sharhused = ds1.Tables[0].Rows[0]["sharh"].ToString()+"-تغییر داده شد-چك نزد كارپرداز-" + namekarpardaz+"(پاس شد)"; 
                        // franch 3, and a secretId equal to cmb_vagozari's value, replace
                        // return_chk_karpardaz's 1 and 0.
                        int franch = 3;
                        int secretId = Convert.ToInt32(cmb_vagozari.SelectedValue);
                        int cod_mahalechk2 = 0;
                        int cod_typefn2 = 0;
                        DateTime tarsanad2 = mainclass.ToMiladiDate1(tb_datesanad.Text);
                        int codtafsilh = Convert.ToInt32(ds1.Tables[0].Rows[0]["id"]);
                        DateTime tarrsd = mainclass.ToMiladiDate1(tb_datesanad.Text);
                        //-------------------------------------------------
                        string numcheck = idsanad.ToString();
                        decimal mab = Convert.ToDecimal(ds1.Tables[0].Rows[0]["mab"]);
                        decimal bed = 0;
                        decimal bes = 0;
                        decimal mabforchk = Convert.ToDecimal(ds1.Tables[0].Rows[0]["mab"]);
                        // idht 33 and tpchkdr 1 fill the two argument positions that
                        // return_chk_karpardaz fills with idhs 0 and idht 0. So here 33 is in the
                        // first of those positions, while pass_dar_bank_karpardaz puts 20 there
                        // and 33 in the second.
                        int idht = 33;
                        int tpchkdr = 1;
                        string sharhh = "وصول چك نزد كارپرداز-" + namekarpardaz + "-با شماره سريال" + ds1.Tables[0].Rows[0]["sh"].ToString() + "-شماره ثبت"
                            + ds1.Tables[0].Rows[0]["numfacto"].ToString();
                        // dsoso looks up the tafseal row for the check's idcast. Its first row's
                        // nam is appended to sharhchk, so that row has to exist.
                        DataSet dsoso = mainclass.selsql("select * from tafseal where  id= " + ds1.Tables[0].Rows[0]["idcast"].ToString().Trim());
                        // In this variant sharhchk differs from sharhh by a different lead-in and
                        // by the idcast name added after numfacto.
                        string sharhchk = "واريز وجه چك نزد كارپرداز-" + namekarpardaz.ToString() + "-با شماره سريال" + ds1.Tables[0].Rows[0]["sh"].ToString() + "-شماره ثبت"
                           + ds1.Tables[0].Rows[0]["numfacto"].ToString() + "-" + dsoso.Tables[0].Rows[0]["nam"].ToString();
                        int codmarkaz = 0;
                        string namemarkazhazineh = "";
                        int codkol = 0;

                        // The user id and name from rpti are passed with the posting, as in the
                        // other variants.
                        int usrcode = rpti.curuserid();
                        string usrname = rpti.curusernam();
                        bool afterdoc = false;
                        //--------------------------------
                        int codnownaghd = Convert.ToInt32(ds1.Tables[0].Rows[0]["id"]);
                        int cod_personune = Convert.ToInt32(id_karpardaz);
                        // The second party is the selected vagozari entry. ckc and cmc are
                        // computed for it as well as for the karpardaz.
                        int cod_personets = Convert.ToInt32(cmb_vagozari.SelectedValue);
                        int cod_bank = run_sp.ckc(cod_personune);
                        int cod_banks = run_sp.ckc(cod_personets);
                        int cod_shmcul = run_sp.cmc(cod_personune);
                        int cod_shmculs = run_sp.cmc((int)cod_personets);
                        //-----------------------------
                        int cod_salandoreh = 0;
                        decimal chkmande = 0;
                        decimal chkvasolshode = 0;
                        //directory 
                        string cod_directory = "";
                        string name_file_directory = "";
                        long size_file_directory = 0;
                        int unique_key_directory = 0;
                        int code_sharh_tafsili = 0;
                        int idfn_chk = 0;
                        bool clr_no = false;
                        //---------------------------
                        if (!run_sp.readidpc1(out int id1pc))
                        {
                            // readidpc1 is required here just as in return_chk_karpardaz, and its
                            // failure has the same early-return effect.
                            System.Windows.Forms.MessageBox.Show("اشكال در اجراي تابع chk_bed");
                            return;
                        }

                        int id1pc1 = id1pc;
                        bool chksum = false;
                        //---------------------------
                        if (!run_sp.update_chk_daryaftani_naghd_sp(sharhused, franch, secretId, cod_mahalechk2,
                        tarsanad2, cod_typefn2, codtafsilh, tarrsd, numcheck, mab, bed, bes, mabforchk,
                        idht, tpchkdr, sharhh,
                        sharhchk, codmarkaz, namemarkazhazineh, codkol, usrcode, usrname, afterdoc,
                        codnownaghd, cod_bank, cod_banks, cod_shmcul, cod_shmculs, cod_personune, cod_personets, cod_salandoreh, chkmande, chkvasolshode,
                        cod_directory, name_file_directory, size_file_directory, unique_key_directory, code_sharh_tafsili,
                         idfn_chk, clr_no, chksum, id1pc1, 0, 0, 0, 0))
                        {
                            // A posting failure returns before this row's cleanup, so its
                            // temp_chkrec_edit entry stays.
                            System.Windows.Forms.MessageBox.Show("انجام عمليات امكان پذير نمي باشد :cbe");
                            return;
                        }


                        ///---------------------------------------------------------------------------------------
                        ///------------------حذف چک از جدول گردش چک و منظور نمودن آن
                        mainclass.runsql("delete from temp_chkrec_edit where idchk=" + Convert.ToInt32(dg_chkfunction_editdar.GetRow(i).Cells["idchk_chkfn"].Value).ToString());
                        // The cleanup runs only after a successful posting.
                        mainclass.runsql("update fn_chk() set fn_stut=0 where id=" + Convert.ToInt32(dg_chkfunction_editdar.GetRow(i).Cells["idchk_chkfn"].Value).ToString());

                        // dskarpardaz is released at the end of the row's work.
                        dskarpardaz.Dispose();
                        //-----------------------------
                    }
                    else
                    {
                        // Locked rows get only the cleanup: the temp entry is deleted and fn_stut
                        // is set to 0.
                        mainclass.runsql("delete from temp_chkrec_edit where idchk=" + Convert.ToInt32(dg_chkfunction_editdar.GetRow(i).Cells["idchk_chkfn"].Value).ToString());
                        mainclass.runsql("update fn_chk() set fn_stut=0 where id=" + Convert.ToInt32(dg_chkfunction_editdar.GetRow(i).Cells["idchk_chkfn"].Value).ToString());
                    }
                }
                //------------------------------------
                //-------------------------------------------ذخیره سازي وضعیت چک های حذف شده در این عملیات
                if (!run_sp.setchanges_For_deletedchk(idsanad.ToString()))
                {
                    // This only warns; the grid reload and the summary still follow.
                    System.Windows.Forms.MessageBox.Show("خطا در بررسی وضعیت چک های حذف شده");

                }
                //-------------------------------------
                fillGrid_chkfunction();
                // The summary is built as in return_chk_karpardaz, except that the check place is
                // not passed through Nz.
                string str = ":" + cmb_functiontype.Text.Trim() + " با مشخصات زیر \r\r محل چک : " + cmb_mahalechk.Text.Trim() + "\r\r محل واگذاری : " + cmb_vagozari.Text.Trim() + "\r\r  شماره ثبت موقت : " + idsanad.ToString().Trim() + "\r\rبا موفقیت انجام شد";
                System.Windows.Forms.MessageBox.Show(str, "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
        }
        //-------------------------------------------
        void pass_dar_bank_karpardaz(double idsanad)
        {
            //بررسی عدم رسیدن سررسید
            DateTime dtidte = mainclass.ToMiladiDate1(tb_datesanad.Text);
            // pass_dar_bank_karpardaz follows pass_dar_sandogh_karpardaz step by step. The
            // differences are the bank wording in the descriptions, idhs 20 with idht 33, and 1 as
            // the final posting argument. The due-date prompts come first, so No aborts before the
            // header update.
            for (int i = 0; i < dg_chkfunction_editdar.RowCount; i++)
            {
                if (Convert.ToInt32(dg_chkfunction_editdar.GetRow(i).Cells["lock"].Value) == 0)
                {
                    // Only a strictly later paydate raises a prompt, and a null cell converts to
                    // DateTime.MinValue.
                    if (Convert.ToDateTime(dg_chkfunction_editdar.GetRow(i).Cells["paydate"].Value) > dtidte)
                    {
                        // Answering No stops the whole method, not just this row; nothing has been
                        // written yet at this point.
                        if (MessageBox.Show(" سر رسيد  چك   شماره " + dg_chkfunction_editdar.GetRow(i).Cells["chknum_dg_fn"].Value.ToString() + "هنوزنرسيده است آيا ادامه مي دهيد", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                            return;
                    }
                }
            }
            //تعیین جمله توضیحات حسابداری ----------->
            string sharh = "";
            if (string.IsNullOrEmpty(tb_sharhsanad.Text.Trim()))
            {
                // The default description includes the vagozari text, as in the sandogh variant.
                sharh = cmb_functiontype.Text.Trim() + " موجود در " + cmb_mahalechk.Text.Trim() + " در " + cmb_vagozari.Text.Trim() + "";
            }
            else
                sharh = tb_sharhsanad.Text.Trim();
            //--------------------------------
            int cod_mahalechk = Convert.ToInt32(cmb_mahalechk.SelectedValue);
            int cod_typefn = Convert.ToInt32(cmb_functiontype.SelectedValue);
            // The vagozari code goes into the header here as well.
            int cod_vagozari = Convert.ToInt32(cmb_vagozari.SelectedValue);
            //---------------------------
            if (!run_sp.update_sanad_chkdar(Convert.ToSingle(idsanad), 0, 0, dtidte, 35, sharh, 0, 0, 0, cod_mahalechk, cod_typefn, cod_vagozari))
            {
                MessageBox.Show("عملیات متوقف شد، خطا در ویرایش ثبت موقت و حذف رکوردهای قبلی", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // The return stops all further work after a failed header update.
                return;
            }

            else
            {
                //---------------------------------------<<---تعیین جمله توضیحات حسابداری 
                //---------------------------------------------------------------
                for (int i = 0; i < dg_chkfunction_editdar.RowCount; i++)
                {
                    // Only unlocked rows get history and a posting; the else branch only cleans
                    // up.
                    if (Convert.ToInt32(dg_chkfunction_editdar.GetRow(i).Cells["lock"].Value) == 0)
                    {
                        //------------------------------------------------------------------------------------
                        /////////////ثبت سوابق چک پیش از ذخیره سازي
                        DataSet ds22 = mainclass.selsql("select count(id) as c from chkdar_last where idchk=" + Convert.ToInt32(dg_chkfunction_editdar.GetRow(i).Cells["idchk_chkfn"].Value).ToString() + "   and numfact='" + idsanad.ToString() + "' ");
                        // History is inserted when the count is zero or when the query returns no
                        // row.
                        if (ds22.Tables[0].Rows.Count > 0)
                        {
                            if (Convert.ToInt32(ds22.Tables[0].Rows[0]["c"]) == 0)
                            {

                                if (!run_sp.insert_chkdar_last(idsanad.ToString(), Convert.ToInt32(dg_chkfunction_editdar.GetRow(i).Cells["idchk_chkfn"].Value)))
                                {
                                    // A failure here leaves earlier rows posted and skips the
                                    // rest, including setchanges_For_deletedchk.
                                    System.Windows.Forms.MessageBox.Show("خطا در ثبت سوابق چک");
                                    return;
                                }



                            }
                        }
                        else
                        {
                            // This is the same insert for the no-row outcome of the count query.
                            if (!run_sp.insert_chkdar_last(idsanad.ToString(), Convert.ToInt32(dg_chkfunction_editdar.GetRow(i).Cells["idchk_chkfn"].Value)))
                            {
                                System.Windows.Forms.MessageBox.Show("خطا در ثبت سوابق چک");
                                return;
                            }


                        }
                        ds22.Dispose();
                        //-------------------------------------------------
                        DataSet ds1 = mainclass.selsql("select * from fn_chk() where  id= " + Convert.ToInt32(dg_chkfunction_editdar.GetRow(i).Cells["idchk_chkfn"].Value).ToString());
                        //-------------------------------------------
                        DataSet dskarpardaz = mainclass.selsql("SELECT  idkarpardaz FROM chkdar_last WHERE  numfact = '" + idsanad.ToString() + "' AND  idchk =" + Convert.ToInt32(dg_chkfunction_editdar.GetRow(i).Cells["idchk_chkfn"].Value).ToString() + "");
                        // id_karpardaz falls back to 0 when no chkdar_last row or value is found.
                        int id_karpardaz = 0;
                        if (dskarpardaz.Tables[0].Rows.Count>0)
                        {
                            id_karpardaz = Convert.ToInt32(mainclass.Nz(dskarpardaz.Tables[0].Rows[0]["idkarpardaz"].ToString(), "0"));
                        }
                        //---------------------------
                        //persoon karpardaz name
                        DataSet dsperson = mainclass.selsql("select * from tafseal where id=" + id_karpardaz.ToString());
                        string namekarpardaz = "";
                        if (dsperson.Tables[0].Rows.Count > 0)
                        {
                            // namekarpardaz stays empty when tafseal has no matching id.
                            namekarpardaz = mainclass.Nz(dsperson.Tables[0].Rows[0]["nam"].ToString(), "");
                        }
                        //----------------------------------------------
                        ///---------------------------------------------
                        //---------------------------- ایجاد سند واریزی یک چک به بانک--------------
                        //////////////////////////////////////////////////////////
                        string sharhused = ds1.Tables[0].Rows[0]["sharh"].ToString()+ "-تغییر داده شد-چك نزد كارپرداز -" + namekarpardaz+"-(پاس شد)و واريز شد به بانك  " + cmb_vagozari.Text;
                        // franch and secretId are set as in the sandogh variant. sharhused, built
                        // just above, appends cmb_vagozari.Text to the check's stored sharh.
                        int franch = 3;
                        int secretId = Convert.ToInt32(cmb_vagozari.SelectedValue);
                        int cod_mahalechk2 = 0;
                        int cod_typefn2 = 0;
                        DateTime tarsanad2 = mainclass.ToMiladiDate1(tb_datesanad.Text);
                        int codtafsilh = Convert.ToInt32(ds1.Tables[0].Rows[0]["id"]);
                        DateTime tarrsd = mainclass.ToMiladiDate1(tb_datesanad.Text);
                        //-------------------------------------------------
                        string numcheck = idsanad.ToString();
                        // mab and mabforchk both carry the check's fn_chk() amount; bed and bes
                        // remain 0.
                        decimal mab = Convert.ToDecimal(ds1.Tables[0].Rows[0]["mab"]);
                        decimal bed = 0;
                        decimal bes = 0;
                        decimal mabforchk = Convert.ToDecimal(ds1.Tables[0].Rows[0]["mab"]);
                        // idhs 20 and idht 33 fill the two positions where the sandogh variant
                        // passes 33 and 1.
                        int idhs = 20;
                        int idht = 33;
                        // sharhh and sharhchk both name the bank by cmb_vagozari.Text. sharhchk
                        // also appends the check's shhasab column.
                        string sharhh = "وصول چكنزد كارپرداز-" + namekarpardaz + "-شماره ثبت" + ds1.Tables[0].Rows[0]["numfacto"].ToString() +
                            "وشماره سريال" + ds1.Tables[0].Rows[0]["sh"].ToString()+ "-واريز به بانك -" + cmb_vagozari.Text;
                        string sharhchk = "واريز وجه چك نزد كارپرداز- " + namekarpardaz + "-به بانك"
                            + cmb_vagozari.Text + "،بابت چك-با شماره ثبت" + ds1.Tables[0].Rows[0]["numfacto"].ToString() +
                            "وشماره سريال" + ds1.Tables[0].Rows[0]["sh"].ToString() + "از شماره حساب بانكي" + ds1.Tables[0].Rows[0]["shhasab"].ToString();
                        int codmarkaz = 0;
                        string namemarkazhazineh = "";
                        int codkol = 0;

                        int usrcode = rpti.curuserid();
                        string usrname = rpti.curusernam();
                        bool afterdoc = false;
                        //--------------------------------
                        int codnownaghd = Convert.ToInt32(ds1.Tables[0].Rows[0]["id"]);
                        int cod_personune = Convert.ToInt32(id_karpardaz);
                        // The selected vagozari entry is the second party, and ckc and cmc are
                        // computed for it.
                        int cod_personets = Convert.ToInt32(cmb_vagozari.SelectedValue);
                        int cod_bank = run_sp.ckc(cod_personune);
                        int cod_banks = run_sp.ckc(cod_personets);
                        int cod_shmcul = run_sp.cmc(cod_personune);
                        int cod_shmculs = run_sp.cmc((int)cod_personets);
                        //-----------------------------
                        int cod_salandoreh = 0;
                        decimal chkmande = 0;
                        decimal chkvasolshode = 0;
                        //directory 
                        string cod_directory = "";
                        string name_file_directory = "";
                        long size_file_directory = 0;
                        int unique_key_directory = 0;
                        int code_sharh_tafsili = 0;
                        int idfn_chk = 0;
                        bool clr_no = false;
                        //---------------------------
                        if (!run_sp.readidpc1(out int id1pc))
                        {
                            // readidpc1 must succeed before posting, because its out value is
                            // passed as id1pc1.
                            System.Windows.Forms.MessageBox.Show("اشكال در اجراي تابع chk_bed");
                            return;
                        }

                        int id1pc1 = id1pc;
                        bool chksum = false;
                        //---------------------------
                        if (!run_sp.update_chk_daryaftani_naghd_sp(sharhused, franch, secretId, cod_mahalechk2,
                        tarsanad2, cod_typefn2, codtafsilh, tarrsd, numcheck, mab, bed, bes, mabforchk,
                        idhs, idht, sharhh,
                        sharhchk, codmarkaz, namemarkazhazineh, codkol, usrcode, usrname, afterdoc,
                        codnownaghd, cod_bank, cod_banks, cod_shmcul, cod_shmculs, cod_personune, cod_personets, cod_salandoreh, chkmande, chkvasolshode,
                        cod_directory, name_file_directory, size_file_directory, unique_key_directory, code_sharh_tafsili,
                         idfn_chk, clr_no, chksum, id1pc1, 0, 0, 0, 1))
                        {
                            // This variant's call ends with 1 rather than 0 in the last trailing
                            // literal. A failure returns before this row's cleanup.
                            System.Windows.Forms.MessageBox.Show("انجام عمليات امكان پذير نمي باشد :cbe");
                            return;
                        }


                        ///---------------------------------------------------------------------------------------
                        ///------------------حذف چک از جدول گردش چک و منظور نمودن آن
                        mainclass.runsql("delete from temp_chkrec_edit where idchk=" + Convert.ToInt32(dg_chkfunction_editdar.GetRow(i).Cells["idchk_chkfn"].Value).ToString());
                        // The temp entry delete and the fn_stut reset run only once the posting
                        // has succeeded.
                        mainclass.runsql("update fn_chk() set fn_stut=0 where id=" + Convert.ToInt32(dg_chkfunction_editdar.GetRow(i).Cells["idchk_chkfn"].Value).ToString());

                        dskarpardaz.Dispose();
                        //-----------------------------
                    }
                    else
                    {
                        // Locked rows are cleaned up the same way without being posted.
                        mainclass.runsql("delete from temp_chkrec_edit where idchk=" + Convert.ToInt32(dg_chkfunction_editdar.GetRow(i).Cells["idchk_chkfn"].Value).ToString());
                        mainclass.runsql("update fn_chk() set fn_stut=0 where id=" + Convert.ToInt32(dg_chkfunction_editdar.GetRow(i).Cells["idchk_chkfn"].Value).ToString());
                    }
                }
                //------------------------------------
                //-------------------------------------------ذخیره سازي وضعیت چک های حذف شده در این عملیات
                if (!run_sp.setchanges_For_deletedchk(idsanad.ToString()))
                {
                    // This only warns; the grid reload and the summary still run.
                    System.Windows.Forms.MessageBox.Show("خطا در بررسی وضعیت چک های حذف شده");

                }
                //-------------------------------------
                fillGrid_chkfunction();
                // The summary is built exactly as in the sandogh variant, from the combo texts and
                // idsanad.
                string str = ":" + cmb_functiontype.Text.Trim() + " با مشخصات زیر \r\r محل چک : " + cmb_mahalechk.Text.Trim() + "\r\r محل واگذاری : " + cmb_vagozari.Text.Trim() + "\r\r  شماره ثبت موقت : " + idsanad.ToString().Trim() + "\r\rبا موفقیت انجام شد";
                System.Windows.Forms.MessageBox.Show(str, "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }

        }
    }
}
