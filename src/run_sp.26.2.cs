/*
 * Static helpers on the partial run_sp class that each build a fresh connection from mainclass,
 * call one stored procedure, and turn the outcome into a DataSet or a bool for the caller. Most of
 * them call sanad_eftetahiye_sp, where the @st value picks the branch: the readers and checkers
 * fix it (1, 2, 6, 8, 10, 13, 14, 15, 16), while the save and edit wrappers pass through whatever
 * step their caller gives; others call sabt_chk_dar_tz, sabt_chk_par_tz, prcq_eftetahiye and
 * bayprctmpins_efte_sp. Checking wrappers read an integer output parameter and succeed only when
 * it comes back 0. Exceptions never reach the caller: a SqlException shows a right-aligned error
 * box and is logged through set_exception_log with the procedure name and step, any other
 * exception is only logged, and the method then returns false, an empty DataSet, or null for two
 * of the readers. Nothing is kept between calls; every method works only with its own locals.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
namespace CYVELIN
{
    partial class run_sp
    {
        //سرچ حواله های ورودی و خروجی
        public static DataSet search_cast_chk_eftetahiye(string search_str)
        {

            // Runs step 1 of sanad_eftetahiye_sp with the caller's search text as @sstr and
            // returns what the procedure selects. The connection is never opened here:
            // SqlDataAdapter.Fill opens a closed connection itself and closes it again when it is
            // done.
            SqlConnection sqlconn = new SqlConnection(mainclass.ConString());
            SqlCommand sqlcmd;
            SqlDataAdapter sqladp;
            DataSet ds;
            try
            {
                sqlcmd = sqlconn.CreateCommand();
                sqlcmd.CommandType = CommandType.StoredProcedure;
                sqlcmd.CommandText = "sanad_eftetahiye_sp";
                // CommandTimeout is in seconds; the readers use 1500000 while most of the writers
                // below use 150000000.
                sqlcmd.CommandTimeout = 1500000;
                sqlcmd.Parameters.AddWithValue("@st", 1);
                // A null search_str gives a parameter whose value is null rather than DBNull,
                // which SQL Server reports as a parameter not supplied, so it arrives as a
                // SqlException below.
                sqlcmd.Parameters.AddWithValue("@sstr", search_str);
                sqladp = new SqlDataAdapter(sqlcmd);
                ds = new DataSet();
                ds.Clear();
                // Each result set from the procedure becomes its own DataTable, named Table,
                // Table1 and so on, in the order the procedure returns them.
                sqladp.Fill(ds);
                return ds;

            }
            catch (SqlException ex)
            {

                // SQL errors are both shown and logged; the error text goes through
                // extention.setlenformsg for the dialog and again for the log.
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // The fourth log argument is the @st step as text, here "1", so a log entry can be
                // tied back to the branch of the procedure that failed.
                set_exception_log("run_sp(class)", "sanad_eftetahiye_sp", extention.setlenformsg(ex.Message), "1");
            }
            catch (Exception ex)
            {
                // Non-SQL failures are logged without any dialog, so the user sees nothing and the
                // caller only gets the empty DataSet returned at the end.
                set_exception_log("run_sp(class)", "no_sp,search_cast_chk_eftetahiye()", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                // Runs after the return inside try as well; Close on a connection that Fill has
                // already closed does nothing.
                sqlconn.Close();
            }
            // Failure result: a DataSet with no tables, so callers should check Tables.Count
            // before reading Tables[0].
            DataSet ds1 = new DataSet();
            return ds1;
        }
        //بررسی سریال چک برای صدور چک جدید یاویرایش 
        public static bool chk_serial_eftetahiye(string shchk, int idcast, int stut)
        {
            // Asks step 2 of sanad_eftetahiye_sp about cheque number shchk for record idcast with
            // status stut; the answer comes back in @outvar and only 0 yields true.
            SqlConnection sqlconn = new SqlConnection(mainclass.ConString());
            try
            {
                // Opened explicitly because ExecuteNonQuery, unlike Fill, needs an already open
                // connection.
                sqlconn.Open();
                SqlCommand cmd = sqlconn.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "sanad_eftetahiye_sp";
                cmd.CommandTimeout = 150000000;
                // Step 2 is fixed here, while the save and edit methods below take the step from
                // their caller.
                cmd.Parameters.AddWithValue("@st", 2);
                cmd.Parameters.AddWithValue("@sh", shchk);
                cmd.Parameters.AddWithValue("@idcast", idcast);
                cmd.Parameters.AddWithValue("@stut", stut);
                // Added with an explicit Int type because an output parameter has no input value
                // to infer a type from; the procedure must assign it.
                SqlParameter outvar = cmd.Parameters.Add("@outvar", SqlDbType.Int);
                outvar.Direction = ParameterDirection.Output;
                cmd.ExecuteNonQuery();
                // If the procedure leaves @outvar unassigned, its Value is DBNull, the cast throws
                // InvalidCastException, and the general catch logs it before the method falls
                // through to return false.
                int ou = (Int32)cmd.Parameters["@outvar"].Value;
                if (ou == 0)
                    return true;
                else
                    return false;
            }
            catch (SqlException ex)
            {

                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "sanad_eftetahiye_sp", extention.setlenformsg(ex.Message), "2");
            }
            catch (Exception ex)
            {
                set_exception_log("run_sp(class)", "no_sp,chk_serial_eftetahiye()", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                // Closing in finally returns the connection to the pool on every path, including
                // the returns inside try.
                sqlconn.Close();
            }

            // Reached only after a caught exception, so the caller gets the same false for a
            // database error as for a non-zero @outvar.
            return false;

        }
        public static bool chk_serial_tz(string shchk, int idcast, int stut)
        {
            SqlConnection sqlconn = new SqlConnection(mainclass.ConString());
            try
            {
                sqlconn.Open();
                SqlCommand cmd = sqlconn.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "sabt_chk_dar_tz";
                cmd.CommandTimeout = 150000000;
                cmd.Parameters.AddWithValue("@st", 2);
                cmd.Parameters.AddWithValue("@sh", shchk);
                cmd.Parameters.AddWithValue("@idcast", idcast);
                cmd.Parameters.AddWithValue("@stut", stut);
                SqlParameter outvar = cmd.Parameters.Add("@outvar", SqlDbType.Int);
                outvar.Direction = ParameterDirection.Output;
                cmd.ExecuteNonQuery();
                int ou = (Int32)cmd.Parameters["@outvar"].Value;
                if (ou == 0)
                    return true;
                else
                    return false;
            }
            catch (SqlException ex)
            {

                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // The log labels here match those written by chk_serial_eftetahiye, so entries
                // from the two methods read the same.
                set_exception_log("run_sp(class)", "sanad_eftetahiye_sp", extention.setlenformsg(ex.Message), "2");
            }
            catch (Exception ex)
            {
                set_exception_log("run_sp(class)", "no_sp,chk_serial_eftetahiye()", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                sqlconn.Close();
            }

            return false;

        }
        //ثبت چکهای جدید وویرایش
        public static bool sabt_chk_eftetahiye(int st, int idcast, int stut, string bank, string sh, string shhasab, decimal mab
            , string sharh, string yad, DateTime nowdate, DateTime paydate, int idtafseal, int idbank
            , int idfax, int idkarpardaz, int idmahalechk, string sh_sayad)
        {

            // Saves a cheque through sanad_eftetahiye_sp with the caller's step st, so one wrapper
            // serves every branch that takes this full parameter list; the @error output decides
            // the result.
            SqlConnection sqlconn = new SqlConnection(mainclass.ConString());
            try
            {
                sqlconn.Open();
                SqlCommand sqlcmd = sqlconn.CreateCommand();
                sqlcmd.CommandText = "sanad_eftetahiye_sp";
                sqlcmd.CommandTimeout = 150000000;
                sqlcmd.CommandType = CommandType.StoredProcedure;
                // st is passed straight through with no check, so a different step sends these
                // same values to another branch of the procedure.
                sqlcmd.Parameters.AddWithValue("@st", st);
                sqlcmd.Parameters.AddWithValue("@idcast", idcast);
                sqlcmd.Parameters.AddWithValue("@stut", stut);
                sqlcmd.Parameters.AddWithValue("@bank", bank);
                sqlcmd.Parameters.AddWithValue("@sh", sh);
                sqlcmd.Parameters.AddWithValue("@shhasab", shhasab);
                // mab is decimal, so AddWithValue sends it as a SQL decimal with precision and
                // scale taken from the value itself.
                sqlcmd.Parameters.AddWithValue("@mab", mab);
                sqlcmd.Parameters.AddWithValue("@sharh", sharh);
                sqlcmd.Parameters.AddWithValue("@yad", yad);
                // DateTime maps to SQL datetime; a value such as DateTime.MinValue lies outside
                // that type's range, so the client throws SqlTypeException, which the general
                // catch only logs.
                sqlcmd.Parameters.AddWithValue("@nowdate", nowdate);
                sqlcmd.Parameters.AddWithValue("@paydate", paydate);
                sqlcmd.Parameters.AddWithValue("@idtafseal", idtafseal);
                sqlcmd.Parameters.AddWithValue("@idbank", idbank);
                sqlcmd.Parameters.AddWithValue("@idfax", idfax);
                sqlcmd.Parameters.AddWithValue("@idkarpardaz", idkarpardaz);
                sqlcmd.Parameters.AddWithValue("@idmahalechk", idmahalechk);
                sqlcmd.Parameters.AddWithValue("@sh_sayad", sh_sayad);
                // AddWithValue with 0 types @error as Int; with Direction set to Output the 0 is
                // not sent, and the procedure's value replaces it after execution.
                SqlParameter name = sqlcmd.Parameters.AddWithValue("@error", 0);
                name.Direction = ParameterDirection.Output;
                sqlcmd.ExecuteNonQuery();
                int num1 = 0;
                // Convert.ToInt32 throws on DBNull, so an unassigned @error ends in the general
                // catch and a false result; 0 is the only success value.
                num1 = Convert.ToInt32(sqlcmd.Parameters["@error"].Value);
                if (num1 == 0)
                    return true;

                else
                    return false;
            }
            catch (SqlException ex)
            {

                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                    MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // Unlike the fixed-step methods, the step written to the log is the caller's st.
                set_exception_log("run_sp(class)", "sanad_eftetahiye_sp", extention.setlenformsg(ex.Message), st.ToString());
            }
            catch (Exception ex)
            {
                set_exception_log("run_sp(class)", "no_sp,sabt_chk_eftetahiye()", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                sqlconn.Close();
            }

            return false;

        }
        //ثبت چک حواله پرداخت
        public static bool sabt_chk_par_tz(int st, int idcast, int stut, string bank, string sh, string shhasab, decimal mab
            , string sharh, string yad, DateTime nowdate, int idbank, int idtafseal)
        {

            // Writes a cheque through sabt_chk_par_tz with step st. There is no output parameter,
            // so true means only that ExecuteNonQuery raised no exception.
            SqlConnection sqlconn = new SqlConnection(mainclass.ConString());
            try
            {
                sqlconn.Open();
                SqlCommand sqlcmd = sqlconn.CreateCommand();
                sqlcmd.CommandText = "sabt_chk_par_tz";
                sqlcmd.CommandTimeout = 150000000;
                sqlcmd.CommandType = CommandType.StoredProcedure;
                sqlcmd.Parameters.AddWithValue("@st", st);
                sqlcmd.Parameters.AddWithValue("@idcast", idcast);
                // Stored procedure parameters are matched by name, so adding @idtafseal ahead of
                // its place in the signature makes no difference.
                sqlcmd.Parameters.AddWithValue("@idtafseal", idtafseal);
                sqlcmd.Parameters.AddWithValue("@stut", stut);
                sqlcmd.Parameters.AddWithValue("@bank", bank);
                sqlcmd.Parameters.AddWithValue("@sh", sh);
                sqlcmd.Parameters.AddWithValue("@shhasab", shhasab);
                sqlcmd.Parameters.AddWithValue("@mab", mab);
                sqlcmd.Parameters.AddWithValue("@sharh", sharh);
                sqlcmd.Parameters.AddWithValue("@yad", yad);
                sqlcmd.Parameters.AddWithValue("@nowdate", nowdate);
                sqlcmd.Parameters.AddWithValue("@idbank", idbank);
                sqlcmd.ExecuteNonQuery();
                return true;

            }
            catch (SqlException ex)
            {

                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                    MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // The log entry uses the label sabt_chk_tz together with the caller's st.
                set_exception_log("run_sp(class)", "sabt_chk_tz", extention.setlenformsg(ex.Message), st.ToString());
            }
            catch (Exception ex)
            {
                set_exception_log("run_sp(class)", "no_sp,sabt_chk_tz", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                sqlconn.Close(); // بسته شدن اتصال در مواردی که ذخیره سازی اطلاعات به درستی صورت نگیرد
            }

            return false;

        }
        //ثبت چک حواله دریافت
        public static bool sabt_chk_dar_tz(int st, int idcast, int stut, string bank, string sh, string shhasab, decimal mab
            , string sharh, string yad, DateTime nowdate)
        {

            // Writes a cheque through sabt_chk_dar_tz with step st, then shows the document number
            // returned in @nf_out before returning true.
            SqlConnection sqlconn = new SqlConnection(mainclass.ConString());
            try
            {
                sqlconn.Open();
                SqlCommand sqlcmd = sqlconn.CreateCommand();
                sqlcmd.CommandText = "sabt_chk_dar_tz";
                sqlcmd.CommandTimeout = 150000000;
                sqlcmd.CommandType = CommandType.StoredProcedure;
                sqlcmd.Parameters.AddWithValue("@st", st);
                sqlcmd.Parameters.AddWithValue("@idcast", idcast);
                sqlcmd.Parameters.AddWithValue("@stut", stut);
                sqlcmd.Parameters.AddWithValue("@bank", bank);
                sqlcmd.Parameters.AddWithValue("@sh", sh);
                sqlcmd.Parameters.AddWithValue("@shhasab", shhasab);
                sqlcmd.Parameters.AddWithValue("@mab", mab);
                sqlcmd.Parameters.AddWithValue("@sharh", sharh);
                sqlcmd.Parameters.AddWithValue("@yad", yad);
                sqlcmd.Parameters.AddWithValue("@nowdate", nowdate);

                // Seeded with 0 so that the parameter is typed Int; as an output parameter it is
                // filled by the procedure.
                sqlcmd.Parameters.AddWithValue("@nf_out", 0);
                sqlcmd.Parameters["@nf_out"].Direction = ParameterDirection.Output;

                sqlcmd.ExecuteNonQuery();

                // The value is converted through ToString: if the procedure leaves @nf_out null,
                // DBNull becomes an empty string, Convert.ToInt32 throws FormatException, and the
                // method logs it and returns false even though the procedure has already run.
                int nf = Convert.ToInt32(sqlcmd.Parameters["@nf_out"].Value.ToString());
                string msg = " شماره سند  " + nf.ToString();
                // For an @nf_out of 125 the box shows the fixed prefix followed by 125, with no
                // icon and no owner window.
                MessageBox.Show(msg, "صبا");
                return true;

            }
            catch (SqlException ex)
            {

                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                    MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "sabt_chk_tz", extention.setlenformsg(ex.Message), st.ToString());
            }
            catch (Exception ex)
            {
                set_exception_log("run_sp(class)", "no_sp,sabt_chk_tz", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                sqlconn.Close(); // بسته شدن اتصال در مواردی که ذخیره سازی اطلاعات به درستی صورت نگیرد
            }

            return false;

        }
        //ویرایش چک ها
        public static bool edit_chk_eftetahiye(int st, int idcast, int stut, string bank, string sh, string shhasab, decimal mab
       , string sharh, string yad, DateTime nowdate, DateTime paydate, int idtafseal, int idbank, int idtmp
       , int idfax, int idkarpardaz, int idmahalechk, string sh_sayad)
        {

            // Same call shape as sabt_chk_eftetahiye plus @idtmp, with the step chosen by the
            // caller; success only when @error comes back 0.
            SqlConnection sqlconn = new SqlConnection(mainclass.ConString());
            try
            {
                sqlconn.Open();
                SqlCommand sqlcmd = sqlconn.CreateCommand();
                sqlcmd.CommandText = "sanad_eftetahiye_sp";
                sqlcmd.CommandTimeout = 150000000;
                sqlcmd.CommandType = CommandType.StoredProcedure;
                sqlcmd.Parameters.AddWithValue("@st", st);
                sqlcmd.Parameters.AddWithValue("@idcast", idcast);
                sqlcmd.Parameters.AddWithValue("@stut", stut);
                sqlcmd.Parameters.AddWithValue("@bank", bank);
                sqlcmd.Parameters.AddWithValue("@sh", sh);
                sqlcmd.Parameters.AddWithValue("@shhasab", shhasab);
                sqlcmd.Parameters.AddWithValue("@mab", mab);
                sqlcmd.Parameters.AddWithValue("@sharh", sharh);
                sqlcmd.Parameters.AddWithValue("@yad", yad);
                sqlcmd.Parameters.AddWithValue("@nowdate", nowdate);
                sqlcmd.Parameters.AddWithValue("@paydate", paydate);
                sqlcmd.Parameters.AddWithValue("@idtafseal", idtafseal);
                sqlcmd.Parameters.AddWithValue("@idbank", idbank);
                sqlcmd.Parameters.AddWithValue("@idtmp", idtmp);
                sqlcmd.Parameters.AddWithValue("@idfax", idfax);
                sqlcmd.Parameters.AddWithValue("@idkarpardaz", idkarpardaz);
                sqlcmd.Parameters.AddWithValue("@idmahalechk", idmahalechk);
                sqlcmd.Parameters.AddWithValue("@sh_sayad", sh_sayad);

                SqlParameter outvar = sqlcmd.Parameters.AddWithValue("@error", 0);
                outvar.Direction = ParameterDirection.Output;
                sqlcmd.ExecuteNonQuery();
                int num1 = 0;
                // An unassigned @error makes Convert.ToInt32 throw on DBNull, which leads to the
                // logged, false outcome.
                num1 = Convert.ToInt32(sqlcmd.Parameters["@error"].Value);
                if (num1 == 0)
                    return true;
                else
                    return false;
            }
            catch (SqlException ex)
            {

                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                    MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // The caller's st is logged as the step, as in the save method.
                set_exception_log("run_sp(class)", "sanad_eftetahiye_sp", extention.setlenformsg(ex.Message), st.ToString());
            }
            catch (Exception ex)
            {
                set_exception_log("run_sp(class)", "no_sp,edit_chk_eftetahiye()", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                sqlconn.Close();
            }

            return false;

        }
        //گرفتن بانک آی دی از هر نام بانک
        public static DataSet select_idbank_efte(int idcmb)
        {

            // Step 6 of sanad_eftetahiye_sp with @idcmb; the result sets are returned as the
            // procedure produces them, without any shaping here.
            SqlConnection sqlconn = new SqlConnection(mainclass.ConString());
            SqlCommand sqlcmd;
            SqlDataAdapter sqladp;
            DataSet ds;
            try
            {

                sqlcmd = sqlconn.CreateCommand();
                sqlcmd.CommandType = CommandType.StoredProcedure;
                sqlcmd.CommandText = "sanad_eftetahiye_sp";
                sqlcmd.CommandTimeout = 1500000;
                sqlcmd.Parameters.AddWithValue("@st", 6);
                sqlcmd.Parameters.AddWithValue("@idcmb", idcmb);
                sqladp = new SqlDataAdapter(sqlcmd);
                ds = new DataSet();
                ds.Clear();
                sqladp.Fill(ds);
                return ds;

            }
            catch (SqlException ex)
            {

                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "sanad_eftetahiye_sp", extention.setlenformsg(ex.Message), "6");
            }
            catch (Exception ex)
            {
                set_exception_log("run_sp(class)", "no_sp,select_idbank_efte()", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                sqlconn.Close();
            }
            // An empty DataSet on failure, matching the search method, so an empty Tables
            // collection signals an error here.
            DataSet ds1 = new DataSet();
            return ds1;
        }
        //نمایش لیست چکها جهت ویرایش
        public static DataSet select_chkefte_edit(int idtmp)
        {

            // Step 8 with @idtmp; Fill opens and closes the connection.
            SqlConnection sqlconn = new SqlConnection(mainclass.ConString());
            SqlCommand sqlcmd;
            SqlDataAdapter sqladp;
            DataSet ds;
            try
            {

                sqlcmd = sqlconn.CreateCommand();
                sqlcmd.CommandType = CommandType.StoredProcedure;
                sqlcmd.CommandText = "sanad_eftetahiye_sp";
                sqlcmd.CommandTimeout = 1500000;
                sqlcmd.Parameters.AddWithValue("@st", 8);
                sqlcmd.Parameters.AddWithValue("@idtmp", idtmp);
                sqladp = new SqlDataAdapter(sqlcmd);
                ds = new DataSet();
                ds.Clear();
                sqladp.Fill(ds);
                return ds;

            }
            catch (SqlException ex)
            {

                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "sanad_eftetahiye_sp", extention.setlenformsg(ex.Message), "8");
            }
            catch (Exception ex)
            {
                // The log names select_chkdar_edit as the method.
                set_exception_log("run_sp(class)", "no_sp,select_chkdar_edit()", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                sqlconn.Close();
            }
            DataSet ds1 = new DataSet();
            return ds1;
        }
        //حذف چک از جدول  temp
        public static bool del_chk_efte(int idtmp)
        {
            // Step 10 with @idtmp; the affected-row count is not read, so the result is true even
            // when no row matched.
            SqlConnection sqlconn = new SqlConnection(mainclass.ConString());
            try
            {
                sqlconn.Open();
                SqlCommand cmd = sqlconn.CreateCommand();
                cmd.CommandText = "sanad_eftetahiye_sp";
                // This command uses a 15000-second timeout, lower than the other writers in this
                // class.
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", 10);
                cmd.Parameters.AddWithValue("@idtmp", idtmp);
                cmd.ExecuteNonQuery();
                return true;
            }
            catch (SqlException ex)
            {

                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                    MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "sanad_eftetahiye_sp", extention.setlenformsg(ex.Message), "10");
            }
            catch (Exception ex)
            {
                set_exception_log("run_sp(class)", "no_sp,del_chk_efte()", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                sqlconn.Close();
            }

            return false;

        }
        //انتخاب لیست کالاهای قیمت شده 
        public static DataSet selprcq_eftetahiye(int idanbar, string srch, int ns)
        {

            // Reads from prcq_eftetahiye with the store id, @ns and search text @sstr, using the
            // SqlConnection that mainclass.ConnectionString() returns.
            DataSet dst;
            try
            {
                // No CommandTimeout is set, so the SqlCommand default of 30 seconds applies here.
                SqlCommand cmdd = new SqlCommand("prcq_eftetahiye", mainclass.ConnectionString());
                cmdd.CommandType = System.Data.CommandType.StoredProcedure;
                cmdd.Parameters.AddWithValue("@idanbar", idanbar);
                cmdd.Parameters.AddWithValue("@ns", ns);
                cmdd.Parameters.AddWithValue("@sstr", srch);

                // With no finally block, opening and closing the connection is left to Fill, which
                // does both when the connection starts out closed.
                SqlDataAdapter dad = new SqlDataAdapter(cmdd);
                DataSet ds = new DataSet();
                ds.Clear();
                dad.Fill(ds);

                return ds;


            }
            catch (SqlException ex)
            {

                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                    MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "prcq_eftetahiye", extention.setlenformsg(ex.Message), "0");
                // On failure this reader returns null instead of an empty DataSet, so callers must
                // check for null before touching Tables.
                dst = new DataSet();
                dst = null;
                return dst;
            }
            catch (Exception ex)
            {
                // Non-SQL errors also return null, with no dialog shown.
                set_exception_log("run_sp(class)", "no_sp,selprcq_eftetahiye()", extention.setlenformsg(ex.Message), "");
                dst = new DataSet();
                dst = null;
                return dst;
            }

        }
        //درج اطلاعات در جدول detailtmp
        public static bool insintobayprctmp_efte_sp(int cod, string nam, decimal pric, int box, string unit, int idcast, int stut, int mainid, int idanbar, DateTime dat, decimal numb, double wi)
        {
            // Inserts one temporary item row through bayprctmpins_efte_sp and returns true only
            // when @outvar comes back 0.
            int ou;
            SqlConnection sqlconn = new SqlConnection(mainclass.ConString());
            try
            {
                sqlconn.Open();
                SqlCommand cmd = sqlconn.CreateCommand();
                cmd.CommandText = "bayprctmpins_efte_sp";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@cod", cod);
                cmd.Parameters.AddWithValue("@nam", nam);
                cmd.Parameters.AddWithValue("@pric", pric);
                // @price is always sent as 0 from this wrapper, independently of the caller's
                // @pric.
                cmd.Parameters.AddWithValue("@price", 0);
                cmd.Parameters.AddWithValue("@box", box);
                cmd.Parameters.AddWithValue("@unit", unit);
                cmd.Parameters.AddWithValue("@idcast", idcast);
                cmd.Parameters.AddWithValue("@stut", stut);
                cmd.Parameters.AddWithValue("@mainid", mainid);
                cmd.Parameters.AddWithValue("@idanbar", idanbar);
                cmd.Parameters.AddWithValue("@dat", dat);
                cmd.Parameters.AddWithValue("@numb", numb);
                // wi is a double, so AddWithValue sends it as SQL float, whereas pric and numb go
                // as decimal.
                cmd.Parameters.AddWithValue("@wi", wi);

                SqlParameter outvar = cmd.Parameters.Add("@outvar", SqlDbType.Int);
                outvar.Direction = ParameterDirection.Output; // SQL code to pass back return value
                cmd.ExecuteNonQuery();
                // A DBNull output makes this cast throw; that is logged and the method returns
                // false.
                ou = (Int32)cmd.Parameters["@outvar"].Value;
                if (ou == 0)
                    return true;
                else
                    return false;
            }
            catch (SqlException ex)
            {

                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                    MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // Errors from this method are logged under the mainclass(class) label, not
                // run_sp(class).
                set_exception_log("mainclass(class)", "bayprctmpins_efte_sp", extention.setlenformsg(ex.Message), "");
            }
            catch (Exception ex)
            {
                set_exception_log("mainclass(class)", "no_sp,insintobayprctmp_efte_sp()", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                sqlconn.Close();
            }
            return false;
        }
       
        //گرفتن اطلاعات از جدول بای پرس تمپ    
        public static DataSet selfrom_bayprctmp_efte(int idbayprctmp)
        {
            DataSet dst;
            try
            {
                // Step 13 reads by @idbayprctmp over the connection from
                // mainclass.ConnectionString(); Fill opens and closes it.
                SqlCommand cmdd = new SqlCommand("sanad_eftetahiye_sp", mainclass.ConnectionString());
                cmdd.CommandType = System.Data.CommandType.StoredProcedure;
                cmdd.Parameters.AddWithValue("@st", 13);
                cmdd.Parameters.AddWithValue("@idbayprctmp", idbayprctmp);
                SqlDataAdapter dad = new SqlDataAdapter(cmdd);
                DataSet ds = new DataSet();
                ds.Clear();
                dad.Fill(ds);
                return ds;


            }
            catch (SqlException ex)
            {

                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                    MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "sanad_eftetahiye_sp", extention.setlenformsg(ex.Message), "13");
                // Returns null on failure, as selprcq_eftetahiye does.
                dst = new DataSet();
                dst = null;
                return dst;
            }
            catch (Exception ex)
            {
                set_exception_log("run_sp(class)", "no_sp,selfrom_bayprctmp_efte()", extention.setlenformsg(ex.Message), "");
                dst = new DataSet();
                dst = null;
                return dst;
            }
        }
      
            //ویرایش جدول تمپ
        public static bool bayprctmp_update_efte_sp(decimal pric, decimal numb, int idtmp)
        {
            // Step 14 sends @pric and @numb; success means only that no exception was raised.
            SqlConnection sqlconn = new SqlConnection(mainclass.ConString());
            try
            {
                sqlconn.Open();
                SqlCommand cmd = sqlconn.CreateCommand();
                cmd.CommandText = "sanad_eftetahiye_sp";
                cmd.CommandTimeout = 1500000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", 14);
                cmd.Parameters.AddWithValue("@pric", pric);
                cmd.Parameters.AddWithValue("@numb", numb);
                // idtmp is passed under the name @idbayprctmp, the same name steps 13 and 15 use.
                cmd.Parameters.AddWithValue("@idbayprctmp", idtmp);
                cmd.ExecuteNonQuery();

                return true;


            }
            catch (SqlException ex)
            {

                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                    MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("mainclass(class)", "sanad_eftetahiye_sp", extention.setlenformsg(ex.Message), "14");
            }
            catch (Exception ex)
            {
                set_exception_log("mainclass(class)", "no_sp,bayprctmp_update_efte_sp()", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                sqlconn.Close();
            }
            return false;
        }
        //حذف از جدول تمپ
        public static bool del_from_bayprctmp_efte(int idtmp)
        {
            // The connection comes ready-made from mainclass.ConnectionString(); it is opened
            // explicitly because ExecuteNonQuery needs it open, and closed in finally.
            SqlConnection conn = mainclass.ConnectionString();
            try
            {
                conn.Open();
                SqlCommand cmdd = new SqlCommand("sanad_eftetahiye_sp", conn);
                cmdd.CommandType = CommandType.StoredProcedure;
                cmdd.Parameters.AddWithValue("@st", 15);
                cmdd.Parameters.AddWithValue("@idbayprctmp", idtmp);
                // Step 15 returns true once the command runs, without checking how many rows were
                // affected.
                cmdd.ExecuteNonQuery();
                return true;


            }
            catch (SqlException ex)
            {

                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                    MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "sanad_eftetahiye_sp", extention.setlenformsg(ex.Message), "15");
            }
            catch (Exception ex)
            {
                set_exception_log("run_sp(class)", "no_sp,run_sp_del_from_bayprctmp_efte()", extention.setlenformsg(ex.Message), "");

            }
            finally
            {
                conn.Close();
            }
            return false;
        }
        //بررسی تکراری بودن کالا
        public static bool chk_repeatkala_efte(int cod)
        {
            // Step 16 checks item code cod; the result is true when @outvar is 0, and false for
            // any other value, a DBNull output, or an error.
            int ou;
            SqlConnection sqlconn = new SqlConnection(mainclass.ConString());
            try
            {
                sqlconn.Open();
                SqlCommand cmd = sqlconn.CreateCommand();
                cmd.CommandText = "sanad_eftetahiye_sp";
                cmd.CommandTimeout = 1500000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", 16);
                cmd.Parameters.AddWithValue("@cod", cod);
                SqlParameter outvar = cmd.Parameters.Add("@outvar", SqlDbType.Int);
                outvar.Direction = ParameterDirection.Output; // SQL code to pass back return value
                cmd.ExecuteNonQuery();
                ou = (Int32)cmd.Parameters["@outvar"].Value;
                if (ou == 0)
                    return true;
                else
                    return false;
            }
            catch (SqlException ex)
            {

                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                    MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("mainclass(class)", "sanad_eftetahiye_sp", extention.setlenformsg(ex.Message), "16");
            }
            catch (Exception ex)
            {
                set_exception_log("mainclass(class)", "no_sp,chk_repeatkala_efte()", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                sqlconn.Close();
            }
            // Reached after any caught exception, so callers cannot tell an error apart from a
            // non-zero @outvar.
            return false;
        }
      
        }
}
