/*
 * Keeps the program's shared settings as public static fields of one static class. A single copy
 * per process is read and changed by every form that uses it, with no locking. vers, the image
 * list and every string field get starting values, so no string starts as null. The remaining
 * numeric and bool fields begin at 0 or false until code assigns them. The boards enum gives a
 * permission number a name that casts to its int value.
 */
using System.Collections.Generic;
using System.Drawing;

namespace CYVELIN
{
    /// <summary>
    /// The program-wide settings of the current user and PC. rpti.userset() fills them from
    /// userset_sp once per login (chkerror becomes 10 after a load), and the forms read them.
    /// Until a load they keep the values below.
    /// </summary>
    static class globalvarable
    {
        /// <summary>
        /// Permission numbers (dbo.Permis.mainpermid) that forms check with mainclass.cup.
        /// Returning a period goes with the permission of the period-activation menu (375).
        /// </summary>
        public enum boards { بازگرداندن_دوره = 375 }

        /// <summary>10 once rpti.userset() has loaded the settings; 0 asks for a new load.</summary>
        public static long chkerror;

        /// <summary>The program's edition; the forms take their version-6 paths unless told otherwise.</summary>
        public static int vers = 6;

        /// <summary>Titles of the program's message boxes and of the report footers.</summary>
        public static string mystring = "نرم افزار حسابداري صبا";
        /// <summary>
        /// The four title fields start with the same text but are separate fields, so assigning one
        /// leaves the others unchanged.
        /// </summary>
        public static string framename = "نرم افزار حسابداري صبا";
        public static string applicatioName = "نرم افزار حسابداري صبا";
        public static string cyvelin_txt = "نرم افزار حسابداري صبا";

        /// <summary>The printer a print goes to when none is chosen.</summary>
        public static string printer_name_temp = "default printer";

        /// <summary>The pictures the desktop panel offers (set_panel), each with its name in Tag.</summary>
        public static List<Image> desktop_image = new List<Image>();

