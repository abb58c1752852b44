/*
 * Sends a cash-transaction record to SQL Server through one of two stored procedures, one to
 * insert and one to edit, and turns the procedure's integer @error output into a boolean. Both
 * methods follow the same path: open a fresh connection from mainclass.ConString(), load every
 * argument as a named parameter, add the @error output, execute, and report true only when @error
 * comes back as 0. Database errors are shown to the user and logged through set_exception_log,
 * while other failures are only logged. The connection is closed on every path.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Data;

namespace CYVELIN
{
    partial class run_sp
    {


        internal static bool trans_naghd_sp(Int64 ids, decimal bedt, decimal bast, DateTime dat, int stutt, string sharhtt
      , int naghdt, int sumchkt, int locktype, string numfact, decimal bas1, decimal bas2, decimal bed1, decimal bed2, int stut1, int stut2, string sharh1
      , string sharh2, int sstut, string yad1, string yad2, int idcast1, int idcuruser, string idcurusernam, int lastrec1, int idchk, int idkol1, int idkol2, int idmoin1
      , int idmoin2, int idtafseal1, int idtafseal2, int takh, decimal mand1, decimal mand2, string tsh1, string tsh2, Int64 idsanad, int idsaz, int idbank, int salbon, bool sarmaya, bool pay, int idpc
      , int lastrec2, int firstrec1, int firstrec2, int idvisitor1, int idvisitor2, int idcast2, decimal monprice1, decimal monprice2, decimal refr, int idtaf2_bas, int idtaf2_bed, decimal price_arz_bed, decimal price_arz_bas)
        {
            // The connection is declared before the try so the finally block can close it even
            // when Open() throws.
            SqlConnection myconnection = new SqlConnection(mainclass.ConString());
            try
            {
                myconnection.Open();
                SqlCommand mycmd = myconnection.CreateCommand();
                mycmd.CommandText = "transhesabins_sp";
                // CommandTimeout is in seconds, so 15000 lets the procedure run for a little over
                // four hours (15000 / 3600 ≈ 4.2) before the client gives up and raises a
                // SqlException.
                mycmd.CommandTimeout = 15000;
                mycmd.CommandType = System.Data.CommandType.StoredProcedure;

                // With CommandType.StoredProcedure, SqlClient binds these by name, so the order of
                // the Add calls need not match the procedure's declaration, but each name must
                // exist there. AddWithValue infers the SQL type from the CLR type: Int64 to
                // bigint, decimal to decimal, DateTime to datetime, bool to bit and string to
                // nvarchar. String arguments are passed unchanged, with no null-to-DBNull
                // conversion here.
                mycmd.Parameters.AddWithValue("@ids", ids);
                mycmd.Parameters.AddWithValue("@bedt", bedt);
                mycmd.Parameters.AddWithValue("@bast", bast);
                mycmd.Parameters.AddWithValue("@dat", dat);
                mycmd.Parameters.AddWithValue("@stutt", stutt);
                mycmd.Parameters.AddWithValue("@sharhtt", sharhtt);
                mycmd.Parameters.AddWithValue("@naghdt", sumchkt);
                mycmd.Parameters.AddWithValue("@sumchkt", sumchkt);
                mycmd.Parameters.AddWithValue("@locktype", locktype);
                mycmd.Parameters.AddWithValue("@numfact", numfact);
                mycmd.Parameters.AddWithValue("@bas1", bas1);
                mycmd.Parameters.AddWithValue("@bas2", bas2);
                mycmd.Parameters.AddWithValue("@bed1", bed1);
                mycmd.Parameters.AddWithValue("@bed2", bed2);
                mycmd.Parameters.AddWithValue("@stut1", stut1);
                mycmd.Parameters.AddWithValue("@stut2", stut2);
                mycmd.Parameters.AddWithValue("@sharh1", sharh1);
                mycmd.Parameters.AddWithValue("@sharh2", sharh2);
                mycmd.Parameters.AddWithValue("@sstut", sstut);
                mycmd.Parameters.AddWithValue("@yad1", yad1);
                mycmd.Parameters.AddWithValue("@yad2", yad2);
                mycmd.Parameters.AddWithValue("@idcast1", idcast1);
                mycmd.Parameters.AddWithValue("@idcuruser", idcuruser);
                mycmd.Parameters.AddWithValue("@idcurusernam", idcurusernam);
                mycmd.Parameters.AddWithValue("@lastrec1", lastrec1);
                mycmd.Parameters.AddWithValue("@idchk", idchk);
                mycmd.Parameters.AddWithValue("@idkol1", idkol1);
                mycmd.Parameters.AddWithValue("@idkol2", idkol2);
                mycmd.Parameters.AddWithValue("@idmoin1", idmoin1);
                mycmd.Parameters.AddWithValue("@idmoin2", idmoin2);
                mycmd.Parameters.AddWithValue("@idtafseal1", idtafseal1);
                mycmd.Parameters.AddWithValue("@idtafseal2", idtafseal2);
                mycmd.Parameters.AddWithValue("@takh", takh);
                mycmd.Parameters.AddWithValue("@mand1", mand1);
                mycmd.Parameters.AddWithValue("@mand2", mand2);
                mycmd.Parameters.AddWithValue("@tsh1", tsh1);
                mycmd.Parameters.AddWithValue("@tsh2", tsh2);
                mycmd.Parameters.AddWithValue("@idsanad", idsanad);
                mycmd.Parameters.AddWithValue("@idsaz", idsaz);
                mycmd.Parameters.AddWithValue("@idbank", idbank);
                mycmd.Parameters.AddWithValue("@salbon", salbon);
                mycmd.Parameters.AddWithValue("@sarmaya", sarmaya);
                mycmd.Parameters.AddWithValue("@pay", pay);
                mycmd.Parameters.AddWithValue("@idpc", idpc);
                mycmd.Parameters.AddWithValue("@lastrec2", lastrec2);
                mycmd.Parameters.AddWithValue("@firstrec1", firstrec1);
                mycmd.Parameters.AddWithValue("@firstrec2", firstrec2);
                mycmd.Parameters.AddWithValue("@idvisitor1", idvisitor1);
                mycmd.Parameters.AddWithValue("@idvisitor2", idvisitor2);
                mycmd.Parameters.AddWithValue("@idcast2", idcast2);
                mycmd.Parameters.AddWithValue("@monprice1", monprice1);
                mycmd.Parameters.AddWithValue("@monprice2", monprice2);
                // The C# argument is named refr but is bound to the procedure parameter @ref.
                mycmd.Parameters.AddWithValue("@ref", refr);
                mycmd.Parameters.AddWithValue("@idtaf2_bas", idtaf2_bas);
                mycmd.Parameters.AddWithValue("@idtaf2_bed", idtaf2_bed);
                mycmd.Parameters.AddWithValue("@price_arz_bed", price_arz_bed);
                mycmd.Parameters.AddWithValue("@price_arz_bas", price_arz_bas);
                

                // The procedure reports its own outcome through this output parameter, which is
                // read back only after ExecuteNonQuery returns.
                SqlParameter errorpar = mycmd.Parameters.Add("@error", SqlDbType.Int);
                errorpar.Direction = ParameterDirection.Output;
                mycmd.ExecuteNonQuery();// run
                // For example, @error = 0 gives true and @error = 1 gives false. If the procedure
                // leaves @error unset, Value is DBNull and the (int) cast throws
                // InvalidCastException; the general catch logs it and the method returns false.
                if ((int)mycmd.Parameters["@error"].Value == 0)
                    return true;
                else
                    return false;

            }
            catch (SqlException ex)
            {
                // Only database errors reach the user: the message is shortened through
                // extention.setlenformsg and shown in a right-aligned error box with the fixed
                // caption. It is then logged with the procedure name and "0" as the last argument.
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign, false);
                set_exception_log("run_sp(class)", "transhesabins_sp", extention.setlenformsg(ex.Message), "0");
            }
            catch (Exception k)
            {
                // Non-SQL failures, such as the cast on @error, are logged with an empty last
                // argument and no message box, so the user sees nothing and the caller just gets
                // false.
                set_exception_log("run_sp(class)", "no_sp,trans_naghd_sp()", extention.setlenformsg(k.Message), "");
            }
            finally
            {
                // Runs on success, after either catch and after the returns inside the try, so the
                // connection is closed on every path.
                myconnection.Close();
            }
            // Reached only after one of the catch blocks has handled an exception.
            return false;

        }

        internal static bool edit_trans_naghd_sp(Int64 ids, decimal bedt, decimal bast, DateTime dat, int stutt, string sharhtt
     , int naghdt, int sumchkt, int locktype, string numfact, decimal bas1, decimal bas2, decimal bed1, decimal bed2, int stut1, int stut2, string sharh1
     , string sharh2, int sstut, string yad1, string yad2, int idcast1, int idcuruser, string idcurusernam, int lastrec1, int idchk, int idkol1, int idkol2, int idmoin1
     , int idmoin2, int idtafseal1, int idtafseal2, int takh, decimal mand1, decimal mand2, string tsh1, string tsh2, Int64 idsanad, int idsaz, int idbank, int salbon, bool sarmaya, bool pay, int idpc
     , int lastrec2, int firstrec1, int firstrec2, int idvisitor1, int idvisitor2, Int64 idnaghd1, Int64 idnaghd2, int idcast2, decimal monprice1, decimal monprice2, decimal refr, int idtaf2_bas, int idtaf2_bed, decimal price_arz_bed, decimal price_arz_bas)
        {
            SqlConnection myconnection = new SqlConnection(mainclass.ConString());
            try
            {
                myconnection.Open();
                SqlCommand mycmd = myconnection.CreateCommand();
                mycmd.CommandText = "transhesabins_edit_sp";
                // Same timeout in seconds as the insert path.
                mycmd.CommandTimeout = 15000;
                mycmd.CommandType = System.Data.CommandType.StoredProcedure;

                mycmd.Parameters.AddWithValue("@ids", ids);
                mycmd.Parameters.AddWithValue("@bedt", bedt);
                mycmd.Parameters.AddWithValue("@bast", bast);
                mycmd.Parameters.AddWithValue("@dat", dat);
                mycmd.Parameters.AddWithValue("@stutt", stutt);
                mycmd.Parameters.AddWithValue("@sharhtt", sharhtt);
                mycmd.Parameters.AddWithValue("@naghdt", sumchkt);
                mycmd.Parameters.AddWithValue("@sumchkt", sumchkt);
                mycmd.Parameters.AddWithValue("@locktype", locktype);
                mycmd.Parameters.AddWithValue("@numfact", numfact);
                mycmd.Parameters.AddWithValue("@bas1", bas1);
                mycmd.Parameters.AddWithValue("@bas2", bas2);
                mycmd.Parameters.AddWithValue("@bed1", bed1);
                mycmd.Parameters.AddWithValue("@bed2", bed2);
                mycmd.Parameters.AddWithValue("@stut1", stut1);
                mycmd.Parameters.AddWithValue("@stut2", stut2);
                mycmd.Parameters.AddWithValue("@sharh1", sharh1);
                mycmd.Parameters.AddWithValue("@sharh2", sharh2);
                mycmd.Parameters.AddWithValue("@sstut", sstut);
                mycmd.Parameters.AddWithValue("@yad1", yad1);
                mycmd.Parameters.AddWithValue("@yad2", yad2);
                mycmd.Parameters.AddWithValue("@idcast1", idcast1);
                mycmd.Parameters.AddWithValue("@idcuruser", idcuruser);
                mycmd.Parameters.AddWithValue("@idcurusernam", idcurusernam);
                mycmd.Parameters.AddWithValue("@lastrec1", lastrec1);
                mycmd.Parameters.AddWithValue("@idchk", idchk);
                mycmd.Parameters.AddWithValue("@idkol1", idkol1);
                mycmd.Parameters.AddWithValue("@idkol2", idkol2);
                mycmd.Parameters.AddWithValue("@idmoin1", idmoin1);
                mycmd.Parameters.AddWithValue("@idmoin2", idmoin2);
                mycmd.Parameters.AddWithValue("@idtafseal1", idtafseal1);
                mycmd.Parameters.AddWithValue("@idtafseal2", idtafseal2);
                mycmd.Parameters.AddWithValue("@takh", takh);
                mycmd.Parameters.AddWithValue("@mand1", mand1);
                mycmd.Parameters.AddWithValue("@mand2", mand2);
                mycmd.Parameters.AddWithValue("@tsh1", tsh1);
                mycmd.Parameters.AddWithValue("@tsh2", tsh2);
                mycmd.Parameters.AddWithValue("@idsanad", idsanad);
                mycmd.Parameters.AddWithValue("@idsaz", idsaz);
                mycmd.Parameters.AddWithValue("@idbank", idbank);
                mycmd.Parameters.AddWithValue("@salbon", salbon);
                mycmd.Parameters.AddWithValue("@sarmaya", sarmaya);
                mycmd.Parameters.AddWithValue("@pay", pay);
                mycmd.Parameters.AddWithValue("@idpc", idpc);
                mycmd.Parameters.AddWithValue("@lastrec2", lastrec2);
                mycmd.Parameters.AddWithValue("@firstrec1", firstrec1);
                mycmd.Parameters.AddWithValue("@firstrec2", firstrec2);
                mycmd.Parameters.AddWithValue("@idvisitor1", idvisitor1);
                mycmd.Parameters.AddWithValue("@idvisitor2", idvisitor2);
                // These two identifiers are the only parameters the edit procedure receives beyond
                // those the insert path sends.
                mycmd.Parameters.AddWithValue("@idnaghd1", idnaghd1);
                mycmd.Parameters.AddWithValue("@idnaghd2", idnaghd2);
                mycmd.Parameters.AddWithValue("@idcast2", idcast2);
                mycmd.Parameters.AddWithValue("@monprice1", monprice1);
                mycmd.Parameters.AddWithValue("@monprice2", monprice2);
                mycmd.Parameters.AddWithValue("@ref", refr);
                mycmd.Parameters.AddWithValue("@idtaf2_bas", idtaf2_bas);
                mycmd.Parameters.AddWithValue("@idtaf2_bed", idtaf2_bed);
                mycmd.Parameters.AddWithValue("@price_arz_bed", price_arz_bed);
                mycmd.Parameters.AddWithValue("@price_arz_bas", price_arz_bas);

                SqlParameter errorpar = mycmd.Parameters.Add("@error", SqlDbType.Int);
                errorpar.Direction = ParameterDirection.Output;
                mycmd.ExecuteNonQuery();// run
                // As in the insert method, an unset @error (DBNull) makes this cast throw, and the
                // method returns false from the general catch.
                if ((int)mycmd.Parameters["@error"].Value == 0)
                    return true;
                else
                    return false;

            }
            catch (SqlException ex)
            {
                // SQL errors here are logged under transhesabins_edit_sp, which lets the log tell
                // the two procedures apart.
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign, false);
                set_exception_log("run_sp(class)", "transhesabins_edit_sp", extention.setlenformsg(ex.Message), "0");
            }
            catch (Exception k)
            {
                // Logged under the method name rather than a procedure name, with no message box.
                set_exception_log("run_sp(class)", "no_sp,edit_trans_naghd_sp()", extention.setlenformsg(k.Message), "");
            }
            finally
            {
                // Closes the connection on every path, including the returns inside the try.
                myconnection.Close();
            }
            return false;

        }

    }
}
