/*
 * Wraps SQL Server stored procedures in static methods that return a DataSet, a bool or an int
 * status code. Most calls go to sanad_eftetahiye_sp, where the @st value picks the branch that
 * runs. The rest go to newsanad_efte_sp, sanad_sarfasl_efte_sp, the newsanadins procedures and
 * sanad_eftetahiye_sabt_sp. Each method builds a StoredProcedure SqlCommand on its own connection
 * and then either fills a DataSet or runs ExecuteNonQuery and maps its output parameters to a
 * result. No fields are shared, so the methods can be called in any order. Exceptions are not
 * rethrown: SQL errors are shown in a right-aligned message box and logged through
 * set_exception_log, and callers only see a fallback value (an empty DataSet, null, false or 2).
 */
using Janus.Windows.GridEX;
using System;
using System.Data;
using System.Data.Sql;
using System.Data.SqlClient;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Linq;
using System.Management;
using System.Net.NetworkInformation;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization.Formatters.Binary;
using System.Timers;
using System.Windows.Forms;
using Stimulsoft.Report;
using Stimulsoft.Report.Components;

namespace CYVELIN
{
    internal partial class run_sp
    {

        public static DataSet select_anbar_efte()
        {
            DataSet dataSet;
            SqlConnection sqlConnection = new SqlConnection(mainclass.ConString());
            try
            {
                SqlCommand sqlCommand = sqlConnection.CreateCommand();
                sqlCommand.CommandType = CommandType.StoredProcedure;
                sqlCommand.CommandText = "sanad_eftetahiye_sp";
                // CommandTimeout is in seconds, so 1500000 is about 17.4 days (1500000 / 86400).
                // In practice the client waits for the procedure however long it runs.
                sqlCommand.CommandTimeout = 1500000;
                // The @st value selects the branch of sanad_eftetahiye_sp. The same number, as
                // text, is the last argument of the SQL error log below, so log entries can be
                // matched to the branch.
                sqlCommand.Parameters.AddWithValue("@st", 17);
                SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(sqlCommand);
                DataSet dataSet1 = new DataSet();
                dataSet1.Clear();
                sqlDataAdapter.Fill(dataSet1);
                return dataSet1;
            }
            catch (SqlException sqlException)
            {
                // SQL errors reach the user as a message box with the text passed through
                // setlenformsg. They are then logged with the class label, the procedure name, the
                // message and the @st value.
                MessageBox.Show(sqlException.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign, false);
                set_exception_log("run_sp(class)", "sanad_eftetahiye_sp", sqlException.Message.setlenformsg(), "17");
            }
            catch (Exception exception)
            {
                // Errors that are not SQL errors are only logged, with no message box. The user
                // just gets the empty result.
                set_exception_log("run_sp(class)", "no_sp,select_anbar_efte()", exception.Message.setlenformsg(), "");
            }
            finally
            {
                // The finally block runs after the return in the try block as well as after a
                // catch. Close on a connection that Fill has already closed, or that never opened,
                // has no effect.
                sqlConnection.Close();
            }
            // Reached only after a caught exception. The returned DataSet has Tables.Count of 0,
            // so code that indexes Tables[0] needs to check the count first.
            return new DataSet();
        }

