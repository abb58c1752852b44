/*
 * Redefines objects in the connected database so they read from the database of a chosen period,
 * and runs two report stored procedures into DataSets. change_period and change_period_movazi each
 * open one connection and pass it, with the period number and an object name, to the helpers
 * AlterView, AlterFunction, AlterView_works and the two copy-view helpers, one object per call in
 * a fixed order. change_period also builds a few ALTER FUNCTION, ALTER VIEW and ALTER PROCEDURE
 * statements inline that select from the database named main followed by the period number.
 * sp_rptKol and chfprcsubform run a parameterised procedure and return what it fills. No method
 * rethrows: failures end in a message box, a set_exception_log entry or, in two inner blocks,
 * nothing visible at all.
 */
using System;
using PosInterface;
using Kiccc.Ing.PcPos;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using Janus.Windows.GridEX.EditControls;
using Janus.Windows.UI.Dock;
using System.Xml.Xsl;
using System.Xml.XPath;
using System.Xml.Serialization;
using CYVELIN.packcode;
namespace CYVELIN
{
    partial class run_sp
    {
        /// <summary>
        /// Rebinds the connected database's objects to period idp on one open connection. No
        /// transaction is used, so each ALTER takes effect as it runs. If one step throws, objects
        /// altered before it stay altered and those after it are left untouched by this call.
        /// </summary>
        public static void change_period(int idp)
        {
            SqlConnection con = mainclass.ConnectionString();
            try
            {
                // Open sits inside the outer try, so a failed Open goes to the handlers below and
                // still reaches the Close in finally, which is allowed on a connection that never
                // opened.
                con.Open();
                try
                {
                    // Each call gets the period number, a copy-view name and the object it pairs
                    // with, such as copy_anbar with anbar. If any call in this block throws, the
                    // rest of the block is skipped and the empty catch below discards the error
                    // without showing or logging it. The method then goes on with the calls after
                    // the block.
                    AlterView_armain_copyviews(idp, "copy_anbar", "anbar", con);
                    AlterView_armain_copyviews(idp, "copy_chk", "chk", con);
                    AlterView_armain_copyviews(idp, "copy_haval", "haval", con);
                    AlterView_armain_copyviews(idp, "copy_hazday", "hazday", con);
                    AlterView_armain_copyviews(idp, "copy_kalagroup", "kalagroup", con);
                    AlterView_armain_copyviews(idp, "copy_kol", "kol", con);
                    AlterView_armain_copyviews(idp, "copy_level5", "level5", con);
                    AlterView_armain_copyviews(idp, "copy_level6", "level6", con);
                    AlterView_armain_copyviews(idp, "copy_mainfprc", "mainfprc", con);
                    AlterView_armain_copyviews(idp, "copy_obdato", "obdato", con);
                    AlterView_armain_copyviews(idp, "copy_naghd", "naghd", con);
                    AlterView_armain_copyviews(idp, "copy_sanadtmp_efte", "sanadtmp_efte", con);
                    AlterView_armain_copyviews(idp, "copy_tmpbay_eft", "tmpbay_eft", con);
                    AlterView_armain_copyviews(idp, "copy_tmpchk_eft", "tmpchk_eft", con);

                    
                    AlterView_armain_copyviews(idp, "copy_nf", "nf", con);
                    AlterView_armain_copyviews(idp, "copy_prc", "prc", con);
                    AlterView_armain_copyviews(idp, "copy_sanad", "sanad", con);
                    AlterView_armain_copyviews(idp, "copy_tafseal", "tafseal", con);
                    AlterView_armain_copyviews(idp, "copy_basetolid", "basetolid", con);
                    AlterView_armain_copyviews(idp, "copy_bay_haz", "bay_haz", con);
                    AlterView_armain_copyviews(idp, "copy_bay_haz_main", "bay_haz_main", con);
                    AlterView_armain_copyviews(idp, "copy_detale", "detale", con);
                    AlterView_armain_copyviews(idp, "copy_endfactor", "endfactor", con);
                    AlterView_armain_copyviews(idp, "copy_havala", "havala", con);
                    AlterView_armain_copyviews(idp, "copy_levels", "levels", con);
                    AlterView_armain_copyviews(idp, "copy_obdato_relation", "obdato_relation", con);
                    AlterView_armain_copyviews(idp, "copy_molcast", "molcast", con);
                    AlterView_armain_copyviews(idp, "copy_Moshakhasat", "Moshakhasat", con);
                    AlterView_armain_copyviews(idp, "copy_nf2", "nf2", con);
                    AlterView_armain_copyviews(idp, "copy_ngchk", "ngchk", con);
                    AlterView_armain_copyviews(idp, "copy_report_title", "report_title", con);
                    AlterView_armain_copyviews(idp, "copy_sanadkol", "sanadkol", con);
                    AlterView_armain_copyviews(idp, "copy_sanadkol_type", "sanadkol_type", con);
                    AlterView_armain_copyviews(idp, "copy_sanad_kol_type_detail", "sanad_kol_type_detail", con);
                    AlterView_armain_copyviews(idp, "copy_taf_group", "taf_group", con);
                    AlterView_armain_copyviews(idp, "copy_Tafseal_Relation", "Tafseal_Relation", con);
                    AlterView_armain_copyviews(idp, "copy_tafseal_sayer", "tafseal_sayer", con);
                    AlterView_armain_copyviews(idp, "copy_TolidList", "TolidList", con);
                    AlterView_armain_copyviews(idp, "copy_tolidnam", "tolidnam", con);
                    AlterView_armain_copyviews(idp, "copy_units", "units", con);


                }
                catch (Exception ex)
                {
                }
          
                // From here on calls sit outside the inner try. An SqlException is shown and
                // logged, any other exception is only logged, and in both cases every later
                // statement in this method is skipped.
                AlterView(idp, "zirhoze", con);
                AlterView(idp, "shakhe", con);
                AlterView(idp, "sayertitle", con);
                AlterView(idp, "onvanshoghli", con);
                AlterView(idp, "onvankosorat", con);
                AlterView(idp, "onvankari", con);
                AlterView(idp, "mohasebehoghogh", con);
                AlterView(idp, "maliat", con);
                AlterView(idp, "kosoratinfo", con);
                AlterView(idp, "kosorat", con);
                AlterView(idp, "karmozdiinfo", con);
                AlterView(idp, "karmand", con);
                AlterView(idp, "karkardkarmand", con);
                AlterView(idp, "kargah", con);
                AlterView(idp, "hozekargah", con);
                AlterView(idp, "hoghoghsettings", con);
                AlterView(idp, "ahkamkarmand", con);
                AlterView(idp, "aelemandykarmand", con);
                AlterView(idp, "taf2", con);
                AlterView(idp, "settasvie", con);
                AlterView(idp, "nf2_darai", con);
                AlterView(idp, "nf_darai", con);
                AlterView(idp, "Appointments", con);
                AlterView(idp, "lotnumbers", con);
                AlterView(idp, "lottmp", con);
                
                AlterView(idp, "new_barcod", con);
                AlterView(idp, "barcod_group", con);
                AlterView(idp, "visitor_hasab", con);
                AlterView(idp, "visitor_kala", con);
                AlterView(idp, "payoutfish", con);
                AlterView(idp, "payoutfish_close", con);
                AlterView(idp, "conv_prc", con);

                AlterView(idp, "tolidnam_auto", con);

                AlterView(idp, "range_price", con);
                AlterView(idp, "printer_kala", con);
                AlterView(idp, "kala_sayer", con);

                AlterView(idp, "pay", con);
                AlterView(idp, "pay_close", con);
                AlterView(idp, "PishSefaresh_sefaresh_kala", con);
                AlterView(idp, "PishSefaresh_sefaresh_kala_prc", con);
                AlterView(idp, "agtmp", con);
                AlterView(idp, "prc", con);
                AlterView(idp, "anbar", con);
                // anbar, and later names such as endfactor, molcast, naghd and nf2, go to both
                // AlterView and AlterFunction. Each helper receives the same name and does its own
                // work with it.
                AlterFunction(idp, "anbar", con);
                
                AlterView(idp, "anbargardani", con);
                AlterView(idp, "archhive_history", con);
                AlterView(idp, "basetolid", con);
                AlterFunction(idp, "chk", con);
                AlterFunction(idp, "chkbook", con);
                AlterFunction(idp, "comprc", con);
                AlterFunction(idp, "curdate", con);
                // Built inline instead of through a helper. For idp 7 the text is ALTER FUNCTION
                // curdate() RETURNS Table AS RETURN (SELECT * from [main7].dbo.curdate), an inline
                // table-valued function over the period database's curdate. It runs right after
                // AlterFunction for curdate on the same connection, so if both redefine curdate,
                // this statement's definition is the one left in place.
                SqlCommand Mysql3 = new SqlCommand("ALTER FUNCTION curdate() RETURNS Table AS RETURN (SELECT * from [main" + idp.ToString().Trim() + "].dbo.curdate)", con);
                Mysql3.CommandType = CommandType.Text;
                // ALTER only changes an existing object, so this throws SqlException if curdate
                // does not already exist, and that ends the rest of the sequence.
                Mysql3.ExecuteNonQuery();

                AlterView(idp, "deleted_chk", con);
                AlterView(idp, "deleted_haval", con);
                AlterView(idp, "deleted_mainfprc", con);
                AlterView(idp, "deleted_naghd", con);
                AlterView(idp, "deleted_sanad", con);
                AlterView(idp, "detale", con);
                AlterView(idp, "endfactor", con);
                AlterFunction(idp, "endfactor", con);
                AlterFunction(idp, "gobackchk", con);
                AlterFunction(idp, "haval", con);
                AlterFunction(idp, "havala", con);
                AlterView(idp, "idcasttmp", con);
                AlterView(idp, "kalagroup", con);
                AlterView(idp, "kalagroup2", con);
                AlterView(idp, "kalagroup3", con);
                AlterView(idp, "kalagroup4", con);
                AlterView(idp, "kol", con);
                AlterView(idp, "mainfprc", con);
                AlterView(idp, "naghd", con);
                AlterView(idp, "kala_site", con);
                AlterView(idp, "kala_site", con);
                AlterView(idp, "pos_data", con);
                AlterView(idp, "TypesPishbiniSefareshKala", con);
                AlterView(idp, "PishSefaresh_sefaresh_kala_prc", con);
                AlterView(idp, "PishSefaresh_sefaresh_kala", con);

                AlterView(idp, "sar_dast_tolid_no_kart", con);

                AlterFunction(idp, "lasttot", con);
                // Same pattern as curdate: lasttot becomes a table function over the period
                // database's lasttot, for idp 7 [main7].dbo.lasttot, and it runs after the
                // AlterFunction call for the same name.
                Mysql3 = new SqlCommand("ALTER FUNCTION lasttot() RETURNS Table AS RETURN (SELECT * from [main" + idp.ToString().Trim() + "].dbo.lasttot)", con);
                Mysql3.CommandType = CommandType.Text;
                Mysql3.ExecuteNonQuery();

                AlterView(idp, "level5", con);
                AlterView(idp, "level6", con);
                AlterFunction(idp, "listpric", con);
                AlterFunction(idp, "lists", con);
                AlterView(idp, "mainfprc", con);
                AlterView(idp, "mandtmp", con);
                AlterFunction(idp, "mandtmp", con);
                AlterView(idp, "manmatch", con);
                AlterView(idp, "obdato", con);
                AlterView(idp, "molcast", con);
                AlterFunction(idp, "molcast", con);
                AlterView(idp, "monunit", con);
                AlterFunction(idp, "naghd", con);
                AlterView(idp, "naghd", con);

                AlterFunction(idp, "nf", con);

                AlterView(idp, "nf2", con);
                AlterFunction(idp, "nf2", con);
                AlterView(idp, "ngchk", con);
                AlterView(idp, "NoteBookTable", con);
                AlterView(idp, "pfbay", con);
                AlterView(idp, "pflist", con);
                AlterFunction(idp, "kalagroup", con);
                AlterFunction(idp, "prctmp", con);
                AlterView(idp, "prctmp2", con);
                AlterFunction(idp, "prctmp_tmp", con);
                AlterView(idp, "report_title", con);
                AlterFunction(idp, "report_title", con);
                AlterView(idp, "sefaresh_kala_prc", con);
                AlterView(idp, "sefaresh_kala", con);
                AlterView(idp, "group_group", con);
                AlterView(idp, "group_group_detail", con);
                AlterView(idp, "sefaresh_kala_prc_deleted", con);
                AlterView(idp, "sefaresh_kala_deleted", con);
                AlterView(idp, "Pish_Taf", con);
                // sanad gets only this inline definition and no helper call. idp is an int, so the
                // database name in the text is main followed by its digits.
                Mysql3 = new SqlCommand("ALTER FUNCTION sanad() RETURNS Table AS RETURN (SELECT * from [main" + idp.ToString().Trim() + "].dbo.sanad)", con);
                Mysql3.CommandType = CommandType.Text;
                Mysql3.ExecuteNonQuery();
                AlterView(idp, "senddetale", con);
                AlterView(idp, "tafseal", con);
                AlterView(idp, "tolid_new", con);
                AlterView(idp, "tolidnam", con);
                AlterView(idp, "levels", con);
                AlterView(idp, "taf_group", con);
                AlterView(idp, "tmp_salaryreport", con);
                AlterView(idp, "obdato_relation", con);
                AlterView(idp, "CalculateSalary", con);
                AlterView(idp, "Vam", con);
                AlterView(idp, "sanad_kol_type_detail", con);
                AlterView(idp, "sanadkol_type", con);
                AlterView(idp, "pakhsh", con);
                AlterView(idp, "kart_tolid", con);
                AlterView(idp, "tolidtmp_kart", con);
                AlterView(idp, "kart_sar_dast", con);
                AlterView(idp, "kart_sayer", con);

                AlterView(idp, "per_sood", con);
                AlterFunction(idp, "totprc", con);
                AlterFunction(idp, "prc", con);
                AlterFunction(idp, "mainfprc", con);

                // units1 becomes a plain view over the period database's units, for idp 4
                // main4.dbo.units. Unlike the function statements, the database name here is not
                // bracketed.
                Mysql3 = new SqlCommand("ALTER VIEW dbo.units1 AS SELECT * FROM main" + idp.ToString().Trim() + ".dbo.units", con);
                Mysql3.CommandType = CommandType.Text;
                Mysql3.ExecuteNonQuery();
                AlterFunction(idp, "units", con);
                AlterFunction(idp, "pflist", con);
                AlterFunction(idp, "pfbay", con);
                // These three names go through AlterView_works, a separate helper from AlterView.
                // The database_size procedure below also addresses a works database carrying the
                // same period number.
                AlterView_works(idp, "user_work", con);
                AlterView_works(idp, "user_work_master", con);


                AlterView_works(idp, "exception_log", con);
                AlterView(idp, "userseting", con);


                AlterView(idp, "yad_factor", con);
                AlterView(idp, "anbargardani_list", con);
                AlterView(idp, "anbargardani_sabt", con);
                AlterView(idp, "ch_price_kala", con);
                AlterView(idp, "castchoice", con);
                AlterView(idp, "castchoice_list", con);
                AlterView(idp, "memory_compare", con);
                AlterView(idp, "cyvelin_id", con);
                AlterView(idp, "hazday", con);

                AlterView(idp, "bank_get_data", con);
                AlterView(idp, "phonebook", con);
                AlterView(idp, "deleted_havala", con);
                AlterView(idp, "chkdar_last", con);
                AlterView(idp, "chkpar_last", con);
                AlterView(idp, "chktmp", con);
                AlterView(idp, "bayprctmp", con);
                AlterView(idp, "baychktmp", con);

                AlterFunction(idp, "Tbl_save_RepDetail_Mfrc", con);
                AlterFunction(idp, "Tbl_Save_Rep_mfprc", con);



                AlterView(idp, "close_sandogh", con);
                AlterView(idp, "prctmp_close", con);
                AlterView(idp, "idcasttmp_close", con);


                AlterView(idp, "poem", con);
                AlterView(idp, "output_factor", con);
                AlterView(idp, "outputlist", con);
                AlterView(idp, "tozih_factor", con);
                AlterView(idp, "tozih_factor_print", con);

                AlterView(idp, "anbargardani_numb", con);

                AlterView(idp, "anbargardani_anbar", con);
                AlterView(idp, "anbargardani_sabt_anbar", con);

                AlterView(idp, "deleted_anbargardani_list", con);
                AlterView(idp, "deleted_anbargardani_sabt", con);
                AlterView(idp, "deleted_anbargardani_sabt_anbar", con);

                AlterView(idp, "banktmp", con);
                AlterView(idp, "prctmp_sandogh", con);
                AlterView(idp, "thread_sood", con);



                AlterView(idp, "tmpbay_eft", con);
                AlterView(idp, "tmpchk_eft", con);
                AlterView(idp, "sanadtmp_efte", con);
                AlterView(idp, "chk_tz", con);
                AlterView(idp, "sanadkol", con);


                AlterView(idp, "bay_haz", con);
                AlterView(idp, "bay_haz_main", con);
                AlterView(idp, "deleted_bay_haz_main", con);

                AlterView(idp, "factor_nosood", con);
                AlterView(idp, "tafseal_relation", con);

                AlterView(idp, "SalaryItem", con);
                AlterView(idp, "SalaryReport", con);
                AlterView(idp, "ItemType", con);
                AlterView(idp, "PersonnelItem", con);

                AlterView(idp, "Vam", con);


                AlterView(idp, "PersonnelItem", con);

                AlterView(idp, "taf_group", con);

                AlterView(idp, "month_gift_cast", con);
                AlterView(idp, "month_kg", con);
                AlterView(idp, "month_hesab_group", con);
                AlterView(idp, "month_kala", con);
                AlterView(idp, "month_sabt", con);
                AlterView(idp, "month_sms", con);
                AlterView(idp, "TolidList", con);
                AlterView(idp, "tafseal_sayer", con);
                AlterView(idp, "Moshakhasat", con);
                AlterView(idp, "resid_kala", con);
                AlterView(idp, "resid_kala_prc", con);
              
                AlterView(idp, "AnbarNumbOut", con);
                AlterView(idp, "prctmp3", con);
                AlterView(idp, "levels", con);
                 AlterView(idp, "scales", con);
                 AlterView(idp, "scale_group", con);
                 AlterView(idp, "scale_acc", con);
                 AlterView(idp, "scale_acc_tmp", con);

                 AlterView(idp, "prctmp_khadamat", con);

                AlterView(idp, "trans_copy_sanad_his", con);

                AlterView(idp, "resid_kalakh", con);
                AlterView(idp, "resid_kalakh_prc", con);
                AlterView(idp, "resid_anbarkh", con);

                AlterView(idp, "salesvisitorFactor", con);
                AlterView(idp, "salesvisitorFactor_ar", con);
                AlterView(idp, "SalesVisitorSalse", con);
                AlterView(idp, "SalesVisitorSalse_ar", con);
                AlterView(idp, "totaghsad", con);
                AlterView(idp, "bon", con);

                AlterView(idp, "close_sandogh_nf", con);
                AlterView(idp, "extra_factor", con);
                AlterView(idp, "setting_extra_factor", con);

                AlterView(idp, "new_tasvie", con);
                AlterView(idp, "area", con);
                AlterView(idp, "maser", con);

                AlterView(idp, "settle_output", con);

                AlterView(idp, "send_sms_new", con);

                AlterView(idp, "tax_factors_backup", con);
                AlterView(idp, "Tax_voices_backup", con);
                AlterView(idp, "tax_pay_backup", con);

                AlterView(idp, "visitor_prog", con);
                AlterView(idp, "visitor_prog_title", con);
                AlterView(idp, "naghsh", con);
                AlterView(idp, "monybag", con);
                AlterView(idp, "prc_monybag", con);


                AlterView(idp, "price_masraf_list", con);

                // database_size is redefined to run sp_spaceused four times: for the mainfprc and
                // naghd tables in main plus idp, then with no object name in works plus idp and in
                // main plus idp, where sp_spaceused reports space for the whole database. For idp
                // 4 these read main4 and works4. The EXEC calls are separated only by spaces,
                // which T-SQL accepts.
                Mysql3 = new SqlCommand("ALTER PROCEDURE dbo.database_size " + "AS " + "exec main" + idp.ToString().Trim() + ".dbo.sp_spaceused mainfprc " + 
                    "  exec main" + idp.ToString().Trim() + ".dbo.sp_spaceused naghd " + 
                    "  exec works" + idp.ToString().Trim() + ".dbo.sp_spaceused " + 
                    " exec main" + idp.ToString().Trim() + ".dbo.sp_spaceused ", con);
                Mysql3.CommandType = CommandType.Text;
                Mysql3.ExecuteNonQuery();


                // nf, prctmp and chkbook become procedures returning every row of the same-named
                // object in the period database. Being ALTER PROCEDURE, each needs the procedure
                // to exist already, or the SqlException ends the method here.
                Mysql3 = new SqlCommand("ALTER PROCEDURE dbo.nf " + "AS SELECT * FROM main" + idp.ToString().Trim() + ".dbo.nf", con);
                Mysql3.CommandType = CommandType.Text;
                Mysql3.ExecuteNonQuery();


                Mysql3 = new SqlCommand("ALTER PROCEDURE dbo.prctmp " + "AS SELECT * FROM main" + idp.ToString().Trim() + ".dbo.prctmp", con);
                Mysql3.CommandType = CommandType.Text;
                Mysql3.ExecuteNonQuery();

                Mysql3 = new SqlCommand("ALTER PROCEDURE dbo.chkbook " + "AS SELECT * FROM main" + idp.ToString().Trim() + ".dbo.chkbook", con);
                Mysql3.CommandType = CommandType.Text;
                Mysql3.ExecuteNonQuery();
                

            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                // Only SqlException is shown to the user. The same processed message is shown and
                // logged, with "0" as the last log argument.
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري talbedor", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "change_period()", ex.Message.setlenformsg(), "0");
            }
            catch (Exception ex)
            {
                // Non-SQL failures are not shown. They are logged with the method label prefixed
                // by no_sp and an empty last argument.
                set_exception_log("run_sp(class)", "no_sp,change_period()", ex.Message.setlenformsg(), "");
            }
            finally
            {
                // Runs on success and after either handler, so the connection opened above is
                // closed on every path that reaches here.
                con.Close();
            }
        }

