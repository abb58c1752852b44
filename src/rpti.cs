/*
 * Loads the current user's settings from the database into the static fields of globalvarable. It
 * also finds the install folder in the registry, loads icon images from it, runs a licence check
 * and wraps a few other stored procedures. rpti_sp and userset read the settings: userset copies
 * the first row of each numbered result table into the globals, then marks the load as done so
 * later calls return at once. The static DataSets q and ds are shared scratch objects. Each
 * wrapper clears and refills one of them, so a DataSet returned earlier changes when the next call
 * runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using Microsoft.SqlServer.Management;
using Microsoft.SqlServer.Management.Smo;
using Microsoft.SqlServer.Management.Common;
using System.IO;
using System.Drawing;
using Microsoft.Win32;
using System.Data.Linq;
using TINYLib;
using System.Management;
using Janus.Windows.GridEX;
using System.Security.Cryptography;
using System.Drawing.Design;
using System.Runtime.CompilerServices;
using System.DirectoryServices;


namespace CYVELIN
{
    /// <summary>
    /// Every member is static and the instance constructor does nothing, so callers use the type
    /// name directly, as load_iml does with rpti.Getpath().
    /// </summary>
    class rpti
    {
        public rpti() { }
        /// <summary>
        /// Holds the settings loaded by userset and is refilled by setreport. Both work on this one
        /// object, so a DataSet returned by setreport is the same one userset reads.
        /// </summary>
        static DataSet ds = new DataSet();
        /// <summary>
        /// Scratch DataSet for rpti_sp, curuserid and curusernam. Each clears it before filling it,
        /// so the last of these calls decides its contents.
        /// </summary>
        static DataSet q = new DataSet();
        static int st = 0;


        //   --------------------------------

        private static DataSet rpti_sp()
        {
            // Runs userset_sp for the current user id and returns the filled shared DataSet q. On
            // any exception it returns null.
            SqlConnection sqlconn = new SqlConnection(mainclass.ConString());
            try
            {
                sqlconn.Open();

                SqlCommand cmd = sqlconn.CreateCommand();
                cmd.CommandText = "userset_sp";
                // curuserid opens its own connection and clears and refills q. It runs while this
                // parameter is built, so the q.Clear below comes after it and removes the id
                // lookup rows before the settings are filled in.
                cmd.Parameters.AddWithValue("@iduser", curuserid());
                // CommandTimeout is in seconds, so 15000 allows about 4 hours 10 minutes before
                // the call is abandoned.
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                // DataSet.Clear removes the rows of every table but keeps the tables, and Fill
                // then writes the new result sets into them by position.
                q.Clear();
                da.Fill(q);
                return q;
            }

            catch (SqlException ex)
            {
                // SQL errors are shown to the user and logged; other exceptions are only logged.
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                   MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("rpti(class)", "userset_sp", extention.setlenformsg(ex.Message), "0");
                // The shared field is set to null along with the return value.
                q = null;
                return null;
            }

            catch (Exception ex)
            {
                run_sp.set_exception_log("rpti(class)", "no_sp,rpti_sp()", extention.setlenformsg(ex.Message), "");
                q = null;
                return null;
            }

            finally
            {
                // The connection is closed even when the try block has already returned; the
                // filled DataSet stays usable because it is disconnected from the connection.
                sqlconn.Close();
            }

        }


        /// <summary>
        /// Copies the first row of result tables 0, 2, 3, 4 and 5 from userset_sp into
        /// globalvarable. It then reads the factor printer name and sets chkerror to 10. It has no
        /// try block, so a missing table, row or column, or a value that will not convert, stops it
        /// with an exception before chkerror is set.
        /// </summary>
        public static void userset()
        {

            // chkerror equals 10 only after a full load, so this makes the load run once; to
            // reload, a caller would have to change chkerror first.
            if (globalvarable.chkerror == 10) return;
            // ds now refers to the same object as the shared q that rpti_sp filled.
            ds = rpti_sp();
            // When table 0 has no row, nothing is assigned and chkerror stays unchanged, so the
            // next call tries the load again.
            if (ds.Tables[0].Rows.Count > 0)
            {

                // Convert.ToBoolean accepts bit or numeric values (nonzero is true) but throws on
                // a NULL column, so these columns must always hold a value.
                globalvarable.per_takh_foroush = Convert.ToBoolean(ds.Tables[0].Rows[0]["per_takh_foroush"]);
                globalvarable.nag_forosh = Convert.ToBoolean(ds.Tables[0].Rows[0]["nagative_forosh"]);
                globalvarable.dou_print = Convert.ToBoolean(ds.Tables[0].Rows[0]["double_print"]);
                globalvarable.chk_tot = Convert.ToBoolean(ds.Tables[0].Rows[0]["chk_tot"]);
                globalvarable.chk_numbprc_evreday = Convert.ToBoolean(ds.Tables[0].Rows[0]["chk_numbprc_evreday"]);
                globalvarable.use_chksereal = Convert.ToBoolean(ds.Tables[0].Rows[0]["use_chksereal"]);
                // Convert.ToString turns a NULL column into an empty string instead of throwing.
                globalvarable.rotdata = Convert.ToString(ds.Tables[0].Rows[0]["rotdata"]);
                globalvarable.fp_num = Convert.ToInt32(ds.Tables[0].Rows[0]["fp_num"]);
                globalvarable.haval_anbar_num = Convert.ToInt32(ds.Tables[0].Rows[0]["haval_anbar_num"]);
                globalvarable.lastpric_v_fpage = Convert.ToBoolean(ds.Tables[0].Rows[0]["lastpric_v_fpage"]);
                globalvarable.lastpric_v_ppage = Convert.ToBoolean(ds.Tables[0].Rows[0]["lastpric_v_ppage"]);
                globalvarable.lastprice_v_numb = Convert.ToBoolean(ds.Tables[0].Rows[0]["lastprice_v_fnumb"]);


                // Table 2 is read only when it has a row. Otherwise the fields from that table
                // keep their previous values.
                if (ds.Tables[2].Rows.Count > 0)
                {

                    globalvarable.factor_prv = Convert.ToBoolean(ds.Tables[2].Rows[0]["factor_prv"]);
                    globalvarable.msg_f_fpage = Convert.ToBoolean(ds.Tables[2].Rows[0]["msg_f_fpage"]);
                    globalvarable.msg_f_fpage_key = Convert.ToBoolean(ds.Tables[2].Rows[0]["msg_f_fpage_key"]);
                    globalvarable.msg_f_ppage = Convert.ToBoolean(ds.Tables[2].Rows[0]["msg_f_ppage"]);
                    globalvarable.msg_f_ppage_key = Convert.ToBoolean(ds.Tables[2].Rows[0]["msg_f_ppage_key"]);
                    globalvarable.msg_numb = Convert.ToBoolean(ds.Tables[2].Rows[0]["msg_numb"]);
                    globalvarable.msg_numb_key = Convert.ToBoolean(ds.Tables[2].Rows[0]["msg_numb_key"]);
                    globalvarable.select_txt = Convert.ToBoolean(ds.Tables[2].Rows[0]["select_txt"]);
                    globalvarable.zoomtxt = Convert.ToBoolean(ds.Tables[2].Rows[0]["lfs7"]);
                    globalvarable.memory_levels = Convert.ToBoolean(ds.Tables[2].Rows[0]["lfs8"]);
                    // The same set_no column feeds two separate globals.
                    globalvarable.set_no_Enable = ds.Tables[2].Rows[0]["set_no"].ToString();
                    globalvarable.set_no = ds.Tables[2].Rows[0]["set_no"].ToString();
                    // The text form of icon_size must parse as a whole number from -32768 to
                    // 32767; for example "24" gives 24, while a NULL column gives "" and
                    // short.Parse throws FormatException.
                    globalvarable.Buttons_Icon_Size = short.Parse(ds.Tables[2].Rows[0]["icon_size"].ToString());
                    globalvarable.active_icon = Convert.ToInt32(ds.Tables[2].Rows[0]["lfs6"]);
                    globalvarable.memory_bazpardakhtday = Convert.ToBoolean(ds.Tables[2].Rows[0]["lfs10"]); 
                    globalvarable.memory_sandogh = Convert.ToBoolean(ds.Tables[2].Rows[0]["lfs11"]); 
                    globalvarable.haz_p_yes = Convert.ToBoolean(ds.Tables[2].Rows[0]["lfs12"]);
                    globalvarable.view_repeat_kala = Convert.ToBoolean(ds.Tables[2].Rows[0]["lfs14"]);
                    globalvarable.view_repeat_kala_yes = Convert.ToBoolean(ds.Tables[2].Rows[0]["lfs15"]);
                    globalvarable.havalanbar_yes = Convert.ToBoolean(ds.Tables[2].Rows[0]["lfs17"]);
                    globalvarable.chk_day = Convert.ToBoolean(ds.Tables[2].Rows[0]["lfs18"]);
                    globalvarable.use_max_a1 = Convert.ToBoolean(ds.Tables[2].Rows[0]["lfs19"]);
                    globalvarable.prictype = Convert.ToInt32(ds.Tables[2].Rows[0]["lfs20"]);
                    globalvarable.focus_close = Convert.ToInt32(ds.Tables[2].Rows[0]["focus_close"]);
                    globalvarable.hprcqtmp = Convert.ToInt32(ds.Tables[2].Rows[0]["hprcqtmp"]);
                    globalvarable.hpchart = Convert.ToInt32(ds.Tables[2].Rows[0]["hpchart"]);
                    globalvarable.print_bay_yes = Convert.ToBoolean(ds.Tables[2].Rows[0]["lfs1"]);
                    globalvarable.opencast_afterclose = Convert.ToBoolean(ds.Tables[2].Rows[0]["lfs2"]);
                    globalvarable.focusprint_close = Convert.ToInt32(ds.Tables[2].Rows[0]["lfs3"]);
                    globalvarable.yes_p_transh = Convert.ToBoolean(ds.Tables[2].Rows[0]["lfs4"]);
                    globalvarable.location_memory = Convert.ToBoolean(ds.Tables[2].Rows[0]["lfs25"]);
                    globalvarable.psanad_yeskey = Convert.ToBoolean(ds.Tables[2].Rows[0]["lfs26"]);
                    globalvarable.sec_search = Convert.ToBoolean(ds.Tables[2].Rows[0]["lfs27"]);
                    globalvarable.view_gkol_baavma = Convert.ToBoolean(ds.Tables[2].Rows[0]["lfs29"]);
                    globalvarable.change_avma = Convert.ToBoolean(ds.Tables[2].Rows[0]["lfs31"]);
                    globalvarable.change_pervisitor = Convert.ToBoolean(ds.Tables[2].Rows[0]["lfs32"]);
                }

                // Reading returns to table 0 here, so these fields are set whether or not table 2
                // had a row.
                globalvarable.pric_comp = Convert.ToBoolean(ds.Tables[0].Rows[0]["pric_comp"]);
                globalvarable.pric_comp_kasr = Convert.ToBoolean(ds.Tables[0].Rows[0]["pric_comp_kasr"]);
                globalvarable.print_haval_anbar = Convert.ToBoolean(ds.Tables[0].Rows[0]["print_haval_anbar"]);
                globalvarable.use_visitor = Convert.ToBoolean(ds.Tables[0].Rows[0]["gfs6"]);
                globalvarable.addkala_tofactor_forosh = Convert.ToBoolean(ds.Tables[0].Rows[0]["gfs7"]);
                globalvarable.change_sdate = Convert.ToBoolean(ds.Tables[0].Rows[0]["gfs8"]);
                globalvarable.use_yadd = Convert.ToBoolean(ds.Tables[0].Rows[0]["gfs9"]);
                globalvarable.active_lot = Convert.ToInt32(ds.Tables[0].Rows[0]["active_lot"]);
                globalvarable.factor_type = Convert.ToInt32(ds.Tables[0].Rows[0]["gfs10"]);
                globalvarable.print_resid_factor = Convert.ToBoolean(ds.Tables[0].Rows[0]["gfs11"]);
                globalvarable.auto_update_site = Convert.ToInt32(ds.Tables[0].Rows[0]["gfs12"]);
                globalvarable.ptype_gardesh_hesab = Convert.ToInt32(ds.Tables[0].Rows[0]["gfs13"]);
                globalvarable.use_av_ma = Convert.ToBoolean(ds.Tables[0].Rows[0]["gfs14"]);
                globalvarable.price_outrang = Convert.ToInt32(ds.Tables[0].Rows[0]["gfs17"]);
                globalvarable.use_calc_numb = Convert.ToBoolean(ds.Tables[0].Rows[0]["gfs18"]);
                globalvarable.kart_chk_stut = Convert.ToInt32(ds.Tables[0].Rows[0]["gfs24"]);
                globalvarable.print_tozihfactor = Convert.ToBoolean(ds.Tables[0].Rows[0]["gfs26"]);
                globalvarable.fontsizetxt_factor = Convert.ToInt32(ds.Tables[0].Rows[0]["gfs28"]);
                globalvarable.fontsizenumber_factor = Convert.ToInt32(ds.Tables[0].Rows[0]["gfs29"]);
                globalvarable.A5fontsizetxt_factor = Convert.ToInt32(ds.Tables[0].Rows[0]["A5nupd_sizeftxt"]);
                globalvarable.A5fontsizenumber_factor = Convert.ToInt32(ds.Tables[0].Rows[0]["A5nupd_sizefnumber"]);
                globalvarable.chk_range_bay = Convert.ToBoolean(ds.Tables[0].Rows[0]["gfs30"]);
                globalvarable.use_euprice = Convert.ToBoolean(ds.Tables[0].Rows[0]["use_euprice"]);
                globalvarable.use_expdat = Convert.ToBoolean(ds.Tables[0].Rows[0]["use_expdat"]);
                globalvarable.av_mar_bay_stut = Convert.ToInt32(ds.Tables[0].Rows[0]["gfs32"]);
                globalvarable.day_count_chk_p = Convert.ToInt32(ds.Tables[0].Rows[0]["gfs33"]);
                globalvarable.day_count_chk_d = Convert.ToInt32(ds.Tables[0].Rows[0]["gfs34"]);
                globalvarable.show_tolid = Convert.ToInt32(ds.Tables[0].Rows[0]["gfs35"]);
                globalvarable.show_repot_sandogh = Convert.ToInt32(ds.Tables[0].Rows[0]["gfs36"]);
                globalvarable.show_aghsati = Convert.ToInt32(ds.Tables[0].Rows[0]["gfs37"]);
                globalvarable.round_aghsati = Convert.ToInt32(ds.Tables[0].Rows[0]["gfs38"]);
                globalvarable.active_f3 = Convert.ToInt32(ds.Tables[0].Rows[0]["gfs39"]);
                globalvarable.active_f4_f7 = Convert.ToInt32(ds.Tables[0].Rows[0]["gfs40"]);
                globalvarable.active_seal_bazp = Convert.ToInt32(ds.Tables[0].Rows[0]["gfs45"]);
                // Table 4 has no row check, so userset_sp must return at least one row in its
                // fifth result set.
                globalvarable.path_server2 = Convert.ToString(ds.Tables[4].Rows[0]["nam"]);
                globalvarable.active_lot = Convert.ToInt32(ds.Tables[0].Rows[0]["active_lot"]);


                // A row in table 3 gates more than the printer fields. It also gates the table 0
                // columns and all of table 5 below, so when table 3 is empty none of those globals
                // change.
                if (ds.Tables[3].Rows.Count > 0)
                {
                    globalvarable.chk_printer_state = Convert.ToBoolean(ds.Tables[3].Rows[0]["pfs1"]);
                    globalvarable.chk_printersource = Convert.ToBoolean(ds.Tables[3].Rows[0]["pfs3"]);
                    globalvarable.insert_work = Convert.ToBoolean(ds.Tables[3].Rows[0]["pfs4"]);
                    globalvarable.grid_setting = Convert.ToBoolean(ds.Tables[3].Rows[0]["pfs5"]);
                    globalvarable.print_tagkala = Convert.ToBoolean(ds.Tables[3].Rows[0]["pfs6"]);
                    globalvarable.fix_date_format = Convert.ToBoolean(ds.Tables[3].Rows[0]["pfs7"]);
                    globalvarable.use_farsisaz = Convert.ToBoolean(ds.Tables[3].Rows[0]["pfs8"]);
                    globalvarable.use_farsilanguage = Convert.ToBoolean(ds.Tables[3].Rows[0]["pfs9"]);
                    globalvarable.use_barcod = Convert.ToInt32(ds.Tables[3].Rows[0]["pfs10"]);
                    globalvarable.printer_barcod = ds.Tables[3].Rows[0]["printerbarcod"].ToString();
                    globalvarable.printer_8cm = ds.Tables[3].Rows[0]["printer8cm"].ToString();
                    // These four come from table 0 even though they sit inside the table 3 check.
                    globalvarable.use_daynumb = Convert.ToInt32(ds.Tables[0].Rows[0]["gfs27"]);
                    globalvarable.show_sanad_factor = Convert.ToInt32(ds.Tables[0].Rows[0]["gfs31"]);
                    globalvarable.ac_type = Convert.ToInt32(ds.Tables[0].Rows[0]["gfs43"]);
                    globalvarable.kala_sar = Convert.ToInt32(ds.Tables[0].Rows[0]["gfs44"]);
                    // Fixed limits set in code, not read from the database.
                    globalvarable.min_id_cast = 20;
                    globalvarable.min_id_nocast = 5000;
                    // Numbered gfs columns are copied to globals of the same name: 1 to 5, 41, 42,
                    // 47 and 50 to 100.
                    globalvarable.gfs1 = Convert.ToInt32(ds.Tables[0].Rows[0]["gfs1"]);
                    globalvarable.gfs2 = Convert.ToInt32(ds.Tables[0].Rows[0]["gfs2"]);
                    globalvarable.gfs3 = Convert.ToInt32(ds.Tables[0].Rows[0]["gfs3"]);
                    globalvarable.gfs4 = Convert.ToInt32(ds.Tables[0].Rows[0]["gfs4"]);
                    globalvarable.gfs5 = Convert.ToInt32(ds.Tables[0].Rows[0]["gfs5"]);
                    globalvarable.gfs41 = Convert.ToInt32(ds.Tables[0].Rows[0]["gfs41"]);
                    globalvarable.gfs42 = Convert.ToInt32(ds.Tables[0].Rows[0]["gfs42"]);
                    globalvarable.gfs47 = Convert.ToInt32(ds.Tables[0].Rows[0]["gfs47"]);
                    globalvarable.gfs50 = Convert.ToInt32(ds.Tables[0].Rows[0]["gfs50"]);
                    globalvarable.gfs51 = Convert.ToInt32(ds.Tables[0].Rows[0]["gfs51"]);
                    globalvarable.gfs52 = Convert.ToInt32(ds.Tables[0].Rows[0]["gfs52"]);
                    globalvarable.gfs53 = Convert.ToInt32(ds.Tables[0].Rows[0]["gfs53"]);
                    globalvarable.gfs54 = Convert.ToInt32(ds.Tables[0].Rows[0]["gfs54"]);
                    globalvarable.gfs55 = Convert.ToInt32(ds.Tables[0].Rows[0]["gfs55"]);
                    globalvarable.gfs56 = Convert.ToInt32(ds.Tables[0].Rows[0]["gfs56"]);
                    globalvarable.gfs57 = Convert.ToInt32(ds.Tables[0].Rows[0]["gfs57"]);
                    globalvarable.gfs58 = Convert.ToInt32(ds.Tables[0].Rows[0]["gfs58"]);
                    globalvarable.gfs59 = Convert.ToInt32(ds.Tables[0].Rows[0]["gfs59"]);
                    globalvarable.gfs60 = Convert.ToInt32(ds.Tables[0].Rows[0]["gfs60"]);
                    globalvarable.gfs61 = Convert.ToInt32(ds.Tables[0].Rows[0]["gfs61"]);
                    globalvarable.gfs62 = Convert.ToInt32(ds.Tables[0].Rows[0]["gfs62"]);
                    globalvarable.gfs63 = Convert.ToInt32(ds.Tables[0].Rows[0]["gfs63"]);
                    globalvarable.gfs64 = Convert.ToInt32(ds.Tables[0].Rows[0]["gfs64"]);
                    globalvarable.gfs65 = Convert.ToInt32(ds.Tables[0].Rows[0]["gfs65"]);
                    globalvarable.gfs66 = Convert.ToInt32(ds.Tables[0].Rows[0]["gfs66"]);
                    globalvarable.gfs67 = Convert.ToInt32(ds.Tables[0].Rows[0]["gfs67"]);
                    globalvarable.gfs68 = Convert.ToInt32(ds.Tables[0].Rows[0]["gfs68"]);
                    globalvarable.gfs69 = Convert.ToInt32(ds.Tables[0].Rows[0]["gfs69"]);
                    globalvarable.gfs70 = Convert.ToInt32(ds.Tables[0].Rows[0]["gfs70"]);
                    globalvarable.gfs71 = Convert.ToInt32(ds.Tables[0].Rows[0]["gfs71"]);
                    globalvarable.gfs72 = Convert.ToInt32(ds.Tables[0].Rows[0]["gfs72"]);
                    globalvarable.gfs73 = Convert.ToInt32(ds.Tables[0].Rows[0]["gfs73"]);
                    globalvarable.gfs74 = Convert.ToInt32(ds.Tables[0].Rows[0]["gfs74"]);
                    globalvarable.gfs75 = Convert.ToInt32(ds.Tables[0].Rows[0]["gfs75"]);
                    globalvarable.gfs76 = Convert.ToInt32(ds.Tables[0].Rows[0]["gfs76"]);
                    globalvarable.gfs77 = Convert.ToInt32(ds.Tables[0].Rows[0]["gfs77"]);
                    globalvarable.gfs78 = Convert.ToInt32(ds.Tables[0].Rows[0]["gfs78"]);
                    globalvarable.gfs79 = Convert.ToInt32(ds.Tables[0].Rows[0]["gfs79"]);
                    globalvarable.gfs80 = Convert.ToInt32(ds.Tables[0].Rows[0]["gfs80"]);
                    globalvarable.gfs81 = Convert.ToInt32(ds.Tables[0].Rows[0]["gfs81"]);
                    globalvarable.gfs82 = Convert.ToInt32(ds.Tables[0].Rows[0]["gfs82"]);
                    globalvarable.gfs83 = Convert.ToInt32(ds.Tables[0].Rows[0]["gfs83"]);
                    globalvarable.gfs84 = Convert.ToInt32(ds.Tables[0].Rows[0]["gfs84"]);
                    globalvarable.gfs85 = Convert.ToInt32(ds.Tables[0].Rows[0]["gfs85"]);
                    globalvarable.gfs86 = Convert.ToInt32(ds.Tables[0].Rows[0]["gfs86"]);
                    globalvarable.gfs87 = Convert.ToInt32(ds.Tables[0].Rows[0]["gfs87"]);
                    globalvarable.gfs88 = Convert.ToInt32(ds.Tables[0].Rows[0]["gfs88"]);
                    globalvarable.gfs89 = Convert.ToInt32(ds.Tables[0].Rows[0]["gfs89"]);
                    globalvarable.gfs90 = Convert.ToInt32(ds.Tables[0].Rows[0]["gfs90"]);
                    globalvarable.gfs91 = Convert.ToInt32(ds.Tables[0].Rows[0]["gfs91"]);
                    globalvarable.gfs92 = Convert.ToInt32(ds.Tables[0].Rows[0]["gfs92"]);
                    globalvarable.gfs93 = Convert.ToInt32(ds.Tables[0].Rows[0]["gfs93"]);
                    globalvarable.gfs94 = Convert.ToInt32(ds.Tables[0].Rows[0]["gfs94"]);
                    globalvarable.gfs95 = Convert.ToInt32(ds.Tables[0].Rows[0]["gfs95"]);
                    globalvarable.gfs96 = Convert.ToInt32(ds.Tables[0].Rows[0]["gfs96"]);
                    globalvarable.gfs97 = Convert.ToInt32(ds.Tables[0].Rows[0]["gfs97"]);
                    globalvarable.gfs98 = Convert.ToInt32(ds.Tables[0].Rows[0]["gfs98"]);
                    globalvarable.gfs99 = Convert.ToInt32(ds.Tables[0].Rows[0]["gfs99"]);
                    globalvarable.gfs100 = Convert.ToInt32(ds.Tables[0].Rows[0]["gfs100"]);

                    // Table 5 has no row check of its own and must have a row whenever table 3 has
                    // one. Its twenty numbered slots each have four parts: cf, ctype, onvan and
                    // creq.
                    globalvarable.cf1 = Convert.ToInt32(ds.Tables[5].Rows[0]["cf1"]);
                    globalvarable.cf2 = Convert.ToInt32(ds.Tables[5].Rows[0]["cf2"]);
                    globalvarable.cf3 = Convert.ToInt32(ds.Tables[5].Rows[0]["cf3"]);
                    globalvarable.cf4 = Convert.ToInt32(ds.Tables[5].Rows[0]["cf4"]);
                    globalvarable.cf5 = Convert.ToInt32(ds.Tables[5].Rows[0]["cf5"]);
                    globalvarable.cf6 = Convert.ToInt32(ds.Tables[5].Rows[0]["cf6"]);
                    globalvarable.cf7 = Convert.ToInt32(ds.Tables[5].Rows[0]["cf7"]);
                    globalvarable.cf8 = Convert.ToInt32(ds.Tables[5].Rows[0]["cf8"]);
                    globalvarable.cf9 = Convert.ToInt32(ds.Tables[5].Rows[0]["cf9"]);
                    globalvarable.cf10 = Convert.ToInt32(ds.Tables[5].Rows[0]["cf10"]);
                    globalvarable.cf11 = Convert.ToInt32(ds.Tables[5].Rows[0]["cf11"]);
                    globalvarable.cf12 = Convert.ToInt32(ds.Tables[5].Rows[0]["cf12"]);
                    globalvarable.cf13 = Convert.ToInt32(ds.Tables[5].Rows[0]["cf13"]);
                    globalvarable.cf14 = Convert.ToInt32(ds.Tables[5].Rows[0]["cf14"]);
                    globalvarable.cf15 = Convert.ToInt32(ds.Tables[5].Rows[0]["cf15"]);
                    globalvarable.cf16 = Convert.ToInt32(ds.Tables[5].Rows[0]["cf16"]);
                    globalvarable.cf17 = Convert.ToInt32(ds.Tables[5].Rows[0]["cf17"]);
                    globalvarable.cf18 = Convert.ToInt32(ds.Tables[5].Rows[0]["cf18"]);
                    globalvarable.cf19 = Convert.ToInt32(ds.Tables[5].Rows[0]["cf19"]);
                    globalvarable.cf20 = Convert.ToInt32(ds.Tables[5].Rows[0]["cf20"]);
                    globalvarable.ctype1 = Convert.ToInt32(ds.Tables[5].Rows[0]["ctype1"]);
                    globalvarable.ctype2 = Convert.ToInt32(ds.Tables[5].Rows[0]["ctype2"]);
                    globalvarable.ctype3 = Convert.ToInt32(ds.Tables[5].Rows[0]["ctype3"]);
                    globalvarable.ctype4 = Convert.ToInt32(ds.Tables[5].Rows[0]["ctype4"]);
                    globalvarable.ctype5 = Convert.ToInt32(ds.Tables[5].Rows[0]["ctype5"]);
                    globalvarable.ctype6 = Convert.ToInt32(ds.Tables[5].Rows[0]["ctype6"]);
                    globalvarable.ctype7 = Convert.ToInt32(ds.Tables[5].Rows[0]["ctype7"]);
                    globalvarable.ctype8 = Convert.ToInt32(ds.Tables[5].Rows[0]["ctype8"]);
                    globalvarable.ctype9 = Convert.ToInt32(ds.Tables[5].Rows[0]["ctype9"]);
                    globalvarable.ctype10 = Convert.ToInt32(ds.Tables[5].Rows[0]["ctype10"]);
                    globalvarable.ctype11 = Convert.ToInt32(ds.Tables[5].Rows[0]["ctype11"]);
                    globalvarable.ctype12 = Convert.ToInt32(ds.Tables[5].Rows[0]["ctype12"]);
                    globalvarable.ctype13 = Convert.ToInt32(ds.Tables[5].Rows[0]["ctype13"]);
                    globalvarable.ctype14 = Convert.ToInt32(ds.Tables[5].Rows[0]["ctype14"]);
                    globalvarable.ctype15 = Convert.ToInt32(ds.Tables[5].Rows[0]["ctype15"]);
                    globalvarable.ctype16 = Convert.ToInt32(ds.Tables[5].Rows[0]["ctype16"]);
                    globalvarable.ctype17 = Convert.ToInt32(ds.Tables[5].Rows[0]["ctype17"]);
                    globalvarable.ctype18 = Convert.ToInt32(ds.Tables[5].Rows[0]["ctype18"]);
                    globalvarable.ctype19 = Convert.ToInt32(ds.Tables[5].Rows[0]["ctype19"]);
                    globalvarable.ctype20 = Convert.ToInt32(ds.Tables[5].Rows[0]["ctype20"]);
                    // The onvan values are read as text. A NULL column becomes an empty string
                    // here instead of throwing, unlike the Convert.ToInt32 reads around it.
                    globalvarable.onvan1 = ds.Tables[5].Rows[0]["onvan1"].ToString();
                    globalvarable.onvan2 = ds.Tables[5].Rows[0]["onvan2"].ToString();
                    globalvarable.onvan3 = ds.Tables[5].Rows[0]["onvan3"].ToString();
                    globalvarable.onvan4 = ds.Tables[5].Rows[0]["onvan4"].ToString();
                    globalvarable.onvan5 = ds.Tables[5].Rows[0]["onvan5"].ToString();
                    globalvarable.onvan6 = ds.Tables[5].Rows[0]["onvan6"].ToString();
                    globalvarable.onvan7 = ds.Tables[5].Rows[0]["onvan7"].ToString();
                    globalvarable.onvan8 = ds.Tables[5].Rows[0]["onvan8"].ToString();
                    globalvarable.onvan9 = ds.Tables[5].Rows[0]["onvan9"].ToString();
                    globalvarable.onvan10 = ds.Tables[5].Rows[0]["onvan10"].ToString();
                    globalvarable.onvan11 = ds.Tables[5].Rows[0]["onvan11"].ToString();
                    globalvarable.onvan12 = ds.Tables[5].Rows[0]["onvan12"].ToString();
                    globalvarable.onvan13 = ds.Tables[5].Rows[0]["onvan13"].ToString();
                    globalvarable.onvan14 = ds.Tables[5].Rows[0]["onvan14"].ToString();
                    globalvarable.onvan15 = ds.Tables[5].Rows[0]["onvan15"].ToString();
                    globalvarable.onvan16 = ds.Tables[5].Rows[0]["onvan16"].ToString();
                    globalvarable.onvan17 = ds.Tables[5].Rows[0]["onvan17"].ToString();
                    globalvarable.onvan18 = ds.Tables[5].Rows[0]["onvan18"].ToString();
                    globalvarable.onvan19 = ds.Tables[5].Rows[0]["onvan19"].ToString();
                    globalvarable.onvan20 = ds.Tables[5].Rows[0]["onvan20"].ToString();
                    globalvarable.creq1 = Convert.ToInt32(ds.Tables[5].Rows[0]["creq1"]);
                    globalvarable.creq2 = Convert.ToInt32(ds.Tables[5].Rows[0]["creq2"]);
                    globalvarable.creq3 = Convert.ToInt32(ds.Tables[5].Rows[0]["creq3"]);
                    globalvarable.creq4 = Convert.ToInt32(ds.Tables[5].Rows[0]["creq4"]);
                    globalvarable.creq5 = Convert.ToInt32(ds.Tables[5].Rows[0]["creq5"]);
                    globalvarable.creq6 = Convert.ToInt32(ds.Tables[5].Rows[0]["creq6"]);
                    globalvarable.creq7 = Convert.ToInt32(ds.Tables[5].Rows[0]["creq7"]);
                    globalvarable.creq8 = Convert.ToInt32(ds.Tables[5].Rows[0]["creq8"]);
                    globalvarable.creq9 = Convert.ToInt32(ds.Tables[5].Rows[0]["creq9"]);
                    globalvarable.creq10 = Convert.ToInt32(ds.Tables[5].Rows[0]["creq10"]);
                    globalvarable.creq11 = Convert.ToInt32(ds.Tables[5].Rows[0]["creq11"]);
                    globalvarable.creq12 = Convert.ToInt32(ds.Tables[5].Rows[0]["creq12"]);
                    globalvarable.creq13 = Convert.ToInt32(ds.Tables[5].Rows[0]["creq13"]);
                    globalvarable.creq14 = Convert.ToInt32(ds.Tables[5].Rows[0]["creq14"]);
                    globalvarable.creq15 = Convert.ToInt32(ds.Tables[5].Rows[0]["creq15"]);
                    globalvarable.creq16 = Convert.ToInt32(ds.Tables[5].Rows[0]["creq16"]);
                    globalvarable.creq17 = Convert.ToInt32(ds.Tables[5].Rows[0]["creq17"]);
                    globalvarable.creq18 = Convert.ToInt32(ds.Tables[5].Rows[0]["creq18"]);
                    globalvarable.creq19 = Convert.ToInt32(ds.Tables[5].Rows[0]["creq19"]);
                    globalvarable.creq20 = Convert.ToInt32(ds.Tables[5].Rows[0]["creq20"]);

                }
                DataSet d1 = new DataSet();
                // The DataSet created on the line above is replaced at once by the one selsql
                // returns.
                d1 = mainclass.selsql("select printer_name from dbo.printer_option_factor");
                // The first row's printer_name is used. When the table is empty, the fixed text
                // "default printer" is stored instead.
                if (d1.Tables[0].Rows.Count > 0)
                {
                    globalvarable.printer_name_temp = d1.Tables[0].Rows[0]["printer_name"].ToString();
                
                }
                else
                {
                    globalvarable.printer_name_temp = "default printer";
                }
                // Both are reset to 1 on every successful load, whatever they held before.
                globalvarable.selected_print_type = 1;
                globalvarable.fp_num_tmp = 1;

                // Marks the settings as loaded, which makes the guard at the top of the method
                // return early from now on.
                globalvarable.chkerror = 10;
            }

        }

 
        //    ------------------
        public static string Getpath()
    {
        // Returns the install folder stored in the "path" value. It looks under SOFTWARE\cyvelin
        // first, then under the Wow6432Node view that 32-bit programs use on 64-bit Windows.
        string path = null;
        try
        {
             // The local hive itself: opening it as a remote key is not implemented under Mono.
             RegistryKey reg = Registry.LocalMachine;
             RegistryKey reg2 = reg.OpenSubKey(@"SOFTWARE\cyvelin");
            if (reg2 != null)
            {
                // RegistryKey.GetValue returns null when "path" is absent, so ToString throws
                // here. The catch below then handles it and path stays null, which sends the
                // lookup on to the Wow6432Node key.
                path = reg2.GetValue("path").ToString();
            }
        }
        catch (Exception Ex)
        {
            // The catch only shows a message and does not return, so the fallback below still
            // runs.
            MessageBox.Show("error25");
        }

        if (path == null)
        {
         RegistryKey   reg = Registry.LocalMachine;
              RegistryKey  reg2 = reg.OpenSubKey(@"SOFTWARE\Wow6432Node\cyvelin");
            // If neither key exists, the method shows a message, clears flag_clmaster on the open
            // master form and calls Application.Exit. Exit only asks the forms to close and then
            // returns, so execution still reaches the return with path null.
            if (reg2 == null)
            {
                MessageBox.Show("force_close");
                master frm = (master)Application.OpenForms["master"];
                frm.flag_clmaster = false;
                Application.Exit();
                
            }
            else
            {
            // This read has no try block, so a missing "path" value under this key passes the
            // exception to the caller.
            path = reg2.GetValue("path").ToString();
            }
        }
            return path;
    }

    
   //------------------------------
       public static bool chk_licence()
       {
           // l records the step reached. The catch blocks show it as "a=" plus the number, so an
           // error report tells which step failed.
           int l=0;
           l=1;
           int c0=0,dountry=0;
           string t,t1;
           // bl starts as true and becomes false only when more than 300 distinct numfact values
           // are found.
           bool bl=true;
           l=2;
           try{
           l=3;
           int lrc=0;
           l=6;
           // Security.Hash is applied to the value from main.get_se(). The loop below folds the
           // result into one integer.
           t = Security.Hash(main.get_se());
           l=7;
               for (int i=0; i<t.Length;i++){
                   l=8;
                   // Each character code is weighted by its 1-based position; for "AB" that is
                   // 65*1 + 66*2 = 197. With checked arithmetic an overflow throws
                   // OverflowException, which the general catch below handles.
                   lrc = checked(lrc + (int)t[i] * (i + 1));
                   l=9;
               }
           l=10;
           // The sum is written as decimal text, for example "197", and that text goes through
           // Security.Hash2 to give the expected licence value t1.
           t=lrc.ToString();
           l=11;
           t1=Security.Hash2(t);
           l=12;
           // read_lic_from_pcs returns an empty string when no licence row exists, so the
           // comparison below then fails and the usage checks run.
           t=read_lic_from_pcs();
           l=13;
           // When the stored value matches, the method returns true at once and skips the count
           // and age checks.
           if (t==t1){l=14; return bl;}
   
           //.............
           l=16;
           // c0 is the number of distinct numfact values returned by fn_naghd(), as counted by
           // mainclass.Dcount.
           c0 = mainclass.Dcount("distinct numfact", "fn_naghd()", "");
           l=17;
           // The result is set to false but the method goes on. A later check can also return
           // false, yet nothing after this point sets it back to true.
           if (c0 > 300)
           {
               l=18;
               bl = false;
               l=19;
           }

           //    .............
           l=20;
           // With no distinct numfact values at all, the method returns true without running the
           // date query.
           if (c0 == 0)
           {
               l=21;
               bl = true;
               l=22;
               return bl;
           
           }
   
           l=24;
           // Each distinct dat is turned into an integer day number. Those numbers are averaged
           // with integer division and turned back into a date, and datediff then gives the days
           // from that date to today. For example, day numbers 100 and 111 average to 105.
           t = "select datediff(DAy, convert(smalldatetime,  avg(distinct convert(int, dat))), getdate()) from fn_naghd() ";
           l=25;
           DataSet ds1 = mainclass.selsql(t);
           l=26;
           // If the query gives no table or no row, dountry stays 0 and the age check below does
           // not return false.
           if (ds1.Tables.Count> 0)
           {
               l=27;
               if (ds1.Tables[0].Rows.Count > 0){
               l=28;
               // A NULL average becomes "" after ToString, so Convert.ToInt32 throws
               // FormatException, and the general catch handles it.
               dountry = Convert.ToInt32(ds1.Tables[0].Rows[0][0].ToString());
               l=29;
               }
           }
   
           //.......
           l=30;
           // When the average date is more than 30 days old, false is returned regardless of c0.
           // Otherwise control falls to the final return with bl as set by the count check.
           if (dountry>30){
               l=31;
               return false;
               
           }
    }
        catch(SqlException ex)
        {//write log file
           // After showing the step marker and the message and logging the error, control reaches
           // the final return, which gives bl as it stood when the exception was thrown.
           MessageBox.Show("a="+l.ToString());
          MessageBox.Show(extention.setlenformsg(ex.Message), "cyvelin");
            run_sp.set_exception_log("rpti", "selsql", extention.setlenformsg(ex.Message), "");
            
        }
        catch(Exception ex )
        {//write log file
             MessageBox.Show("a="+l.ToString());
             MessageBox.Show(extention.setlenformsg(ex.Message), "cyvelin");
            run_sp.set_exception_log("rpti", "no_sp,chk_licence", extention.setlenformsg(ex.Message), "");
        }
        // Outcome in short: true on a licence match or when c0 is 0. False when the average date
        // is older than 30 days. Otherwise false when c0 exceeds 300 and true for 1 to 300, unless
        // an exception cut the checks short.
        return bl;

       
       }
    //===========

    //......................
   
        public static string read_lic_from_pcs()
       {
     // Returns the stored cyvelin_licn text for this database user. It returns an empty string
     // when pcs gives no table or no row.
     string t = "";
     // l marks progress and is shown as "a=" plus the number if an exception is caught.
     int l=0;
     try{
                
     // The user id is the idmainmatch value that DLookup returns from localmatch. A value that
     // Convert.ToInt32 cannot convert sends control to the catch.
     int adodc1_database_user_id = System.Convert.ToInt32(mainclass.DLookup("idmainmatch", "localmatch", ""));
     l=1;

            // Only rows with sandogh equal to 0 for this user id are selected, and only the first
            // returned row is used below.
            t = "select * from pcs where sandogh=0 and database_user_id=" + adodc1_database_user_id.ToString();
        l=2; DataSet tsql = mainclass.selsql(t); l=3;
        if (tsql.Tables.Count == 0)
        {
                l=4;
            MessageBox.Show("ایراد در خواندن اطلاعات لایسنس");
                l=5;
            return "";
        }
        l=7; if (tsql.Tables[0].Rows.Count == 0)
        {
            l=8;
            MessageBox.Show("اطلاعات بررسی لایسنس وجود ندارد", "cyvelin");
            l=9;
            return "";
        }
        
        l=10;
        // A NULL cyvelin_licn becomes an empty string through ToString.
        t = tsql.Tables[0].Rows[0]["cyvelin_licn"].ToString();
        l=11;
     }catch(Exception ex){
            // Exceptions are shown to the user and not rethrown; t is returned as it stood when
            // the failure happened.
            MessageBox.Show("a="+l.ToString());
            MessageBox.Show(ex.Message);
        }
        return t;
       }

    //=======
        public static void load_iml(string set, List<Image> imageList)
        {
             // Images are loaded from the icons subfolder of the install folder, in a subfolder
             // named by set; for set "s1" the folder is path + "\icons\s1".
             string path = rpti.Getpath();
            path = path + "\\icons\\" + set;
            // If the folder is missing, a message is shown and imageList is left unchanged.
            if (!Directory.Exists(path))
            {
                MessageBox.Show("مسیر آیکونها وجود ندارد \r\n" + path);
                return;
            }
            // Directory.GetFiles does not guarantee any order, so callers should find images by
            // Tag and not by position.
            string[] files = Directory.GetFiles(path, "*.png");
            String nam;
            int i = 0;
            foreach (string s in files)
            {
                // Keeps the text after the last backslash and drops the last four characters, so
                // "...\icons\s1\save.png" gives the tag "save".
                nam = s.Substring(s.LastIndexOf("\\") + 1);
                nam = nam.Substring(0, nam.Length - 4);
                // Image.FromFile keeps the file locked until the image is disposed.
                imageList.Add(Image.FromFile(s));
                // i counts from 0 here, so the Tag lands on the image just added only when
                // imageList starts empty; with earlier entries in the list, the tags would go to
                // those entries instead.
                imageList[i].Tag = nam;
                i = i + 1;
            }
            
        }

    

        /*
     ....................به روز رسانی
     */
        //--- userset_sp
        public static void pertakh(Boolean ptk)
        {
            // Sends the ptk flag to userset_sp with @st set to 1 and, when the call succeeds,
            // copies it into globalvarable.per_takh_foroush.
            SqlConnection sqlconn = new SqlConnection(mainclass.ConString());
            st = 1;
            try
            {
                sqlconn.Open();

                SqlCommand cmd = sqlconn.CreateCommand();
                cmd.CommandText = "userset_sp";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", st);
                cmd.Parameters.AddWithValue("@ptk", ptk);

                // ExecuteNonQuery discards any rows the procedure returns; only its effect on the
                // database matters here.
                cmd.ExecuteNonQuery();
              // The global changes only after the database call succeeds; on an exception it keeps
              // its old value.
              globalvarable.per_takh_foroush=ptk;
              
            }

            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                   MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // The value of st is logged as the fourth argument, which records which mode of
                // userset_sp failed.
                run_sp.set_exception_log("rpti(class)", "userset_sp", extention.setlenformsg(ex.Message), st.ToString());
            }

            catch (Exception ex)
            {
                run_sp.set_exception_log("rpti(class)", "no_sp,pertakh()", extention.setlenformsg(ex.Message), "");
            }

            finally
            {
                sqlconn.Close();
            }

        }

        //=================== خواندن
        //-- curuserid_sp
   

        public static int curuserid()
        {
            // Returns the curuserid column from the first row of curuserid_sp, or 0 when the call
            // fails or returns no row. It clears and refills the shared q, so rpti_sp calls it
            // before filling q itself.
            SqlConnection sqlconn = new SqlConnection(mainclass.ConString());
            int t = 0;
            try
            {
                sqlconn.Open();

                SqlCommand cmd = sqlconn.CreateCommand();
                cmd.CommandText = "curuserid_sp";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                q.Clear();
                da.Fill(q);
                // With no row, Rows[0] throws IndexOutOfRangeException. The general catch logs it
                // and t stays 0.
                t = Convert.ToInt32(q.Tables[0].Rows[0]["curuserid"]);
                return t;
            }

            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                   MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("rpti(class)", "curuserid_sp", extention.setlenformsg(ex.Message), "0");
            }


            catch (Exception ex)
            {
                run_sp.set_exception_log("rpti(class)", "no_sp,curuserid()", extention.setlenformsg(ex.Message), "");
            }

            finally
            {
                sqlconn.Close();
            }
            // Reached only after an exception, because the try block returns on success.
            return t;
        }

        //--curusernam_sp

        public static string curusernam()
        {
            // Returns the curuser column from the first row of curusernam_sp, or an empty string
            // when the call fails or returns no row. It uses and clears the shared q.
            SqlConnection sqlconn = new SqlConnection(mainclass.ConString());
            string t = "";
            try
            {
                sqlconn.Open();

                SqlCommand cmd = sqlconn.CreateCommand();
                cmd.CommandText = "curusernam_sp";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                q.Clear();
                da.Fill(q);
                // Convert.ToString turns a NULL curuser into an empty string.
                t = Convert.ToString(q.Tables[0].Rows[0]["curuser"]);
                return t;
            }

            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                   MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("rpti(class)", "curusernam_sp", extention.setlenformsg(ex.Message), "0");
            }


            catch (Exception ex)
            {
                run_sp.set_exception_log("rpti(class)", "no_sp,curusernam()", extention.setlenformsg(ex.Message), "");
            }

            finally
            {
                sqlconn.Close();
            }
            return t;
        }

 
        //--setreport_sp
        internal static DataSet setreport()
        {
            // Refills the shared ds with the result of setreport_sp and returns it. Because ds
            // also holds the settings loaded by userset, both callers see the same rows.
            SqlConnection sqlconn = new SqlConnection(mainclass.ConString());
            try
            {
                sqlconn.Open();

                SqlCommand cmd = sqlconn.CreateCommand();
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.CommandText = "setreport_sp";
                cmd.CommandTimeout = 15000;
               SqlDataAdapter da = new SqlDataAdapter(cmd);
                // Clear removes the rows but keeps the existing tables, so Fill writes into them
                // by position.
                ds.Clear();
                da.Fill(ds);
                return ds;
            }

            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                   MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("rpti(class)", "setreport_sp", extention.setlenformsg(ex.Message), "0");
            }


            catch (Exception ex)
            {
                run_sp.set_exception_log("rpti(class)", "no_sp,setreport()", extention.setlenformsg(ex.Message), "");
            }

            finally
            {
                sqlconn.Close();
            }
            // On failure the shared field itself is set to null as well as the returned value.
            ds=null;
            return ds;
        }

        //--readusernam_sp

        internal static void readusernam()
        {
            // Runs readusernam_sp for its effect on the database only. Nothing is read back, and
            // errors are shown or logged the same way as in the other wrappers.
            SqlConnection sqlconn = new SqlConnection(mainclass.ConString());
            try
            {
                sqlconn.Open();

                SqlCommand cmd = sqlconn.CreateCommand();
                cmd.CommandText = "readusernam_sp";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.ExecuteNonQuery();

            }

            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                   MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("rpti(class)", "readusernam_sp", extention.setlenformsg(ex.Message), "0");
            }


            catch (Exception ex)
            {
                run_sp.set_exception_log("rpti(class)", "no_sp,readusernam()", extention.setlenformsg(ex.Message), "");
            }

            finally
            {
                sqlconn.Close();
            }


        }


    }
}