        public static DataSet sel_sarfasl_efte(string srch)
        {
            DataSet dataSet;
            try
            {
                // The two-argument SqlCommand constructor binds the command to the connection that
                // mainclass.ConnectionString() returns. No CommandTimeout is set, so the ADO.NET
                // default of 30 seconds applies here, unlike the long timeouts elsewhere in the
                // class.
                SqlCommand sqlCommand = new SqlCommand("sanad_sarfasl_efte_sp", mainclass.ConnectionString());
                sqlCommand.CommandType = CommandType.StoredProcedure;
                sqlCommand.Parameters.AddWithValue("@st", 1);
                // srch is bound as a parameter value, so its text reaches the procedure as data
                // rather than as part of the SQL. If srch is null, the parameter's Value is null,
                // and ADO.NET treats that as a parameter not supplied rather than as SQL NULL.
                sqlCommand.Parameters.AddWithValue("@sstr", srch);
                SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(sqlCommand);
                DataSet dataSet1 = new DataSet();
                dataSet1.Clear();
                sqlDataAdapter.Fill(dataSet1);
                return dataSet1;
            }
            catch (SqlException sqlException)
            {
                MessageBox.Show(sqlException.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign, false);
                // The last log argument is the @st value used above.
                set_exception_log("run_sp(class)", "sanad_sarfasl_efte_sp", sqlException.Message.setlenformsg(), "1");
                dataSet = new DataSet();
                // The assignment only sets the local variable; the value returned is null.
                return dataSet = null;
            }
            catch (Exception exception)
            {
                set_exception_log("run_sp(class)", "no_sp,sel_sarfasl_efte()", exception.Message.setlenformsg(), "");
                dataSet = new DataSet();
                // Non-SQL failures also return null, but without a message box.
                return dataSet = null;
            }
        }

        public static DataSet sel_visitor_newsanad_efte(int st)
        {
            SqlConnection sqlConnection = new SqlConnection(mainclass.ConString());
            DataSet dataSet = new DataSet();
            try
            {
                try
                {
                    // The connection is opened explicitly, so Fill leaves it open. Only the Close
                    // in the outer finally block releases it.
                    sqlConnection.Open();
                    SqlCommand sqlCommand = sqlConnection.CreateCommand();
                    sqlCommand.CommandType = CommandType.StoredProcedure;
                    sqlCommand.CommandText = "newsanad_efte_sp";
                    // 15000 seconds is about 4 hours 10 minutes (15000 / 3600 ≈ 4.17).
                    sqlCommand.CommandTimeout = 15000;
                    sqlCommand.Parameters.AddWithValue("@st", st);
                    SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(sqlCommand);
                    dataSet.Clear();
                    sqlDataAdapter.Fill(dataSet);
                    return dataSet;
                }
                catch (SqlException sqlException)
                {
                    MessageBox.Show(sqlException.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign, false);
                    // Unlike the fixed-@st methods, the logged state here is whatever st the
                    // caller passed.
                    set_exception_log("run_sp(class)", "newsanad_efte_sp", sqlException.Message.setlenformsg(), st.ToString());
                }
                catch (Exception exception)
                {
                    set_exception_log("run_sp(class)", "no_sp,sel_visitor_newsanad_efte()", exception.Message.setlenformsg(), "");
                }
            }
            finally
            {
                sqlConnection.Close();
            }
            // Reached only after one of the inner catch blocks has handled an exception.
            return dataSet;
        }