        /// <summary>
        /// Parallel variant for period idp that only runs AlterView_main_copyviews2 over copy-view
        /// and object pairs. Its list is longer than change_period's copy list and adds pairs such
        /// as lasttot, userseting, lotnumbers and the anbargardani objects. It makes none of
        /// change_period's AlterView, AlterFunction or inline ALTER calls. The first pair that
        /// throws ends the list.
        /// </summary>
        public static void change_period_movazi(int idp)
        {
            SqlConnection con = mainclass.ConnectionString();
            try
            {
                con.Open();
                try
                {
                    // Pairs run in this order, and any that follow a failing pair are not
                    // attempted.
                    AlterView_main_copyviews2(idp, "copy_anbar", "anbar", con);
                    AlterView_main_copyviews2(idp, "copy_chk", "chk", con);
                    AlterView_main_copyviews2(idp, "copy_haval", "haval", con);
                    AlterView_main_copyviews2(idp, "copy_hazday", "hazday", con);
                    AlterView_main_copyviews2(idp, "copy_kalagroup", "kalagroup", con);
                    AlterView_main_copyviews2(idp, "copy_kalagroup2", "kalagroup2", con);
                    AlterView_main_copyviews2(idp, "copy_group_group_detail", "group_group_detail", con);
                    AlterView_main_copyviews2(idp, "copy_group_group", "group_group", con);
                    AlterView_main_copyviews2(idp, "copy_chk_tz", "chk_tz", con);
                    AlterView_main_copyviews2(idp, "copy_resid_kala", "resid_kala", con);
                    AlterView_main_copyviews2(idp, "copy_resid_kala_prc", "resid_kala_prc", con);

                    AlterView_main_copyviews2(idp, "copy_kol", "kol", con);
                    AlterView_main_copyviews2(idp, "copy_level5", "level5", con);
                    AlterView_main_copyviews2(idp, "copy_level6", "level6", con);
                    AlterView_main_copyviews2(idp, "copy_mainfprc", "mainfprc", con);
                    AlterView_main_copyviews2(idp, "copy_obdato", "obdato", con);
                    AlterView_main_copyviews2(idp, "copy_naghd", "naghd", con);
                    AlterView_main_copyviews2(idp, "copy_barcod_group", "barcod_group", con);
                    AlterView_main_copyviews2(idp, "copy_new_barcod", "new_barcod", con);
                    AlterView_main_copyviews2(idp, "copy_chkdar_last", "chkdar_last", con);
                    AlterView_main_copyviews2(idp, "copy_chkpar_last", "chkpar_last", con);
                    AlterView_main_copyviews2(idp, "copy_sanadtmp_efte", "sanadtmp_efte", con);
                    AlterView_main_copyviews2(idp, "copy_tmpbay_eft", "tmpbay_eft", con);
                    AlterView_main_copyviews2(idp, "copy_tmpchk_eft", "tmpchk_eft", con);


                    AlterView_main_copyviews2(idp, "copy_nf", "nf", con);
                    AlterView_main_copyviews2(idp, "copy_prc", "prc", con);
                    AlterView_main_copyviews2(idp, "copy_sanad", "sanad", con);
                    AlterView_main_copyviews2(idp, "copy_tafseal", "tafseal", con);
                    AlterView_main_copyviews2(idp, "copy_phonebook", "phonebook", con);
                    AlterView_main_copyviews2(idp, "copy_basetolid", "basetolid", con);
                    AlterView_main_copyviews2(idp, "copy_bay_haz", "bay_haz", con);
                    AlterView_main_copyviews2(idp, "copy_bay_haz_main", "bay_haz_main", con);
                    AlterView_main_copyviews2(idp, "copy_detale", "detale", con);
                    AlterView_main_copyviews2(idp, "copy_endfactor", "endfactor", con);
                    AlterView_main_copyviews2(idp, "copy_havala", "havala", con);
                    AlterView_main_copyviews2(idp, "copy_levels", "levels", con);
                    AlterView_main_copyviews2(idp, "copy_molcast", "molcast", con);
                    AlterView_main_copyviews2(idp, "copy_Moshakhasat", "Moshakhasat", con);
                    AlterView_main_copyviews2(idp, "copy_nf2", "nf2", con);
                    AlterView_main_copyviews2(idp, "copy_ngchk", "ngchk", con);
                    AlterView_main_copyviews2(idp, "copy_report_title", "report_title", con);
                    AlterView_main_copyviews2(idp, "copy_sanadkol", "sanadkol", con);
                    AlterView_main_copyviews2(idp, "copy_sanadkol_type", "sanadkol_type", con);
                    AlterView_main_copyviews2(idp, "copy_sanad_kol_type_detail", "sanad_kol_type_detail", con);
                    AlterView_main_copyviews2(idp, "copy_taf_group", "taf_group", con);
                    AlterView_main_copyviews2(idp, "copy_Tafseal_Relation", "Tafseal_Relation", con);
                    AlterView_main_copyviews2(idp, "copy_tafseal_sayer", "tafseal_sayer", con);
                    AlterView_main_copyviews2(idp, "copy_TolidList", "TolidList", con);
                    AlterView_main_copyviews2(idp, "copy_tolidnam", "tolidnam", con);
                    AlterView_main_copyviews2(idp, "copy_units", "units", con);

                    AlterView_main_copyviews2(idp, "copy_anbargardani_sabt_anbar", "anbargardani_sabt_anbar", con);
                    AlterView_main_copyviews2(idp, "copy_anbargardani_list", "anbargardani_list", con);
                    AlterView_main_copyviews2(idp, "copy_anbargardani_sabt", "anbargardani_sabt", con);

                    AlterView_main_copyviews2(idp, "copy_lotnumbers", "lotnumbers", con);
                    AlterView_main_copyviews2(idp, "copy_userseting", "userseting", con);


                    AlterView_main_copyviews2(idp, "copy_lasttot", "lasttot", con);


                }
                catch (Exception ex)
                {
                    // This catch takes every exception from the list, SqlException included, and
                    // shows only the processed message in a plain message box with no title or
                    // logging. As a result, the outer handlers below see mainly failures from
                    // opening the connection.
                    MessageBox.Show(ex.Message.setlenformsg());
                }

            
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                // Reached chiefly when con.Open throws SqlException, since the inner catch absorbs
                // errors from the list. The message is shown and logged with "0".
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري talbedor", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "change_period_movazi()", ex.Message.setlenformsg(), "0");
            }
            catch (Exception ex)
            {
                set_exception_log("run_sp(class)", "no_sp,change_period_movazi()", ex.Message.setlenformsg(), "");
            }
            finally
            {
                // Closes the connection on every path, including after the inner catch has shown
                // its message.
                con.Close();
            }
        }

