/*
 * Calls five SQL Server stored procedures that share one long argument list, two of them taking
 * three extra arguments. Each static method opens its own SqlConnection from mainclass.ConString()
 * and binds every argument by name as a procedure parameter. It adds an Int output parameter
 * @error, runs the call and returns true only when @error comes back 0. SQL errors are shown in a
 * message box and logged through set_exception_log, other exceptions are only logged, and both
 * cases return false. Nothing is shared between calls, so they can run in any order, and each
 * closes its connection in a finally block.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;

namespace CYVELIN
{
    partial class run_sp
    {
        #region run sp
        //add tfstb           
        internal static Boolean tfstbins(long ids, decimal bedt, decimal bast, DateTime dat, int stutt, string sharhtt, int naghdt, int sumchkt, int locktype, string numfact, decimal bas1,
        decimal bas2, decimal bed1, decimal bed2, int stut1, int stut2, string sharh1, string sharh2, int sstut, string yad1, string yad2, int idcast, int idcuruser, string idcurusernam, bool lastrec,
         int idchk, int idkol1, int idkol2, int idmoin1, int idmoin2, int idtafseal1, int idtafseal2, int takh, decimal mand1, decimal mand2, string tsh1, string tsh2, long idsanad, int idsaz, int idbank,
        int salbon, bool sarmaya, bool pay, int idpc)
        {
            // Passes its arguments unchanged to tfstbins_sp and turns the procedure's @error
            // output into a Boolean: true for 0, false for any other code or when an exception is
            // caught. The connection is created outside try but opened inside it, so a failed open
            // still reaches the catch blocks and the finally.
            SqlConnection con = new SqlConnection(mainclass.ConString());
            try
            {
                // If the server cannot be reached, the exception thrown here lands in one of the
                // catch blocks and the method returns false without sending anything.
                con.Open();
                //insert new id in tfstb... 
                SqlCommand cmd = con.CreateCommand();
                // With CommandType.StoredProcedure this text is only the procedure name. Without
                // that setting SqlClient would run the name as a text batch, and the parameters
                // below would not be passed to the procedure.
                cmd.CommandText = "tfstbins_sp";
                // CommandTimeout is in seconds, so 15000 lets one call run for 250 minutes before
                // SqlClient cancels it. A timeout surfaces as a SqlException.
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                // Stored-procedure parameters are matched by name, so each "@..." string must
                // equal the procedure's parameter name exactly, and the order of these calls does
                // not matter. AddWithValue infers the SQL type from the C# type: long becomes
                // BigInt, decimal Decimal, DateTime DateTime, int Int, string NVarChar and bool
                // Bit.
                cmd.Parameters.AddWithValue("@ids", ids);
                cmd.Parameters.AddWithValue("@bedt", bedt);
                cmd.Parameters.AddWithValue("@bast", bast);
                // SQL DateTime accepts dates only from 1753 on. A value such as DateTime.MinValue
                // fails with SqlTypeException, which is not a SqlException, so it is only logged
                // and no message box appears.
                cmd.Parameters.AddWithValue("@dat", dat);
                cmd.Parameters.AddWithValue("@stutt", stutt);
                // With AddWithValue, a null string leaves the parameter value null, and SqlClient
                // then treats the parameter as not supplied. Unless the procedure gives it a
                // default, the call fails with a SqlException. The same holds for every string
                // argument.
                cmd.Parameters.AddWithValue("@sharhtt", sharhtt);
                cmd.Parameters.AddWithValue("@naghdt", naghdt);
                cmd.Parameters.AddWithValue("@sumchkt", sumchkt);
                cmd.Parameters.AddWithValue("@locktype", locktype);
                cmd.Parameters.AddWithValue("@numfact", numfact);
                // For decimal values SqlClient takes precision and scale from the value itself, so
                // 12.50m is sent with scale 2 and the procedure's declared type decides any
                // rounding.
                cmd.Parameters.AddWithValue("@bas1", bas1);
                cmd.Parameters.AddWithValue("@bas2", bas2);
                cmd.Parameters.AddWithValue("@bed1", bed1);
                cmd.Parameters.AddWithValue("@bed2", bed2);
                cmd.Parameters.AddWithValue("@stut1", stut1);
                cmd.Parameters.AddWithValue("@stut2", stut2);
                cmd.Parameters.AddWithValue("@sharh1", sharh1);
                cmd.Parameters.AddWithValue("@sharh2", sharh2);
                cmd.Parameters.AddWithValue("@sstut", sstut);
                cmd.Parameters.AddWithValue("@yad1", yad1);
                cmd.Parameters.AddWithValue("@yad2", yad2);
                cmd.Parameters.AddWithValue("@idcast", idcast);
                cmd.Parameters.AddWithValue("@idcuruser", idcuruser);
                cmd.Parameters.AddWithValue("@idcurusernam", idcurusernam);
                // lastrec is a bool here and is sent as Bit, 1 for true and 0 for false.
                cmd.Parameters.AddWithValue("@lastrec", lastrec);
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
                // idsanad is a long like ids, so both go out as BigInt while the other id
                // arguments are Int.
                cmd.Parameters.AddWithValue("@idsanad", idsanad);
                cmd.Parameters.AddWithValue("@idsaz", idsaz);
                cmd.Parameters.AddWithValue("@idbank", idbank);
                cmd.Parameters.AddWithValue("@salbon", salbon);
                cmd.Parameters.AddWithValue("@sarmaya", sarmaya);
                cmd.Parameters.AddWithValue("@pay", pay);
                cmd.Parameters.AddWithValue("@idpc", idpc);

                // @error is added without a value and marked Output, so SQL Server fills it when
                // the procedure finishes. It has to be in the collection before ExecuteNonQuery,
                // or no value comes back.
                SqlParameter par_error = cmd.Parameters.Add("@error", SqlDbType.Int);
                par_error.Direction = ParameterDirection.Output;

                // The row count returned here is ignored, and success is judged by @error alone.
                // Output values are readable only after this call returns.
                cmd.ExecuteNonQuery();
                // The cast unboxes the returned object straight to int. If the procedure never
                // assigns @error, the value is DBNull, the cast throws InvalidCastException and
                // the general catch returns false. Example: @error 0 gives true, @error 5 gives
                // false.
                if ((int)cmd.Parameters["@error"].Value == 0)
                {
                    // Returning from inside try still runs the finally block, so the connection is
                    // closed on this path too.
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (SqlException sqlex)
            {
                // Only SQL errors reach the user. The message passes through
                // extention.setlenformsg and appears in a modal, OK-only error box with a fixed
                // caption, right-aligned for right-to-left text, and the method waits until the
                // box is closed.
                MessageBox.Show(extention.setlenformsg(sqlex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // The processed message is logged with the class label, the procedure name and "0"
                // as the last argument. The non-SQL branch passes an empty string in that
                // position.
                set_exception_log("run_sp(class)", "tfstbins_sp", extention.setlenformsg(sqlex.Message), "0");
            }
            catch (Exception ex)
            {
                // Any other exception, such as a failed cast of @error or a parameter value that
                // cannot be converted, is logged without telling the user, and the caller sees
                // only false.
                set_exception_log("run_sp(class)", "no_sp,tfstbins()", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                // Runs on every path, including returns from try and a failed Open. Closing a
                // connection that never opened has no effect.
                con.Close();
            }
            // Reached only after a catch block has run, because both paths through try return
            // earlier.
            return false;
        }
        //edit tfstb
        internal static Boolean tfstb_edit(long ids, decimal bedt, decimal bast, DateTime dat, int stutt, string sharhtt, int naghdt, int sumchkt, int locktype, string numfact, decimal bas1,
        decimal bas2, decimal bed1, decimal bed2, int stut1, int stut2, string sharh1, string sharh2, int sstut, string yad1, string yad2, int idcast, int idcuruser, string idcurusernam, bool lastrec,
         int idchk, int idkol1, int idkol2, int idmoin1, int idmoin2, int idtafseal1, int idtafseal2, int takh, decimal mand1, decimal mand2, string tsh1, string tsh2, long idsanad, int idsaz, int idbank,
        int salbon, bool sarmaya, bool pay, int idpc,int idn1,int idn2,Boolean edit)
        {
            // Follows the same flow as tfstbins but calls tfstb_edit_sp and adds idn1, idn2 and
            // edit to the shared values. It returns true only when @error comes back 0.
            SqlConnection con = new SqlConnection(mainclass.ConString());
            try
            {
                con.Open();
                SqlCommand cmd = con.CreateCommand();
                // The procedure must exist in the database named by the connection string. If it
                // does not, the resulting SqlException is shown and logged and the method returns
                // false.
                cmd.CommandText = "tfstb_edit_sp";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@ids", ids);
                cmd.Parameters.AddWithValue("@bedt", bedt);
                cmd.Parameters.AddWithValue("@bast", bast);
                cmd.Parameters.AddWithValue("@dat", dat);
                cmd.Parameters.AddWithValue("@stutt", stutt);
                cmd.Parameters.AddWithValue("@sharhtt", sharhtt);
                cmd.Parameters.AddWithValue("@naghdt", naghdt);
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
                cmd.Parameters.AddWithValue("@sstut", sstut);
                cmd.Parameters.AddWithValue("@yad1", yad1);
                cmd.Parameters.AddWithValue("@yad2", yad2);
                cmd.Parameters.AddWithValue("@idcast", idcast);
                cmd.Parameters.AddWithValue("@idcuruser", idcuruser);
                cmd.Parameters.AddWithValue("@idcurusernam", idcurusernam);
                cmd.Parameters.AddWithValue("@lastrec", lastrec);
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
                // idn1, idn2 and edit are the only parameters this call adds to the tfstbins set.
                // tfstb_edit_sp must declare all three, because SQL Server rejects a named
                // parameter the procedure does not have.
                cmd.Parameters.AddWithValue("@idn1", idn1);
                cmd.Parameters.AddWithValue("@idn2", idn2);
                // edit is a Boolean and goes out as Bit, just as lastrec does.
                cmd.Parameters.AddWithValue("@edit", edit);

                // Declared after all inputs. Its position does not matter because binding is by
                // name, but it must exist before execution.
                SqlParameter par_error = cmd.Parameters.Add("@error", SqlDbType.Int);
                par_error.Direction = ParameterDirection.Output;

                cmd.ExecuteNonQuery();
                // The same zero test decides the result: a nonzero code or a DBNull output both
                // lead to false, the second by way of the general catch.
                if ((int)cmd.Parameters["@error"].Value == 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (SqlException sqlex)
            {
                // A SQL failure raised inside tfstb_edit_sp, such as a RAISERROR of high enough
                // severity, arrives here and is shown and logged. In that case @error is never
                // read.
                MessageBox.Show(extention.setlenformsg(sqlex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "tfstb_edit_sp", extention.setlenformsg(sqlex.Message), "0");
            }
            catch (Exception ex)
            {
                // No message box is shown on this path, so a caller that ignores the return value
                // gives the user no sign of the failure.
                set_exception_log("run_sp(class)", "no_sp,tfstbins()", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                // Closes the connection whether the edit succeeded, was refused by a nonzero
                // @error or threw.
                con.Close();
            }
            // Returned only after an exception was handled.
            return false;
        }
        internal static Boolean bank_cosoratins_sp(long ids, decimal bedt, decimal bast, DateTime dat, int stutt, string sharhtt, int naghdt, int sumchkt, int locktype, string numfact, decimal bas1,
        decimal bas2, decimal bed1, decimal bed2, int stut1, int stut2, string sharh1, string sharh2, int sstut, string yad1, string yad2, int idcast, int idcuruser, string idcurusernam,int lastrec,
         int idchk, int idkol1, int idkol2, int idmoin1, int idmoin2, int idtafseal1, int idtafseal2, int takh, decimal mand1, decimal mand2, string tsh1, string tsh2, long idsanad, int idsaz, int idbank,
        int salbon, bool sarmaya, bool pay, int idpc)
        {
            SqlConnection con = new SqlConnection(mainclass.ConString());
            try
            {
                con.Open();
                SqlCommand cmd = con.CreateCommand();
                // Here the C# method and the stored procedure share one name, so the literal below
                // identifies the procedure, not the method.
                cmd.CommandText = "bank_cosoratins_sp";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@ids", ids);
                cmd.Parameters.AddWithValue("@bedt", bedt);
                cmd.Parameters.AddWithValue("@bast", bast);
                cmd.Parameters.AddWithValue("@dat", dat);
                cmd.Parameters.AddWithValue("@stutt", stutt);
                cmd.Parameters.AddWithValue("@sharhtt", sharhtt);
                cmd.Parameters.AddWithValue("@naghdt", naghdt);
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
                cmd.Parameters.AddWithValue("@sstut", sstut);
                cmd.Parameters.AddWithValue("@yad1", yad1);
                cmd.Parameters.AddWithValue("@yad2", yad2);
                cmd.Parameters.AddWithValue("@idcast", idcast);
                cmd.Parameters.AddWithValue("@idcuruser", idcuruser);
                cmd.Parameters.AddWithValue("@idcurusernam", idcurusernam);
                // Because lastrec is an int in this method, AddWithValue sends it as Int, not as
                // Bit as the other methods do. A value such as 2 reaches the procedure unchanged,
                // and the procedure's declared type decides how it is converted.
                cmd.Parameters.AddWithValue("@lastrec", lastrec);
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

                // The procedure must assign @error on every path it can take, or the cast below
                // fails.
                SqlParameter par_error = cmd.Parameters.Add("@error", SqlDbType.Int);
                par_error.Direction = ParameterDirection.Output;

                cmd.ExecuteNonQuery();
                // @error 0 gives true. For example, a procedure that sets @error to 1 makes the
                // method return false with nothing shown or logged.
                if ((int)cmd.Parameters["@error"].Value == 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (SqlException sqlex)
            {
                // Shown to the user before the entry is written to the log.
                MessageBox.Show(extention.setlenformsg(sqlex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // The procedure label in the log is a literal string, so it must be edited by hand
                // if CommandText changes.
                set_exception_log("run_sp(class)", "bank_cosoratins_sp", extention.setlenformsg(sqlex.Message), "0");
            }
            catch (Exception ex)
            {
                // Non-SQL failures are logged only, and the method falls through to return false.
                set_exception_log("run_sp(class)", "no_sp,bank_cosoratins_sp()", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                // Releases the connection opened for this single call. No connection is kept
                // between calls.
                con.Close();
            }
            // Reached only after an exception, since the try paths return.
            return false;
        }
        // context add  
        internal static Boolean tfstsins(long ids, decimal bedt, decimal bast, DateTime dat, int stutt, string sharhtt, int naghdt, int sumchkt, int locktype, string numfact, decimal bas1,
        decimal bas2, decimal bed1, decimal bed2, int stut1, int stut2, string sharh1, string sharh2, int sstut, string yad1, string yad2, int idcast, int idcuruser, string idcurusernam, bool lastrec,
         int idchk, int idkol1, int idkol2, int idmoin1, int idmoin2, int idtafseal1, int idtafseal2, int takh, decimal mand1, decimal mand2, string tsh1, string tsh2, long idsanad, int idsaz, int idbank,
        int salbon, bool sarmaya, bool pay, int idpc)
        {
            // Uses the same pattern as tfstbins against tfstsins_sp, with an identical argument
            // list and types, including lastrec as bool.
            SqlConnection con = new SqlConnection(mainclass.ConString());
            try
            {
                con.Open();
                SqlCommand cmd = con.CreateCommand();
                // Procedure name sent as-is. Parameter names below must match the ones tfstsins_sp
                // declares.
                cmd.CommandText = "tfstsins_sp";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@ids", ids);
                cmd.Parameters.AddWithValue("@bedt", bedt);
                cmd.Parameters.AddWithValue("@bast", bast);
                cmd.Parameters.AddWithValue("@dat", dat);
                cmd.Parameters.AddWithValue("@stutt", stutt);
                cmd.Parameters.AddWithValue("@sharhtt", sharhtt);
                cmd.Parameters.AddWithValue("@naghdt", naghdt);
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
                cmd.Parameters.AddWithValue("@sstut", sstut);
                cmd.Parameters.AddWithValue("@yad1", yad1);
                cmd.Parameters.AddWithValue("@yad2", yad2);
                cmd.Parameters.AddWithValue("@idcast", idcast);
                cmd.Parameters.AddWithValue("@idcuruser", idcuruser);
                cmd.Parameters.AddWithValue("@idcurusernam", idcurusernam);
                // Sent as Bit here, unlike bank_cosoratins_sp, which sends lastrec as Int.
                cmd.Parameters.AddWithValue("@lastrec", lastrec);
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

                // Output-only Int. Its value is undefined until ExecuteNonQuery completes.
                SqlParameter par_error = cmd.Parameters.Add("@error", SqlDbType.Int);
                par_error.Direction = ParameterDirection.Output;

                // Runs the procedure synchronously on the calling thread. When this is called from
                // a form, the UI stays blocked until the call returns or the timeout expires.
                cmd.ExecuteNonQuery();
                // Zero means success. Any other value, for example -1, returns false.
                if ((int)cmd.Parameters["@error"].Value == 0)
                {
                    // The finally block still closes the connection before control returns to the
                    // caller.
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (SqlException sqlex)
            {
                // Shows the processed SQL error text to the user.
                MessageBox.Show(extention.setlenformsg(sqlex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "tfstsins_sp", extention.setlenformsg(sqlex.Message), "0");
            }
            catch (Exception ex)
            {
                // Covers non-SQL failures, including a DBNull @error. These are logged only.
                set_exception_log("run_sp(class)", "no_sp,tfstsins()", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                // Runs after every return in this method.
                con.Close();
            }
            // Reached only when a catch block ran.
            return false;
        }
        //context edit
        internal static Boolean tfsts_edit(long ids, decimal bedt, decimal bast, DateTime dat, int stutt, string sharhtt, int naghdt, int sumchkt, int locktype, string numfact, decimal bas1,
        decimal bas2, decimal bed1, decimal bed2, int stut1, int stut2, string sharh1, string sharh2, int sstut, string yad1, string yad2, int idcast, int idcuruser, string idcurusernam, bool lastrec,
         int idchk, int idkol1, int idkol2, int idmoin1, int idmoin2, int idtafseal1, int idtafseal2, int takh, decimal mand1, decimal mand2, string tsh1, string tsh2, long idsanad, int idsaz, int idbank,
        int salbon, bool sarmaya, bool pay, int idpc,int idn1,int idn2,Boolean edit)
        {
            // Combines tfstsins with idn1, idn2 and edit and sends them to tfsts_edit_sp. It
            // returns true only when @error is 0, and false for any other code or any caught
            // exception.
            SqlConnection con = new SqlConnection(mainclass.ConString());
            try
            {
                con.Open();
                SqlCommand cmd = con.CreateCommand();
                // tfsts_edit_sp must declare idn1, idn2 and edit as well as every shared
                // parameter, because each one is sent by name.
                cmd.CommandText = "tfsts_edit_sp";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@ids", ids);
                cmd.Parameters.AddWithValue("@bedt", bedt);
                cmd.Parameters.AddWithValue("@bast", bast);
                cmd.Parameters.AddWithValue("@dat", dat);
                cmd.Parameters.AddWithValue("@stutt", stutt);
                cmd.Parameters.AddWithValue("@sharhtt", sharhtt);
                cmd.Parameters.AddWithValue("@naghdt", naghdt);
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
                cmd.Parameters.AddWithValue("@sstut", sstut);
                cmd.Parameters.AddWithValue("@yad1", yad1);
                cmd.Parameters.AddWithValue("@yad2", yad2);
                cmd.Parameters.AddWithValue("@idcast", idcast);
                cmd.Parameters.AddWithValue("@idcuruser", idcuruser);
                cmd.Parameters.AddWithValue("@idcurusernam", idcurusernam);
                cmd.Parameters.AddWithValue("@lastrec", lastrec);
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
                // idn1 and idn2 go out as Int and edit as Bit, after the shared values. Order is
                // irrelevant because binding is by name.
                cmd.Parameters.AddWithValue("@idn1", idn1);
                cmd.Parameters.AddWithValue("@idn2", idn2);
                cmd.Parameters.AddWithValue("@edit", edit);

               

                // Must be present before execution so the procedure's result code can be read
                // back.
                SqlParameter par_error = cmd.Parameters.Add("@error", SqlDbType.Int);
                par_error.Direction = ParameterDirection.Output;

                // The affected-row count is discarded, and success depends only on @error.
                cmd.ExecuteNonQuery();
                // The same unboxing cast as in the other methods, so an unset @error reaches the
                // general catch and produces false.
                if ((int)cmd.Parameters["@error"].Value == 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (SqlException sqlex)
            {
                // The SQL error text is shown to the user before it is logged.
                MessageBox.Show(extention.setlenformsg(sqlex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // The log entry uses the label strings given here, not cmd.CommandText.
                set_exception_log("run_sp(class)", "tfstsins_sp", extention.setlenformsg(sqlex.Message), "0");
            }
            catch (Exception ex)
            {
                set_exception_log("run_sp(class)", "no_sp,tfstsins()", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                // The connection closes on all paths, so no connection is left open after the
                // method returns.
                con.Close();
            }
            // Reached only after one of the catch blocks ran.
            return false;
        }
        #endregion 
    }
}