        internal static bool newsanadins2_efte_sp(int state, int idkoltmp1, int idkoltmp2, int idkoltmp3, int idmointmp1, int idmointmp2, int idmointmp3, int idtafsealtmp1, int idtafsealtmp2, int idtafsealtmp3, string sharhtmp1, string sharhtmp2, string sharhtmp3, long bedtmp1, long bedtmp2, long bedtmp3, long bastmp1, long bastmp2, long bastmp3, int typettmp1, int typettmp2, int typettmp3, string banktmp1, string banktmp2, string banktmp3, string shtmp1, string shtmp2, string shtmp3, string shhasabtmp1, string shhasabtmp2, string shhasabtmp3, DateTime dattmp1, DateTime dattmp2, DateTime dattmp3, int idbanktmp1, int idbanktmp2, int idbanktmp3, int idrelattmp1, int idrelattmp2, int idrelattmp3, int idtmp1, int idtmp2, int idtmp3, int idvisitor, int idl5, int idl6, decimal monprice, decimal price_arz)
        {
            SqlConnection sqlConnection = new SqlConnection(mainclass.ConString());
            try
            {
                try
                {
                    sqlConnection.Open();
                    SqlCommand sqlCommand = sqlConnection.CreateCommand();
                    sqlCommand.CommandText = "newsanadins2_efte_sp";
                    sqlCommand.CommandTimeout = 15000;
                    sqlCommand.CommandType = CommandType.StoredProcedure;
                    // Each argument is bound to the parameter with the same name and suffix.
                    // Swapping two arguments of the same type still compiles but sends the values
                    // to the wrong slot, so keep the argument order in line with the parameter
                    // names.
                    sqlCommand.Parameters.AddWithValue("@state", state);
                    sqlCommand.Parameters.AddWithValue("@idkoltmp1", idkoltmp1);
                    sqlCommand.Parameters.AddWithValue("@idkoltmp2", idkoltmp2);
                    sqlCommand.Parameters.AddWithValue("@idkoltmp3", idkoltmp3);
                    sqlCommand.Parameters.AddWithValue("@idmointmp1", idmointmp1);
                    sqlCommand.Parameters.AddWithValue("@idmointmp2", idmointmp2);
                    sqlCommand.Parameters.AddWithValue("@idmointmp3", idmointmp3);
                    sqlCommand.Parameters.AddWithValue("@idtafsealtmp1", idtafsealtmp1);
                    sqlCommand.Parameters.AddWithValue("@idtafsealtmp2", idtafsealtmp2);
                    sqlCommand.Parameters.AddWithValue("@idtafsealtmp3", idtafsealtmp3);
                    sqlCommand.Parameters.AddWithValue("@sharhtmp1", sharhtmp1);
                    sqlCommand.Parameters.AddWithValue("@sharhtmp2", sharhtmp2);
                    sqlCommand.Parameters.AddWithValue("@sharhtmp3", sharhtmp3);
                    // AddWithValue infers the SQL type from the .NET type: long values go as
                    // bigint, the decimal prices as decimal, and the strings as nvarchar.
                    sqlCommand.Parameters.AddWithValue("@bedtmp1", bedtmp1);
                    sqlCommand.Parameters.AddWithValue("@bedtmp2", bedtmp2);
                    sqlCommand.Parameters.AddWithValue("@bedtmp3", bedtmp3);
                    sqlCommand.Parameters.AddWithValue("@bastmp1", bastmp1);
                    sqlCommand.Parameters.AddWithValue("@bastmp2", bastmp2);
                    sqlCommand.Parameters.AddWithValue("@bastmp3", bastmp3);
                    sqlCommand.Parameters.AddWithValue("@typettmp1", typettmp1);
                    sqlCommand.Parameters.AddWithValue("@typettmp2", typettmp2);
                    sqlCommand.Parameters.AddWithValue("@typettmp3", typettmp3);
                    sqlCommand.Parameters.AddWithValue("@banktmp1", banktmp1);
                    sqlCommand.Parameters.AddWithValue("@banktmp2", banktmp2);
                    sqlCommand.Parameters.AddWithValue("@banktmp3", banktmp3);
                    sqlCommand.Parameters.AddWithValue("@shtmp1", shtmp1);
                    sqlCommand.Parameters.AddWithValue("@shtmp2", shtmp2);
                    sqlCommand.Parameters.AddWithValue("@shtmp3", shtmp3);
                    sqlCommand.Parameters.AddWithValue("@shhasabtmp1", shhasabtmp1);
                    sqlCommand.Parameters.AddWithValue("@shhasabtmp2", shhasabtmp2);
                    sqlCommand.Parameters.AddWithValue("@shhasabtmp3", shhasabtmp3);
                    // DateTime values go as SQL datetime, which starts at 1753. An unset DateTime
                    // (year 1) makes the command throw before it reaches the server. That
                    // exception is not an SqlException, so it is only logged and the method
                    // returns false.
                    sqlCommand.Parameters.AddWithValue("@dattmp1", dattmp1);
                    sqlCommand.Parameters.AddWithValue("@dattmp2", dattmp2);
                    sqlCommand.Parameters.AddWithValue("@dattmp3", dattmp3);
                    sqlCommand.Parameters.AddWithValue("@idbanktmp1", idbanktmp1);
                    sqlCommand.Parameters.AddWithValue("@idbanktmp2", idbanktmp2);
                    sqlCommand.Parameters.AddWithValue("@idbanktmp3", idbanktmp3);
                    sqlCommand.Parameters.AddWithValue("@idrelattmp1", idrelattmp1);
                    sqlCommand.Parameters.AddWithValue("@idrelattmp2", idrelattmp2);
                    sqlCommand.Parameters.AddWithValue("@idrelattmp3", idrelattmp3);
                    sqlCommand.Parameters.AddWithValue("@idtmp1", idtmp1);
                    sqlCommand.Parameters.AddWithValue("@idtmp2", idtmp2);
                    sqlCommand.Parameters.AddWithValue("@idtmp3", idtmp3);
                    sqlCommand.Parameters.AddWithValue("@idvisitor", idvisitor);
                    sqlCommand.Parameters.AddWithValue("@idl5", idl5);
                    sqlCommand.Parameters.AddWithValue("@idl6", idl6);
                    sqlCommand.Parameters.AddWithValue("@monprice", monprice);
                    sqlCommand.Parameters.AddWithValue("@price_arz", price_arz);
                    // @error is the only output parameter. Stored procedure parameters are matched
                    // by name, so its position after the inputs does not matter.
                    SqlParameter sqlParameter = sqlCommand.Parameters.Add("@error", SqlDbType.Int);
                    sqlParameter.Direction = ParameterDirection.Output;
                    sqlCommand.ExecuteNonQuery();
                    // If the procedure leaves @error unset, Value is DBNull and the int cast
                    // throws InvalidCastException. The general catch logs that, and the method
                    // returns false.
                    if ((int)sqlCommand.Parameters["@error"].Value == 1)
                    {
                        return false;
                    }
                    return true;
                }
                catch (SqlException sqlException)
                {
                    MessageBox.Show(sqlException.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign, false);
                    // The log's state argument is the fixed text "0" here, not the state
                    // parameter.
                    set_exception_log("run_sp(class)", "newsanadins2_efte_sp", sqlException.Message.setlenformsg(), "0");
                }
                catch (Exception exception)
                {
                    set_exception_log("run_sp(class)", "no_sp,newsanadins2_efte_sp()", exception.Message.setlenformsg(), "");
                }
            }
            finally
            {
                sqlConnection.Close();
            }
            // Reached only after a caught exception, which makes it indistinguishable from @error
            // 1 for the caller.
            return false;
        }