        public static void change_period_ar_main(string idp)
        {
        }

        /// <summary>
        /// Runs stored procedure sp_rptKol for dates in_FDate to in_TDate and kol numbers in_FKol
        /// to in_TKol, returning its result sets as tables of a DataSet. When the procedure
        /// produces no result set, or when an exception is caught, the caller instead gets what
        /// mainclass.selsql returns for the query select 0. The caller therefore has to tell a
        /// placeholder from real report data by its content.
        /// </summary>
        public static DataSet sp_rptKol(DateTime in_FDate, DateTime in_TDate, int in_FKol, int in_TKol)
        {

            
            // A fresh connection from mainclass.ConnectionString() per call; finally closes it
            // whichever way the method leaves.
            SqlConnection con = mainclass.ConnectionString();
            DataSet ds = new DataSet();
            try
            {
                con.Open();
           
                SqlCommand cmd = new SqlCommand("sp_rptKol", con);
                cmd.CommandType = CommandType.StoredProcedure;

                // AddWithValue infers the SQL type from each argument, DateTime for the two dates
                // and int for the two kol bounds. The names must match the procedure's parameter
                // names, or SQL Server rejects the call with SqlException.
                cmd.Parameters.AddWithValue("@in_FDate", in_FDate);
                cmd.Parameters.AddWithValue("@in_TDate", in_TDate);
                cmd.Parameters.AddWithValue("@in_FKol", in_FKol);
                cmd.Parameters.AddWithValue("@in_TKol", in_TKol);

               

                SqlDataAdapter da = new SqlDataAdapter(cmd);
                ds.Clear();
                // Fill adds one DataTable per result set, named Table, Table1 and so on. A result
                // set with no rows still yields an empty table with its columns.
                da.Fill(ds);


                // Tables.Count is 0 only when the procedure returned no result set at all.
                // Returning from inside try still runs finally, so the connection closes after the
                // return value has been computed.
                if (ds.Tables.Count > 0)
                    return ds;
                else
                    return mainclass.selsql("select 0");
            
     
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
               // SqlException is shown and logged under the label sp_rptKol with "0"; other
               // exceptions are only logged, under no_sp,sp_rptKol().
               MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري talbedor", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "sp_rptKol", ex.Message.setlenformsg(), "0");
            }
            catch (Exception ex)
            {
                set_exception_log("run_sp(class)", "no_sp,sp_rptKol()", ex.Message.setlenformsg(), "");
            }
            finally
            {
                con.Close();
            }

            // Reached only after a caught exception, since both success paths return inside try.
            // By then the error has already been shown and logged, or only logged.
            return mainclass.selsql("select 0");

        }

