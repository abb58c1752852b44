/*
 * Re-points database objects in the current connection's database to the tables of a chosen
 * period, and runs two report stored procedures into DataSets. The period number idp is turned
 * into a database name such as main3 and passed, with an object name, to helper methods that alter
 * views and functions. Each method opens its own connection from mainclass and closes it in
 * finally. Failures go through the same handling: a SqlException shows a right-aligned message box
 * and is logged through set_exception_log, while other exceptions are only logged.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Data.OleDb;

namespace CYVELIN
{
    partial class run_sp
    {
        /// <summary>
        /// Points every period-dependent object at period idp, one ALTER per call, all on one
        /// shared connection. Nothing runs inside a transaction, so each statement stays applied as
        /// soon as it succeeds. The copy_ views are handled first, then views, functions and
        /// procedures through the helpers and through inline ALTER statements. Work stops at the
        /// first failure outside the copy_ block, so a failure partway through leaves earlier
        /// objects on the new period and later ones on the previous one.
        /// </summary>
        public static void change_period(int idp)
        {
            // A single connection object is handed to every helper call below and is closed only
            // in the finally block at the end of the method.
            SqlConnection cn_main = mainclass.ConnectionString();
            try
            {

                cn_main.Open();
                // The catch for this block is empty. The first copy_ call that throws skips all
                // copy_ calls after it without a message or log entry, and the method then goes on
                // to the AlterView calls below.
                try
                {

                    // Each call pairs a copy_ object name with the source name it is built from,
                    // plus the period number. For example, idp 3 with "copy_anbar" and "anbar" is
                    // handed to AlterView_armain_copyviews as is.
                    AlterView_armain_copyviews(idp, "copy_anbar", "anbar", cn_main);
                    AlterView_armain_copyviews(idp, "copy_chk", "chk", cn_main);
                    AlterView_armain_copyviews(idp, "copy_haval", "haval", cn_main);
                    AlterView_armain_copyviews(idp, "copy_hazday", "hazday", cn_main);
                    AlterView_armain_copyviews(idp, "copy_kalagroup", "kalagroup", cn_main);
                    AlterView_armain_copyviews(idp, "copy_kol", "kol", cn_main);
                    AlterView_armain_copyviews(idp, "copy_level5", "level5", cn_main);
                    AlterView_armain_copyviews(idp, "copy_level6", "level6", cn_main);
                    AlterView_armain_copyviews(idp, "copy_mainfprc", "mainfprc", cn_main);
                    AlterView_armain_copyviews(idp, "copy_obdato", "obdato", cn_main);
                    AlterView_armain_copyviews(idp, "copy_naghd", "naghd", cn_main);
                    AlterView_armain_copyviews(idp, "copy_sanadtmp_efte", "sanadtmp_efte", cn_main);
                    AlterView_armain_copyviews(idp, "copy_tmpbay_eft", "tmpbay_eft", cn_main);
                    AlterView_armain_copyviews(idp, "copy_tmpchk_eft", "tmpchk_eft", cn_main);
                    AlterView_armain_copyviews(idp, "copy_nf", "nf", cn_main);
                    AlterView_armain_copyviews(idp, "copy_prc", "prc", cn_main);
                    AlterView_armain_copyviews(idp, "copy_sanad", "sanad", cn_main);
                    AlterView_armain_copyviews(idp, "copy_tafseal", "tafseal", cn_main);
                    AlterView_armain_copyviews(idp, "copy_basetolid", "basetolid", cn_main);
                    AlterView_armain_copyviews(idp, "copy_bay_haz", "bay_haz", cn_main);
                    AlterView_armain_copyviews(idp, "copy_bay_haz_main", "bay_haz_main", cn_main);
                    AlterView_armain_copyviews(idp, "copy_detale", "detale", cn_main);
                    AlterView_armain_copyviews(idp, "copy_endfactor", "endfactor", cn_main);
                    AlterView_armain_copyviews(idp, "copy_havala", "havala", cn_main);
                    AlterView_armain_copyviews(idp, "copy_levels", "levels", cn_main);
                    AlterView_armain_copyviews(idp, "copy_obdato_relation", "obdato_relation", cn_main);
                    AlterView_armain_copyviews(idp, "copy_molcast", "molcast", cn_main);
                    AlterView_armain_copyviews(idp, "copy_Moshakhasat", "Moshakhasat", cn_main);
                    AlterView_armain_copyviews(idp, "copy_nf2", "nf2", cn_main);
                    AlterView_armain_copyviews(idp, "copy_ngchk", "ngchk", cn_main);
                    AlterView_armain_copyviews(idp, "copy_report_title", "report_title", cn_main);
                    AlterView_armain_copyviews(idp, "copy_sanadkol", "sanadkol", cn_main);
                    AlterView_armain_copyviews(idp, "copy_sanadkol_type", "sanadkol_type", cn_main);
                    AlterView_armain_copyviews(idp, "copy_sanad_kol_type_detail", "sanad_kol_type_detail", cn_main);
                    AlterView_armain_copyviews(idp, "copy_taf_group", "taf_group", cn_main);
                    AlterView_armain_copyviews(idp, "copy_Tafseal_Relation", "Tafseal_Relation", cn_main);
                    AlterView_armain_copyviews(idp, "copy_tafseal_sayer", "tafseal_sayer", cn_main);
                    AlterView_armain_copyviews(idp, "copy_TolidList", "TolidList", cn_main);
                    AlterView_armain_copyviews(idp, "copy_tolidnam", "tolidnam", cn_main);
                    AlterView_armain_copyviews(idp, "copy_units", "units", cn_main);



                }
                catch (Exception exc)
                {
                }


                // From here on, statements run only in the outer try. Any exception skips every
                // remaining statement and goes to the outer catch blocks.
                AlterView(idp, "taf2", cn_main);

                AlterView(idp, "settasvie", cn_main);
                AlterView(idp, "nf2_darai", cn_main);
                AlterView(idp, "nf_darai", cn_main);
                AlterView(idp, "Appointments", cn_main);
                AlterView(idp, "lotnumbers", cn_main);
                AlterView(idp, "lottmp", cn_main);
                AlterView(idp, "new_barcod", cn_main);
                AlterView(idp, "barcod_group", cn_main);
                AlterView(idp, "visitor_hasab", cn_main);
                AlterView(idp, "visitor_kala", cn_main);
                AlterView(idp, "payoutfish", cn_main);
                AlterView(idp, "payoutfish_close", cn_main);
                AlterView(idp, "conv_prc", cn_main);
                AlterView(idp, "tolidnam_auto", cn_main);

                AlterView(idp, "range_price", cn_main);
                AlterView(idp, "printer_kala", cn_main);
                AlterView(idp, "kala_sayer", cn_main);
                AlterView(idp, "pay", cn_main);
                AlterView(idp, "pay_close", cn_main);
                AlterView(idp, "PishSefaresh_sefaresh_kala", cn_main);
                AlterView(idp, "PishSefaresh_sefaresh_kala_prc", cn_main);


                AlterView(idp, "agtmp", cn_main);
                AlterView(idp, "prc", cn_main);
                // Several names, here "anbar", are passed to both AlterView and AlterFunction.
                // These are separate helper calls, and each one can fail on its own.
                AlterView(idp, "anbar", cn_main);
                AlterFunction(idp, "anbar", cn_main);
                AlterView(idp, "anbargardani", cn_main);
                AlterView(idp, "archhive_history", cn_main);
                AlterView(idp, "basetolid", cn_main);
                AlterFunction(idp, "chk", cn_main);
                AlterFunction(idp, "chkbook", cn_main);
                AlterFunction(idp, "comprc", cn_main);
                AlterFunction(idp, "curdate", cn_main);
                // Redefines curdate() as an inline table-valued function over the period
                // database's curdate object. For idp 7 the body is SELECT * from
                // [main7].dbo.curdate. It runs right after the AlterFunction call for the same
                // name. ALTER FUNCTION fails if curdate does not already exist, and that
                // SqlException ends the method through the outer catch.
                SqlCommand cmd4 = new SqlCommand("ALTER FUNCTION curdate() RETURNS Table AS RETURN (SELECT * from [main" + idp.ToString().Trim() + "].dbo.curdate)", cn_main);
                cmd4.CommandType = CommandType.Text;
                cmd4.ExecuteNonQuery();
                AlterView(idp, "deleted_chk", cn_main);
                AlterView(idp, "deleted_haval", cn_main);
                AlterView(idp, "deleted_mainfprc", cn_main);
                AlterView(idp, "deleted_naghd", cn_main);
                AlterView(idp, "deleted_sanad", cn_main);
                AlterView(idp, "detale", cn_main);
                AlterView(idp, "endfactor", cn_main);
                AlterFunction(idp, "endfactor", cn_main);
                AlterFunction(idp, "gobackchk", cn_main);
                AlterFunction(idp, "haval", cn_main);
                AlterFunction(idp, "havala", cn_main);
                AlterView(idp, "idcasttmp", cn_main);
                AlterView(idp, "kalagroup", cn_main);
                AlterView(idp, "kalagroup2", cn_main);
                AlterView(idp, "kol", cn_main);
                AlterView(idp, "mainfprc", cn_main);
                AlterView(idp, "naghd", cn_main);
                AlterView(idp, "kala_site", cn_main);
                AlterView(idp, "kala_site", cn_main);
                AlterView(idp, "pos_data", cn_main);
                AlterView(idp, "TypesPishbiniSefareshKala", cn_main);
                AlterView(idp, "PishSefaresh_sefaresh_kala_prc", cn_main);
                AlterView(idp, "PishSefaresh_sefaresh_kala", cn_main);




                AlterFunction(idp, "lasttot", cn_main);
                // The lasttot statement has the same shape as curdate and reuses the cmd4
                // variable, creating a new SqlCommand on the still-open connection. For idp 7 it
                // selects from [main7].dbo.lasttot.
                cmd4 = new SqlCommand("ALTER FUNCTION lasttot() RETURNS Table AS RETURN (SELECT * from [main" + idp.ToString().Trim() + "].dbo.lasttot)", cn_main);
                cmd4.CommandType = CommandType.Text;
                cmd4.ExecuteNonQuery();

                AlterView(idp, "level5", cn_main);
                AlterView(idp, "level6", cn_main);
                AlterFunction(idp, "listpric", cn_main);
                AlterFunction(idp, "lists", cn_main);
                AlterView(idp, "mainfprc", cn_main);
                AlterView(idp, "mandtmp", cn_main);
                AlterFunction(idp, "mandtmp", cn_main);
                AlterView(idp, "manmatch", cn_main);
                AlterView(idp, "obdato", cn_main);
                AlterView(idp, "molcast", cn_main);
                AlterFunction(idp, "molcast", cn_main);
                AlterView(idp, "monunit", cn_main);
                AlterFunction(idp, "naghd", cn_main);
                AlterView(idp, "naghd", cn_main);
                AlterFunction(idp, "nf", cn_main);
                AlterView(idp, "nf2", cn_main);
                AlterFunction(idp, "nf2", cn_main);
                AlterView(idp, "ngchk", cn_main);
                AlterView(idp, "NoteBookTable", cn_main);
                AlterView(idp, "pfbay", cn_main);
                AlterView(idp, "pflist", cn_main);
                AlterFunction(idp, "kalagroup", cn_main);
                AlterFunction(idp, "prctmp", cn_main);

                AlterView(idp, "prctmp2", cn_main);
                AlterFunction(idp, "prctmp_tmp", cn_main);
                AlterView(idp, "report_title", cn_main);
                AlterFunction(idp, "report_title", cn_main);
                AlterView(idp, "sefaresh_kala_prc", cn_main);
                AlterView(idp, "sefaresh_kala", cn_main);
                AlterView(idp, "group_group", cn_main);
                AlterView(idp, "group_group_detail", cn_main);
                AlterView(idp, "sefaresh_kala_prc_deleted", cn_main);
                AlterView(idp, "sefaresh_kala_deleted", cn_main);

                AlterView(idp, "Pish_Taf", cn_main);
                // For sanad only this inline ALTER FUNCTION runs, with no AlterFunction helper
                // call before it. The view named sanad is not altered in this method; only
                // copy_sanad is handled in the inner block above.
                cmd4 = new SqlCommand("ALTER FUNCTION sanad() RETURNS Table AS RETURN (SELECT * from [main" + idp.ToString().Trim() + "].dbo.sanad)", cn_main);
                cmd4.CommandType = CommandType.Text;
                cmd4.ExecuteNonQuery();

                AlterView(idp, "senddetale", cn_main);
                AlterView(idp, "tafseal", cn_main);
                AlterView(idp, "tolid_new", cn_main);

                AlterView(idp, "tolidnam", cn_main);
                AlterView(idp, "levels", cn_main);
                AlterView(idp, "taf_group", cn_main);
                AlterView(idp, "tmp_salaryreport", cn_main);
                AlterView(idp, "obdato_relation", cn_main);
                AlterView(idp, "CalculateSalary", cn_main);
                AlterView(idp, "Vam", cn_main);

                AlterView(idp, "sanad_kol_type_detail", cn_main);
                AlterView(idp, "sanadkol_type", cn_main);
                AlterView(idp, "pakhsh", cn_main);
                AlterView(idp, "kart_tolid", cn_main);
                AlterView(idp, "tolidtmp_kart", cn_main);
                AlterView(idp, "kart_sar_dast", cn_main);
                AlterView(idp, "kart_sayer", cn_main);
                AlterView(idp, "per_sood", cn_main);


                AlterFunction(idp, "totprc", cn_main);
                AlterFunction(idp, "prc", cn_main);
                AlterFunction(idp, "mainfprc", cn_main);


                // The view units1 is rewritten here directly, and the name "units" goes to
                // AlterFunction on the next call. Unlike the function statements, the database
                // name is not bracketed: idp 12 gives SELECT * FROM main12.dbo.units.
                SqlCommand cmd = new SqlCommand("ALTER VIEW dbo.units1 AS SELECT * FROM main"
                                                + idp.ToString().Trim() + ".dbo.units", cn_main);
                cmd.CommandType = CommandType.Text;
                cmd.ExecuteNonQuery();

                AlterFunction(idp, "units", cn_main);

                AlterFunction(idp, "pflist", cn_main);
                AlterFunction(idp, "pfbay", cn_main);

                // These three names go through AlterView_works instead of AlterView.
                AlterView_works(idp, "user_work", cn_main);
                AlterView_works(idp, "user_work_master", cn_main);
                AlterView_works(idp, "exception_log", cn_main);


                //کاربر
                AlterView(idp, "userseting", cn_main);


                AlterView(idp, "yad_factor", cn_main);
                AlterView(idp, "anbargardani_list", cn_main);
                AlterView(idp, "anbargardani_sabt", cn_main);
                AlterView(idp, "ch_price_kala", cn_main);
                AlterView(idp, "castchoice", cn_main);
                AlterView(idp, "castchoice_list", cn_main);
                AlterView(idp, "memory_compare", cn_main);
                AlterView(idp, "cyvelin_id", cn_main);
                AlterView(idp, "hazday", cn_main);
                AlterView(idp, "bank_get_data", cn_main);
                AlterView(idp, "phonebook", cn_main);
                AlterView(idp, "deleted_havala", cn_main);
                AlterView(idp, "chkdar_last", cn_main);
                AlterView(idp, "chkpar_last", cn_main);
                AlterView(idp, "chktmp", cn_main);
                AlterView(idp, "bayprctmp", cn_main);
                AlterView(idp, "baychktmp", cn_main);
                AlterFunction(idp, "Tbl_save_RepDetail_Mfrc", cn_main);
                AlterFunction(idp, "Tbl_Save_Rep_mfprc", cn_main);
                AlterView(idp, "close_sandogh", cn_main);
                AlterView(idp, "prctmp_close", cn_main);
                AlterView(idp, "idcasttmp_close", cn_main);
                AlterView(idp, "poem", cn_main);
                AlterView(idp, "output_factor", cn_main);
                AlterView(idp, "outputlist", cn_main);
                AlterView(idp, "tozih_factor", cn_main);
                AlterView(idp, "tozih_factor_print", cn_main);
      
                AlterView(idp, "anbargardani_numb", cn_main);
                AlterView(idp, "anbargardani_anbar", cn_main);
                AlterView(idp, "anbargardani_sabt_anbar", cn_main);
                AlterView(idp, "deleted_anbargardani_list", cn_main);
                AlterView(idp, "deleted_anbargardani_sabt", cn_main);
                AlterView(idp, "deleted_anbargardani_sabt_anbar", cn_main);
      
                AlterView(idp, "banktmp", cn_main);
                AlterView(idp, "prctmp_sandogh", cn_main);
                AlterView(idp, "thread_sood", cn_main);
                AlterView(idp, "tmpbay_eft", cn_main);
                AlterView(idp, "tmpchk_eft", cn_main);
                AlterView(idp, "sanadtmp_efte", cn_main);
                AlterView(idp, "chk_tz", cn_main);
                AlterView(idp, "sanadkol", cn_main);
                AlterView(idp, "bay_haz", cn_main);
                AlterView(idp, "bay_haz_main", cn_main);
                AlterView(idp, "deleted_bay_haz_main", cn_main);
                AlterView(idp, "factor_nosood", cn_main);
                AlterView(idp, "tafseal_relation", cn_main);

                AlterView(idp, "SalaryItem", cn_main);
                AlterView(idp, "SalaryReport", cn_main);
                AlterView(idp, "ItemType", cn_main);
                AlterView(idp, "PersonnelItem", cn_main);
                AlterView(idp, "Vam", cn_main);
                AlterView(idp, "PersonnelItem", cn_main);
                AlterView(idp, "taf_group", cn_main);
                AlterView(idp, "month_gift_cast", cn_main);
                AlterView(idp, "month_kg", cn_main);
                AlterView(idp, "month_hesab_group", cn_main);
                AlterView(idp, "month_kala", cn_main);
                AlterView(idp, "month_sabt", cn_main);
                AlterView(idp, "month_sms", cn_main);
                AlterView(idp, "TolidList", cn_main);
                AlterView(idp, "tafseal_sayer", cn_main);
                AlterView(idp, "Moshakhasat", cn_main);

                AlterView(idp, "resid_kala", cn_main);
                AlterView(idp, "resid_kala_prc", cn_main);
                AlterView(idp, "AnbarNumbOut", cn_main);
                AlterView(idp, "prctmp3", cn_main);

                AlterView(idp, "levels", cn_main);
                AlterView(idp, "scales", cn_main);
                AlterView(idp, "scale_group", cn_main);
                AlterView(idp, "scale_acc", cn_main);
                AlterView(idp, "scale_acc_tmp", cn_main);

                AlterView(idp, "prctmp_khadamat", cn_main);

                AlterView(idp, "trans_copy_sanad_his", cn_main);

                AlterView(idp, "resid_kalakh", cn_main);
                AlterView(idp, "resid_kalakh_prc", cn_main);
                AlterView(idp, "resid_anbarkh", cn_main);

                AlterView(idp, "salesvisitorFactor", cn_main);
                AlterView(idp, "salesvisitorFactor_ar", cn_main);
                AlterView(idp, "SalesVisitorSalse", cn_main);
                AlterView(idp, "SalesVisitorSalse_ar", cn_main);
                AlterView(idp, "totaghsad", cn_main);
                AlterView(idp, "bon", cn_main);

                AlterView(idp, "close_sandogh_nf", cn_main);

                AlterView(idp, "extra_factor", cn_main);


                AlterView(idp, "setting_extra_factor", cn_main);
                AlterView(idp, "new_tasvie", cn_main);

                AlterView(idp, "area", cn_main);
                AlterView(idp, "maser", cn_main);

                AlterView(idp, "settle_output", cn_main);
                AlterView(idp, "send_sms_new", cn_main);

                AlterView(idp, "tax_factors_backup", cn_main);
                AlterView(idp, "Tax_voices_backup", cn_main);
                AlterView(idp, "tax_pay_backup", cn_main);
                AlterView(idp, "visitor_prog", cn_main);
                AlterView(idp, "visitor_prog_title", cn_main);

                DataSet ds = new DataSet();

                // Rebuilds database_size to run four sp_spaceused calls. The first two name the
                // mainfprc and naghd tables, and the last two pass no object, so they report on
                // the whole works and main databases. For idp 5 the body runs
                // main5.dbo.sp_spaceused mainfprc, then main5.dbo.sp_spaceused naghd, then
                // works5.dbo.sp_spaceused and main5.dbo.sp_spaceused. The trailing spaces inside
                // each fragment keep the EXEC statements separated once they are joined.
                cmd = new SqlCommand("ALTER PROCEDURE dbo.database_size AS"
                                                + " "
                                                + "exec main" + idp.ToString().Trim() + ".dbo.sp_spaceused mainfprc  "
                                                + " "
                                                + "exec main" + idp.ToString().Trim() + ".dbo.sp_spaceused naghd  "
                                                + " "
                                                + "exec works" + idp.ToString().Trim() + ".dbo.sp_spaceused  "
                                                + "exec main" + idp.ToString().Trim() + ".dbo.sp_spaceused ", cn_main);
                cmd.CommandType = CommandType.Text;
                cmd.ExecuteNonQuery();

                // The procedures nf, prctmp and chkbook are each rewritten to return every row of
                // the same-named table in the period database, for example SELECT * FROM
                // main5.dbo.nf. These are the last statements; reaching the end means every
                // earlier step succeeded, apart from any skipped copy_ calls.
                cmd = new SqlCommand("ALTER PROCEDURE dbo.nf AS SELECT * FROM main"
                                                + idp.ToString().Trim() + ".dbo.nf", cn_main);
                cmd.CommandType = CommandType.Text;
                cmd.ExecuteNonQuery();

                cmd = new SqlCommand("ALTER PROCEDURE dbo.prctmp AS SELECT * FROM main"
                                                + idp.ToString().Trim() + ".dbo.prctmp", cn_main);
                cmd.CommandType = CommandType.Text;
                cmd.ExecuteNonQuery();

                cmd = new SqlCommand("ALTER PROCEDURE dbo.chkbook AS SELECT * FROM main"
                                                + idp.ToString().Trim() + ".dbo.chkbook", cn_main);
                cmd.CommandType = CommandType.Text;
                cmd.ExecuteNonQuery();
            }
            catch (SqlException sqld)
            {
                // SQL errors are shown to the user with a fixed caption and right-aligned text,
                // then logged with "0" as the last argument. Because this catch sits outside all
                // the steps, the message reports only the first failing statement.
                MessageBox.Show(sqld.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "change_period()", sqld.Message.setlenformsg(), "0");
            }
            catch (Exception exc)
            {
                // Non-SQL exceptions are only logged. The method label gets a "no_sp," prefix and
                // the last argument is empty, so the user sees nothing.
                set_exception_log("run_sp(class)", "no_sp,change_period()", exc.Message.setlenformsg(), "");
            }
            finally
            {
                // Runs on success and on every failure path. Closing a SqlConnection whose Open
                // failed is allowed and does not throw.
                cn_main.Close();
            }
        }
        /// <summary>
        /// Handles only the copy_ objects, through AlterView_main_copyviews2 instead of
        /// AlterView_armain_copyviews; no views, functions or procedures are altered here. The name
        /// list differs from change_period's. For example, it adds kalagroup2, group_group, chk_tz,
        /// resid_kala, phonebook, lotnumbers, userseting and lasttot, and it has no
        /// obdato_relation.
        /// </summary>
        public static void change_period_movazi(int idp)
        {
            SqlConnection cn_main = mainclass.ConnectionString();
            try
            {

                cn_main.Open();

                // Unlike change_period, this inner catch shows the exception text in a plain
                // message box, but it writes no log entry. The first failing call still skips all
                // later copy_ calls. Since this catch takes every exception from these calls, the
                // outer catch blocks are reached in practice only when Open fails.
                try
                {
                    // Each call passes the period number, the copy_ object name and its source
                    // name. For example, idp 4 with "copy_anbar" and "anbar".
                    AlterView_main_copyviews2(idp, "copy_anbar", "anbar", cn_main);
                    AlterView_main_copyviews2(idp, "copy_chk", "chk", cn_main);
                    AlterView_main_copyviews2(idp, "copy_haval", "haval", cn_main);
                    AlterView_main_copyviews2(idp, "copy_hazday", "hazday", cn_main);
                    AlterView_main_copyviews2(idp, "copy_kalagroup", "kalagroup", cn_main);
                    AlterView_main_copyviews2(idp, "copy_kalagroup2", "kalagroup2", cn_main);
                    AlterView_main_copyviews2(idp, "copy_group_group_detail", "group_group_detail", cn_main);
                    AlterView_main_copyviews2(idp, "copy_group_group", "group_group", cn_main);
                    AlterView_main_copyviews2(idp, "copy_chk_tz", "chk_tz", cn_main);

                    AlterView_main_copyviews2(idp, "copy_resid_kala", "resid_kala", cn_main);
                    AlterView_main_copyviews2(idp, "copy_resid_kala_prc", "resid_kala_prc", cn_main);
                    
                    AlterView_main_copyviews2(idp, "copy_kol", "kol", cn_main);
                    AlterView_main_copyviews2(idp, "copy_level5", "level5", cn_main);
                    AlterView_main_copyviews2(idp, "copy_level6", "level6", cn_main);
                    AlterView_main_copyviews2(idp, "copy_mainfprc", "mainfprc", cn_main);
                    AlterView_main_copyviews2(idp, "copy_obdato", "obdato", cn_main);
                    AlterView_main_copyviews2(idp, "copy_naghd", "naghd", cn_main);
                    AlterView_main_copyviews2(idp, "copy_barcod_group", "barcod_group", cn_main);
                    AlterView_main_copyviews2(idp, "copy_new_barcod", "new_barcod", cn_main);

                    AlterView_main_copyviews2(idp, "copy_chkdar_last", "chkdar_last", cn_main);
                    AlterView_main_copyviews2(idp, "copy_chkpar_last", "chkpar_last", cn_main);

                    AlterView_main_copyviews2(idp, "copy_sanadtmp_efte", "sanadtmp_efte", cn_main);
                    AlterView_main_copyviews2(idp, "copy_tmpbay_eft", "tmpbay_eft", cn_main);
                    AlterView_main_copyviews2(idp, "copy_tmpchk_eft", "tmpchk_eft", cn_main);
                    AlterView_main_copyviews2(idp, "copy_nf", "nf", cn_main);
                    AlterView_main_copyviews2(idp, "copy_prc", "prc", cn_main);
                    AlterView_main_copyviews2(idp, "copy_sanad", "sanad", cn_main);
                    AlterView_main_copyviews2(idp, "copy_tafseal", "tafseal", cn_main);
                    AlterView_main_copyviews2(idp, "copy_phonebook", "phonebook", cn_main);
                    AlterView_main_copyviews2(idp, "copy_basetolid", "basetolid", cn_main);
                    AlterView_main_copyviews2(idp, "copy_bay_haz", "bay_haz", cn_main);
                    AlterView_main_copyviews2(idp, "copy_bay_haz_main", "bay_haz_main", cn_main);
                    AlterView_main_copyviews2(idp, "copy_detale", "detale", cn_main);
                    AlterView_main_copyviews2(idp, "copy_endfactor", "endfactor", cn_main);
                    AlterView_main_copyviews2(idp, "copy_havala", "havala", cn_main);
                    AlterView_main_copyviews2(idp, "copy_levels", "levels", cn_main);
                    AlterView_main_copyviews2(idp, "copy_molcast", "molcast", cn_main);
                    AlterView_main_copyviews2(idp, "copy_Moshakhasat", "Moshakhasat", cn_main);
                    AlterView_main_copyviews2(idp, "copy_nf2", "nf2", cn_main);
                    AlterView_main_copyviews2(idp, "copy_ngchk", "ngchk", cn_main);
                    AlterView_main_copyviews2(idp, "copy_report_title", "report_title", cn_main);
                    AlterView_main_copyviews2(idp, "copy_sanadkol", "sanadkol", cn_main);
                    AlterView_main_copyviews2(idp, "copy_sanadkol_type", "sanadkol_type", cn_main);
                    AlterView_main_copyviews2(idp, "copy_sanad_kol_type_detail", "sanad_kol_type_detail", cn_main);
                    AlterView_main_copyviews2(idp, "copy_taf_group", "taf_group", cn_main);
                    AlterView_main_copyviews2(idp, "copy_Tafseal_Relation", "Tafseal_Relation", cn_main);
                    AlterView_main_copyviews2(idp, "copy_tafseal_sayer", "tafseal_sayer", cn_main);
                    AlterView_main_copyviews2(idp, "copy_TolidList", "TolidList", cn_main);
                    AlterView_main_copyviews2(idp, "copy_tolidnam", "tolidnam", cn_main);
                    AlterView_main_copyviews2(idp, "copy_units", "units", cn_main);
                    AlterView_main_copyviews2(idp, "copy_anbargardani_sabt_anbar", "anbargardani_sabt_anbar", cn_main);

                    AlterView_main_copyviews2(idp, "copy_anbargardani_list", "anbargardani_list", cn_main);
                    AlterView_main_copyviews2(idp, "copy_anbargardani_sabt", "anbargardani_sabt", cn_main);
                    AlterView_main_copyviews2(idp, "copy_lotnumbers", "lotnumbers", cn_main);
                    AlterView_main_copyviews2(idp, "copy_userseting", "userseting", cn_main);
                    // lasttot is the last object handled, so it is left unchanged whenever any
                    // earlier call in the list throws.
                    AlterView_main_copyviews2(idp, "copy_lasttot", "lasttot", cn_main);





                }
                catch (Exception exc)
                {
                    MessageBox.Show(exc.Message.setlenformsg());
                }


            }
            catch (SqlException sqld)
            {
                MessageBox.Show(sqld.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "change_period_movazi()", sqld.Message.setlenformsg(), "0");
            }
            catch (Exception exc)
            {
                set_exception_log("run_sp(class)", "no_sp,change_period_movazi()", exc.Message.setlenformsg(), "");
            }
            finally
            {
                cn_main.Close();
            }
        }
 
        /// <summary>
        /// The body is empty, so a call has no effect on the database and returns at once. Its
        /// period argument is a string, unlike the int taken by the other two methods.
        /// </summary>
        public static void change_period_ar_main(string idp)
        {
        
        }


        /// <summary>
        /// Runs the stored procedure sp_rptKol for a date range and a range of kol numbers, and
        /// returns what it selects. Callers always get a DataSet back. It holds either the
        /// procedure's result sets or, when there are none or any error occurs, the DataSet from
        /// mainclass.selsql("select 0").
        /// </summary>
        public static System.Data.DataSet sp_rptKol(System.DateTime in_FDate, System.DateTime in_TDate,int in_FKol,int in_TKol)
        {
            SqlConnection cn = mainclass.ConnectionString();
            System.Data.DataSet tbl = new System.Data.DataSet();
            try
            {
                cn.Open();
                // CommandTimeout is not set, so the SqlCommand default of 30 seconds applies,
                // unlike the long timeout in chfprcsubform.
                SqlCommand cmd = new SqlCommand("sp_rptKol", cn);
                cmd.CommandType = CommandType.StoredProcedure;

                // AddWithValue infers the SQL type from the CLR value, so the two dates go as
                // DateTime and the two kol bounds as Int.
                cmd.Parameters.AddWithValue("@in_FDate", in_FDate );
                cmd.Parameters.AddWithValue("@in_TDate", in_TDate);
                cmd.Parameters.AddWithValue("@in_FKol", in_FKol);
                cmd.Parameters.AddWithValue("@in_TKol", in_TKol);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                tbl.Clear();
                da.Fill(tbl);
                // A procedure that selects nothing leaves the DataSet with zero tables. In that
                // case the fallback DataSet is returned, so callers can index Tables[0]. The
                // finally block still closes cn after either return.
                if (tbl.Tables.Count > 0)
                    return tbl;
                else
                    return mainclass.selsql("select 0");
            }
            catch (SqlException sqld)
            {
                // SQL errors show a message box and are logged. Control then falls out of the try,
                // and the finally block runs before the fallback return at the end.
                MessageBox.Show(sqld.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "sp_rptKol", sqld.Message.setlenformsg(), "0");
            }
            catch (Exception exc)
            {
                set_exception_log("run_sp(class)", "no_sp,sp_rptKol()", exc.Message.setlenformsg(), "");
            }
            finally
            {
                cn.Close();
            }
            // Reached only after an exception has been caught. The connection is already closed
            // here, so selsql has to supply its own.
            return mainclass.selsql("select 0");
        }

        /// <summary>
        /// Runs the stored procedure chfprcsubform for one idcast and idtot pair, and returns the
        /// filled DataSet. Unlike sp_rptKol it has no "select 0" fallback, so callers must check
        /// Tables.Count before reading a table.
        /// </summary>
        public static System.Data.DataSet chfprcsubform(int idcast,int idtot)
        {
            // The connection is built from the string returned by mainclass.ConString, rather than
            // from the connection object that mainclass.ConnectionString hands to the other
            // methods.
            SqlConnection cn = new SqlConnection();
            cn.ConnectionString = mainclass.ConString();
            System.Data.DataSet tbl = new System.Data.DataSet();
            try
            {
                cn.Open();
                SqlCommand cmd = cn.CreateCommand();
                cmd.CommandText = "chfprcsubform";
                // CommandTimeout is in seconds, so 15000 allows the procedure about 4 hours 10
                // minutes before the client gives up, instead of the 30-second default.
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;

                cmd.Parameters.AddWithValue("@idcast",idcast);
                cmd.Parameters.AddWithValue("@idtot", idtot);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                tbl.Clear();
                da.Fill(tbl);
                // Returned as filled. If the procedure selects nothing, the DataSet has zero
                // tables. finally closes the connection before the caller receives it.
                return tbl;
            }
            catch (SqlException sqld)
            {
                MessageBox.Show(sqld.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "chfprcsubform", sqld.Message.setlenformsg(), "0");
            }
            catch (Exception exc)
            {
                set_exception_log("run_sp(class)", "no_sp,chfprcsubform()", exc.Message.setlenformsg(), "");
            }
            finally
            {
                cn.Close();
            }
            // Reached only after an exception has been handled. tbl is returned as it stood when
            // the error happened: empty, or holding whatever Fill had loaded before the failure.
            return tbl;
        }
    }
}