        internal static int newsanadins_efte_sp(long ids, decimal bedt, decimal bast, DateTime dat, int stutt, string sharhtt, int naghdt, int sumchkt, int locktype, string numfacto, int idcuruser, string curusernam, int idpc, bool edit)
        {
            SqlConnection sqlConnection = new SqlConnection(mainclass.ConString());
            try
            {
                try
                {
                    sqlConnection.Open();
                    SqlCommand sqlCommand = sqlConnection.CreateCommand();
                    sqlCommand.CommandText = "newsanadins_efte_sp";
                    sqlCommand.CommandTimeout = 15000;
                    sqlCommand.CommandType = CommandType.StoredProcedure;
                    sqlCommand.Parameters.AddWithValue("@ids", ids);
                    sqlCommand.Parameters.AddWithValue("@bedt", bedt);
                    sqlCommand.Parameters.AddWithValue("@bast", bast);
                    // dat is sent as SQL datetime, so the 1753 lower limit noted for the
                    // line-insert method applies here too.
                    sqlCommand.Parameters.AddWithValue("@dat", dat);
                    sqlCommand.Parameters.AddWithValue("@stutt", stutt);
                    sqlCommand.Parameters.AddWithValue("@sharhtt", sharhtt);
                    sqlCommand.Parameters.AddWithValue("@naghdt", sumchkt);
                    sqlCommand.Parameters.AddWithValue("@sumchkt", sumchkt);
                    sqlCommand.Parameters.AddWithValue("@locktype", locktype);
                    sqlCommand.Parameters.AddWithValue("@numfacto", numfacto);
                    sqlCommand.Parameters.AddWithValue("@idcuruser", idcuruser);
                    sqlCommand.Parameters.AddWithValue("@curusernam", curusernam);
                    sqlCommand.Parameters.AddWithValue("@idpc", idpc);
                    sqlCommand.Parameters.AddWithValue("@edit", edit);
                    // Two output parameters are read after execution: @statetrans first, then
                    // @error.
                    SqlParameter sqlParameter = sqlCommand.Parameters.Add("@statetrans", SqlDbType.Int);
                    sqlParameter.Direction = ParameterDirection.Output;
                    SqlParameter sqlParameter1 = sqlCommand.Parameters.Add("@error", SqlDbType.Int);
                    sqlParameter1.Direction = ParameterDirection.Output;
                    sqlCommand.ExecuteNonQuery();
                    // @statetrans is checked before @error, so it takes precedence. For example,
                    // @statetrans 1 with @error 5 returns 1, not 2.
                    if ((int)sqlCommand.Parameters["@statetrans"].Value == 1)
                    {
                        return 1;
                    }
                    // Any non-zero @error maps to 2, the same code used for a caught exception.
                    // The specific error number is not passed on to the caller.
                    if ((int)sqlCommand.Parameters["@error"].Value != 0)
                    {
                        return 2;
                    }
                    return 0;
                }
                catch (SqlException sqlException)
                {
                    MessageBox.Show(sqlException.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign, false);
                    // The logged state is the fixed text "0"; this procedure has no @st parameter.
                    set_exception_log("run_sp(class)", "newsanadins_efte_sp", sqlException.Message.setlenformsg(), "0");
                }
                catch (Exception exception)
                {
                    set_exception_log("run_sp(class)", "no_sp,newsanadins_efte_sp()", exception.Message.setlenformsg(), "");
                }
            }
            finally
            {
                sqlConnection.Close();
            }
            // Reached only after a caught exception; callers cannot tell this 2 from a non-zero
            // @error.
            return 2;
        }

