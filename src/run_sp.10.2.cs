/*
 * Wraps four SQL Server stored procedures used by the accounting forms. Two of them record or edit
 * a cheque transaction through transhesab2_sp and transhesab2_edit_sp. The other two insert or
 * update a row through viewtafsealins_sp and viewtafseal_update_sp. Each method builds its own
 * connection from mainclass.ConString(), binds its arguments as named parameters, runs the
 * procedure and closes the connection in a finally block, so no connection or command state is
 * shared between calls and they may be called in any order. The two cheque methods report success
 * through an integer @error output parameter and the two row methods return nothing. Database
 * errors are shown in a right-aligned message box and logged, while any other exception is only
 * logged.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using CYVELIN;

namespace CYVELIN
{
    partial class run_sp
    {
        // --------- Tamam SP(trans_chk_sp) 
        internal static bool trans_chk_sp(string sh, decimal mab, DateTime nowdate, DateTime paydate, int idcastt, string sharh,
            string bank, string numfacto, long totid, int stut, int idbankt, int idcstt, int idfax, string shhasab, bool travel,
            int idtafseal, long ids, decimal bedt, decimal bast, DateTime dat, int stutt, string sharhtt,
            int naghdt, int sumchkt, int locktype, string numfact, decimal bas1, decimal bas2, decimal bed1, decimal bed2, int stut1,
            int stut2, string sharh1, string sharh2, int sstut1, int sstut2, string yad1, string yad2, int idcast1,
            int idcuruser, string idcurusernam, int lastrec1, int idchk, int idkol1, int idkol2, int idmoin1, int idmoin2, int idtafseal1,
            int idtafseal2, int takh, decimal mand1, decimal mand2, string tsh1, string tsh2, long idsanad, int idsaz, int idbank,
            int salbon, bool sarmaya, bool pay, int idpc, int lastrec2, int firstrec1, int firstrec2, int idvisitor1, int idvisitor2, int idcast2,decimal monprice1,
            decimal monprice2,int idtaf2_bas,int idtaf2_bed,string sh_sayad)
        {
            // A fresh connection is made for every call. It is created outside the try so the
            // finally block can reach it and close it even when Open itself throws; closing a
            // connection that never opened does not throw.
            SqlConnection myconnection = new SqlConnection(mainclass.ConString());
            try
            {
                // An unreachable server raises SqlException here, which ends in the message-box
                // catch. A malformed connection string raises a different exception type and is
                // only logged. Either way the method then returns false.
                myconnection.Open();
                SqlCommand cmd = myconnection.CreateCommand();
                cmd.CommandText = "transhesab2_sp";
                // CommandTimeout is in seconds, so 15000 lets the procedure run for about four
                // hours and ten minutes (15000 / 3600 ≈ 4.17) before the client stops waiting; 0
                // would mean no limit at all.
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                // With CommandType.StoredProcedure, SqlClient binds parameters by name, so the
                // order of these calls does not matter, but every name must match a parameter the
                // procedure declares. AddWithValue infers the SQL type from the C# type: long
                // becomes bigint, int becomes int, decimal becomes decimal, bool becomes bit,
                // string becomes nvarchar and DateTime becomes datetime.
                cmd.Parameters.AddWithValue("@sh", sh);
                cmd.Parameters.AddWithValue("@mab", mab);
                cmd.Parameters.AddWithValue("@nowdate", nowdate);
                cmd.Parameters.AddWithValue("@paydate", paydate);
                cmd.Parameters.AddWithValue("@idcastt", idcastt);
                // A null string here is sent as no value at all rather than as DBNull. The
                // procedure then uses its declared default for that parameter, or fails with a
                // missing-parameter error if it has none.
                cmd.Parameters.AddWithValue("@sharh", sharh);
                cmd.Parameters.AddWithValue("@bank", bank);
                cmd.Parameters.AddWithValue("@numfacto", numfacto);
                cmd.Parameters.AddWithValue("@totid", totid);
                cmd.Parameters.AddWithValue("@stut", stut);
                cmd.Parameters.AddWithValue("@idbankt", idbankt);
                cmd.Parameters.AddWithValue("@idcstt", idcstt);
                cmd.Parameters.AddWithValue("@idfax", idfax);
                cmd.Parameters.AddWithValue("@shhasab", shhasab);
                cmd.Parameters.AddWithValue("@travel", travel);
                cmd.Parameters.AddWithValue("@idtafseal", idtafseal);
                cmd.Parameters.AddWithValue("@ids", ids);
                cmd.Parameters.AddWithValue("@bedt", bedt);
                cmd.Parameters.AddWithValue("@bast", bast);
                cmd.Parameters.AddWithValue("@dat", dat);
                cmd.Parameters.AddWithValue("@stutt", stutt);
                cmd.Parameters.AddWithValue("@sharhtt", sharhtt);
                cmd.Parameters.AddWithValue("@naghdt", sumchkt);
                cmd.Parameters.AddWithValue("@sumchkt", sumchkt);
                cmd.Parameters.AddWithValue("@locktype", locktype);
                cmd.Parameters.AddWithValue("@numfact", numfact);
                cmd.Parameters.AddWithValue("@bas1", bas1);
                cmd.Parameters.AddWithValue("@bas2", bas2);
                cmd.Parameters.AddWithValue("@bed1", bed1);
                cmd.Parameters.AddWithValue("@bed2", bed2);
                cmd.Parameters.AddWithValue("@stut1", stut1);
                cmd.Parameters.AddWithValue("@stut2", stut2);
                cmd.Parameters.AddWithValue("@sharh1", sharh1);
                cmd.Parameters.AddWithValue("@sharh2", sharh2);
                cmd.Parameters.AddWithValue("@sstut1", sstut1);
                cmd.Parameters.AddWithValue("@sstut2", sstut2);
                cmd.Parameters.AddWithValue("@yad1", yad1);
                cmd.Parameters.AddWithValue("@yad2", yad2);
                cmd.Parameters.AddWithValue("@idcast1", idcast1);
                cmd.Parameters.AddWithValue("@idcuruser", idcuruser);
                cmd.Parameters.AddWithValue("@idcurusernam", idcurusernam);
                cmd.Parameters.AddWithValue("@lastrec1", lastrec1);
                cmd.Parameters.AddWithValue("@idchk", idchk);
                cmd.Parameters.AddWithValue("@idkol1", idkol1);
                cmd.Parameters.AddWithValue("@idkol2", idkol2);
                cmd.Parameters.AddWithValue("@idmoin1", idmoin1);
                cmd.Parameters.AddWithValue("@idmoin2", idmoin2);
                cmd.Parameters.AddWithValue("@idtafseal1", idtafseal1);
                cmd.Parameters.AddWithValue("@idtafseal2", idtafseal2);
                cmd.Parameters.AddWithValue("@takh", takh);
                cmd.Parameters.AddWithValue("@mand1", mand1);
                cmd.Parameters.AddWithValue("@mand2", mand2);
                cmd.Parameters.AddWithValue("@tsh1", tsh1);
                cmd.Parameters.AddWithValue("@tsh2", tsh2);
                cmd.Parameters.AddWithValue("@idsanad", idsanad);
                cmd.Parameters.AddWithValue("@idsaz", idsaz);
                cmd.Parameters.AddWithValue("@idbank", idbank);
                cmd.Parameters.AddWithValue("@salbon", salbon);
                cmd.Parameters.AddWithValue("@sarmaya", sarmaya);
                cmd.Parameters.AddWithValue("@pay", pay);
                cmd.Parameters.AddWithValue("@idpc", idpc);
                cmd.Parameters.AddWithValue("@lastrec2", lastrec2);
                cmd.Parameters.AddWithValue("@firstrec1", firstrec1);
                cmd.Parameters.AddWithValue("@firstrec2", firstrec2);
                cmd.Parameters.AddWithValue("@idvisitor1", idvisitor1);
                cmd.Parameters.AddWithValue("@idvisitor2", idvisitor2);
                cmd.Parameters.AddWithValue("@idcast2",idcast2);
                cmd.Parameters.AddWithValue("@monprice1",monprice1);
                cmd.Parameters.AddWithValue("@monprice2",monprice2);
                cmd.Parameters.AddWithValue("@idtaf2_bas",idtaf2_bas);
                cmd.Parameters.AddWithValue("@idtaf2_bed", idtaf2_bed);
                cmd.Parameters.AddWithValue("@sh_sayad", sh_sayad);

                // @error is the only output parameter. Its value is filled in only after the
                // procedure has finished, which is why it is read after ExecuteNonQuery and not
                // before.
                SqlParameter ierror = cmd.Parameters.Add("@error", SqlDbType.Int);
                ierror.Direction = ParameterDirection.Output;
                cmd.ExecuteNonQuery();
                // A value of 0 means success and any other code makes the method return false. If
                // @error comes back as DBNull, the unboxing cast throws InvalidCastException. The
                // general catch logs that exception, so the caller also gets false in that case.
                if ((int)cmd.Parameters["@error"].Value == 0)
                    return true;
                else
                    return false;
         }
            catch (SqlException ex)
            {
                // Only a SqlException reaches the user. Its message goes through setlenformsg and
                // is shown right-aligned with a hand icon. The same text is then logged with the
                // procedure name and the code "0".
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "transhesab2_sp", ex.Message.setlenformsg(), "0");
            }
            catch (Exception ex)
            {
                // Non-database exceptions, such as the cast above failing, are logged with an
                // empty code and the method tag instead of the procedure name. The user sees
                // nothing and only receives false.
                set_exception_log("run_sp(class)", "no_sp,trans_chk_sp()", ex.Message.setlenformsg(), "");
            }
            finally
            {
                // Runs on every path, including the early returns inside the try. This means the
                // connection is released before the result reaches the caller.
                myconnection.Close();
            }
            // Reached only after one of the catch blocks has run. So false from this method means
            // either a nonzero @error or an exception somewhere along the way.
            return false;
        }

        // --------- Tamam SP(edit_trans_chk_sp) 
        internal static bool edit_trans_chk_sp(string sh, decimal mab, DateTime nowdate, DateTime paydate, int idcastt, string sharh,
           string bank, string numfacto, long totid, int stut, int idbankt, int idcstt, int idfax, string shhasab, bool travel,
           int idtafseal, long ids, decimal bedt, decimal bast, DateTime dat, int stutt, string sharhtt,
           int naghdt, int sumchkt, int locktype, string numfact, decimal bas1, decimal bas2, decimal bed1, decimal bed2, int stut1,
           int stut2, string sharh1, string sharh2, int sstut1, int sstut2, string yad1, string yad2, int idcast1,
           int idcuruser, string idcurusernam, int lastrec1, int idchk, int idkol1, int idkol2, int idmoin1, int idmoin2, int idtafseal1,
           int idtafseal2, int takh, decimal mand1, decimal mand2, string tsh1, string tsh2, long idsanad, int idsaz, int idbank,
            int salbon, bool sarmaya, bool pay, int idpc, int lastrec2, int firstrec1, int firstrec2, int idvisitor1, int idvisitor2, long idnaghd1, long idnaghd2,
            int idcast2, decimal monprice1, decimal monprice2, int change_chktype, int idtaf2_bas, int idtaf2_bed, string sh_sayad)
        {
            // Works on its own, like trans_chk_sp: nothing carries over between the two methods
            // except what the database itself has stored.
            SqlConnection myconnection = new SqlConnection(mainclass.ConString());
            try
            {
                myconnection.Open();
                SqlCommand cmd = myconnection.CreateCommand();
                // The argument list is the insert list plus idnaghd1, idnaghd2 and change_chktype.
                // These three are sent as @idnaghd1, @idnaghd2 and @change_chktype, so
                // transhesab2_edit_sp must declare them.
                cmd.CommandText = "transhesab2_edit_sp";
                // The same 15000-second limit as the insert path applies, so a blocked edit can
                // hold this call and its connection for hours.
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@sh", sh);
                cmd.Parameters.AddWithValue("@mab", mab);
                cmd.Parameters.AddWithValue("@nowdate", nowdate);
                cmd.Parameters.AddWithValue("@paydate", paydate);
                cmd.Parameters.AddWithValue("@idcastt", idcastt);
                cmd.Parameters.AddWithValue("@sharh", sharh);
                cmd.Parameters.AddWithValue("@bank", bank);
                cmd.Parameters.AddWithValue("@numfacto", numfacto);
                cmd.Parameters.AddWithValue("@totid", totid);
                cmd.Parameters.AddWithValue("@stut", stut);
                cmd.Parameters.AddWithValue("@idbankt", idbankt);
                cmd.Parameters.AddWithValue("@idcstt", idcstt);
                cmd.Parameters.AddWithValue("@idfax", idfax);
                cmd.Parameters.AddWithValue("@shhasab", shhasab);
                cmd.Parameters.AddWithValue("@travel", travel);
                cmd.Parameters.AddWithValue("@idtafseal", idtafseal);
                cmd.Parameters.AddWithValue("@ids", ids);
                cmd.Parameters.AddWithValue("@bedt", bedt);
                cmd.Parameters.AddWithValue("@bast", bast);
                cmd.Parameters.AddWithValue("@dat", dat);
                cmd.Parameters.AddWithValue("@stutt", stutt);
                cmd.Parameters.AddWithValue("@sharhtt", sharhtt);
                cmd.Parameters.AddWithValue("@naghdt", sumchkt);
                cmd.Parameters.AddWithValue("@sumchkt", sumchkt);
                cmd.Parameters.AddWithValue("@locktype", locktype);
                cmd.Parameters.AddWithValue("@numfact", numfact);
                cmd.Parameters.AddWithValue("@bas1", bas1);
                cmd.Parameters.AddWithValue("@bas2", bas2);
                cmd.Parameters.AddWithValue("@bed1", bed1);
                cmd.Parameters.AddWithValue("@bed2", bed2);
                cmd.Parameters.AddWithValue("@stut1", stut1);
                cmd.Parameters.AddWithValue("@stut2", stut2);
                cmd.Parameters.AddWithValue("@sharh1", sharh1);
                cmd.Parameters.AddWithValue("@sharh2", sharh2);
                cmd.Parameters.AddWithValue("@sstut1", sstut1);
                cmd.Parameters.AddWithValue("@sstut2", sstut2);
                cmd.Parameters.AddWithValue("@yad1", yad1);
                cmd.Parameters.AddWithValue("@yad2", yad2);
                cmd.Parameters.AddWithValue("@idcast1", idcast1);
                cmd.Parameters.AddWithValue("@idcuruser", idcuruser);
                cmd.Parameters.AddWithValue("@idcurusernam", idcurusernam);
                cmd.Parameters.AddWithValue("@lastrec1", lastrec1);
                cmd.Parameters.AddWithValue("@idchk", idchk);
                cmd.Parameters.AddWithValue("@idkol1", idkol1);
                cmd.Parameters.AddWithValue("@idkol2", idkol2);
                cmd.Parameters.AddWithValue("@idmoin1", idmoin1);
                cmd.Parameters.AddWithValue("@idmoin2", idmoin2);
                cmd.Parameters.AddWithValue("@idtafseal1", idtafseal1);
                cmd.Parameters.AddWithValue("@idtafseal2", idtafseal2);
                cmd.Parameters.AddWithValue("@takh", takh);
                cmd.Parameters.AddWithValue("@mand1", mand1);
                cmd.Parameters.AddWithValue("@mand2", mand2);
                cmd.Parameters.AddWithValue("@tsh1", tsh1);
                cmd.Parameters.AddWithValue("@tsh2", tsh2);
                cmd.Parameters.AddWithValue("@idsanad", idsanad);
                cmd.Parameters.AddWithValue("@idsaz", idsaz);
                cmd.Parameters.AddWithValue("@idbank", idbank);
                cmd.Parameters.AddWithValue("@salbon", salbon);
                cmd.Parameters.AddWithValue("@sarmaya", sarmaya);
                cmd.Parameters.AddWithValue("@pay", pay);
                cmd.Parameters.AddWithValue("@idpc", idpc);
                cmd.Parameters.AddWithValue("@lastrec2", lastrec2);
                cmd.Parameters.AddWithValue("@firstrec1", firstrec1);
                cmd.Parameters.AddWithValue("@firstrec2", firstrec2);
                cmd.Parameters.AddWithValue("@idvisitor1", idvisitor1);
                cmd.Parameters.AddWithValue("@idvisitor2", idvisitor2);
                // Both ids are long, so they travel as bigint. Only this edit path sends them.
                cmd.Parameters.AddWithValue("@idnaghd1", idnaghd1);
                cmd.Parameters.AddWithValue("@idnaghd2", idnaghd2);
                cmd.Parameters.AddWithValue("@idcast2", idcast2);
                cmd.Parameters.AddWithValue("@monprice1", monprice1);
                cmd.Parameters.AddWithValue("@monprice2", monprice2);
                cmd.Parameters.AddWithValue("@idtaf2_bas", idtaf2_bas);
                cmd.Parameters.AddWithValue("@idtaf2_bed", idtaf2_bed);
                // This parameter is added after the other new ones, but because binding is by name
                // its position has no effect on the procedure.
                cmd.Parameters.AddWithValue("@change_chktype", change_chktype);
                cmd.Parameters.AddWithValue("@sh_sayad", sh_sayad);
  
                // The output parameter is declared the same way as in trans_chk_sp, so callers can
                // treat both methods alike.
                SqlParameter ierror = cmd.Parameters.Add("@error", SqlDbType.Int);
                ierror.Direction = ParameterDirection.Output;
                cmd.ExecuteNonQuery();
                // Same contract as the insert path: an @error of 0 gives true, and any other value
                // gives false.
                if ((int)cmd.Parameters["@error"].Value == 0)
                    return true;
                else
                    return false;
            }
            catch (SqlException ex)
            {
                // The SqlException text is logged under transhesab2_edit_sp, so log entries tell
                // edit failures apart from insert failures.
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "transhesab2_edit_sp", ex.Message.setlenformsg(), "0");
            }
            catch (Exception ex)
            {
                // The tag names the C# method rather than a procedure, which marks failures that
                // happened outside SQL Server.
                set_exception_log("run_sp(class)", "no_sp,edit_trans_chk_sp()", ex.Message.setlenformsg(), "");
            }
            finally
            {
                // Closing here also covers the early returns above, as in the insert method.
                myconnection.Close();
            }
            // False here always follows a caught exception, never a completed call.
            return false;
        }
        // --------- Tamam- SP(endcast_sp1) 
        //روند تسویه 1 بانک و صندوق

        // --------- Tamam SP(endcast_sp2) 
        //روند تسویه 2 بانک و صندوق

        // --------- Tamam SP(endcast_sp4) 
        //روند تسویه 4 بانک و صندوق
        // sp(endcast_sp5) 
        //تشخیص تسویه ایا از طریق چک و یا بانک
      
        // --------- Tamam- SP(viewtafsealins_sp) 
        //  در فرم تعریف تفصیل  ذخیره نمودن  حساب تفصیل در جدول تفصیل و مشتری و فروشنده و بانک و حمل کننده و ....
        internal static void viewtafsealins_sp(int chk, int kolstate, int tafseal, int idkol, int idmoin, string nam, string unam, string adr, string tel, string fax, DateTime dat, string cod, int stut, bool daystut, int pricetype, int subcast, bool subchk, double cr, int idgroup, bool isf, string sh, string yad, int ctrl1, int ctrl2, int ctrl_av_ma, int nonaghd_bas, int nonaghd_bed, int ctrl_mprc, int ctrl_haz1, int ctrl_haz2, int ctrl_haz3, int ctrl_haz4, int ctrl_av_ma_bay, int ctrl_av_ma_forosh, int iscast,decimal idtaf)
        {
            // Unlike the cheque methods, this one returns nothing. A caller cannot tell from the
            // result whether the insert worked; a SQL failure shows only through the message box
            // and the log.
            SqlConnection myconnection = new SqlConnection(mainclass.ConString());
            try
            {
                myconnection.Open();
                SqlCommand cmd = myconnection.CreateCommand();
                cmd.CommandText = "viewtafsealins_sp";
                // The long timeout applies here too, so a blocked insert keeps the calling form
                // waiting.
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                // All parameters below are inputs; no output parameter is declared, so nothing
                // comes back from the procedure.
                cmd.Parameters.AddWithValue("@chk", chk);
                cmd.Parameters.AddWithValue("@kolstate", kolstate);
                cmd.Parameters.AddWithValue("@tafseal", tafseal);
                cmd.Parameters.AddWithValue("@idkol", idkol);
                cmd.Parameters.AddWithValue("@idmoin", idmoin);
                cmd.Parameters.AddWithValue("@nam", nam);
                cmd.Parameters.AddWithValue("@unam", unam);
                cmd.Parameters.AddWithValue("@adr", adr);
                cmd.Parameters.AddWithValue("@tel", tel);
                cmd.Parameters.AddWithValue("@fax", fax);
                cmd.Parameters.AddWithValue("@dat", dat);
                cmd.Parameters.AddWithValue("@cod", cod);
                // The decimal idtaf is sent under the name @id_taf, with an underscore, so the
                // procedure's parameter must be spelled that way. Because it is a decimal, it
                // travels as a SQL decimal.
                cmd.Parameters.AddWithValue("@id_taf", idtaf);
                cmd.Parameters.AddWithValue("@stut", stut);
                cmd.Parameters.AddWithValue("@daystut", daystut);
                cmd.Parameters.AddWithValue("@pricetype", pricetype);
                cmd.Parameters.AddWithValue("@subcast", subcast);
                cmd.Parameters.AddWithValue("@subchk", subchk);
                // cr is a double, which AddWithValue sends as SQL float, not decimal.
                cmd.Parameters.AddWithValue("@cr", cr);
                cmd.Parameters.AddWithValue("@idgroup", idgroup);
                // The bool flags isf, daystut and subchk go as bit, so the procedure sees them as
                // 1 or 0.
                cmd.Parameters.AddWithValue("@isf", isf);
                cmd.Parameters.AddWithValue("@sh", sh);
                cmd.Parameters.AddWithValue("@yad", yad);
                cmd.Parameters.AddWithValue("@ctrl1", ctrl1);
                cmd.Parameters.AddWithValue("@ctrl2", ctrl2);
                cmd.Parameters.AddWithValue("@ctrl_av_ma", ctrl_av_ma);
                cmd.Parameters.AddWithValue("@nonaghd_bas", nonaghd_bas);
                cmd.Parameters.AddWithValue("@nonaghd_bed", nonaghd_bed);
                cmd.Parameters.AddWithValue("@ctrl_mprc", ctrl_mprc);
                cmd.Parameters.AddWithValue("@ctrl_av_ma_bay", ctrl_av_ma_bay);
                cmd.Parameters.AddWithValue("@ctrl_av_ma_forosh", ctrl_av_ma_forosh);
                cmd.Parameters.AddWithValue("@iscast", iscast);
                // The affected-row count that ExecuteNonQuery returns is discarded.
                cmd.ExecuteNonQuery();
            }
            catch (SqlException ex)
            {
                // Same handling as the cheque methods: the shortened message is shown
                // right-aligned and then logged with code "0".
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "viewtafsealins_sp", ex.Message.setlenformsg(), "0");
            }
            catch (Exception ex)
            {
                // Other exceptions are logged with the method tag and an empty code, and no
                // message is shown.
                set_exception_log("run_sp(class)", "no_sp,viewtafsealins_sp()", ex.Message.setlenformsg(), "");
            }
            finally
            {
                // The connection is closed on success and after either catch.
                myconnection.Close();
            }
        }
      
        //---------- Tamam- SP(viewtafsealins_spb) 
        //اگر حساب تک بانک و چک تک بانک باشد
        //--------- Tamam- SP(viewtafseal_update_sp) 
        // در فرم تعریف تفصیل  بروز رسانی نمودنحساب تفصیل در جدول تفصیل و مشتری و فروشنده و بانک و حمل کننده
        internal static void viewtafseal_update_sp(string nam, string unam, int ctrl1, int ctrl2, int ctrl_av_ma, int id, int nonaghd_bas, int nonaghd_bed, int ctrl_mprc, int ctrl_haz1, int ctrl_haz2, int ctrl_haz3, int ctrl_haz4, int idmoin, int ctrl_av_ma_bay, int ctrl_av_ma_forosh, int is_cast)
        {
            // The row to change is chosen by id. It is bound first, but as elsewhere the order of
            // binding is irrelevant.
            SqlConnection myconnection = new SqlConnection(mainclass.ConString());
            try
            {
                myconnection.Open();
                SqlCommand cmd = myconnection.CreateCommand();
                cmd.CommandText = "viewtafseal_update_sp";
                cmd.CommandTimeout = 15000;
                // As in the insert method, every parameter is an input and nothing is read back.
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@id",id);
                cmd.Parameters.AddWithValue("@nam", nam);
                cmd.Parameters.AddWithValue("@unam", unam);
                cmd.Parameters.AddWithValue("@ctrl1", ctrl1);
                cmd.Parameters.AddWithValue("@ctrl2", ctrl2);
                cmd.Parameters.AddWithValue("@ctrl_av_ma", ctrl_av_ma);
                cmd.Parameters.AddWithValue("@nonaghd_bas", nonaghd_bas);
                cmd.Parameters.AddWithValue("@nonaghd_bed", nonaghd_bed);
                cmd.Parameters.AddWithValue("@ctrl_mprc", ctrl_mprc);
                // idmoin is sent alongside id, so the procedure receives both values for the
                // update.
                cmd.Parameters.AddWithValue("@idmoin", idmoin);
                cmd.Parameters.AddWithValue("@ctrl_av_ma_bay", ctrl_av_ma_bay);
                cmd.Parameters.AddWithValue("@ctrl_av_ma_forosh", ctrl_av_ma_forosh);
                // This method sends @is_cast with an underscore, while the insert method sends
                // @iscast, so each name must match its own procedure's declaration.
                cmd.Parameters.AddWithValue("@is_cast", is_cast);
                // No row count or output is checked. An id that matches no row therefore raises no
                // error from this method itself.
                cmd.ExecuteNonQuery();
            }
            catch (SqlException ex)
            {
                // Database errors are shown and logged under viewtafseal_update_sp.
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "viewtafseal_update_sp", ex.Message.setlenformsg(), "0");
            }
            catch (Exception ex)
            {
                // Non-SQL errors are only logged, with the method tag.
                set_exception_log("run_sp(class)", "no_sp,viewtafseal_update_sp()", ex.Message.setlenformsg(), "");
            }
            finally
            {
                // Releases the connection on every path before the void method returns.
                myconnection.Close();
            }
        }
    }
}
