/*
 * Wraps four SQL Server stored procedures as static methods of the partial run_sp class, each
 * taking its arguments as plain values and returning true only when the procedure reports success.
 * Each method follows the same sequence: open a new connection from mainclass.ConString(), build a
 * stored-procedure command, bind each argument by @name, append an integer @error output, execute,
 * and compare @error with zero. The methods share no state besides the connection string, and each
 * call opens and closes its own connection. Database errors are shown in a message box and logged
 * through set_exception_log, other exceptions are only logged, and both paths return false.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
namespace CYVELIN
{
     partial class run_sp
    {
        internal static Boolean hasins1_sp(long ids,decimal bedt,decimal bast,DateTime dat,int stutt,string sharhtt,int naghdt,int sumchkt,int locktype,
        string numfact,decimal bas1,decimal bas2,decimal bed1,decimal bed2,int stut1,int stut2,string sharh1,string sharh2,int sstut
        ,string yad1,string yad2,int idcast,int idcuruser,string idcurusernam,bool lastrec,int idchk,int idkol1,int idkol2,int idmoin1,int idmoin2
        ,int idtafseal1,int idtafseal2,int takh,decimal mand1,decimal mand2,string tsh1,string tsh2,long idsanad,int idsaz,int idbank,int salbon,bool sarmaya,bool pay
        ,int idpc,DateTime fdate,DateTime edate)
        {
            // The connection is created outside the try, so an exception thrown while building it,
            // such as a malformed connection string, reaches the caller instead of the catch
            // blocks below.
            SqlConnection conn = new SqlConnection(mainclass.ConString());
            
            try
            {
                // A failure to open, such as an unreachable server, raises SqlException and takes
                // the message-box path below.
                conn.Open();
                SqlCommand conn_sp = conn.CreateCommand();
                // With CommandType.StoredProcedure, CommandText is only the procedure name.
                // SqlClient matches parameters by name, so the procedure must declare every @name
                // added here.
                conn_sp.CommandText = "hasins1_sp";
                // CommandTimeout is in seconds, so 15000 allows a single execution to run for
                // about 15000 / 3600 ≈ 4.2 hours before it times out.
                conn_sp.CommandTimeout = 15000;
                conn_sp.CommandType = CommandType.StoredProcedure;
                // AddWithValue infers each SQL type from the CLR type: long becomes bigint, int
                // becomes int, decimal becomes decimal, bool becomes bit and DateTime becomes
                // datetime. A null string is sent as an unset value, which SQL Server reports as a
                // missing parameter unless the procedure declares a default.
                conn_sp.Parameters.AddWithValue("@ids", ids);
                conn_sp.Parameters.AddWithValue("@bedt",bedt);
                conn_sp.Parameters.AddWithValue("@bast",bast);
                // Because the inferred type is datetime, a DateTime earlier than 1753-01-01, such
                // as DateTime.MinValue, fails on execution with SqlTypeException. That exception
                // is not a SqlException, so it is only logged by the general catch and no message
                // box appears.
                conn_sp.Parameters.AddWithValue("@dat",dat);
                conn_sp.Parameters.AddWithValue("@stutt",stutt);
                conn_sp.Parameters.AddWithValue("@sharhtt", sharhtt);
                conn_sp.Parameters.AddWithValue("@naghdt",sumchkt) ;
                conn_sp.Parameters.AddWithValue("@sumchkt",sumchkt);
                conn_sp.Parameters.AddWithValue("@locktype",locktype);
                conn_sp.Parameters.AddWithValue("@numfact",numfact);
                conn_sp.Parameters.AddWithValue("@bas1",bas1);
                conn_sp.Parameters.AddWithValue("@bas2",bas2);
                conn_sp.Parameters.AddWithValue("@bed1",bed1) ;
                conn_sp.Parameters.AddWithValue("@bed2",bed2);
                conn_sp.Parameters.AddWithValue("@stut1",stut1);
                conn_sp.Parameters.AddWithValue("@stut2",stut2) ;
                conn_sp.Parameters.AddWithValue("@sharh1",sharh1);
                conn_sp.Parameters.AddWithValue("@sharh2",sharh2);
                conn_sp.Parameters.AddWithValue("@sstut",sstut);
                conn_sp.Parameters.AddWithValue("@yad1",yad1);
                conn_sp.Parameters.AddWithValue("@yad2",yad2);
                conn_sp.Parameters.AddWithValue("@idcast",idcast);
                conn_sp.Parameters.AddWithValue("@idcuruser",idcuruser);
                conn_sp.Parameters.AddWithValue("@idcurusernam", idcurusernam);
                conn_sp.Parameters.AddWithValue("@lastrec",lastrec);
                conn_sp.Parameters.AddWithValue("@idchk",idchk);
                conn_sp.Parameters.AddWithValue("@idkol1",idkol1);
                conn_sp.Parameters.AddWithValue("@idkol2",idkol2);
                conn_sp.Parameters.AddWithValue("@idmoin1",idmoin1);
                conn_sp.Parameters.AddWithValue("@idmoin2",idmoin2);
                conn_sp.Parameters.AddWithValue("@idtafseal1",idtafseal1);
                conn_sp.Parameters.AddWithValue("@idtafseal2",idtafseal2);
                conn_sp.Parameters.AddWithValue("@takh",takh);
                conn_sp.Parameters.AddWithValue("@mand1",mand1);
                conn_sp.Parameters.AddWithValue("@mand2",mand2);
                conn_sp.Parameters.AddWithValue("@tsh1",tsh1);
                conn_sp.Parameters.AddWithValue("@tsh2",tsh2);
                conn_sp.Parameters.AddWithValue("@idsanad",idsanad);
                conn_sp.Parameters.AddWithValue("@idsaz",idsaz);
                conn_sp.Parameters.AddWithValue("@idbank",idbank);
                conn_sp.Parameters.AddWithValue("@salbon",salbon);
                conn_sp.Parameters.AddWithValue("@sarmaya",sarmaya);
                conn_sp.Parameters.AddWithValue("@pay",pay);
                conn_sp.Parameters.AddWithValue("@idpc",idpc);
                conn_sp.Parameters.AddWithValue("@fdate",fdate);
                conn_sp.Parameters.AddWithValue("@edate",edate);
                // @error is added through Parameters.Add with an explicit SqlDbType.Int because an
                // output parameter has no input value that AddWithValue could infer a type from.
                SqlParameter error = conn_sp.Parameters.Add("@error", SqlDbType.Int);
                error.Direction = ParameterDirection.Output;
                // The output value of @error can be read only after ExecuteNonQuery returns, which
                // is why the check follows it.
                conn_sp.ExecuteNonQuery();
                // Zero is the only success value. If the procedure leaves @error unset, Value is
                // DBNull, the int cast throws InvalidCastException, and the general catch logs it
                // and the method returns false.
                if ((int)conn_sp.Parameters["@error"].Value == 0)
                    return true;
                else
                    return false;

                
            }
            catch (SqlException doseption)
            {
                // Only database errors are shown to the user. The message is first passed through
                // setlenformsg, and the box is right-aligned with a stop icon.
                MessageBox.Show(doseption.Message.setlenformsg(), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // Database errors are logged under the procedure name with "0" as the last
                // argument. The general catch below uses "no_sp," plus the method name and an
                // empty string instead.
                set_exception_log("run_sp(class)", "hasins1_sp", doseption.Message.setlenformsg(), "0");
            }
            catch (Exception ex)
            {
                // Non-database exceptions, including the InvalidCastException on an unset @error,
                // are recorded silently, and the user sees nothing.
                set_exception_log("run_sp(class)", "no_sp,hasins1_sp()", ex.Message.setlenformsg(), "");
            }
            finally
            {
                // This runs on every path, including the return inside the try, so the connection
                // is closed before either result reaches the caller.
                conn.Close();
            }
            // Reached only after one of the catch blocks has handled an exception.
            return false;
        }

        /// <summary>
        /// Calls transhesabins_sp. The method name differs from the procedure name, which is the
        /// string that appears in the log. Compared with hasins1_sp, the arguments are in pairs
        /// (idcast1/idcast2, lastrec1/lastrec2, firstrec1/firstrec2, idvisitor1/idvisitor2,
        /// monprice1/monprice2, idtaf2_bas/idtaf2_bed), and fdate/edate are not passed.
        /// </summary>
        internal static Boolean trans_naghd_sp(long ids, decimal bedt, decimal bast, DateTime dat, int stutt, string sharhtt, int naghdt, int sumchkt, int locktype,
        string numfact, decimal bas1, decimal bas2, decimal bed1, decimal bed2, int stut1, int stut2, string sharh1, string sharh2, int sstut
        , string yad1, string yad2, int idcast1, int idcuruser, string idcurusernam, int lastrec1, int idchk, int idkol1, int idkol2, int idmoin1, int idmoin2
        , int idtafseal1, int idtafseal2, int takh, decimal mand1, decimal mand2, string tsh1, string tsh2, long idsanad, int idsaz, int idbank, int salbon, bool sarmaya, bool pay
        , int idpc,int lastrec2,int firstrec1,int firstrec2,int idvisitor1,int idvisitor2,int idcast2,decimal monprice1,decimal monprice2,decimal refr,int idtaf2_bas,int idtaf2_bed)
        {
            // As in hasins1_sp, this connection is created outside the try and is closed only in
            // the finally block.
            SqlConnection conn = new SqlConnection(mainclass.ConString());

            try
            {
                conn.Open();
                SqlCommand conn_sp = conn.CreateCommand();
                // The procedure name is what the SqlException handler logs, so a rename here must
                // also be made in the log call below.
                conn_sp.CommandText = "transhesabins_sp";
                conn_sp.CommandTimeout = 15000;
                conn_sp.CommandType = CommandType.StoredProcedure;
                conn_sp.Parameters.AddWithValue("@ids", ids);
                conn_sp.Parameters.AddWithValue("@bedt", bedt);
                conn_sp.Parameters.AddWithValue("@bast", bast);
                conn_sp.Parameters.AddWithValue("@dat", dat);
                conn_sp.Parameters.AddWithValue("@stutt", stutt);
                conn_sp.Parameters.AddWithValue("@sharhtt", sharhtt);
                conn_sp.Parameters.AddWithValue("@naghdt", sumchkt);
                conn_sp.Parameters.AddWithValue("@sumchkt", sumchkt);
                conn_sp.Parameters.AddWithValue("@locktype", locktype);
                conn_sp.Parameters.AddWithValue("@numfact", numfact);
                conn_sp.Parameters.AddWithValue("@bas1", bas1);
                conn_sp.Parameters.AddWithValue("@bas2", bas2);
                conn_sp.Parameters.AddWithValue("@bed1", bed1);
                conn_sp.Parameters.AddWithValue("@bed2", bed2);
                conn_sp.Parameters.AddWithValue("@stut1", stut1);
                conn_sp.Parameters.AddWithValue("@stut2", stut2);
                conn_sp.Parameters.AddWithValue("@sharh1", sharh1);
                conn_sp.Parameters.AddWithValue("@sharh2", sharh2);
                conn_sp.Parameters.AddWithValue("@sstut", sstut);
                conn_sp.Parameters.AddWithValue("@yad1", yad1);
                conn_sp.Parameters.AddWithValue("@yad2", yad2);
                conn_sp.Parameters.AddWithValue("@idcast1", idcast1);
                conn_sp.Parameters.AddWithValue("@idcuruser", idcuruser);
                conn_sp.Parameters.AddWithValue("@idcurusernam", idcurusernam);
                // Here lastrec1 is an int, whereas hasins1_sp and hazins2_sp pass lastrec as a
                // bool. In those methods, AddWithValue therefore sends int instead of bit.
                conn_sp.Parameters.AddWithValue("@lastrec1", lastrec1);
                conn_sp.Parameters.AddWithValue("@idchk", idchk);
                conn_sp.Parameters.AddWithValue("@idkol1", idkol1);
                conn_sp.Parameters.AddWithValue("@idkol2", idkol2);
                conn_sp.Parameters.AddWithValue("@idmoin1", idmoin1);
                conn_sp.Parameters.AddWithValue("@idmoin2", idmoin2);
                conn_sp.Parameters.AddWithValue("@idtafseal1", idtafseal1);
                conn_sp.Parameters.AddWithValue("@idtafseal2", idtafseal2);
                conn_sp.Parameters.AddWithValue("@takh", takh);
                conn_sp.Parameters.AddWithValue("@mand1", mand1);
                conn_sp.Parameters.AddWithValue("@mand2", mand2);
                conn_sp.Parameters.AddWithValue("@tsh1", tsh1);
                conn_sp.Parameters.AddWithValue("@tsh2", tsh2);
                conn_sp.Parameters.AddWithValue("@idsanad", idsanad);
                conn_sp.Parameters.AddWithValue("@idsaz", idsaz);
                conn_sp.Parameters.AddWithValue("@idbank", idbank);
                conn_sp.Parameters.AddWithValue("@salbon", salbon);
                conn_sp.Parameters.AddWithValue("@sarmaya", sarmaya);
                conn_sp.Parameters.AddWithValue("@pay", pay);
                conn_sp.Parameters.AddWithValue("@idpc", idpc);
                // The parameters from here to @idtaf2_bed are what this method sends beyond the
                // set it shares with hasins1_sp.
                conn_sp.Parameters.AddWithValue("@lastrec2", lastrec2);
                conn_sp.Parameters.AddWithValue("@firstrec1", firstrec1);
                conn_sp.Parameters.AddWithValue("@firstrec2", firstrec2);
                conn_sp.Parameters.AddWithValue("@idvisitor1", idvisitor1);
                conn_sp.Parameters.AddWithValue("@idvisitor2", idvisitor2);
                conn_sp.Parameters.AddWithValue("@idcast2", idcast2);
                conn_sp.Parameters.AddWithValue("@monprice1", monprice1);
                conn_sp.Parameters.AddWithValue("@monprice2", monprice2);
                // The C# argument is named refr, but it is bound to the procedure parameter @ref,
                // so the procedure-side name is the one to keep in sync.
                conn_sp.Parameters.AddWithValue("@ref", refr);
                conn_sp.Parameters.AddWithValue("@idtaf2_bas",idtaf2_bas);
                conn_sp.Parameters.AddWithValue("@idtaf2_bed",idtaf2_bed);
                // The status contract is the same as in hasins1_sp: an int output parameter that
                // the procedure must set.
                SqlParameter error = conn_sp.Parameters.Add("@error", SqlDbType.Int);
                error.Direction = ParameterDirection.Output;
                conn_sp.ExecuteNonQuery();
                // A nonzero @error returns false without logging or a message, so the reason for
                // the rejection stays in the database.
                if ((int)conn_sp.Parameters["@error"].Value == 0)
                    return true;
                else
                    return false;


            }
            catch (SqlException doseption)
            {
                // The message box is the same as in hasins1_sp, so the user sees the database
                // message regardless of which wrapper failed.
                MessageBox.Show(doseption.Message.setlenformsg(), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "transhesabins_sp", doseption.Message.setlenformsg(), "0");
            }
            catch (Exception ex)
            {
                // The log text names trans_naghd_sp() instead of the procedure, which lets
                // non-database failures be traced to this wrapper.
                set_exception_log("run_sp(class)", "no_sp,trans_naghd_sp()", ex.Message.setlenformsg(), "");
            }
            finally
            {
                // This runs before the returns in the try block as well as after the catch blocks.
                conn.Close();
            }
            // Reached only after an exception has been caught and handled.
            return false;
        }



        internal static Boolean edit_trans_naghd_sp(long ids, decimal bedt, decimal bast, DateTime dat, int stutt, string sharhtt, int naghdt, int sumchkt, int locktype,
        string numfact, decimal bas1, decimal bas2, decimal bed1, decimal bed2, int stut1, int stut2, string sharh1, string sharh2, int sstut
        , string yad1, string yad2, int idcast1, int idcuruser, string idcurusernam, int lastrec1, int idchk, int idkol1, int idkol2, int idmoin1, int idmoin2
        , int idtafseal1, int idtafseal2, int takh, decimal mand1, decimal mand2, string tsh1, string tsh2, long idsanad, int idsaz, int idbank, int salbon, bool sarmaya, bool pay
        , int idpc, int lastrec2, int firstrec1, int firstrec2, int idvisitor1, int idvisitor2, long idnaghd1, long idnaghd2,int idcast2,decimal monprice1,decimal monprice2,decimal refr
        ,int idtaf2_bas,int idtaf2_bed)
        {
            // Each call opens its own connection, so this method can be called while another
            // wrapper's connection is still open.
            SqlConnection conn = new SqlConnection(mainclass.ConString());

            try
            {
                conn.Open();
                SqlCommand conn_sp = conn.CreateCommand();
                // This is the name logged on SqlException, and it must match the procedure name on
                // the server.
                conn_sp.CommandText = "transhesabins_edit_sp";
                conn_sp.CommandTimeout = 15000;
                conn_sp.CommandType = CommandType.StoredProcedure;
                conn_sp.Parameters.AddWithValue("@ids", ids);
                conn_sp.Parameters.AddWithValue("@bedt", bedt);
                conn_sp.Parameters.AddWithValue("@bast", bast);
                conn_sp.Parameters.AddWithValue("@dat", dat);
                conn_sp.Parameters.AddWithValue("@stutt", stutt);
                conn_sp.Parameters.AddWithValue("@sharhtt", sharhtt);
                conn_sp.Parameters.AddWithValue("@naghdt", sumchkt);
                conn_sp.Parameters.AddWithValue("@sumchkt", sumchkt);
                conn_sp.Parameters.AddWithValue("@locktype", locktype);
                conn_sp.Parameters.AddWithValue("@numfact", numfact);
                conn_sp.Parameters.AddWithValue("@bas1", bas1);
                conn_sp.Parameters.AddWithValue("@bas2", bas2);
                conn_sp.Parameters.AddWithValue("@bed1", bed1);
                conn_sp.Parameters.AddWithValue("@bed2", bed2);
                conn_sp.Parameters.AddWithValue("@stut1", stut1);
                conn_sp.Parameters.AddWithValue("@stut2", stut2);
                conn_sp.Parameters.AddWithValue("@sharh1", sharh1);
                conn_sp.Parameters.AddWithValue("@sharh2", sharh2);
                conn_sp.Parameters.AddWithValue("@sstut", sstut);
                conn_sp.Parameters.AddWithValue("@yad1", yad1);
                conn_sp.Parameters.AddWithValue("@yad2", yad2);
                conn_sp.Parameters.AddWithValue("@idcast1", idcast1);
                conn_sp.Parameters.AddWithValue("@idcuruser", idcuruser);
                conn_sp.Parameters.AddWithValue("@idcurusernam", idcurusernam);
                conn_sp.Parameters.AddWithValue("@lastrec1", lastrec1);
                conn_sp.Parameters.AddWithValue("@idchk", idchk);
                conn_sp.Parameters.AddWithValue("@idkol1", idkol1);
                conn_sp.Parameters.AddWithValue("@idkol2", idkol2);
                conn_sp.Parameters.AddWithValue("@idmoin1", idmoin1);
                conn_sp.Parameters.AddWithValue("@idmoin2", idmoin2);
                conn_sp.Parameters.AddWithValue("@idtafseal1", idtafseal1);
                conn_sp.Parameters.AddWithValue("@idtafseal2", idtafseal2);
                conn_sp.Parameters.AddWithValue("@takh", takh);
                conn_sp.Parameters.AddWithValue("@mand1", mand1);
                conn_sp.Parameters.AddWithValue("@mand2", mand2);
                conn_sp.Parameters.AddWithValue("@tsh1", tsh1);
                conn_sp.Parameters.AddWithValue("@tsh2", tsh2);
                conn_sp.Parameters.AddWithValue("@idsanad", idsanad);
                conn_sp.Parameters.AddWithValue("@idsaz", idsaz);
                conn_sp.Parameters.AddWithValue("@idbank", idbank);
                conn_sp.Parameters.AddWithValue("@salbon", salbon);
                conn_sp.Parameters.AddWithValue("@sarmaya", sarmaya);
                conn_sp.Parameters.AddWithValue("@pay", pay);
                conn_sp.Parameters.AddWithValue("@idpc", idpc);
                conn_sp.Parameters.AddWithValue("@lastrec2", lastrec2);
                conn_sp.Parameters.AddWithValue("@firstrec1", firstrec1);
                conn_sp.Parameters.AddWithValue("@firstrec2", firstrec2);
                conn_sp.Parameters.AddWithValue("@idvisitor1", idvisitor1);
                conn_sp.Parameters.AddWithValue("@idvisitor2", idvisitor2);
                // These two values are what this method adds to the transhesabins_sp argument
                // list. AddWithValue sends them as bigint.
                conn_sp.Parameters.AddWithValue("@idnaghd1", idnaghd1);
                conn_sp.Parameters.AddWithValue("@idnaghd2", idnaghd2);
                conn_sp.Parameters.AddWithValue("@idcast2", idcast2);
                conn_sp.Parameters.AddWithValue("@monprice1", monprice1);
                conn_sp.Parameters.AddWithValue("@monprice2", monprice2);
                // As in trans_naghd_sp, refr is bound to @ref.
                conn_sp.Parameters.AddWithValue("@ref", refr);
                conn_sp.Parameters.AddWithValue("@idtaf2_bas",idtaf2_bas);
                conn_sp.Parameters.AddWithValue("@idtaf2_bed",idtaf2_bed);
                SqlParameter error = conn_sp.Parameters.Add("@error", SqlDbType.Int);
                error.Direction = ParameterDirection.Output;
                conn_sp.ExecuteNonQuery();
                // Returns true only if @error is exactly 0. A DBNull value ends in the general
                // catch, which means false.
                if ((int)conn_sp.Parameters["@error"].Value == 0)
                    return true;
                else
                    return false;


            }
            catch (SqlException doseption)
            {
                // Database errors are shown to the user before they are logged.
                MessageBox.Show(doseption.Message.setlenformsg(), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "transhesabins_edit_sp", doseption.Message.setlenformsg(), "0");
            }
            catch (Exception ex)
            {
                // This log entry identifies the C# method edit_trans_naghd_sp() instead of the
                // procedure.
                set_exception_log("run_sp(class)", "no_sp,edit_trans_naghd_sp()", ex.Message.setlenformsg(), "");
            }
            finally
            {
                // This runs before any return, so no connection is left open after the call.
                conn.Close();
            }
            // Reached only after a caught exception.
            return false;
        }



        /// <summary>
        /// Calls hasins2_sp. The method name differs from the procedure name, and the procedure
        /// name is what the database-error log records. The arguments are a leading group (sh
        /// through idtafseal) followed by the hasins1_sp set. That set has sstut split into sstut1
        /// and sstut2 and includes the fdate/edate range.
        /// </summary>
        internal static Boolean hazins2_sp(string sh, decimal mab, DateTime nowdate, DateTime paydate, int idcastt, string sharh, 
        string bank, string numfacto, long totid, int stut, int idbankt, int idcstt, int idfax, string shhasab, bool travel, int idtafseal
        , long ids, decimal bedt, decimal bast, DateTime dat, int stutt, string sharhtt, int naghdt, int sumchkt, int locktype,
        string numfact, decimal bas1, decimal bas2, decimal bed1, decimal bed2, int stut1, int stut2, string sharh1, string sharh2, int sstut1,int sstut2
        , string yad1, string yad2, int idcast, int idcuruser, string idcurusernam, bool lastrec, int idchk, int idkol1, int idkol2, int idmoin1, int idmoin2
        , int idtafseal1, int idtafseal2, int takh, decimal mand1, decimal mand2, string tsh1, string tsh2, long idsanad, int idsaz, int idbank, int salbon, bool sarmaya, bool pay
        , int idpc, DateTime fdate, DateTime edate)
        {
            // This connection is created outside the try, so a failure building it goes to the
            // caller instead of being shown or logged here.
            SqlConnection conn = new SqlConnection(mainclass.ConString());

            try
            {
                conn.Open();
                SqlCommand conn_sp = conn.CreateCommand();
                // The procedure name differs from the C# name, so searches of the log should use
                // this string.
                conn_sp.CommandText = "hasins2_sp";
                conn_sp.CommandTimeout = 15000;
                conn_sp.CommandType = CommandType.StoredProcedure;
                // First group: values bound only by this method. idcastt, idbankt and idtafseal
                // are distinct parameters from idcast, idbank and idtafseal1/idtafseal2 in the
                // second group, so similar arguments must not be swapped.
                conn_sp.Parameters.AddWithValue("@sh", sh);
                conn_sp.Parameters.AddWithValue("@mab", mab);
                conn_sp.Parameters.AddWithValue("@nowdate", nowdate);
                conn_sp.Parameters.AddWithValue("@paydate", paydate);
                conn_sp.Parameters.AddWithValue("@idcastt", idcastt);
                conn_sp.Parameters.AddWithValue("@sharh", sharh);
                conn_sp.Parameters.AddWithValue("@bank", bank);
                conn_sp.Parameters.AddWithValue("@numfacto", numfacto);
                conn_sp.Parameters.AddWithValue("@totid", totid);
                conn_sp.Parameters.AddWithValue("@stut", stut);
                conn_sp.Parameters.AddWithValue("@idbankt", idbankt);
                conn_sp.Parameters.AddWithValue("@idcstt", idcstt);
                conn_sp.Parameters.AddWithValue("@idfax", idfax);
                conn_sp.Parameters.AddWithValue("@shhasab", shhasab);
                conn_sp.Parameters.AddWithValue("@travel", travel);
                conn_sp.Parameters.AddWithValue("@idtafseal", idtafseal);




                // Second group: the same bindings as hasins1_sp except @sstut1 and @sstut2. The
                // two groups share no parameter name, and each name may be added only once.
                conn_sp.Parameters.AddWithValue("@ids", ids);
                conn_sp.Parameters.AddWithValue("@bedt", bedt);
                conn_sp.Parameters.AddWithValue("@bast", bast);
                conn_sp.Parameters.AddWithValue("@dat", dat);
                conn_sp.Parameters.AddWithValue("@stutt", stutt);
                conn_sp.Parameters.AddWithValue("@sharhtt", sharhtt);
                conn_sp.Parameters.AddWithValue("@naghdt", sumchkt);
                conn_sp.Parameters.AddWithValue("@sumchkt", sumchkt);
                conn_sp.Parameters.AddWithValue("@locktype", locktype);
                conn_sp.Parameters.AddWithValue("@numfact", numfact);
                conn_sp.Parameters.AddWithValue("@bas1", bas1);
                conn_sp.Parameters.AddWithValue("@bas2", bas2);
                conn_sp.Parameters.AddWithValue("@bed1", bed1);
                conn_sp.Parameters.AddWithValue("@bed2", bed2);
                conn_sp.Parameters.AddWithValue("@stut1", stut1);
                conn_sp.Parameters.AddWithValue("@stut2", stut2);
                conn_sp.Parameters.AddWithValue("@sharh1", sharh1);
                conn_sp.Parameters.AddWithValue("@sharh2", sharh2);
                // These replace the single @sstut that hasins1_sp sends.
                conn_sp.Parameters.AddWithValue("@sstut1", sstut1);
                conn_sp.Parameters.AddWithValue("@sstut2", sstut2);
                conn_sp.Parameters.AddWithValue("@yad1", yad1);
                conn_sp.Parameters.AddWithValue("@yad2", yad2);
                conn_sp.Parameters.AddWithValue("@idcast", idcast);
                conn_sp.Parameters.AddWithValue("@idcuruser", idcuruser);
                conn_sp.Parameters.AddWithValue("@idcurusernam", idcurusernam);
                conn_sp.Parameters.AddWithValue("@lastrec", lastrec);
                conn_sp.Parameters.AddWithValue("@idchk", idchk);
                conn_sp.Parameters.AddWithValue("@idkol1", idkol1);
                conn_sp.Parameters.AddWithValue("@idkol2", idkol2);
                conn_sp.Parameters.AddWithValue("@idmoin1", idmoin1);
                conn_sp.Parameters.AddWithValue("@idmoin2", idmoin2);
                conn_sp.Parameters.AddWithValue("@idtafseal1", idtafseal1);
                conn_sp.Parameters.AddWithValue("@idtafseal2", idtafseal2);
                conn_sp.Parameters.AddWithValue("@takh", takh);
                conn_sp.Parameters.AddWithValue("@mand1", mand1);
                conn_sp.Parameters.AddWithValue("@mand2", mand2);
                conn_sp.Parameters.AddWithValue("@tsh1", tsh1);
                conn_sp.Parameters.AddWithValue("@tsh2", tsh2);
                conn_sp.Parameters.AddWithValue("@idsanad", idsanad);
                conn_sp.Parameters.AddWithValue("@idsaz", idsaz);
                conn_sp.Parameters.AddWithValue("@idbank", idbank);
                conn_sp.Parameters.AddWithValue("@salbon", salbon);
                conn_sp.Parameters.AddWithValue("@sarmaya", sarmaya);
                conn_sp.Parameters.AddWithValue("@pay", pay);
                conn_sp.Parameters.AddWithValue("@idpc", idpc);
                conn_sp.Parameters.AddWithValue("@fdate", fdate);
                conn_sp.Parameters.AddWithValue("@edate", edate);
                
                // The output status is declared the same way as in the other wrappers.
                SqlParameter error = conn_sp.Parameters.Add("@error", SqlDbType.Int);
                error.Direction = ParameterDirection.Output;

                // Both groups of parameters are sent in a single execution of the procedure.
                conn_sp.ExecuteNonQuery();
                // As in the other methods, only 0 means success, and an unset @error is handled by
                // the general catch.
                if ((int)conn_sp.Parameters["@error"].Value == 0)
                    return true;
                else
                    return false;


            }
            catch (SqlException doseption)
            {
                // The user sees the database message passed through setlenformsg, and the same
                // text is then logged.
                MessageBox.Show(doseption.Message.setlenformsg(), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "hasins2_sp", doseption.Message.setlenformsg(), "0");
            }
            catch (Exception ex)
            {
                // The log text names hazins2_sp(), the C# method, while the SqlException entry
                // above names the procedure hasins2_sp.
                set_exception_log("run_sp(class)", "no_sp,hazins2_sp()", ex.Message.setlenformsg(), "");
            }
            finally
            {
                // Closing here runs on every path, so a failed call leaves no connection open.
                conn.Close();
            }
            // Reached only after one of the catch blocks has handled an exception.
            return false;
        }
    }
}