        /// <summary>
        /// Has the same signature and result codes (0, 1, 2) as newsanadins_efte_sp but calls
        /// newsanadins_edit_efte_sp. A change to one method's parameters or result mapping usually
        /// has to be made in the other as well.
        /// </summary>
        internal static int newsanadins_edit_efte_sp(long ids, decimal bedt, decimal bast, DateTime dat, int stutt, string sharhtt, int naghdt, int sumchkt, int locktype, string numfacto, int idcuruser, string curusernam, int idpc, bool edit)
        {
            SqlConnection sqlConnection = new SqlConnection(mainclass.ConString());
            try
            {
                try
                {
                    sqlConnection.Open();
                    SqlCommand sqlCommand = sqlConnection.CreateCommand();
                    sqlCommand.CommandText = "newsanadins_edit_efte_sp";
                    sqlCommand.CommandTimeout = 15000;
                    sqlCommand.CommandType = CommandType.StoredProcedure;
                    sqlCommand.Parameters.AddWithValue("@ids", ids);
                    sqlCommand.Parameters.AddWithValue("@bedt", bedt);
                    sqlCommand.Parameters.AddWithValue("@bast", bast);
                    sqlCommand.Parameters.AddWithValue("@dat", dat);
                    sqlCommand.Parameters.AddWithValue("@stutt", stutt);
                    sqlCommand.Parameters.AddWithValue("@sharhtt", sharhtt);
                    sqlCommand.Parameters.AddWithValue("@naghdt", sumchkt);
                    sqlCommand.Parameters.AddWithValue("@sumchkt", sumchkt);
                    sqlCommand.Parameters.AddWithValue("@locktype", locktype);
                    sqlCommand.Parameters.AddWithValue("@numfacto", numfacto);
                    sqlCommand.Parameters.AddWithValue("@idcuruser", idcuruser);
                    sqlCommand.Parameters.AddWithValue("@curusernam", curusernam);
                    sqlCommand.Parameters.AddWithValue("@idpc", idpc);
                    sqlCommand.Parameters.AddWithValue("@edit", edit);
                    // numfacto is sent a second time under the name @numfact, so the procedure has
                    // to declare both @numfacto and @numfact. SqlClient rejects a call that
                    // supplies a parameter the procedure does not declare.
                    sqlCommand.Parameters.AddWithValue("@numfact", numfacto);
                    SqlParameter sqlParameter = sqlCommand.Parameters.Add("@statetrans", SqlDbType.Int);
                    sqlParameter.Direction = ParameterDirection.Output;
                    SqlParameter sqlParameter1 = sqlCommand.Parameters.Add("@error", SqlDbType.Int);
                    sqlParameter1.Direction = ParameterDirection.Output;
                    sqlCommand.ExecuteNonQuery();
                    // Same precedence as the insert variant: @statetrans 1 wins over any @error
                    // value.
                    if ((int)sqlCommand.Parameters["@statetrans"].Value == 1)
                    {
                        return 1;
                    }
                    if ((int)sqlCommand.Parameters["@error"].Value != 0)
                    {
                        return 2;
                    }
                    return 0;
                }
                catch (SqlException sqlException)
                {
                    MessageBox.Show(sqlException.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign, false);
                    set_exception_log("run_sp(class)", "newsanadins_edit_efte_sp", sqlException.Message.setlenformsg(), "0");
                }
                catch (Exception exception)
                {
                    set_exception_log("run_sp(class)", "no_sp,newsanadins_edit_efte_sp()", exception.Message.setlenformsg(), "");
                }
            }
            finally
            {
                sqlConnection.Close();
            }
            return 2;
        }

