/*
 * Wraps calls to SQL Server stored procedures for inventory-count records, trial-balance reports
 * and a payment-check step, exposing each as a static method on this part of run_sp. Each method
 * opens its own connection and builds a StoredProcedure command. Most pass a selector value such
 * as @state or @st that picks the branch inside a shared procedure, then read an output parameter,
 * a result set, or nothing. Every method closes the connection in finally and handles errors the
 * same way: a SqlException shows a right-aligned error box and is logged through
 * set_exception_log, while any other exception is only logged. Failures reach callers as a fixed
 * fallback value rather than a thrown exception: false, a DataSet from mainclass.selsql("select
 * 0"), null, or -10, depending on the return type.
 */
using Janus.Windows.UI.Dock;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using CYVELIN.Properties;
namespace CYVELIN
{
    partial class run_sp
    {


        public static bool delete_anbargardani()
        {
            // The connection is created outside try so that finally can close it even when Open
            // itself throws.
            SqlConnection con = new SqlConnection(mainclass.ConString());
            try
            {
                con.Open();
                SqlCommand cmd = con.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "anbargardaniq";
                cmd.Parameters.AddWithValue("@state", 4);
                cmd.ExecuteNonQuery();
                return true;
            }
            catch (SqlException ex)
            {
                // Only SqlException reaches the user as a message box; the text is first passed
                // through extention.setlenformsg.
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // The last argument records which @state branch failed, here 4, so log entries
                // from the shared procedure can be told apart.
                set_exception_log("run_sp(class)", "anbargardaniq", extention.setlenformsg(ex.Message), "4");
            }
            catch (Exception ex)
            {
                // Errors that are not from SQL Server, such as an invalid connection string, are
                // logged without any box, so the user sees only the false result.
                set_exception_log("run_sp(class)", "no_sp,delete_anbargardani()", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                con.Close();
            }
            // Reached only after one of the catch blocks has run, because the try block returns
            // true on success.
            return false;
        }
        /// <summary>
        /// Runs anbargardaniq branch 9 for a single idanbar. It returns nothing, so a caller cannot
        /// tell success from a logged failure.
        /// </summary>
        public static void ins_anbargardani_anbar(int idanbar)
        {
            SqlConnection con = new SqlConnection(mainclass.ConString());
            try
            {
                con.Open();
                SqlCommand cmd = con.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                // CommandTimeout is in seconds. 1500000 s is about 17 days, so in practice the
                // call waits until the procedure ends instead of failing after the default 30 s.
                cmd.CommandTimeout = 1500000;
                cmd.CommandText = "anbargardaniq";
                cmd.Parameters.AddWithValue("@state", 9);
                cmd.Parameters.AddWithValue("@idanbar", idanbar);
                cmd.ExecuteNonQuery();
            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "anbargardaniq", extention.setlenformsg(ex.Message), "9");
            }
            catch (Exception ex)
            {
                set_exception_log("run_sp(class)", "no_sp,ins_anbargardani_anbar()", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                con.Close();
            }
        }
        /// <summary>
        /// Returns whatever result sets anbargardaniq branch 10 produces. Callers get a DataSet in
        /// every path, never null.
        /// </summary>
        public static DataSet select_anbar_anbargardani()
        {
            // Unlike the methods that return bool, this one takes a ready SqlConnection from
            // mainclass.ConnectionString() rather than building one from ConString().
            SqlConnection con = mainclass.ConnectionString();
            DataSet ds = new DataSet();
            try
            {
                con.Open();
                SqlCommand cmd = new SqlCommand("anbargardaniq", con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@state", 10);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                ds.Clear();
                // Fill opens no connection of its own here because con is already open, and it
                // adds one table per result set the procedure returns.
                da.Fill(ds);
                // If the procedure returns no result set, the method falls back to the same
                // mainclass.selsql("select 0") DataSet used on failure, so callers must not read
                // an empty DataSet as an error.
                if (ds.Tables.Count > 0)
                    return ds;
                else
                    return mainclass.selsql("select 0");
            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "anbargardaniq", extention.setlenformsg(ex.Message), "10");
            }
            catch (Exception ex)
            {
                set_exception_log("run_sp(class)", "no_sp,select_anbar_anbargardani()", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                con.Close();
            }
            // Shared fallback after either catch block, the same value returned when no table came
            // back.
            return mainclass.selsql("select 0");

        }
        public static bool chk_sarfasl_anbargardani()
        {
            SqlConnection con = new SqlConnection(mainclass.ConString());
            try
            {
                con.Open();
                SqlCommand cmd = con.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "anbargardaniq";
                cmd.Parameters.AddWithValue("@state", 11);
                // Output parameters must be declared with their type and Direction before
                // ExecuteNonQuery; their Value is filled only after the call returns.
                SqlParameter prm1 = cmd.Parameters.Add("@outvar", SqlDbType.Int);
                prm1.Direction = ParameterDirection.Output;
                cmd.ExecuteNonQuery();
                // If the procedure leaves @outvar unset, Value is DBNull and this cast throws
                // InvalidCastException, which the general catch logs before the method returns
                // false.
                int i = (int)cmd.Parameters["@outvar"].Value;
                if (i == 0)
                    return false;
                else
                    return true;

            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "anbargardaniq", extention.setlenformsg(ex.Message), "11");
            }
            catch (Exception ex)
            {
                set_exception_log("run_sp(class)", "no_sp,chk_sarfasl_anbargardani()", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                con.Close();
            }
            // A failed call also returns false, so callers cannot tell a false answer from an
            // error without the log.
            return false;


        }
        public static bool chk_anbargardani_sabt()
        {
            SqlConnection con = new SqlConnection(mainclass.ConString());
            try
            {
                con.Open();
                SqlCommand cmd = con.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "anbargardaniq";
                cmd.Parameters.AddWithValue("@state", 12);
                SqlParameter prm1 = cmd.Parameters.Add("@outvar", SqlDbType.Int);
                prm1.Direction = ParameterDirection.Output;
                cmd.ExecuteNonQuery();
                int i = (int)cmd.Parameters["@outvar"].Value;
                // For example, @outvar = 0 returns true and @outvar = 1 returns false. An
                // exception also returns false, the same as a nonzero result.
                if (i == 0)
                    return true;
                else
                    return false;

            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "anbargardaniq", extention.setlenformsg(ex.Message), "12");
            }
            catch (Exception ex)
            {
                set_exception_log("run_sp(class)", "no_sp,chk_anbargardani_sabt()", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                con.Close();
            }
            return false;


        }
        public static bool anbargardanilist_del(int idlist)
        {
            SqlConnection con = new SqlConnection(mainclass.ConString());
            try
            {
                con.Open();
                SqlCommand cmd = con.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "anbargardani_del_sp";
                // 150000000 seconds is nearly five years, the longest timeout in this file, so the
                // call effectively never times out on the client side.
                cmd.CommandTimeout = 150000000;
                cmd.Parameters.AddWithValue("@idlist", idlist);
                // @err is the procedure's own status code; any nonzero value, as well as any
                // exception, makes this method return false.
                SqlParameter prm1 = cmd.Parameters.Add("@err", SqlDbType.Int);
                prm1.Direction = ParameterDirection.Output;
                cmd.ExecuteNonQuery();
                int i = (int)cmd.Parameters["@err"].Value;
                if (i == 0)
                    return true;
                else
                    return false;

            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // anbargardani_del_sp has no selector parameter, so the fourth log argument is
                // empty.
                set_exception_log("run_sp(class)", "anbargardani_del_sp", extention.setlenformsg(ex.Message), "");
            }
            catch (Exception ex)
            {
                set_exception_log("run_sp(class)", "no_sp,anbargardanilist_del()", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                con.Close();
            }
            return false;


        }

        public static bool chk_anbargardani_empty()
        {
            SqlConnection con = new SqlConnection(mainclass.ConString());
            try
            {
                con.Open();
                SqlCommand cmd = con.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "anbargardaniq";
                cmd.Parameters.AddWithValue("@state", 13);
                SqlParameter prm1 = cmd.Parameters.Add("@outvar", SqlDbType.Int);
                prm1.Direction = ParameterDirection.Output;
                cmd.ExecuteNonQuery();
                // The result is read from the Parameters collection by name after execution; prm1
                // refers to the same parameter object.
                int i = (int)cmd.Parameters["@outvar"].Value;
                if (i == 0)
                    return true;
                else
                    return false;

            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "anbargardaniq", extention.setlenformsg(ex.Message), "13");
            }
            catch (Exception ex)
            {
                set_exception_log("run_sp(class)", "no_sp,chk_anbargardani_empty()", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                con.Close();
            }
            return false;


        }
        public static bool anbargrdani_list_edit_filltbls(int idanbargardani)
        {
            SqlConnection con = new SqlConnection(mainclass.ConString());
            try
            {
                con.Open();
                SqlCommand cmd = con.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "anbargardani_edit_sp";
                // anbargardani_edit_sp uses @st, not @state, as its selector; branch 1 takes only
                // @idanbargardani, while branch 2 in anbargardani_edit also takes the name, user
                // and date.
                cmd.Parameters.AddWithValue("@st", 1);
                cmd.Parameters.AddWithValue("@idanbargardani", idanbargardani);
                cmd.ExecuteNonQuery();
                return true;

            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "anbargardani_edit_sp", extention.setlenformsg(ex.Message), "1");
            }
            catch (Exception ex)
            {
                set_exception_log("run_sp(class)", "no_sp,anbargrdani_list_edit_filltbls()", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                con.Close();
            }
            return false;


        }
        /// <summary>
        /// Same pattern as select_anbar_anbargardani, but with anbargardaniq branch 14. It returns
        /// the filled DataSet, or the selsql("select 0") fallback when there are no tables or an
        /// error occurs.
        /// </summary>
        public static DataSet select_anbargardani_idlist()
        {
            SqlConnection con = mainclass.ConnectionString();
            DataSet ds = new DataSet();
            try
            {
                con.Open();
                SqlCommand cmd = new SqlCommand("anbargardaniq", con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@state", 14);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                ds.Clear();
                da.Fill(ds);
                if (ds.Tables.Count > 0)
                    return ds;
                else
                    return mainclass.selsql("select 0");
            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "anbargardaniq", extention.setlenformsg(ex.Message), "14");
            }
            catch (Exception ex)
            {
                set_exception_log("run_sp(class)", "no_sp,select_anbargardani_idlist()", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                con.Close();
            }
            return mainclass.selsql("select 0");

        }

        public static bool anbargardani_edit(string nam, int iduser, DateTime datsanad, int idanbarg)
        {
            SqlConnection con = new SqlConnection(mainclass.ConString());
            try
            {
                con.Open();
                SqlCommand cmd = con.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "anbargardani_edit_sp";
                cmd.CommandTimeout = 15000000;
                cmd.Parameters.AddWithValue("@st", 2);
                // AddWithValue infers the SQL type from the .NET value; if nam is null the
                // parameter is sent with no value, so the procedure's default applies or the call
                // fails with a SqlException.
                cmd.Parameters.AddWithValue("@nam", nam);
                cmd.Parameters.AddWithValue("@iduser", iduser);
                // The C# argument datsanad is sent under the name @dat, and idanbarg under
                // @idanbargardani, so renaming either side must keep these names in step.
                cmd.Parameters.AddWithValue("@dat", datsanad);
                cmd.Parameters.AddWithValue("@idanbargardani", idanbarg);
                SqlParameter prm1 = cmd.Parameters.Add("@err", SqlDbType.Int);
                prm1.Direction = ParameterDirection.Output;
                cmd.ExecuteNonQuery();
                int i = (int)cmd.Parameters["@err"].Value;
                if (i == 0)
                    return true;
                else
                    return false;

            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "anbargardani_edit_sp", extention.setlenformsg(ex.Message), "2");
            }
            catch (Exception ex)
            {
                set_exception_log("run_sp(class)", "no_sp,anbargardani_edit()", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                con.Close();
            }
            return false;



        }
        public static DataSet select_anbargardanilist_title()
        {
            SqlConnection con = mainclass.ConnectionString();
            DataSet ds = new DataSet();
            try
            {
                con.Open();
                SqlCommand cmd = new SqlCommand("anbargardaniq_list", con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", 4);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                ds.Clear();
                da.Fill(ds);
                if (ds.Tables.Count > 0)
                    return ds;
                else
                    return mainclass.selsql("select 0");
            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // The fourth argument is the @st value of anbargardaniq_list, which can repeat a
                // value used by anbargardaniq's @state branches, so the procedure name is needed
                // to identify the branch.
                set_exception_log("run_sp(class)", "anbargardaniq_list", extention.setlenformsg(ex.Message), "4");
            }
            catch (Exception ex)
            {
                set_exception_log("run_sp(class)", "no_sp,select_anbargardanilist_title()", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                con.Close();
            }
            return mainclass.selsql("select 0");

        }



        public static bool chk_anbargardani_for_del(int idanbarg)
        {
            SqlConnection con = new SqlConnection(mainclass.ConString());
            try
            {
                con.Open();
                SqlCommand cmd = con.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "anbargardaniq_list";
                cmd.Parameters.AddWithValue("@st", 5);
                cmd.Parameters.AddWithValue("@idlist", idanbarg);
                SqlParameter prm1 = cmd.Parameters.Add("@outvar", SqlDbType.Int);
                prm1.Direction = ParameterDirection.Output;
                cmd.ExecuteNonQuery();
                // For example, @outvar = 0 returns true and @outvar = 2 returns false. A failed
                // call returns false as well, so false alone does not show whether the check ran.
                int i = (int)cmd.Parameters["@outvar"].Value;
                if (i == 0)
                    return true;
                else
                    return false;

            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "anbargardaniq_list", extention.setlenformsg(ex.Message), "5");
            }
            catch (Exception ex)
            {
                set_exception_log("run_sp(class)", "no_sp,chk_anbargardani_for_del()", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                con.Close();
            }
            return false;


        }
        /// <summary>
        /// Returns the first column of the first row from papersize_sp. Returns -1 after any
        /// exception. Callers must treat -1 as "unknown".
        /// </summary>
        /// <summary>
        /// Builds the trial balance from tarazazmayeshi_tafseal_sp for the given date range.
        /// Returns null on any failure, so callers must check for null before binding.
        /// </summary>
        internal static DataTable tarazazmayeshi_tafseal(DateTime startdate, DateTime enddate)
        {
            // Unlike the DataSet methods, this one builds a plain DataTable from ConString() and
            // signals failure with null rather than a fallback object.
            SqlConnection con = new SqlConnection(mainclass.ConString());
            DataTable dt = new DataTable();
            try
            {
                con.Open();
                SqlCommand cmd = con.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "tarazazmayeshi_tafseal_sp";
                cmd.CommandTimeout = 15000000;
                cmd.Parameters.AddWithValue("@startdate", startdate);
                cmd.Parameters.AddWithValue("@enddate", enddate);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                // Only the first result set is loaded into the DataTable; the adapter opens no
                // connection of its own because con is already open.
                da.Fill(dt);
                return dt;
            }
            catch (SqlException e)
            {
                MessageBox.Show(extention.setlenformsg(e.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                set_exception_log("run_sp(class)", "tarazazmayeshi_tafseal_sp", extention.setlenformsg(e.Message), "");
                // Returning from inside catch still runs finally, so the connection is closed
                // before null reaches the caller.
                return null;
            }
            catch (Exception e)
            {
                set_exception_log("run_sp(class)", "no_sp,tarazazmayeshi_tafseal(DateTime startdate, DateTime enddate))", extention.setlenformsg(e.Message), "");
                return null;
            }
            finally
            {

                con.Close();

            }
        }
        /// <summary>
        /// Same flow as tarazazmayeshi_tafseal but calls tarazazmayesh_kol_sp. It returns the
        /// filled table, or null after either kind of exception.
        /// </summary>
        public static DataTable tarazazmayeshi(DateTime startdate, DateTime enddate)
        {
            SqlConnection con = new SqlConnection(mainclass.ConString());
            DataTable dt = new DataTable();
            try
            {
                con.Open();
                SqlCommand cmd = con.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "tarazazmayesh_kol_sp";
                // 15000000 seconds, about 173 days, is the timeout shared by the report methods
                // and the payment-check methods below.
                cmd.CommandTimeout = 15000000;
                cmd.Parameters.AddWithValue("@startdate", startdate);
                cmd.Parameters.AddWithValue("@enddate", enddate);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(dt);
                return dt;
            }
            catch (SqlException e)
            {
                MessageBox.Show(extention.setlenformsg(e.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                set_exception_log("run_sp(class)", "tarazazmayeshi_sp", extention.setlenformsg(e.Message), "");
                return null;
            }
            catch (Exception e)
            {
                set_exception_log("run_sp(class)", "no_sp,tarazazmayeshi(DateTime startdate, DateTime enddate))", extention.setlenformsg(e.Message), "");
                return null;
            }
            finally
            {

                con.Close();

            }
        }
        /// <summary>
        /// Trial balance from tarazazmayeshi_obdato_sp. Returns null on failure, in the same way as
        /// the two methods above.
        /// </summary>
        internal static DataTable tarazazmayeshi_obdato(DateTime startdate, DateTime enddate)
        {
            // Third trial-balance variant, using tarazazmayeshi_obdato_sp with the same two date
            // parameters. The date values are passed to the procedure unchanged.
            SqlConnection con = new SqlConnection(mainclass.ConString());
            DataTable dt = new DataTable();
            try
            {
                con.Open();
                SqlCommand cmd = con.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "tarazazmayeshi_obdato_sp";
                cmd.CommandTimeout = 15000000;
                cmd.Parameters.AddWithValue("@startdate", startdate);
                cmd.Parameters.AddWithValue("@enddate", enddate);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(dt);
                return dt;
            }
            catch (SqlException e)
            {
                MessageBox.Show(extention.setlenformsg(e.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                set_exception_log("run_sp(class)", "tarazazmayeshi_obdato_sp", extention.setlenformsg(e.Message), "");
                return null;
            }
            catch (Exception e)
            {
                set_exception_log("run_sp(class)", "no_sp,tarazazmayeshi_obdato(DateTime startdate, DateTime enddate))", extention.setlenformsg(e.Message), "");
                return null;
            }
            finally
            {

                con.Close();

            }
        }



        public static bool chkpardakhtani_chk_mand_bank_sp()
        {
            SqlConnection con = new SqlConnection(mainclass.ConString());

            try
            {
                con.Open();
                SqlCommand com = con.CreateCommand();
                com.CommandType = CommandType.StoredProcedure;
                com.CommandText = "chkpardakhtani_chk_mand_bank_sp";
                com.CommandTimeout = 15000000;
                // The only parameter is the output one, so the result depends entirely on database
                // state at call time.
                SqlParameter prm1 = com.Parameters.Add("@err", SqlDbType.Int);
                prm1.Direction = ParameterDirection.Output;
                com.ExecuteNonQuery();
                int i = (int)com.Parameters["@err"].Value;
                if (i == 0)
                    return true;
                else
                    return false;
            }
            catch (SqlException e)
            {
                MessageBox.Show(extention.setlenformsg(e.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                set_exception_log("run_sp", "chkpardakhtani_chk_mand_bank_sp", extention.setlenformsg(e.Message), "");
                // Each catch returns explicitly here, so the method has no shared return statement
                // after finally.
                return false;
            }
            catch (Exception e)
            {
                set_exception_log("run_sp", "no_sp,chkpardakhtani_chk_mand_bank_sp()", extention.setlenformsg(e.Message), "");
                return false;
            }
            finally
            {
                con.Close();
            }

        }

        public static int passchk(long idsanad, decimal bedts, decimal basts, DateTime datt, int stutts, string sharhts, int locktypes, int mchk, int mbank, int fchk, int vchk, bool rd_lastsanad_f
            , string numfact, DateTime dat, int stut1, int stut2, int sstut, string yad, int idcast, int idcuruser, string curusernam, int lastrec, int idkol1, int idkol2, int takht, string tsht1, string tsht2, int idsanadt, int idsazt, int idbankt, int salbont, bool sarmayat, bool payt, int idpct)
        {
            SqlConnection con = new SqlConnection(mainclass.ConString());

            try
            {
                con.Open();
                SqlCommand com = con.CreateCommand();
                com.CommandType = CommandType.StoredProcedure;
                com.CommandText = "chkpardakhtani_passchk_sp";
                com.CommandTimeout = 15000000;
                // Parameters are added by name, so their order here does not need to match the
                // procedure's declaration; only each name must match a parameter of the procedure.
                com.Parameters.AddWithValue("@numfact", numfact);
                com.Parameters.AddWithValue("@idsanad", idsanad);
                com.Parameters.AddWithValue("@bedts", bedts);
                com.Parameters.AddWithValue("@basts", basts);
                com.Parameters.AddWithValue("@datt", datt);
                com.Parameters.AddWithValue("@dat", datt);
                com.Parameters.AddWithValue("@stutts", stutts);
                com.Parameters.AddWithValue("@sharhts", sharhts);
                com.Parameters.AddWithValue("@locktypes", locktypes);
                com.Parameters.AddWithValue("@mchk", mchk);
                com.Parameters.AddWithValue("@mbank", mbank);
                com.Parameters.AddWithValue("@fchk", fchk);
                com.Parameters.AddWithValue("@vchk", vchk);
                // The C# argument rd_lastsanad_f is sent under the name @rd_lastsanadf.
                com.Parameters.AddWithValue("@rd_lastsanadf", rd_lastsanad_f);
                com.Parameters.AddWithValue("@stut1", stut1);
                com.Parameters.AddWithValue("@stut2", stut2);
                com.Parameters.AddWithValue("@sstut", sstut);
                com.Parameters.AddWithValue("@yad", yad);
                com.Parameters.AddWithValue("@idcast", idcast);
                com.Parameters.AddWithValue("@idcuruser", idcuruser);
                com.Parameters.AddWithValue("@curusernam", curusernam);
                com.Parameters.AddWithValue("@lastrec", lastrec);
                com.Parameters.AddWithValue("@idkol1", idkol1);
                com.Parameters.AddWithValue("@idkol2", idkol2);
                com.Parameters.AddWithValue("@takht", takht);
                com.Parameters.AddWithValue("@tsht1", tsht1);
                com.Parameters.AddWithValue("@tsht2", tsht2);
                com.Parameters.AddWithValue("@idsanadt", idsanadt);
                com.Parameters.AddWithValue("@idsazt", idsazt);
                com.Parameters.AddWithValue("@idbankt", idbankt);
                com.Parameters.AddWithValue("@salbont", salbont);
                com.Parameters.AddWithValue("@sarmayat", sarmayat);
                com.Parameters.AddWithValue("@payt", payt);
                com.Parameters.AddWithValue("@idpct", idpct);

                // @err is declared after all the inputs and read back after ExecuteNonQuery. If
                // the procedure never sets it, the cast below throws, and the method returns -10
                // through the general catch.
                SqlParameter prm1 = com.Parameters.Add("@err", SqlDbType.Int);
                prm1.Direction = ParameterDirection.Output;
                com.ExecuteNonQuery();
                int i = (int)com.Parameters["@err"].Value;
                // Any int the procedure writes is passed through unchanged; for example, @err = 0
                // returns 0 and @err = 3 returns 3.
                return i;
            }
            catch (SqlException e)
            {
                MessageBox.Show(extention.setlenformsg(e.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                set_exception_log("run_sp", "chkpardakhtani_passchk_sp", extention.setlenformsg(e.Message), "");
                // -10 marks a client-side failure. It is returned for both SqlException and other
                // exceptions, and callers can tell it apart from procedure codes only if the
                // procedure never writes -10 itself.
                return -10;
            }
            catch (Exception e)
            {
                set_exception_log("run_sp", "no_sp,chkpardakhtani_passchk_sp()", extention.setlenformsg(e.Message), "");
                return -10;
            }
            finally
            {
                con.Close();
            }

        }


    }
}