        /// <summary>
        /// From here on, fields without an initialiser start at 0 or false. That is what a form
        /// reads if it looks before the settings are filled.
        /// </summary>
        public static int A5fontsizenumber_factor;
        public static int A5fontsizetxt_factor;
        public static int ac_type;
        public static int active_f3;
        public static int active_f4_f7;
        public static int active_icon;
        public static int active_lot;
        public static int active_seal_bazp;
        public static bool addkala_tofactor_forosh;
        public static int auto_update_site;
        public static int av_mar_bay_stut;
        /// <summary>
        /// The only short field among the settings, so assigning it from an int needs a cast.
        /// </summary>
        public static short Buttons_Icon_Size;
        /// <summary>
        /// cf1 to cf20 are twenty numbered int fields declared one by one rather than as an array.
        /// Code must name each one, and a loop cannot index them.
        /// </summary>
        public static int cf1;
        public static int cf2;
        public static int cf3;
        public static int cf4;
        public static int cf5;
        public static int cf6;
        public static int cf7;
        public static int cf8;
        public static int cf9;
        public static int cf10;
        public static int cf11;
        public static int cf12;
        public static int cf13;
        public static int cf14;
        public static int cf15;
        public static int cf16;
        public static int cf17;
        public static int cf18;
        public static int cf19;
        public static int cf20;
        public static bool change_avma;
        public static bool change_pervisitor;
        public static bool change_sdate;
        public static bool chk_day;
        public static bool chk_numbprc_evreday;
        public static bool chk_printer_state;
        public static bool chk_printersource;
        public static bool chk_range_bay;
        public static bool chk_tot;
        /// <summary>
        /// Another series of twenty, creq1 to creq20, with the same 1-to-20 numbering as cf.
        /// </summary>
        public static int creq1;
        public static int creq2;
        public static int creq3;
        public static int creq4;
        public static int creq5;
        public static int creq6;
        public static int creq7;
        public static int creq8;
        public static int creq9;
        public static int creq10;
        public static int creq11;
        public static int creq12;
        public static int creq13;
        public static int creq14;
        public static int creq15;
        public static int creq16;
        public static int creq17;
        public static int creq18;
        public static int creq19;
        public static int creq20;
        /// <summary>
        /// ctype1 to ctype20 follow the same 1-to-20 numbering.
        /// </summary>
        public static int ctype1;
        public static int ctype2;
        public static int ctype3;
        public static int ctype4;
        public static int ctype5;
        public static int ctype6;
        public static int ctype7;
        public static int ctype8;
        public static int ctype9;
        public static int ctype10;
        public static int ctype11;
        public static int ctype12;
        public static int ctype13;
        public static int ctype14;
        public static int ctype15;
        public static int ctype16;
        public static int ctype17;
        public static int ctype18;
        public static int ctype19;
        public static int ctype20;
        public static int day_count_chk_d;
        public static int day_count_chk_p;
        public static bool dou_print;
        public static bool factor_prv;
        public static int factor_type;
        public static bool fix_date_format;
        public static int focus_close;
        public static int focusprint_close;
        public static int fontsizenumber_factor;
        public static int fontsizetxt_factor;
        public static int fp_num;
        public static int fp_num_tmp;
        /// <summary>
        /// The gfs series is not contiguous: 1 to 5, then 41, 42, 47, and 50 to 100. Numbers in the
        /// gaps have no field, so a name such as gfs6 will not compile.
        /// </summary>
        public static int gfs1;
        public static int gfs2;
        public static int gfs3;
        public static int gfs4;
        public static int gfs5;
        public static int gfs41;
        public static int gfs42;
        public static int gfs47;
        public static int gfs50;
        public static int gfs51;
        public static int gfs52;
        public static int gfs53;
        public static int gfs54;
        public static int gfs55;
        public static int gfs56;
        public static int gfs57;
        public static int gfs58;
        public static int gfs59;
        public static int gfs60;
        public static int gfs61;
        public static int gfs62;
        public static int gfs63;
        public static int gfs64;
        public static int gfs65;
        public static int gfs66;
        public static int gfs67;
        public static int gfs68;
        public static int gfs69;
        public static int gfs70;
        public static int gfs71;
        public static int gfs72;
        public static int gfs73;
        public static int gfs74;
        public static int gfs75;
        public static int gfs76;
        public static int gfs77;
        public static int gfs78;
        public static int gfs79;
        public static int gfs80;
        public static int gfs81;
        public static int gfs82;
        public static int gfs83;
        public static int gfs84;
        public static int gfs85;
        public static int gfs86;
        public static int gfs87;
        public static int gfs88;
        public static int gfs89;
        public static int gfs90;
        public static int gfs91;
        public static int gfs92;
        public static int gfs93;
        public static int gfs94;
        public static int gfs95;
        public static int gfs96;
        public static int gfs97;
        public static int gfs98;
        public static int gfs99;
        public static int gfs100;
        public static bool grid_setting;
        public static int haval_anbar_num;
        public static bool havalanbar_yes;
        public static bool haz_p_yes;
        public static int hpchart;
        public static int hprcqtmp;
        public static bool insert_work;
        public static int kala_sar;
        public static int kart_chk_stut;
        public static bool lastpric_v_fpage;
        public static bool lastpric_v_ppage;
        public static bool lastprice_v_numb;
        public static bool location_memory;
        public static int lock_type;
        public static bool memory_bazpardakhtday;
        public static bool memory_levels;
        public static bool memory_sandogh;
        public static int min_id_cast;
        public static int min_id_nocast;
        public static bool msg_f_fpage;
        public static bool msg_f_fpage_key;
        public static bool msg_f_ppage;
        public static bool msg_f_ppage_key;
        public static bool msg_numb;
        public static bool msg_numb_key;
        public static bool nag_forosh;
        public static bool ns;
        /// <summary>
        /// onvan1 to onvan20 start as empty strings, so code can read or compare them before a load
        /// without a null check.
        /// </summary>
        public static string onvan1 = "";
        public static string onvan2 = "";
        public static string onvan3 = "";
        public static string onvan4 = "";
        public static string onvan5 = "";
        public static string onvan6 = "";
        public static string onvan7 = "";
        public static string onvan8 = "";
        public static string onvan9 = "";
        public static string onvan10 = "";
        public static string onvan11 = "";
        public static string onvan12 = "";
        public static string onvan13 = "";
        public static string onvan14 = "";
        public static string onvan15 = "";
        public static string onvan16 = "";
        public static string onvan17 = "";
        public static string onvan18 = "";
        public static string onvan19 = "";
        public static string onvan20 = "";
        public static bool opencast_afterclose;
        /// <summary>
        /// Like every string setting here, starts empty rather than null.
        /// </summary>
        public static string path_server2 = "";
        public static bool per_takh_foroush;
        public static bool pric_comp;
        public static bool pric_comp_kasr;
        public static int price_outrang;
        public static int prictype;
        public static bool print_bay_yes;
        public static bool print_haval_anbar;
        public static bool print_resid_factor;
        public static bool print_tagkala;
        public static bool print_tozihfactor;
        /// <summary>
        /// The two printer-name strings start empty; printer_name_temp above is the printer setting
        /// that starts with text.
        /// </summary>
        public static string printer_8cm = "";
        public static string printer_barcod = "";
        public static bool psanad_yeskey;
        public static int ptype_gardesh_hesab;
        public static string rotdata = "";
        public static int round_aghsati;
        public static bool sec_search;
        public static bool select_txt;
        public static int selected_print_type;
        public static string set_no = "";
        public static string set_no_Enable = "";
        public static int show_aghsati;
        public static int show_repot_sandogh;
        public static int show_sanad_factor;
        public static int show_tolid;
        public static bool use_av_ma;
        public static int use_barcod;
        public static bool use_calc_numb;
        public static bool use_chksereal;
        public static int use_daynumb;
        public static bool use_euprice;
        public static bool use_expdat;
        public static bool use_farsilanguage;
        public static bool use_farsisaz;
        public static bool use_max_a1;
        public static bool use_visitor;
        public static bool use_yadd;
        public static int user_database_count;
        public static bool view_gkol_baavma;
        public static bool view_repeat_kala;
        public static bool view_repeat_kala_yes;
        public static bool yes_p_transh;
        public static bool zoomtxt;
    }
}