        public static bool chk_soldalin()
        {
            int num;
            SqlConnection sqlConnection = new SqlConnection(mainclass.ConString());
            try
            {
                try
                {
                    sqlConnection.Open();
                    SqlCommand sqlCommand = sqlConnection.CreateCommand();
                    sqlCommand.CommandText = "sanad_eftetahiye_sp";
                    sqlCommand.CommandTimeout = 1500000;
                    sqlCommand.CommandType = CommandType.StoredProcedure;
                    sqlCommand.Parameters.AddWithValue("@st", 22);
                    // The procedure has to assign @outvar in this branch. If it does not, Value is
                    // DBNull and the int cast below throws, which ends in the general catch and
                    // false.
                    SqlParameter sqlParameter = sqlCommand.Parameters.Add("@outvar", SqlDbType.Int);
                    sqlParameter.Direction = ParameterDirection.Output;
                    sqlCommand.ExecuteNonQuery();
                    num = (int)sqlCommand.Parameters["@outvar"].Value;
                    if (num == 0)
                    {
                        return true;
                    }
                    return false;
                }
                catch (SqlException sqlException)
                {
                    MessageBox.Show(sqlException.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign, false);
                    // This method logs under the label "mainclass(class)" rather than
                    // "run_sp(class)", so its log entries are filed under that label.
                    set_exception_log("mainclass(class)", "sanad_eftetahiye_sp", sqlException.Message.setlenformsg(), "22");
                }
                catch (Exception exception)
                {
                    set_exception_log("mainclass(class)", "no_sp,chk_soldalin()", exception.Message.setlenformsg(), "");
                }
            }
            finally
            {
                sqlConnection.Close();
            }
            return false;
        }

        public static DataSet select_mandtaraz()
        {
            DataSet dataSet;
            SqlConnection sqlConnection = new SqlConnection(mainclass.ConString());
            try
            {
                SqlCommand sqlCommand = sqlConnection.CreateCommand();
                sqlCommand.CommandType = CommandType.StoredProcedure;
                sqlCommand.CommandText = "sanad_eftetahiye_sp";
                // Same timeout of about 17.4 days as the other sanad_eftetahiye_sp calls.
                sqlCommand.CommandTimeout = 1500000;
                sqlCommand.Parameters.AddWithValue("@st", 23);
                SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(sqlCommand);
                DataSet dataSet1 = new DataSet();
                dataSet1.Clear();
                sqlDataAdapter.Fill(dataSet1);
                return dataSet1;
            }
            catch (SqlException sqlException)
            {
                MessageBox.Show(sqlException.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign, false);
                // The log records 23 as the state, matching the @st value sent.
                set_exception_log("run_sp(class)", "sanad_eftetahiye_sp", sqlException.Message.setlenformsg(), "23");
            }
            catch (Exception exception)
            {
                set_exception_log("run_sp(class)", "no_sp,select_mandtaraz()", exception.Message.setlenformsg(), "");
            }
            finally
            {
                sqlConnection.Close();
            }
            return new DataSet();
        }

