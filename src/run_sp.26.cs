/*
 * Wraps calls to SQL Server stored procedures in static methods that return true only when the
 * procedure reports success. Each method opens its own connection, picks an operation inside a
 * shared procedure through the @st parameter, and reads the integer @err output, where 0 means
 * success. A SqlException is shown in a message box and logged, while any other exception is only
 * logged, and both paths return false. The connection is closed in finally, so nothing is kept
 * between calls.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;

namespace CYVELIN
{
    partial class run_sp
    {
        
        public static bool del_tempchk_dar(int idchk, int idtempchk)
        {
            // The connection is built before the try block, so an exception thrown while
            // constructing it goes to the caller rather than to the catch handlers below.
            SqlConnection con = new SqlConnection(mainclass.ConString());
            try
            {
                con.Open();
                SqlCommand cmd = con.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "chk_daryaftani_sp";
                cmd.Parameters.AddWithValue("@st", 5);
                cmd.Parameters.AddWithValue("@idchk", idchk);
                cmd.Parameters.AddWithValue("@idtempchk", idtempchk);
                // @err must be added as an output parameter before ExecuteNonQuery, so that its
                // value can be read once the call returns.
                SqlParameter param1 = cmd.Parameters.Add("@err", SqlDbType.Int);
                param1.Direction = ParameterDirection.Output;
                cmd.ExecuteNonQuery();
                // If the procedure leaves @err unset, Value is DBNull and the cast throws
                // InvalidCastException, which the general catch logs before returning false. For
                // example, @err = 0 gives true, while 1 or -1 gives false.
                int var = (int)cmd.Parameters["@err"].Value;
                if (var == 0)
                    return true;
                else
                    return false;
            }
            catch (SqlException exp)
            {
                MessageBox.Show(exp.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // The last argument records the @st value that was sent, here 5, so the log shows
                // which operation of the procedure failed.
                set_exception_log("run_sp(class)", "chk_daryaftani_sp", exp.Message.setlenformsg(), "5");
                return false;
            }
            catch (Exception exp)
            {
                set_exception_log("run_sp(class)", "no_sp,del_tempchk_dar()", exp.Message.setlenformsg(), "");
                return false;
            }
            finally
            {
                // This runs on every path, after the return value is computed and after either
                // catch block, including when Open itself threw.
                con.Close();
            }
        }
        #region sel_sarfasl_efte
        #endregion

        #region ck_client

#endregion

        
        public static bool add_newsandogh(decimal id, int idkol, int idmoin, decimal tafseal, string nam, string unam, int monid)
        {
            SqlConnection con = new SqlConnection(mainclass.ConString());
            try
            {
                con.Open();
                SqlCommand cmd = con.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "new_sandogh_sp";
                cmd.Parameters.AddWithValue("@st", 2);
                cmd.Parameters.AddWithValue("@idkol", idkol);
                cmd.Parameters.AddWithValue("@idmoin", idmoin);
                cmd.Parameters.AddWithValue("@nam", nam);
                cmd.Parameters.AddWithValue("@unam", unam);
                cmd.Parameters.AddWithValue("@id", id);
                cmd.Parameters.AddWithValue("@idtaf", tafseal);
                cmd.Parameters.AddWithValue("@monid", monid);
                SqlParameter param1 = cmd.Parameters.Add("@err", SqlDbType.Int);
                param1.Direction = ParameterDirection.Output;
                cmd.ExecuteNonQuery();
                int var = (int)cmd.Parameters["@err"].Value;
                if (var == 0)
                    return true;
                else
                    return false;
            }
            catch (SqlException exp)
            {
                MessageBox.Show(exp.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "new_sandogh_sp", exp.Message.setlenformsg(), "2");
                return false;
            }
            catch (Exception exp)
            {
                set_exception_log("run_sp(class)", "no_sp,add_newsandogh()", exp.Message.setlenformsg(), "");
                return false;
            }
            finally
            {
                con.Close();
            }
        }

        public static bool update_newsandogh(decimal id, decimal tafseal, int idmoin, string nam, string unam, int monid)
        {
            SqlConnection con = new SqlConnection(mainclass.ConString());
            try
            {
                con.Open();
                SqlCommand cmd = con.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "new_sandogh_sp";
                cmd.Parameters.AddWithValue("@st", 6);
                cmd.Parameters.AddWithValue("@idtaf", tafseal);
                cmd.Parameters.AddWithValue("@id", id);
                cmd.Parameters.AddWithValue("@idmoin", idmoin);
                cmd.Parameters.AddWithValue("@nam", nam);
                cmd.Parameters.AddWithValue("@unam", unam);
                cmd.Parameters.AddWithValue("@monid", monid);
                SqlParameter param1 = cmd.Parameters.Add("@err", SqlDbType.Int);
                param1.Direction = ParameterDirection.Output;
                cmd.ExecuteNonQuery();
                int var = (int)cmd.Parameters["@err"].Value;
                if (var == 0)
                    return true;
                else
                    return false;
            }
            catch (SqlException exp)
            {
                MessageBox.Show(exp.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // The logged @st value 6 separates failures here from those of add_newsandogh,
                // which logs 2 under the same procedure name.
                set_exception_log("run_sp(class)", "new_sandogh_sp", exp.Message.setlenformsg(), "6");
                return false;
            }
            catch (Exception exp)
            {
                set_exception_log("run_sp(class)", "no_sp,update_newsandogh()", exp.Message.setlenformsg(), "");
                return false;
            }
            finally
            {
                con.Close();
            }
        }


    }
}
