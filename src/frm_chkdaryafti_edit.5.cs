/*
 * Records edits to a temporary voucher for received cheques. Each of three variants posts every
 * unlocked cheque in the dg_chkfunction_editdar grid against voucher idsanad: an expense payout, a
 * return, or a cleared cheque paid into a bank. Every variant follows the same order. It first
 * rewrites the voucher header through run_sp.update_sanad_chkdar. Then, per unlocked row, it
 * ensures a chkdar_last record exists, loads the cheque from fn_chk() and posts it through
 * run_sp.update_chk_daryaftani_naghd_sp. Every row, locked or not, has its temp_chkrec_edit entry
 * removed and fn_stut reset to 0. The run ends with run_sp.setchanges_For_deletedchk, a grid
 * refresh and a summary message.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Janus.Windows.GridEX;

namespace CYVELIN
{
    public partial class frm_chkdaryafti_edit : Form
    {
        /// <summary>
        /// Posts the grid's unlocked cheques as spent on expenses under voucher idsanad. The
        /// counter account comes from cmb_vagozari and is used both for the header and as the
        /// paying side of each posting. Any failed call before or inside the loop returns at once,
        /// so rows already handled stay posted and the later rows are left as they were.
        /// </summary>
        void hazine1(double idsanad)
        {
                // Converted once here for the header; each unlocked row converts the same textbox
                // again into _date1 and _date2, so all dates in one run match.
                DateTime _date3 = mainclass.ToMiladiDate1(tb_datesanad.Text);
                string _sharh;
                //--------------------
                if (string.IsNullOrEmpty(tb_sharhsanad.Text.Trim()))
                {
                    // The default description is built only when the user left tb_sharhsanad blank
                    // or all spaces; otherwise the trimmed user text is used as is.
                    _sharh = " خرج چک موجود در  " + cmb_mahalechk.Text.Trim() + " بابت هزینه- " + cmb_vagozari.Text.Trim();
                }
                else
                    _sharh = tb_sharhsanad.Text.Trim();
                //--------------------
                int _id_bankmahalcheek = Convert.ToInt32(cmb_mahalechk.SelectedValue);
                // Convert.ToInt32 on SelectedValue gives 0 when nothing is selected (a null
                // value), so an empty combo passes 0 rather than failing here.
                int _CkcId = Convert.ToInt32(cmb_functiontype.SelectedValue);
                int _idtafsilacc = Convert.ToInt32(cmb_vagozari.SelectedValue);

                // The header update runs before any row is touched, and a false result stops the
                // method with no row processed. idsanad is narrowed to float for this call only;
                // float holds every whole number exactly only up to 16,777,216.
                if (!run_sp.update_sanad_chkdar((float)idsanad, 0, 0, _date3, 35, _sharh,
                    0, 0, 0, _id_bankmahalcheek, _CkcId, _idtafsilacc)
                    )//حذف رکورد های قبلی
                {
                    MessageBox.Show("عملیات متوقف شد، خطا در ویرایش ثبت و حذف رکوردهای قبلی", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }

                // Walks every grid row by index. Locked rows (lock not 0) skip posting but still
                // get the temp-table cleanup in the else branch.
                for (int i = 0; i < dg_chkfunction_editdar.RowCount; i++)
                {
                    // Only rows whose lock cell converts to 0 are posted; a DBNull lock cell would
                    // throw in Convert.ToInt32 rather than count as unlocked.
                    if (Convert.ToInt32(dg_chkfunction_editdar.GetRow(i).Cells["lock"].Value) == 0)
                    {
                        // Counts chkdar_last rows that tie this cheque to the voucher. numfact is
                        // compared as text, using idsanad formatted by double.ToString, e.g. 105
                        // becomes '105'.
                        DataSet ds = mainclass.selsql("select count(id) as c from chkdar_last where idchk=" + dg_chkfunction_editdar.GetRow(i).Cells["idchk_chkfn"].Value.ToString().Trim() + "   and numfact='" + idsanad + "' ");
                        // A chkdar_last record is inserted when the query returns no row or
                        // returns c = 0. For example, if cheque 12 already has one record for
                        // voucher 105, c is 1 and nothing is inserted, so repeated edits do not
                        // add duplicates.
                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            if (Convert.ToInt32(ds.Tables[0].Rows[0]["c"]) == 0)
                            {
                                if (!run_sp.insert_chkdar_last(idsanad.ToString(), Convert.ToInt32(dg_chkfunction_editdar.GetRow(i).Cells["idchk_chkfn"].Value)))
                                {
                                    // Returning here skips the remaining rows, the deleted-cheque
                                    // check and the grid refresh.
                                    MessageBox.Show("خطا در ثبت سوابق چک");
                                    return;
                                }
                            }
                        }
                        else
                        {
                            if (!run_sp.insert_chkdar_last(idsanad.ToString(), Convert.ToInt32(dg_chkfunction_editdar.GetRow(i).Cells["idchk_chkfn"].Value)))
                            {
                                MessageBox.Show("خطا در ثبت سوابق چک");
                                return;
                            }
                        }
                        ds.Dispose();


                            // Rows[0] is read without a count check, so the cheque id must exist
                            // in fn_chk(). Its sharh, mab, id, sh and numfacto columns feed every
                            // text and amount below.
                            DataSet ds1 = mainclass.selsql("select * from fn_chk() where  id= " + dg_chkfunction_editdar.GetRow(i).Cells["idchk_chkfn"].Value.ToString().Trim());
                            //------------
                            string _sharhtmp1 = ds1.Tables[0].Rows[0]["sharh"].ToString() + "-تغییر داده شد-خرج بابت هزينه ها-ثبت موقت" + idsanad.ToString();

                            // The posting type 3 here differs from the 1 used for returns, and the
                            // call's last argument (3) also differs across the three variants.
                            int _numd1 = 3;//مستقيم
                            
                            // The same cmb_vagozari value is used again as _scod below, so this
                            // one account appears both as _idtaf1 and as the paying side.
                            int _idtaf1 = Convert.ToInt32(cmb_vagozari.SelectedValue);
                            int _idbed2 = 0;
                            int _id_anbar = 0;
                            DateTime _date1 = mainclass.ToMiladiDate1(tb_datesanad.Text);
                            int _nobed1 = Convert.ToInt32(ds1.Tables[0].Rows[0]["id"]);
                            DateTime _date2 = mainclass.ToMiladiDate1(tb_datesanad.Text);
                            string _numfact1 = idsanad.ToString();

                            // _mab1 and _mab both carry the cheque's full mab amount, while _bed1
                            // and _pmab stay 0. The whole cheque amount is therefore posted in one
                            // step.
                            decimal _mab1 = Convert.ToDecimal(ds1.Tables[0].Rows[0]["mab"]);

                            decimal _bed1 = 0;
                            decimal _pmab = 0;
                            decimal _mab = Convert.ToDecimal(ds1.Tables[0].Rows[0]["mab"]);

                            int _sabtsanad = 0;
                            // A fixed value of 5 is sent in the _idmarkaz slot of the posting
                            // call; the return variant sends 0 and the cleared-cheque variant
                            // sends 33.
                            int _idmarkaz = 5;
                            string _ShrhSabt1 = "خرج چك بابت هزينه با شماره سريال" + ds1.Tables[0].Rows[0]["sh"] + "و شماره ثبت" + ds1.Tables[0].Rows[0]["numfacto"];
                            string _shrhlock1 = cmb_vagozari.Text + " طي چك دريافتني با شماره سريال" + ds1.Tables[0].Rows[0]["sh"] + "و شماره ثبت" + ds1.Tables[0].Rows[0]["numfacto"];
                            int _idvahed = 0;
                            string _descr = "";
                            int _CodEmrkzProje = 0;


                            int _Cuserid = rpti.curuserid();
                            string _Cuser_Name = rpti.curusernam();

                            bool _bvaribbe = false; // اگر دستي از بابت پرداخت نقدي باشد صحيح قرار داده ميشود
                            //------
                            int _noeadamvar = Convert.ToInt32(ds1.Tables[0].Rows[0]["id"]);
                            // A fresh code from cod_taf_auto(7, 0) is taken for every row, so each
                            // cheque's posting gets its own value in the _idtaf slot.
                            int _idtaf = run_sp.cod_taf_auto(7, 0);

                            int _scod = Convert.ToInt32(cmb_vagozari.SelectedValue);//ok

                            // The Rec values are derived from _idtaf and the Py values from the
                            // cmb_vagozari account. The return variant swaps these sides.
                            int _CkcIdRec = run_sp.ckc(_idtaf);
                            int _CkcIdPy = run_sp.ckc(_scod);

                            int _CmcIdRec = run_sp.cmc(_idtaf);
                            int _CmcIdPy = run_sp.cmc(_scod);

                            int _IdProje = 0;

                            // The block of zeros, empty strings and false flags below fills the
                            // call's currency, asset, petty-cash and project slots, which these
                            // postings do not use.
                            decimal _HHMac = 0;//مبلغ مابه ازاء در ارز دوم
                            decimal _RateSec = 0;//نرخ معادل در ارز دوم
                            string _SerCoding = "";//سريال كدينگ
                            string _SanadSec = "";//شماره سند ارز
                            Int64 _GeoType = 0;//نوع سند طرف جغرافيائي
                            int _GroupCodingID = 0; // كدينگ گروه كاربرى
                            int _MoeinAssetId = 0; // حسابداری دارائي - معين
                            int _IdAsset = 0;
                            bool _IsAssetSanad = false; //   سند حسابداری دارائی
                            bool _IsPettyCash = false; //   سند تنخواه گردان

                            int _IdPc = 0;
                            // _IdPc is filled only through this out parameter. A false result
                            // aborts the method before this row is posted, with earlier rows
                            // already done.
                            if (!run_sp.readidpc1( out _IdPc))
                            {
                                MessageBox.Show("اشكال در اجراي تابع chk_bed");
                                return;
                            }


                            // Sends all the values gathered above in a fixed order, ending with
                            // three zeros and the variant flag 3. _idtaf and _scod fill the two
                            // slots that follow _CmcIdPy.
                            if (!run_sp.update_chk_daryaftani_naghd_sp(_sharhtmp1, _numd1, _idtaf1, _idbed2, _date1, _id_anbar, _nobed1,
                            _date2, _numfact1, _mab1, _bed1, _pmab, _mab, _sabtsanad, _idmarkaz, _ShrhSabt1, _shrhlock1, _CodEmrkzProje
                            , _descr, _idvahed, _Cuserid, _Cuser_Name, _bvaribbe, _noeadamvar, _CkcIdRec, _CkcIdPy, _CmcIdRec,
                           _CmcIdPy, _idtaf, _scod, _IdProje, _HHMac, _RateSec, _SerCoding, _SanadSec, _GeoType,
                            _GroupCodingID, _MoeinAssetId, _IdAsset, _IsAssetSanad, _IsPettyCash, _IdPc, 0, 0, 0, 3))
                            {
                                MessageBox.Show("انجام عمليات امكان پذير نمي باشد :cbe");
                                return;
                            }
                        // Shown once for every unlocked row that posts, inside the loop, so a
                        // voucher with three unlocked cheques shows three of these before the
                        // final summary.
                        MessageBox.Show("خرج چك بابت هزينه ها با موفقيت انجام شد");
                        // Runs after a successful post. It clears the row's temporary edit entry
                        // and resets fn_stut to 0 for the cheque, the same cleanup the locked
                        // branch does.
                        mainclass.runsql("delete from temp_chkrec_edit where idchk=" + dg_chkfunction_editdar.GetRow(i).Cells["idchk_chkfn"].Value.ToString().Trim());
                        mainclass.runsql("update fn_chk() set fn_stut=0 where id=" + dg_chkfunction_editdar.GetRow(i).Cells["idchk_chkfn"].Value.ToString().Trim());
                    }
                    else
                    {
                        // Locked rows get no posting and no chkdar_last check; only their
                        // temporary entry and fn_stut are reset.
                        mainclass.runsql("delete from temp_chkrec_edit where idchk=" + dg_chkfunction_editdar.GetRow(i).Cells["idchk_chkfn"].Value.ToString().Trim());
                        mainclass.runsql("update fn_chk() set fn_stut=0 where id=" + dg_chkfunction_editdar.GetRow(i).Cells["idchk_chkfn"].Value.ToString().Trim());
                    }
                }

                // Runs once after the loop for the whole voucher. A false result only shows a
                // message and does not stop the refresh or the summary.
                if (!run_sp.setchanges_For_deletedchk(idsanad.ToString()))
                {
                    MessageBox.Show("خطا در بررسی وضعیت چک های حذف شده");
                }

                // The grid is refilled before the summary box, so the user sees the updated state
                // behind the message.
                fillGrid_chkfunction();
                   MessageBox.Show(":"+cmb_functiontype.Text.Trim()+ " با مشخصات زیر " 
                    + "\r\r محل چک : "+cmb_mahalechk.Text.Trim() +  "\r\r محل واگذاری : "+cmb_vagozari.Text.Trim() 
                    + "\r\r  شماره ثبت موقت : " + idsanad.ToString().Trim() + "\r\rبا موفقیت انجام شد"
                       , "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
              }

        /// <summary>
        /// Posts the grid's unlocked cheques as returned under voucher idsanad. The header carries
        /// no counter account (_idtafsilacc 0). Each cheque's bank-side account is looked up from
        /// the chkdar_last record the loop has just ensured.
        /// </summary>
        void return_chk_asnadDarjaryan(double idsanad)
        {
                DateTime _date3 = mainclass.ToMiladiDate1(tb_datesanad.Text);
                string _sharh;
                //--------------------
                if (string.IsNullOrEmpty(tb_sharhsanad.Text.Trim()))
                {
                    // The default description is made from the chosen operation's text and the
                    // cheque location, not from cmb_vagozari.
                    _sharh = cmb_functiontype.Text.Trim() + " موجود در " + cmb_mahalechk.Text.Trim();
                }
                else
                    _sharh = tb_sharhsanad.Text.Trim();
                //--------------------
                int _id_bankmahalcheek = Convert.ToInt32(cmb_mahalechk.SelectedValue);
                int _CkcId = Convert.ToInt32(cmb_functiontype.SelectedValue);
                // 0 is passed as the header's counter account, unlike hazine1, which passes the
                // cmb_vagozari value.
                int _idtafsilacc = 0;

                if (!run_sp.update_sanad_chkdar((float)idsanad, 0, 0, _date3, 35, _sharh,
                    0, 0, 0, _id_bankmahalcheek, _CkcId, _idtafsilacc)
                    )//حذف رکورد های قبلی
                {
                    MessageBox.Show("عملیات متوقف شد، خطا در ویرایش ثبت موقت و حذف رکوردهای قبلی", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }

                // Same row pass as in hazine1. An early return on any failure leaves the rows
                // processed so far posted.
                for (int i = 0; i < dg_chkfunction_editdar.RowCount; i++)
                {
                    if (Convert.ToInt32(dg_chkfunction_editdar.GetRow(i).Cells["lock"].Value) == 0)
                    {
                        DataSet ds = mainclass.selsql("select count(id) as c from chkdar_last where idchk=" + dg_chkfunction_editdar.GetRow(i).Cells["idchk_chkfn"].Value.ToString().Trim() + "   and numfact='" + idsanad + "' ");
                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            if (Convert.ToInt32(ds.Tables[0].Rows[0]["c"]) == 0)
                            {
                                if (!run_sp.insert_chkdar_last(idsanad.ToString(), Convert.ToInt32(dg_chkfunction_editdar.GetRow(i).Cells["idchk_chkfn"].Value)))
                                {
                                    MessageBox.Show("خطا در ثبت سوابق چک");
                                    return;
                                }
                            }
                        }
                        else
                        {
                            if (!run_sp.insert_chkdar_last(idsanad.ToString(), Convert.ToInt32(dg_chkfunction_editdar.GetRow(i).Cells["idchk_chkfn"].Value)))
                            {
                                MessageBox.Show("خطا در ثبت سوابق چک");
                                return;
                            }
                        }
                        ds.Dispose();


                        // As in hazine1, the cheque must exist in fn_chk(), since Rows[0] is read
                        // directly. This DataSet is not disposed in this branch.
                        DataSet ds1 = mainclass.selsql("select * from fn_chk() where  id= " + dg_chkfunction_editdar.GetRow(i).Cells["idchk_chkfn"].Value.ToString().Trim());
                        //------------
                        string _sharhtmp1 = ds1.Tables[0].Rows[0]["sharh"].ToString() + "-تغییر داده شد-بازگشت طي ثبت موقت " + idsanad.ToString() + "در تاريخ " + tb_datesanad.Text;

                        // Posting type 1 is paired with _idtaf1 = 0, so no fixed account goes in
                        // that slot for a return.
                        int _numd1 = 1;//غير مستقيم
                        int _idtaf1 = 0;
                        int _idbed2 = 0;
                        int _id_anbar = 0;
                        DateTime _date1 = mainclass.ToMiladiDate1(tb_datesanad.Text);
                        int _nobed1 = Convert.ToInt32(ds1.Tables[0].Rows[0]["id"]);
                        DateTime _date2 = mainclass.ToMiladiDate1(tb_datesanad.Text);
                        string _numfact1 = idsanad.ToString();

                        decimal _mab1 = Convert.ToDecimal(ds1.Tables[0].Rows[0]["mab"]);

                        decimal _bed1 = 0;
                        decimal _pmab = 0;
                        decimal _mab = Convert.ToDecimal(ds1.Tables[0].Rows[0]["mab"]);

                        int _sabtsanad = 0;
                        int _idmarkaz = 0;

                        string _ShrhSabt1 = "بازگشت چك با شماره سريال" + ds1.Tables[0].Rows[0]["sh"] + "و شماره ثبت" + ds1.Tables[0].Rows[0]["numfacto"];
                        string _shrhlock1 =_ShrhSabt1;

                        int _idvahed = 0;
                        string _descr = "";
                        int _CodEmrkzProje = 0;

                        int _Cuserid = rpti.curuserid();
                        string _Cuser_Name = rpti.curusernam();

                        bool _bvaribbe = false; // اگر دستي از بابت پرداخت نقدي باشد صحيح قرار داده ميشود
                        //------
                        int _noeadamvar = Convert.ToInt32(ds1.Tables[0].Rows[0]["id"]);
                        //-----
                        DataSet ds2 = mainclass.selsql("SELECT  idfax FROM chkdar_last WHERE  numfact = '" + idsanad + "' AND  idchk =" + dg_chkfunction_editdar.GetRow(i).Cells["idchk_chkfn"].Value.ToString().Trim());
                        // The idfax value of this cheque's chkdar_last record is read into
                        // _idbankak. It stays 0 when no record matches, and the "0" fallback is
                        // given to Nz when the stored value is null.
                        int _idbankak = 0;
                        if (ds2.Tables[0].Rows.Count > 0)
                        {
                            _idbankak = Convert.ToInt32(mainclass.Nz(ds2.Tables[0].Rows[0]["idfax"].ToString(), "0"));
                        }
                        //------
                        DataSet dstaf = mainclass.selsql("select id from tafseal where st_taf=31 and idbank=" + _idbankak.ToString());
                    // The account is the tafseal row with st_taf=31 whose idbank equals _idbankak.
                    // When no such row exists, _scod stays 0 and is passed on as 0, not treated as
                    // an error.
                    int _scod = 0;

                    if (dstaf.Tables[0].Rows.Count>0)
                     {
                           _scod = Convert.ToInt32(dstaf.Tables[0].Rows[0]["id"]);
                    }
                    else
                    {
                        _scod = 0;
                    }

                        // Here the Rec values come from _scod, the bank-side account, and the Py
                        // values from the fresh cod_taf_auto code, the reverse of hazine1.
                        int _idtaf = run_sp.cod_taf_auto(7, 0);
                        int _CkcIdRec = run_sp.ckc(_scod);
                        int _CkcIdPy = run_sp.ckc(_idtaf);
                        int _CmcIdRec = run_sp.cmc(_scod);
                        int _CmcIdPy = run_sp.cmc(_idtaf);
                        //----------
                    int _IdProje = 0;
                    decimal _HHMac = 0;//مبلغ مابه ازاء در ارز دوم
                    decimal _RateSec = 0;//نرخ معادل در ارز دوم
                           //-------
                        string _SerCoding ="";
                        //---- 
                         string _SanadSec = "";//شماره سند ارز
                        Int64 _GeoType = 0;//نوع سند طرف جغرافيائي
                        int _GroupCodingID = 0; // كدينگ گروه كاربرى
                        int _MoeinAssetId = 0; // حسابداری دارائي - معين
                        int _IdAsset = 0;
                        bool _IsAssetSanad = false; //   سند حسابداری دارائی
                        bool _IsPettyCash = false; //   سند تنخواه گردان

                        int _IdPc = 0;
                        if (!run_sp.readidpc1( out _IdPc))
                        {
                            MessageBox.Show("اشكال در اجراي تابع chk_bed");
                            return;
                        }

                        // The slots after _CmcIdPy receive _scod then _idtaf, also reversed
                        // relative to hazine1, and the last argument is 0.
                        if (!run_sp.update_chk_daryaftani_naghd_sp(_sharhtmp1, _numd1, _idtaf1, _idbed2, _date1, _id_anbar, _nobed1,
                        _date2, _numfact1, _mab1, _bed1, _pmab, _mab, _idmarkaz, _sabtsanad, _ShrhSabt1, _shrhlock1, _CodEmrkzProje
                        , _descr, _idvahed, _Cuserid, _Cuser_Name, _bvaribbe, _noeadamvar, _CkcIdRec, _CkcIdPy, _CmcIdRec,
                       _CmcIdPy, _scod, _idtaf, _IdProje, _HHMac, _RateSec, _SerCoding, _SanadSec, _GeoType,
                        _GroupCodingID, _MoeinAssetId, _IdAsset, _IsAssetSanad, _IsPettyCash, _IdPc,0,0,0,0))
                        {
                            MessageBox.Show("انجام عمليات امكان پذير نمي باشد :cbe");
                            return;
                        }

                        // Cleanup runs only after a successful post. A failed post returns above,
                        // leaving this row's temporary entry and fn_stut unchanged.
                        mainclass.runsql("delete from temp_chkrec_edit where idchk=" + dg_chkfunction_editdar.GetRow(i).Cells["idchk_chkfn"].Value.ToString().Trim());
                        mainclass.runsql("update fn_chk() set fn_stut=0 where id=" + dg_chkfunction_editdar.GetRow(i).Cells["idchk_chkfn"].Value.ToString().Trim());
                   
                        // dstaf and ds2 are disposed here; ds is disposed earlier, right after the
                        // chkdar_last check.
                        dstaf.Dispose();
                        ds2.Dispose();
                    }
                    else
                    {
                        mainclass.runsql("delete from temp_chkrec_edit where idchk=" + dg_chkfunction_editdar.GetRow(i).Cells["idchk_chkfn"].Value.ToString().Trim());
                        mainclass.runsql("update fn_chk() set fn_stut=0 where id=" + dg_chkfunction_editdar.GetRow(i).Cells["idchk_chkfn"].Value.ToString().Trim());
                    }
                }


                // As in hazine1, this runs once for the voucher after all rows, and a failure does
                // not stop the refresh.
                if (!run_sp.setchanges_For_deletedchk(idsanad.ToString()))
                {
                    MessageBox.Show("خطا در بررسی وضعیت چک های حذف شده");
                }

                fillGrid_chkfunction();
                // The cheque location text is passed through Nz before display, while the
                // cmb_vagozari text is shown as is.
                MessageBox.Show(":" + cmb_functiontype.Text.Trim() + " با مشخصات زیر "
                 + "\r\r محل چک : " + mainclass.Nz(cmb_mahalechk.Text.Trim(), "") + "\r\r محل واگذاری : " + cmb_vagozari.Text.Trim()
                 + "\r\r  شماره ثبت موقت : " + idsanad.ToString().Trim() + "\r\rبا موفقیت انجام شد"
                    , "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            
        }


        /// <summary>
        /// Posts the grid's unlocked cheques as cleared and paid into the bank named by each
        /// cheque's chkdar_last idfax. The user is first warned about any unlocked cheque that is
        /// not yet due.
        /// </summary>
        void pass_chk_asnadDarjaryan(double idsanad)
        {
                 
              //---------چک تاریخ سررسیدشان گذشته----
                DateTime _date3 = mainclass.ToMiladiDate1(tb_datesanad.Text);
                // This first pass only asks questions and writes nothing. Answering No for any
                // cheque leaves the voucher and all rows untouched.
                for (int i = 0; i < dg_chkfunction_editdar.RowCount; i++)
                {
                    if (Convert.ToInt32(dg_chkfunction_editdar.GetRow(i).Cells["lock"].Value) == 0)
                    {
                        // A cheque counts as not yet due when its paydate is strictly later than
                        // the voucher date. A paydate equal to the voucher date passes without a
                        // prompt. Convert.ToDateTime requires a non-null paydate on every unlocked
                        // row.
                        if (Convert.ToDateTime(dg_chkfunction_editdar.GetRow(i).Cells["paydate"].Value) > _date3)
                        {
                            // Yes continues to the next row's check, so several early cheques can
                            // mean several prompts before any posting begins.
                            if (MessageBox.Show(" سر رسيد  چك   شماره " + dg_chkfunction_editdar.GetRow(i).Cells["chknum_dg_fn"].Value.ToString() + "هنوزنرسيده است آيا ادامه مي دهيد", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.No)
                                return;
                        }
                    }
                }
                //------------------
                string _sharh;
                //--------------------
                if (string.IsNullOrEmpty(tb_sharhsanad.Text.Trim()))
                {
                    _sharh =cmb_functiontype.Text.Trim()+" موجود در " +cmb_mahalechk.Text.Trim();
                }
                else
                    _sharh = tb_sharhsanad.Text.Trim();
                //--------------------
                int _id_bankmahalcheek = Convert.ToInt32(cmb_mahalechk.SelectedValue);
                int _CkcId = Convert.ToInt32(cmb_functiontype.SelectedValue);
                int _idtafsilacc = 0;

                // Runs only after every prompt has been accepted, so a cancel above never reaches
                // this header rewrite.
                if (!run_sp.update_sanad_chkdar((float)idsanad, 0, 0, _date3, 35, _sharh,
                    0, 0, 0, _id_bankmahalcheek, _CkcId, _idtafsilacc)
                    )//حذف رکورد های قبلی
                {
                    MessageBox.Show("عملیات متوقف شد، خطا در ویرایش ثبت موقت و حذف رکوردهای قبلی", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }

                // Same row pass as the other variants, using the chkdar_last record ensured at the
                // top of each unlocked row.
                for (int i = 0; i < dg_chkfunction_editdar.RowCount; i++)
                {
                    if (Convert.ToInt32(dg_chkfunction_editdar.GetRow(i).Cells["lock"].Value) == 0)
                    {
                        DataSet ds = mainclass.selsql("select count(id) as c from chkdar_last where idchk=" + dg_chkfunction_editdar.GetRow(i).Cells["idchk_chkfn"].Value.ToString().Trim() + "   and numfact='" + idsanad + "' ");
                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            if (Convert.ToInt32(ds.Tables[0].Rows[0]["c"]) == 0)
                            {
                                if (!run_sp.insert_chkdar_last(idsanad.ToString(), Convert.ToInt32(dg_chkfunction_editdar.GetRow(i).Cells["idchk_chkfn"].Value)))
                                {
                                    MessageBox.Show("خطا در ثبت سوابق چک");
                                    return;
                                }
                            }
                        }
                        else
                        {
                            if (!run_sp.insert_chkdar_last(idsanad.ToString(), Convert.ToInt32(dg_chkfunction_editdar.GetRow(i).Cells["idchk_chkfn"].Value)))
                            {
                                MessageBox.Show("خطا در ثبت سوابق چک");
                                return;
                            }
                        }
                        ds.Dispose();


                        DataSet ds1 = mainclass.selsql("select * from fn_chk() where  id= " + dg_chkfunction_editdar.GetRow(i).Cells["idchk_chkfn"].Value.ToString().Trim());
                         // The idfax value read here is used three ways below: for the bank name
                         // lookup, for _idtaf1, and for the tafseal st_taf=31 lookup.
                         DataSet ds2 = mainclass.selsql("SELECT  idfax FROM chkdar_last WHERE  numfact = '" + idsanad + "' AND  idchk =" + dg_chkfunction_editdar.GetRow(i).Cells["idchk_chkfn"].Value.ToString().Trim());
                        int _idfax = 0;
                        if (ds2.Tables[0].Rows.Count > 0)
                        {
                            _idfax = Convert.ToInt32(mainclass.Nz(ds2.Tables[0].Rows[0]["idfax"].ToString(), "0"));
                        }
                        //----
                       string _bankm = "";
                       // Looks up the tafseal row whose id is _idfax. When no row matches, _bankm
                       // stays empty, but _ShrhSabt1 and _shrhlock1 below still read Rows[0] from
                       // ds3.
                       DataSet ds3 = mainclass.selsql("select * from tafseal where id= " + _idfax.ToString());
                            if (ds3.Tables[0].Rows.Count>0)
                            {
                                // _bankm is used only in _sharhtmp1; the two posting texts read
                                // ds3's nam column directly.
                                _bankm = mainclass.Nz(ds3.Tables[0].Rows[0]["nam"].ToString(),"");
                            }
                        //---------
                        string _sharhtmp1 = ds1.Tables[0].Rows[0]["sharh"].ToString() + "-تغییر داده شد-" + "(پاس شد)" + "و واريز شد به بانك  " + _bankm + "-انتقالي بانك";

                        int _numd1 =3;
                        // For a cleared cheque, the bank account id from chkdar_last itself fills
                        // the _idtaf1 slot, where hazine1 uses cmb_vagozari and a return uses 0.
                        int _idtaf1 = _idfax;
                        int _idbed2 = 0;
                        int _id_anbar = 0;
                        DateTime _date1 = mainclass.ToMiladiDate1(tb_datesanad.Text);
                        int _nobed1 = Convert.ToInt32(ds1.Tables[0].Rows[0]["id"]);
                        // The tafseal row with st_taf=31 and idbank equal to _idfax supplies
                        // _idtaf below.
                        DataSet dstaf = mainclass.selsql("select id from tafseal where st_taf=31 and idbank=" + _idfax.ToString());
                        DateTime _date2 = mainclass.ToMiladiDate1(tb_datesanad.Text);
                        string _numfact1 = idsanad.ToString();

                        decimal _mab1 = Convert.ToDecimal(ds1.Tables[0].Rows[0]["mab"]);

                        decimal _bed1 = 0;
                        decimal _pmab = 0;
                        decimal _mab = Convert.ToDecimal(ds1.Tables[0].Rows[0]["mab"]);

                        // The non-zero values 20 and 33 sent in these two slots are set only by
                        // this variant; the other two send other constants.
                        int _sabtsanad = 20;
                        int _idmarkaz = 33; // جِکِ پاس  شده

                        // Requires the ds3 lookup to have found a row, since nam is read from
                        // Rows[0] without a count check.
                        string _ShrhSabt1 = "وصول چك-شماره ثبت" + ds1.Tables[0].Rows[0]["numfacto"] + "-واريز به بانك -" + ds3.Tables[0].Rows[0]["nam"] + "-انتقالي بانك";
                        string _shrhlock1 = "واريز وجه چك به بانك-" + ds3.Tables[0].Rows[0]["nam"] + "،بابت چك-با شماره ثبت" + ds1.Tables[0].Rows[0]["numfacto"] + "وشماره سريال" + ds1.Tables[0].Rows[0]["sh"] + "از شماره حساب بانكي" + ds1.Tables[0].Rows[0]["shhasab"] + "-انتقالي بانك";

                        int _idvahed = 0;
                        string _descr = "";
                        int _CodEmrkzProje =0;

                        int _Cuserid = rpti.curuserid();
                        string _Cuser_Name = rpti.curusernam();

                        bool _bvaribbe = false; // اگر دستي از بابت پرداخت نقدي باشد صحيح قرار داده ميشود
                        //------
                        int _noeadamvar = Convert.ToInt32(ds1.Tables[0].Rows[0]["id"]);

                        // Unlike the return variant, there is no fallback to 0 here. At least one
                        // st_taf=31 tafseal row must match _idfax, or reading Rows[0] fails.
                        int _idtaf = Convert.ToInt32(dstaf.Tables[0].Rows[0]["id"]);
                         int _idbankek = _idfax;
                        // The Rec values come from the st_taf=31 account and the Py values from
                        // the _idfax account. The same two ids fill the slots after _CmcIdPy, and
                        // the call ends with flag 1.
                        int _CkcIdRec = run_sp.ckc(_idtaf);
                        int _CkcIdPy = run_sp.ckc(_idbankek);
                        int _CmcIdRec = run_sp.cmc(_idtaf);
                        int _CmcIdPy = run_sp.cmc(_idbankek);
                        //----------
                        int _IdProje = 0;
                        decimal _HHMac = 0;//مبلغ مابه ازاء در ارز دوم
                        decimal _RateSec = 0;//نرخ معادل در ارز دوم
                        //-------
                        string _SerCoding = "";
                        //---- 
                        string _SanadSec = "";//شماره سند ارز
                        Int64 _GeoType = 0;//نوع سند طرف جغرافيائي
                        int _GroupCodingID = 0; // كدينگ گروه كاربرى
                        int _MoeinAssetId = 0; // حسابداری دارائي - معين
                        int _IdAsset = 0;
                        bool _IsAssetSanad = false; //   سند حسابداری دارائی
                        bool _IsPettyCash = false; //   سند تنخواه گردان

                        int _IdPc = 0;
                        // As in the other variants, a failed read aborts before this row is
                        // posted, with earlier rows already posted and cleaned up.
                        if (!run_sp.readidpc1( out _IdPc))
                        {
                            MessageBox.Show("اشكال در اجراي تابع chk_bed");
                            return;
                        }
                        //---------------------




        if (!run_sp.update_chk_daryaftani_naghd_sp(_sharhtmp1, _numd1, _idtaf1, _idbed2, _date1, _id_anbar, _nobed1,
                        _date2, _numfact1, _mab1, _bed1, _pmab, _mab, _sabtsanad, _idmarkaz, _ShrhSabt1, _shrhlock1, _CodEmrkzProje
                        , _descr, _idvahed, _Cuserid, _Cuser_Name, _bvaribbe, _noeadamvar, _CkcIdRec, _CkcIdPy, _CmcIdRec,
                       _CmcIdPy, _idtaf, _idbankek, _IdProje, _HHMac, _RateSec, _SerCoding, _SanadSec, _GeoType,
                        _GroupCodingID, _MoeinAssetId, _IdAsset, _IsAssetSanad, _IsPettyCash,_IdPc,0,0,0,1))
                        {
                            // A failed post stops the method. This row keeps its temporary entry
                            // and fn_stut, the later rows are skipped, and the deleted-cheque
                            // check and refresh never run.
                            MessageBox.Show("انجام عمليات امكان پذير نمي باشد :cbe");
                            return;
                        }

                        // Cleanup for a successfully posted row, the same two statements the
                        // locked branch runs.
                        mainclass.runsql("delete from temp_chkrec_edit where idchk=" + dg_chkfunction_editdar.GetRow(i).Cells["idchk_chkfn"].Value.ToString().Trim());
                        mainclass.runsql("update fn_chk() set fn_stut=0 where id=" + dg_chkfunction_editdar.GetRow(i).Cells["idchk_chkfn"].Value.ToString().Trim());
                   
                        // All four DataSets used for this row are disposed here, on the success
                        // path only.
                        ds3.Dispose();
                        dstaf.Dispose();
                        ds1.Dispose();
                        ds2.Dispose();
                    }
                    else
                    {
                        mainclass.runsql("delete from temp_chkrec_edit where idchk=" + dg_chkfunction_editdar.GetRow(i).Cells["idchk_chkfn"].Value.ToString().Trim());
                        mainclass.runsql("update fn_chk() set fn_stut=0 where id=" + dg_chkfunction_editdar.GetRow(i).Cells["idchk_chkfn"].Value.ToString().Trim());
                    }
                }

                // Runs once per voucher after the loop. Its failure is reported but does not block
                // the grid refresh and summary.
                if (!run_sp.setchanges_For_deletedchk(idsanad.ToString()))
                {
                    MessageBox.Show("خطا در بررسی وضعیت چک های حذف شده");
                }

                // The refresh comes before the summary, as in the other variants. Here the
                // cmb_vagozari text is passed through Nz for display.
                fillGrid_chkfunction();
                MessageBox.Show(":" + cmb_functiontype.Text.Trim() + " با مشخصات زیر "
                 + "\r\r محل چک : " + cmb_mahalechk.Text.Trim() + "\r\r محل واگذاری : " + mainclass.Nz(cmb_vagozari.Text.Trim(), "")
                 + "\r\r  شماره ثبت موقت : " + idsanad.ToString().Trim() + "\r\rبا موفقیت انجام شد"
                    , "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
        }
      
        
       }
}
