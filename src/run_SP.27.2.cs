/*
 * Two static helpers run stored procedures for the opening voucher and report success as a bool.
 * newsanadins2_efte_sp sends up to three parallel sets of line values, with suffixes 1, 2 and 3,
 * plus visitor, level and price values. edit_sanadefte_final sends a date and the current user.
 * Each helper opens and closes its own connection and reads an int output @error to decide the
 * result. A SqlException is shown to the user and logged. Other exceptions are logged, and the
 * second helper also shows them; in every failure path the helper returns false.
 */
using System;
using System.Data;
using Janus.Windows.GridEX;
using System.Windows.Forms;
using System.Data.SqlClient;
namespace CYVELIN
{
    partial class run_sp
    {
        /// <summary>
        /// Loads the opening-balance voucher rows through sanad_eftetahiye_sp with selector 17. A
        /// SQL error is shown and logged, any other error is only logged, and both return an empty
        /// DataSet.
        /// </summary>
        /// <summary>
        /// Searches accounts for the opening voucher by the text in srch. Unlike its siblings, it
        /// returns null on any failure, so callers must test for null, not just for an empty
        /// DataSet.
        /// </summary>
        /// <summary>
        /// Loads voucher lines from newsanad_efte_sp with the caller's selector st. The DataSet is
        /// created before the try, so the caller gets it back after a failure too; it may hold no
        /// tables or only part of the rows.
        /// </summary>
        