        public static bool correct_sarmaye()
        {
            int num;
            SqlConnection sqlConnection = new SqlConnection(mainclass.ConString());
            try
            {
                try
                {
                    sqlConnection.Open();
                    SqlCommand sqlCommand = sqlConnection.CreateCommand();
                    sqlCommand.CommandText = "sanad_eftetahiye_sp";
                    sqlCommand.CommandTimeout = 1500000;
                    sqlCommand.CommandType = CommandType.StoredProcedure;
                    sqlCommand.Parameters.AddWithValue("@st", 24);
                    SqlParameter sqlParameter = sqlCommand.Parameters.Add("@outvar", SqlDbType.Int);
                    sqlParameter.Direction = ParameterDirection.Output;
                    sqlCommand.ExecuteNonQuery();
                    // A DBNull @outvar makes this cast throw, which ends in the general catch and
                    // false.
                    num = (int)sqlCommand.Parameters["@outvar"].Value;
                    if (num == 0)
                    {
                        return true;
                    }
                    return false;
                }
                catch (SqlException sqlException)
                {
                    MessageBox.Show(sqlException.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign, false);
                    set_exception_log("run_sp(class)", "sanad_eftetahiye_sp", sqlException.Message.setlenformsg(), "24");
                }
                catch (Exception exception)
                {
                    set_exception_log("run_sp(class)", "no_sp,correct_sarmaye()", exception.Message.setlenformsg(), "");
                }
            }
            finally
            {
                sqlConnection.Close();
            }
            return false;
        }

        public static bool sabt_sanadefte_final(DateTime dat, int iduser, string usernam)
        {
            // num starts at 0 but is always overwritten by the @error value before it is tested.
            int num = 0;
            SqlConnection sqlConnection = new SqlConnection(mainclass.ConString());
            try
            {
                try
                {
                    sqlConnection.Open();
                    SqlCommand sqlCommand = sqlConnection.CreateCommand();
                    // This method uses a different procedure from the @st-driven
                    // sanad_eftetahiye_sp and sends no @st.
                    sqlCommand.CommandText = "sanad_eftetahiye_sabt_sp";
                    sqlCommand.CommandTimeout = 1500000;
                    sqlCommand.CommandType = CommandType.StoredProcedure;
                    sqlCommand.Parameters.AddWithValue("@dat", dat);
                    sqlCommand.Parameters.AddWithValue("@idcuruser", iduser);
                    sqlCommand.Parameters.AddWithValue("@curusernam", usernam);
                    SqlParameter sqlParameter = sqlCommand.Parameters.Add("@error", SqlDbType.Int);
                    sqlParameter.Direction = ParameterDirection.Output;
                    sqlCommand.ExecuteNonQuery();
                    // A DBNull @error makes this cast throw, so the general catch below handles
                    // it.
                    num = (int)sqlCommand.Parameters["@error"].Value;
                    if (num == 0)
                    {
                        return true;
                    }
                    // The error number is appended to the message text. For example, @error 3
                    // shows a box whose text ends in 3, and the method returns false.
                    MessageBox.Show("شماره خطا" + num.ToString(), "حسابداری صبا");
                    return false;
                }
                catch (SqlException sqlException)
                {
                    MessageBox.Show(sqlException.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign, false);
                    set_exception_log("run_sp(class)", "sanad_eftetahiye_sabt_sp", sqlException.Message.setlenformsg(), "");
                }
                catch (Exception exception1)
                {
                    Exception exception = exception1;
                    // Unlike the other methods in this class, errors that are not SQL errors are
                    // also shown to the user here, as well as logged.
                    MessageBox.Show(string.Concat("خطای داخلی غیر از اس کیو الn/", exception.Message.setlenformsg()), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign, false);
                    set_exception_log("run_sp(class)", "no_sp,sabt_sanadefte_final()", exception.Message.setlenformsg(), "");
                }
            }
            finally
            {
                sqlConnection.Close();
            }
            // Reached only after one of the catch blocks has run. The user sees this box after the
            // exception's own box.
            MessageBox.Show("خطای داخلی متد", "حسابداری صبا");
            return false;
        }

