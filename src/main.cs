/*
 * Runs stored procedures against the database named by mainclass.ConString and hands the results
 * back to callers. sanad_sp fills a DataSet from the procedure of the same name, and chk_limit
 * asks limit_user_sp about an amount for the current user through an output parameter. Each method
 * opens its own connection and closes it in finally. Each shows SQL errors in a message box and
 * records failures through run_sp.set_exception_log instead of rethrowing.
 */
namespace CYVELIN
{
    using System;
    using System.Configuration;
    using System.Data;
    using System.Data.SqlClient;
    using System.Management;
    using System.Net;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using Janus.Windows.GridEX;
    using Stimulsoft.Report;

    internal partial class main
    {


    

        /// <summary>
        /// Returns the DataSet filled by sanad_sp for mode st. If the call fails, the same DataSet
        /// instance still comes back, possibly with no tables, so callers should check Tables.Count
        /// before reading.
        /// </summary>
        public static DataSet sanad_sp(int st)
        {
            SqlConnection selectConnection = new SqlConnection(mainclass.ConString());
            DataSet dataSet = new DataSet();
            try
            {
                selectConnection.Open();
                SqlCommand selectCommand = selectConnection.CreateCommand();
                selectCommand.CommandType = CommandType.StoredProcedure;
                selectCommand.CommandText = "sanad_sp";
                // CommandTimeout is in seconds, so long-running procedure calls are allowed before
                // a timeout SqlException is raised.
                selectCommand.CommandTimeout = 15000;
                selectCommand.Parameters.AddWithValue("@st", st);
                new SqlDataAdapter(selectCommand).Fill(dataSet);
                return dataSet;
            }
            catch (SqlException exception)
            {
                MessageBox.Show(exception.Message, "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // The log entry carries st as text so the mode that failed can be traced.
                run_sp.set_exception_log("run_sp(class)", "sanad_sp", exception.Message, st.ToString());
            }
            catch (Exception exception2)
            {
                run_sp.set_exception_log("run_sp(class)", "no_sp,sanad_sp()", exception2.Message, "");
            }
            finally
            {
                selectConnection.Close();
            }
            return dataSet;
        }

        public static bool chk_limit(decimal mab)
        {
            int num2;
            bool flag = true;
            int num = rpti.curuserid();
            SqlConnection connection = new SqlConnection(mainclass.ConString());
            SqlCommand command = new SqlCommand();
            command.Connection = connection;
            try
            {
                connection.Open();
                command.CommandType = CommandType.StoredProcedure;
                command.CommandText = "limit_user_sp";
                command.Parameters.AddWithValue("@st", 3);
                command.Parameters.AddWithValue("@iduser", num);
                command.Parameters.AddWithValue("@mab", mab);
                command.Parameters.AddWithValue("@err", 0);
                // @err is added with 0 and then switched to output so the procedure can write its
                // result back. ExecuteNonQuery must run before its Value is read.
                command.Parameters["@err"].Direction = ParameterDirection.Output;
                command.ExecuteNonQuery();
                num2 = Convert.ToInt32(command.Parameters["@err"].Value.ToString());
                if (num2 == 0)
                {
                    flag = false;
                    // The finally block still closes the connection on this early return.
                    return flag;
                }
                flag = true;
            }
            catch (SqlException exception)
            {
                MessageBox.Show(exception.Message, "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("run_sp", "limit_user_sp", exception.Message, "3");
                flag = false;
            }
            catch (Exception exception2)
            {
                run_sp.set_exception_log("run_sp", "no_sp,chk_limit()", exception2.Message, "");
                flag = false;
            }
            finally
            {
                connection.Close();
            }
            return flag;
        }

        





        /// <summary>
        /// Checks the detail code in a fixed order: not empty, at most 9 characters, numeric,
        /// exactly 9 characters after trimming, then run_sp.chk_cod_taf, then
        /// chk_cod_taf_with_obdato. The first failure returns false.
        /// </summary>






        



        /// <summary>
        /// Points both connection strings in cyvelin.exe.config at servernam. The first uses catalog
        /// "user" plus the id from sel_db_userid, for example id 3 gives "user3". The second uses
        /// useracount. The lookups themselves always go to the fixed server in chk_pcnam and
        /// sel_db_userid, not to servernam.
        /// </summary>








    }
}
