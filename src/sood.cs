/*
 * Runs stored procedures and reports whether each succeeded. Each static method opens its own
 * connection from mainclass.ConString() and calls one procedure with an output @error parameter.
 * It returns true only when @error comes back as zero or less. A SqlException shows a
 * right-aligned error box and is logged. Any other exception is only logged. Both cases return
 * false, and the connection is closed in finally on every path.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace CYVELIN
{
    class sood
    {
        public static bool calculation()
        {
            //calculation_sp

            SqlConnection conn = new SqlConnection(mainclass.ConString());
            try
            {
                conn.Open();
                #region calculation_sp
                SqlCommand command;
                command = conn.CreateCommand();
                command.CommandText = "calculation_sp";
                command.CommandType = System.Data.CommandType.StoredProcedure;
                // CommandTimeout is in seconds, so 15000000 allows about 173 days before the
                // client gives up waiting.
                command.CommandTimeout = 15000000;

                // The initial 0 makes AddWithValue infer an int parameter, so the procedure's
                // output is read back as an integer.
                SqlParameter Error = command.Parameters.AddWithValue("@error", 0);
                Error.Direction = System.Data.ParameterDirection.Output;

                command.ExecuteNonQuery();
                // An @error of 1 returns false, and 0 or a negative value returns true. If the
                // procedure leaves @error NULL, Value is DBNull and Convert.ToInt32 throws. The
                // general catch below then logs it and the method returns false.
                if (Convert.ToInt32(command.Parameters["@error"].Value) > 0)
                {
                    return false;
                }
                return true;
                #endregion
            }
            catch (SqlException err)
            {
                // RightAlign matches the right-to-left caption text. The message goes through
                // extention.setlenformsg before being shown.
                MessageBox.Show(extention.setlenformsg(err.Message), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK,
                       MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                // The SqlException branch passes "0" as the last log argument, while the general
                // branch passes an empty string.
                run_sp.set_exception_log("sood(class)", "calculation_sp", extention.setlenformsg(err.Message), "0");
                return false;
            }
            catch (Exception err)
            {
                // Non-SQL failures are logged without informing the user. Control then runs
                // finally and reaches the return false below.
                run_sp.set_exception_log("sood(class)", "no_sp,calculation()", extention.setlenformsg(err.Message), "");
            }
            finally
            { conn.Close(); }
            // Reached only when the general catch handled an exception.
            return false;
        }

        public static bool set_accounting()
        {
            SqlConnection conn = new SqlConnection(mainclass.ConString());
            try
            {
                conn.Open();

                #region set_accounting_sp
                SqlCommand command;
                command = conn.CreateCommand();
                command.CommandText = "set_accounting_sp";
                command.CommandType = System.Data.CommandType.StoredProcedure;
                command.CommandTimeout = 15000000;

                SqlParameter Error = command.Parameters.AddWithValue("@error", 0);
                Error.Direction = System.Data.ParameterDirection.Output;

                command.ExecuteNonQuery();
                if (Convert.ToInt32(command.Parameters["@error"].Value) > 0)
                {
                    return false;
                }
                return true;
                #endregion
            }
            catch (SqlException err)
            {
                MessageBox.Show(extention.setlenformsg(err.Message), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK,
                       MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                run_sp.set_exception_log("main", "set_accounting_sp", extention.setlenformsg(err.Message), "0");
                return false;
            }
            catch (Exception err)
            {
                // As in calculation, this path shows no message box and ends at the return false
                // below.
                run_sp.set_exception_log("main", "no_sp,set_accounting()", extention.setlenformsg(err.Message), "");
            }
            finally
            { conn.Close(); }
            return false;
        }
        /// <summary>
        /// Same pattern again, but passes idtot to calc_sood_thread_sp.
        /// </summary>
        public static bool calc_sood_thread(long idtot)
        {
            SqlConnection conn = new SqlConnection(mainclass.ConString());
            try
            {
                conn.Open();

                #region calc_sood_thread_sp
                SqlCommand command;
                command = conn.CreateCommand();
                command.CommandText = "calc_sood_thread_sp";
                command.CommandType = System.Data.CommandType.StoredProcedure;
                // A long argument makes AddWithValue infer a bigint parameter.
                command.Parameters.AddWithValue("@idtot", idtot);
                command.CommandTimeout = 15000000;

                SqlParameter Error = command.Parameters.AddWithValue("@error", 0);
                Error.Direction = System.Data.ParameterDirection.Output;

                command.ExecuteNonQuery();
                // The output value is read from the parameter collection by name after
                // ExecuteNonQuery has completed.
                if (Convert.ToInt32(command.Parameters["@error"].Value) > 0)
                {
                    return false;
                }
                return true;
                #endregion
            }
            catch (SqlException err)
            {
                MessageBox.Show(extention.setlenformsg(err.Message), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK,
                       MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                run_sp.set_exception_log("sood", "calc_sood_thread_sp", extention.setlenformsg(err.Message), "0");
                return false;
            }
            catch (Exception err)
            {
                // Covers the DBNull conversion failure and any other non-SQL exception, logged
                // under the "sood" tag.
                run_sp.set_exception_log("sood", "no_sp,calc_sood_thread()", extention.setlenformsg(err.Message), "");
            }
            finally
            { conn.Close(); }
            // The only fall-through exit, returning false after a logged non-SQL exception.
            return false;
        }
    }
}