        public static bool chk_exsist_eftetahiye()
        {
            int num;
            SqlConnection sqlConnection = new SqlConnection(mainclass.ConString());
            try
            {
                try
                {
                    sqlConnection.Open();
                    SqlCommand sqlCommand = sqlConnection.CreateCommand();
                    sqlCommand.CommandText = "sanad_eftetahiye_sp";
                    sqlCommand.CommandTimeout = 1500000;
                    sqlCommand.CommandType = CommandType.StoredProcedure;
                    sqlCommand.Parameters.AddWithValue("@st", 25);
                    SqlParameter sqlParameter = sqlCommand.Parameters.Add("@outvar", SqlDbType.Int);
                    sqlParameter.Direction = ParameterDirection.Output;
                    sqlCommand.ExecuteNonQuery();
                    // A DBNull @outvar makes this cast throw, which ends in the general catch and
                    // false.
                    num = (int)sqlCommand.Parameters["@outvar"].Value;
                    if (num == 0)
                    {
                        return false;
                    }
                    return true;
                }
                catch (SqlException sqlException)
                {
                    MessageBox.Show(sqlException.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign, false);
                    set_exception_log("run_sp(class)", "sanad_eftetahiye_sp", sqlException.Message.setlenformsg(), "25");
                }
                catch (Exception exception)
                {
                    set_exception_log("run_sp(class)", "no_sp,chk_exsist_eftetahiye()", exception.Message.setlenformsg(), "");
                }
            }
            finally
            {
                sqlConnection.Close();
            }
            return false;
        }

        public static bool chk_datsanad_min(DateTime dat, int st)
        {
            int num;
            SqlConnection sqlConnection = new SqlConnection(mainclass.ConString());
            try
            {
                try
                {
                    sqlConnection.Open();
                    SqlCommand sqlCommand = sqlConnection.CreateCommand();
                    sqlCommand.CommandText = "sanad_eftetahiye_sp";
                    sqlCommand.CommandTimeout = 1500000;
                    sqlCommand.CommandType = CommandType.StoredProcedure;
                    sqlCommand.Parameters.AddWithValue("@st", st);
                    // dat goes to the procedure as SQL datetime, so a DateTime before 1753 fails
                    // before the call reaches the server. That failure is logged by the general
                    // catch.
                    sqlCommand.Parameters.AddWithValue("@dat", dat);
                    SqlParameter sqlParameter = sqlCommand.Parameters.Add("@outvar", SqlDbType.Int);
                    sqlParameter.Direction = ParameterDirection.Output;
                    sqlCommand.ExecuteNonQuery();
                    num = (int)sqlCommand.Parameters["@outvar"].Value;
                    if (num == 0)
                    {
                        return true;
                    }
                    return false;
                }
                catch (SqlException sqlException)
                {
                    MessageBox.Show(sqlException.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign, false);
                    // The logged state is the st the caller passed, so log entries show which
                    // branch failed.
                    set_exception_log("run_sp(class)", "sanad_eftetahiye_sp", sqlException.Message.setlenformsg(), st.ToString());
                }
                catch (Exception exception)
                {
                    set_exception_log("run_sp(class)", "no_sp,chk_datsanad_min()", exception.Message.setlenformsg(), "");
                }
            }
            finally
            {
                sqlConnection.Close();
            }
            // Reached only after a caught exception, which gives the same false as a non-zero
            // @outvar.
            return false;
        }
    }
}