        internal static bool newsanadins2_efte_sp(int state, int idkoltmp1, int idkoltmp2,
            int idkoltmp3, int idmointmp1, int idmointmp2, int idmointmp3, int idtafsealtmp1,
            int idtafsealtmp2, int idtafsealtmp3, string sharhtmp1, string sharhtmp2,
            string sharhtmp3, long bedtmp1, long bedtmp2, long bedtmp3, long bastmp1,
            long bastmp2, long bastmp3, int typettmp1, int typettmp2, int typettmp3,
            string banktmp1, string banktmp2, string banktmp3, string shtmp1, string shtmp2,
            string shtmp3, string shhasabtmp1, string shhasabtmp2, string shhasabtmp3,
            DateTime dattmp1, DateTime dattmp2, DateTime dattmp3, int idbanktmp1,
            int idbanktmp2, int idbanktmp3, int idrelattmp1, int idrelattmp2,
            int idrelattmp3, int idtmp1, int idtmp2, int idtmp3, int idvisitor,
            int idl5, int idl6, decimal monprice)
        {
            // The connection is local to this call, so no state is shared between calls; the
            // finally block closes it whether the method returns from the try or after a catch.
            SqlConnection dbc = new SqlConnection(mainclass.ConString());
            try
            {
                // Open comes first because CreateCommand and ExecuteNonQuery need a live
                // connection; a failure here skips straight to the catch blocks.
                dbc.Open(); 
        
                SqlCommand cmd = dbc.CreateCommand();
                cmd.CommandText = "newsanadins2_efte_sp";
                // CommandTimeout is in seconds, so 15000 allows about 4 hours 10 minutes before
                // the call is abandoned.
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
           
                // AddWithValue infers the SQL type from each CLR value: int, long, DateTime and
                // decimal map to int, bigint, datetime and decimal, and strings map to nvarchar. A
                // null string leaves the parameter value null, which SqlClient does not send.
                cmd.Parameters.AddWithValue("@state", state);
                cmd.Parameters.AddWithValue("@idkoltmp1", idkoltmp1);
                cmd.Parameters.AddWithValue("@idkoltmp2", idkoltmp2);
                cmd.Parameters.AddWithValue("@idkoltmp3", idkoltmp3);
                cmd.Parameters.AddWithValue("@idmointmp1", idmointmp1);
                cmd.Parameters.AddWithValue("@idmointmp2", idmointmp2);
                cmd.Parameters.AddWithValue("@idmointmp3", idmointmp3);
                cmd.Parameters.AddWithValue("@idtafsealtmp1", idtafsealtmp1);
                cmd.Parameters.AddWithValue("@idtafsealtmp2", idtafsealtmp2);
                cmd.Parameters.AddWithValue("@idtafsealtmp3", idtafsealtmp3);
                cmd.Parameters.AddWithValue("@sharhtmp1", sharhtmp1);
                cmd.Parameters.AddWithValue("@sharhtmp2", sharhtmp2);
                cmd.Parameters.AddWithValue("@sharhtmp3", sharhtmp3);
                cmd.Parameters.AddWithValue("@bedtmp1", bedtmp1);
                cmd.Parameters.AddWithValue("@bedtmp2", bedtmp2);
                cmd.Parameters.AddWithValue("@bedtmp3", bedtmp3);
                cmd.Parameters.AddWithValue("@bastmp1", bastmp1);
                cmd.Parameters.AddWithValue("@bastmp2", bastmp2);
                cmd.Parameters.AddWithValue("@bastmp3", bastmp3);
                cmd.Parameters.AddWithValue("@typettmp1", typettmp1);
                cmd.Parameters.AddWithValue("@typettmp2", typettmp2);
                cmd.Parameters.AddWithValue("@typettmp3", typettmp3);
                cmd.Parameters.AddWithValue("@banktmp1", banktmp1);
                cmd.Parameters.AddWithValue("@banktmp2", banktmp2);
                cmd.Parameters.AddWithValue("@banktmp3", banktmp3);
                cmd.Parameters.AddWithValue("@shtmp1", shtmp1);
                cmd.Parameters.AddWithValue("@shtmp2", shtmp2);
                cmd.Parameters.AddWithValue("@shtmp3", shtmp3);
                cmd.Parameters.AddWithValue("@shhasabtmp1", shhasabtmp1);
                cmd.Parameters.AddWithValue("@shhasabtmp2", shhasabtmp2);
                cmd.Parameters.AddWithValue("@shhasabtmp3", shhasabtmp3);
                cmd.Parameters.AddWithValue("@dattmp1", dattmp1);
                cmd.Parameters.AddWithValue("@dattmp2", dattmp2);
                cmd.Parameters.AddWithValue("@dattmp3", dattmp3);
                cmd.Parameters.AddWithValue("@idbanktmp1", idbanktmp1);
                cmd.Parameters.AddWithValue("@idbanktmp2", idbanktmp2);
                cmd.Parameters.AddWithValue("@idbanktmp3", idbanktmp3);
                cmd.Parameters.AddWithValue("@idrelattmp1", idrelattmp1);
                cmd.Parameters.AddWithValue("@idrelattmp2", idrelattmp2);
                cmd.Parameters.AddWithValue("@idrelattmp3", idrelattmp3);
                cmd.Parameters.AddWithValue("@idtmp1", idtmp1);
                cmd.Parameters.AddWithValue("@idtmp2", idtmp2);
                cmd.Parameters.AddWithValue("@idtmp3", idtmp3);
                cmd.Parameters.AddWithValue("@idvisitor", idvisitor);
                cmd.Parameters.AddWithValue("@idl5", idl5);
                cmd.Parameters.AddWithValue("@idl6", idl6);
                cmd.Parameters.AddWithValue("@monprice", monprice);
                // @error is the only output parameter, and the procedure's verdict is read from it
                // after execution.
                SqlParameter outValue = cmd.Parameters.Add("@error", SqlDbType.Int);
                outValue.Direction = ParameterDirection.Output;
                cmd.ExecuteNonQuery();
                // Only the value 1 means failure, so 0 or 2 both return true. If the procedure
                // leaves @error unset, Value is DBNull, the cast throws, and the general catch
                // logs it and the method returns false.
                if ((int)cmd.Parameters["@error"].Value == 1)
                        return false;
                return true;
            }
            catch (SqlException e3)
            {
                // A database error is shown right-aligned for the right-to-left interface and then
                // logged with the trimmed message and "0" as the last argument.
                MessageBox.Show(e3.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "newsanadins2_efte_sp", e3.Message.setlenformsg(), "0");
            }
            catch (Exception e)
            {
                // A non-SQL error, such as a failed cast of @error, is logged but not shown, so
                // the caller only sees false.
                set_exception_log("run_sp(class)", "no_sp,newsanadins2_efte_sp()", e.Message.setlenformsg(), "");
            }
            finally { dbc.Close(); }
            // This line is reached only after a catch block has run, because both outcomes of a
            // successful execution return inside the try.
            return false;
        }
        /// <summary>
        /// Loads the remaining balance rows through selector 23. Like select_anbar_efte, it relies
        /// on Fill to open the connection and returns an empty DataSet on error.
        /// </summary>
        //sanad_eftetahiye_edit_sp
        public static bool edit_sanadefte_final(DateTime dat, int iduser, string usernam)
        {
            // error is declared outside the try so the code after execution can both test it and
            // show it.
            int error = 0;
            SqlConnection dbc = new SqlConnection(mainclass.ConString());
            try
            {
                dbc.Open();
                SqlCommand cmd = dbc.CreateCommand();
                cmd.CommandText = "sanad_eftetahiye_edit_sp";
                // 1500000 seconds is about 17.4 days, which in practice lets the procedure run
                // until it finishes.
                cmd.CommandTimeout = 1500000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@dat", dat);
                cmd.Parameters.AddWithValue("@idcuruser", iduser);
                cmd.Parameters.AddWithValue("@curusernam", usernam);
                SqlParameter outValue = cmd.Parameters.Add("@error", SqlDbType.Int);
                outValue.Direction = ParameterDirection.Output;
                cmd.ExecuteNonQuery();
                // The procedure's result is kept as a number rather than tested against one value,
                // because any nonzero code is reported.
                error = (int)cmd.Parameters["@error"].Value;
                // Here 0 is the only success value; this differs from newsanadins2_efte_sp, where
                // only 1 means failure.
                if (error == 0)
                    return true;
                // The code is appended to a fixed caption with no separator. For example, error 3
                // shows the caption immediately followed by "3", then the method returns false
                // without logging.
                MessageBox.Show("شماره خطا" + error.ToString(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return false;
            }
            catch (SqlException e3)
            {
                // The SQL message is shown trimmed but logged untrimmed.
                MessageBox.Show(e3.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "sanad_eftetahiye_edit_sp", e3.Message.ToString(), "");
            }
            catch (Exception e)
            {
                // Unlike the other helper, a non-SQL error is shown to the user as well as logged.
                MessageBox.Show("خطای داخلی غیر از اس کیو الn/" + e.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "no_sp,edit_sanadefte_final()", e.Message, "");
            }
            finally { dbc.Close(); }
            // This line runs only after a catch, so the user sees a second, generic box after the
            // specific error message, and the method then returns false.
            MessageBox.Show("خطای داخلی متد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            return false;
        }
    }
}