        /// <summary>
        /// Runs stored procedure chfprcsubform for an idcast and idtot and returns its result sets
        /// in a DataSet. Unlike sp_rptKol, it builds its connection from mainclass.ConString() and
        /// returns ds itself after a failure, so a caller can get a DataSet with fewer tables than
        /// on success, possibly none.
        /// </summary>
        public static System.Data.DataSet chfprcsubform(int idcast, int idtot)
        {


            SqlConnection con = new SqlConnection(mainclass.ConString());
            DataSet ds = new DataSet();
            try
            {
                con.Open();
                SqlCommand type = con.CreateCommand();
                type.CommandText = "chfprcsubform";
                // CommandTimeout is in seconds. 15000 lets the procedure run about four hours and
                // ten minutes (15000 / 3600 ≈ 4.17) before the client cancels it, compared with
                // the 30-second default.
                type.CommandTimeout = 15000;
                type.CommandType = CommandType.StoredProcedure;
                // Both ids are sent as int parameters, inferred by AddWithValue from the C#
                // arguments.
                type.Parameters.AddWithValue("@idcast", idcast);
                type.Parameters.AddWithValue("@idtot", idtot);

                SqlDataAdapter da = new SqlDataAdapter(type);
                ds.Clear();
                // Fill opens nothing itself here because the connection is already open, and it
                // leaves the connection open for finally to close.
                da.Fill(ds);

                // The DataSet holds its rows in memory, so it stays usable after finally closes
                // the connection.
                return ds;
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                // Same handling as sp_rptKol: SqlException is shown and logged with "0", other
                // exceptions are only logged, under no_sp,chfprcsubform().
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري talbedor", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "chfprcsubform", ex.Message.setlenformsg(), "0");
            }
            catch (Exception ex)
            {
                set_exception_log("run_sp(class)", "no_sp,chfprcsubform()", ex.Message.setlenformsg(), "");
            }
            finally
            {
                con.Close();
            }

            // Reached only after a caught exception. ds holds whatever Fill had added before the
            // failure, possibly no tables, and is never null.
            return ds;

        }
    }

   

}
