/*
 * Calls a family of SQL Server stored procedures and turns each result into a bool, an int code, a
 * DataSet or nothing for the rest of the run_sp class. Every method opens its own connection,
 * builds a StoredProcedure command and runs it. Most pass an @st number that picks which operation
 * a shared procedure performs, so chk_pardakhtani_edit_sp is reached with modes 1, 3, 6 and 8 or
 * with a caller's value, and blacklist_cast with 1, 2 or a caller's value. Where an output @err is
 * declared, 0 means success. Failures never propagate from inside the try blocks: a SqlException
 * shows a right-aligned error box and is logged, any other exception is only logged, and the
 * method returns false, -1, null or a fallback DataSet.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;

namespace CYVELIN
{
    partial class run_sp
    {
        #region chk_pardakhtani_bylist
        /// <summary>
        /// اجراي روال پاک شدن منبع ليست چک هاي پرداختني
        /// </summary>
        public static void close_tempCh_par_edit(int st, string numfact)
        {
            // Each call builds a fresh connection from mainclass.ConString(). The finally block
            // closes it, so every exit path releases it, including returns from inside try or
            // catch.
            SqlConnection con = new SqlConnection(mainclass.ConString());
            try
            {
                con.Open();
                SqlCommand cmd = con.CreateCommand();
                // The caller's st goes to the procedure unchanged, so the caller picks the mode;
                // the sibling methods fix it at 1, 3, 6 or 8. No @err output is declared here, so
                // the procedure's outcome is never read.
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "chk_pardakhtani_edit_sp";
                cmd.Parameters.AddWithValue("@st", st);
                cmd.Parameters.AddWithValue("@numfact", numfact);
                // Returns nothing either way. On SqlException the log entry carries st as text; on
                // any other exception the log entry is the only trace, and the caller gets no
                // signal.
                cmd.ExecuteNonQuery();
            }
            catch (SqlException ex)
            {
                //بازگشت علت خطا
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                //قرار گرفتن پيام گرفتن نتايج در جدول لاگ
                set_exception_log("run_sp(class)", "chk_pardakhtani_edit_sp", extention.setlenformsg(ex.Message), st + "");
            }
            catch (Exception ex)
            {
                //قرار گرفتن پيام گرفتن نتايج در جدول لاگ
                set_exception_log("run_sp(class)", "no_sp,close_tempCh_par_edit()", extention.setlenformsg(ex.Message), "");
            }
            finally { con.Close(); }
        }

        /// <summary>
        ///  اجراي روال قرار گيري چک پرداختني در منبع ليست چک
        /// </summary>
        public static bool insert_tempCh_par_edit(string numfact)
        {
            // Opens a per-call connection, released in finally after the return value has been
            // chosen.
            SqlConnection con = new SqlConnection(mainclass.ConString());
            try
            {
                con.Open();
                SqlCommand cmd = con.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "chk_pardakhtani_edit_sp";
                // Mode 1 of the shared procedure, identified only by numfact.
                cmd.Parameters.AddWithValue("@st", 1);
                cmd.Parameters.AddWithValue("@numfact", numfact);
                // The output parameter must be added before ExecuteNonQuery; its Value is only
                // filled once execution has finished.
                SqlParameter p = cmd.Parameters.Add("@err", SqlDbType.Int);
                p.Direction = ParameterDirection.Output;
                cmd.ExecuteNonQuery();
                // If the procedure never assigns @err, Value is DBNull and this cast throws
                // InvalidCastException. The general catch then turns that into false with only a
                // log entry and no message box.
                int outpu = (int)cmd.Parameters["@err"].Value;
                // Collapses the code to a bool: 0 gives true, and any other value, for example 2
                // or -1, gives false. Callers therefore cannot tell non-zero codes apart.
                if (outpu == 0)
                    return true;
                else
                    return false;
            }
            catch (SqlException ex)
            {
                //بازگشت علت خطا
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                //قرار گرفتن پيام گرفتن نتايج در جدول لاگ
                set_exception_log("run_sp(class)", "chk_pardakhtani_edit_sp", extention.setlenformsg(ex.Message), "1");
                // The last log argument "1" records the mode that was sent.
                return false;
            }
            catch (Exception ex)
            {
                //قرار گرفتن پيام گرفتن نتايج در جدول لاگ
                set_exception_log("run_sp(class)", "no_sp,insert_tempCh_par_edit()", extention.setlenformsg(ex.Message), "");
                return false;
            }
            finally { con.Close(); }
        }

        /// <summary>
        ///  اجراي روال ثبت آخرين چک پرداختني در منبع ليست چک
        /// </summary>
        public static void insert_chkpar_last(string numfact, int idchk)
        {
            // Opens a per-call connection, closed in finally whichever way the method ends.
            SqlConnection con = new SqlConnection(mainclass.ConString());
            try
            {
                con.Open();
                SqlCommand cmd = con.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                // A different procedure from the mode-based one. It takes idchk and numfact, with
                // no @st and no output.
                cmd.CommandText = "chk_parinslast_sp";
                cmd.Parameters.AddWithValue("@idchk", idchk);
                cmd.Parameters.AddWithValue("@numfact", numfact);
                cmd.ExecuteNonQuery();
            }
            catch (SqlException ex)
            {
                //بازگشت علت خطا
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                //قرار گرفتن پيام گرفتن نتايج در جدول لاگ
                set_exception_log("run_sp(class)", "chk_parinslast_sp", extention.setlenformsg(ex.Message), "1");
                // A bare return from the void method; finally still runs first. The caller cannot
                // distinguish this from success.
                return ;
            }
            catch (Exception ex)
            {
                //قرار گرفتن پيام گرفتن نتايج در جدول لاگ
                set_exception_log("run_sp(class)", "no_sp,insert_chkpar_last()", extention.setlenformsg(ex.Message), "");
                return ;
            }
            finally { con.Close(); }
        }

        /// <summary>
        /// اجراي روال انتقال ليست يه جدول موقت ليست چک هاي پرداختني
        /// </summary>
        public static int sendto_tempCh_par_edit(int idchk, string numfact)
        {
            // Unlike its siblings, returns the raw @err code instead of a bool.
            SqlConnection con = new SqlConnection(mainclass.ConString());
            try
            {
                con.Open();
                SqlCommand cmd = con.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "chk_pardakhtani_edit_sp";
                // Mode 3 needs both idchk and numfact.
                cmd.Parameters.AddWithValue("@st", 3);
                cmd.Parameters.AddWithValue("@idchk", idchk);
                cmd.Parameters.AddWithValue("@numfact", numfact);
                SqlParameter p = cmd.Parameters.Add("@err", SqlDbType.Int);
                p.Direction = ParameterDirection.Output;
                cmd.ExecuteNonQuery();
                int outpu = (int)cmd.Parameters["@err"].Value;
                // Hands back whatever integer the procedure set, so the caller interprets the
                // codes.
                return outpu;
            }
            catch (SqlException ex)
            {
                //بازگشت علت خطا
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                //قرار گرفتن پيام گرفتن نتايج در جدول لاگ
                set_exception_log("run_sp(class)", "chk_pardakhtani_edit_sp", extention.setlenformsg(ex.Message), "5");
                // -1 marks a caught failure. If the procedure itself set @err to -1, the caller
                // sees the same value.
                return -1;
            }
            catch (Exception ex)
            {
                //قرار گرفتن پيام گرفتن نتايج در جدول لاگ
                set_exception_log("run_sp(class)", "no_sp,sendto_tempCh_par_edit()", extention.setlenformsg(ex.Message), "");
                return -1;
            }
            finally { con.Close(); }
        }

        /// <summary>
        /// اجراي روال حذف چک از فهرست موقت
        /// </summary>
        public static bool del_tempchk_par_edit(int idchk, int idtempchk)
        {
            // Opens a per-call connection, closed in finally.
            SqlConnection con = new SqlConnection(mainclass.ConString());
            try
            {
                con.Open();
                SqlCommand cmd = con.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "chk_pardakhtani_edit_sp";
                // Mode 6 identifies its target by idchk and idtempchk and sends no numfact.
                cmd.Parameters.AddWithValue("@st", 6);
                cmd.Parameters.AddWithValue("@idchk", idchk);
                cmd.Parameters.AddWithValue("@idtempchk", idtempchk);
                SqlParameter p = cmd.Parameters.Add("@err", SqlDbType.Int);
                p.Direction = ParameterDirection.Output;
                cmd.ExecuteNonQuery();
                int outpu = (int)cmd.Parameters["@err"].Value;
                // 0 gives true; any other code, or a DBNull that makes the cast above throw, ends
                // as false.
                if (outpu == 0)
                    return true;
                else
                    return false;
            }
            catch (SqlException ex)
            {
                //بازگشت علت خطا
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                //قرار گرفتن پيام گرفتن نتايج در جدول لاگ
                set_exception_log("run_sp(class)", "chk_pardakhtani_edit_sp", extention.setlenformsg(ex.Message), "6");
                return false;
            }
            catch (Exception ex)
            {
                //قرار گرفتن پيام گرفتن نتايج در جدول لاگ
                set_exception_log("run_sp(class)", "no_sp,del_tempchk_par_edit()", extention.setlenformsg(ex.Message), "");
                return false;
            }
            finally { con.Close(); }
        }
        #endregion

        #region update_sanad_chkpar
        /// <summary>
        /// اجراي روال بروز رساني در سند حسابداري چک پرداختني
        /// </summary>
        public static bool update_sanad_chkpar(float ids, double bedt, double bast, DateTime datt, long stutt, string sharht, double naghdt, double sumchkt, int locktype, int mchk, int fchk, int vchk)
        {
            // Unlike most methods here, the connection object comes ready-made from
            // mainclass.ConnectionString(). It is still opened explicitly and closed in finally.
            SqlConnection con = mainclass.ConnectionString();
            try
            {
                con.Open();
                // The constructor binds the procedure name and the connection in one step, instead
                // of using CreateCommand.
                SqlCommand cmd = new SqlCommand("update_sanad_chkpar", con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@idsanad", ids);
                // A null sharht makes Trim throw NullReferenceException. The general catch logs it
                // and the method ends with false.
                cmd.Parameters.AddWithValue("@sharh", sharht.Trim());
                cmd.Parameters.AddWithValue("@bas", bast);
                cmd.Parameters.AddWithValue("@bed", bedt);
                // AddWithValue infers SQL types from the CLR values: float ids goes as real, the
                // doubles as float, long stutt as bigint and datt as datetime.
                cmd.Parameters.AddWithValue("@dat", datt);
                cmd.Parameters.AddWithValue("@stut", stutt);
                cmd.Parameters.AddWithValue("@locktype", locktype);
                cmd.Parameters.AddWithValue("@mchk", mchk);
                cmd.Parameters.AddWithValue("@fchk", fchk);
                cmd.Parameters.AddWithValue("@vchk", vchk);
                SqlParameter p = cmd.Parameters.Add("@err", SqlDbType.Int);
                p.Direction = ParameterDirection.Output;
                cmd.ExecuteNonQuery();

                // A DBNull @err makes this cast throw, which the general catch turns into false.
                int outpu = (int)cmd.Parameters["@err"].Value;
                if (outpu == 0)
                    return true;
                else
                    return false;
            }
            catch (SqlException ex)
            {
                //بازگشت علت خطا
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                //قرار گرفتن پيام گرفتن نتايج در جدول لاگ
                set_exception_log("run_sp(class)", "update_sanad_chkpar", extention.setlenformsg(ex.Message), "0");
            }
            catch (Exception ex)
            {
                //قرار گرفتن پيام گرفتن نتايج در جدول لاگ
                set_exception_log("run_sp(class)", "no_sp,update_sanad_chkpar()", extention.setlenformsg(ex.Message), "");
            }
            finally { con.Close(); }
            // Reached only after one of the catches, because both branches inside try return.
            // finally has already closed the connection by then.
            return false;
        }

        #endregion

        #region setchanges_For_deletedchk_par
        public static bool setchanges_For_deletedchk_par(string numfact)
        {
            // Opens a per-call connection, closed in finally.
            SqlConnection con = new SqlConnection(mainclass.ConString());
            try
            {
                con.Open();
                SqlCommand cmd = con.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "chk_pardakhtani_edit_sp";
                cmd.Parameters.AddWithValue("@st", 8);
                cmd.Parameters.AddWithValue("@numfact", numfact);
                SqlParameter p = cmd.Parameters.Add("@err", SqlDbType.Int);
                p.Direction = ParameterDirection.Output;
                cmd.ExecuteNonQuery();
                // A DBNull here throws into the general catch, which yields false.
                int outpu = (int)cmd.Parameters["@err"].Value;
                if (outpu == 0)
                    return true;
                else
                    return false;
            }
            catch (SqlException ex)
            {
                //بازگشت علت خطا
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                //قرار گرفتن پيام گرفتن نتايج در جدول لاگ
                set_exception_log("run_sp(class)", "chk_pardakhtani_edit_sp", extention.setlenformsg(ex.Message), "8");
                return false;
            }
            catch (Exception ex)
            {
                //قرار گرفتن پيام گرفتن نتايج در جدول لاگ
                set_exception_log("run_sp(class)", "no_sp,setchanges_For_deletedchk_par()", extention.setlenformsg(ex.Message), "");
                return false;
            }
            finally { con.Close(); }
        }
        #endregion

        #region insert_chkdar_last
        /// <summary>
        ///  اجراي روال ثبت آخرين چک دريافتي در منبع ليست چک
        /// </summary>
        public static bool insert_chkdar_last(string numfact, int idchk)
        {
            // Opens a per-call connection, closed in finally.
            SqlConnection con = new SqlConnection(mainclass.ConString());
            try
            {
                con.Open();
                SqlCommand cmd = con.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                // Same shape as insert_chkpar_last but with chk_darinslast_sp, and it returns a
                // bool instead of nothing.
                cmd.CommandText = "chk_darinslast_sp";
                cmd.Parameters.AddWithValue("@idchk", idchk);
                cmd.Parameters.AddWithValue("@numfact", numfact);
                cmd.ExecuteNonQuery();
                // Success means only that no exception was thrown. The procedure's own result is
                // not read.
                return true;
            }
            catch (SqlException ex)
            {
                //بازگشت علت خطا
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                //قرار گرفتن پيام گرفتن نتايج در جدول لاگ
                set_exception_log("run_sp(class)", "chk_darinslast_sp", extention.setlenformsg(ex.Message), "1");
                return false;
            }
            catch (Exception ex)
            {
                //قرار گرفتن پيام گرفتن نتايج در جدول لاگ
                set_exception_log("run_sp(class)", "no_sp,insert_chkdar_last()", extention.setlenformsg(ex.Message), "");
                return false;
            }
            finally { con.Close(); }
        }
        #endregion

        #region chk_permis_sanad
        /// <summary>
        /// چک کردن مجوز صدور سند حسابداري
        /// </summary>
        public static bool chk_permis_sanad()
        {
            // Opens a per-call connection, closed in finally.
            SqlConnection con = new SqlConnection(mainclass.ConString());
            try
            {
                con.Open();
                SqlCommand cmd = con.CreateCommand();
                cmd.CommandText = "chk_permis_sanad_sp";
                // CommandTimeout is in seconds, so 15000 allows over four hours before the command
                // times out.
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", 1);
                // The connection is already open, so Fill uses it as is and leaves it open for the
                // finally block to close.
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                DataSet ds = new DataSet();
                ds.Clear();
                da.Fill(ds);
                // Only the first row of the first result table matters. No rows gives false, and
                // no table at all makes Tables[0] throw into the general catch, which also gives
                // false.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    // The lockstate value decides the result: a stored 1 or true gives true, and 0
                    // or false gives false. A DBNull makes Convert.ToBoolean throw
                    // InvalidCastException, which the general catch turns into false.
                    if (Convert.ToBoolean(ds.Tables[0].Rows[0]["lockstate"]) == false)
                    {
                        return false;
                    }
                    else
                        return true;
                }
                else
                    return false;
            }
            catch (SqlException ex)
            {
                //بازگشت علت خطا
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                //قرار گرفتن پيام گرفتن نتايج در جدول لاگ
                set_exception_log("run_sp(class)", "chk_permis_sanad_sp", extention.setlenformsg(ex.Message), "1");
            }
            catch (Exception ex)
            {
                //قرار گرفتن پيام گرفتن نتايج در جدول لاگ
                set_exception_log("run_sp(class)", "no_sp,chk_permis_sanad()", extention.setlenformsg(ex.Message), "");
            }
            finally { con.Close(); }
            // Reached only after a caught exception, since every path inside try returns.
            return false;
        }
        #endregion

        #region set_lock_periods
        /// <summary>
        /// Runs mode 2 of periodlock_sp with the period id and the desired bool lockstate, which is
        /// sent as a SQL bit. Returns true whenever the call raises no exception, because no output
        /// is read.
        /// </summary>
        public static bool set_lock_periods(int idp, bool lockstate)
        {
            // Opens a per-call connection, closed in finally.
            SqlConnection con = new SqlConnection(mainclass.ConString());
            try
            {
                con.Open();
                SqlCommand cmd = con.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "periodlock_sp";
                cmd.Parameters.AddWithValue("@st", 2);
                cmd.Parameters.AddWithValue("@idp", idp);
                cmd.Parameters.AddWithValue("@lockstate", lockstate);
                cmd.ExecuteNonQuery();
                return true;
            }
            catch (SqlException ex)
            {
                //بازگشت علت خطا
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                //قرار گرفتن پيام گرفتن نتايج در جدول لاگ
                set_exception_log("run_sp(class)", "periodlock_sp", extention.setlenformsg(ex.Message), "1");
                return false;
            }
            catch (Exception ex)
            {
                //قرار گرفتن پيام گرفتن نتايج در جدول لاگ
                set_exception_log("run_sp(class)", "no_sp,set_lock_periods()", extention.setlenformsg(ex.Message), "");
                return false;
            }
            finally { con.Close(); }
        }
        #endregion

        #region calculation middle credit
        public static bool chk_sood_calculation_state()
        {
            // Opens a per-call connection, closed in finally.
            SqlConnection con = new SqlConnection(mainclass.ConString());
            try
            {
                con.Open();
                SqlCommand cmd = con.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "totreport_nosood";
                cmd.Parameters.AddWithValue("@st", 2);
                SqlParameter p = cmd.Parameters.Add("@err", SqlDbType.Int);
                p.Direction = ParameterDirection.Output;
                cmd.ExecuteNonQuery();
                // A DBNull @err throws here, and the general catch turns it into false.
                int outpu = (int)cmd.Parameters["@err"].Value;
                if (outpu == 0)
                    return true;
                else
                    return false;
            }
            catch (SqlException ex)
            {
                //بازگشت علت خطا
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                //قرار گرفتن پيام گرفتن نتايج در جدول لاگ
                set_exception_log("run_sp(class)", "totreport_nosood", extention.setlenformsg(ex.Message), "2");
                return false;
            }
            catch (Exception ex)
            {
                //قرار گرفتن پيام گرفتن نتايج در جدول لاگ
                set_exception_log("run_sp(class)", "no_sp,chk_sood_calculation_state()", extention.setlenformsg(ex.Message), "");
                return false;
            }
            finally { con.Close(); }
        }
        #endregion

        #region send_to_prctmprevisitor
        public static bool send_to_prctmprevisitor()
        {
            // Opens a per-call connection, closed in finally.
            SqlConnection con = new SqlConnection(mainclass.ConString());
            try
            {
                con.Open();
                SqlCommand cmd = con.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "receivefactor_visitor2_sp";
                cmd.Parameters.AddWithValue("@st", 1);
                SqlParameter p = cmd.Parameters.Add("@err", SqlDbType.Int);
                p.Direction = ParameterDirection.Output;
                cmd.ExecuteNonQuery();
                // If the procedure leaves @err unset, this cast throws and control falls through
                // to the final return false.
                int outpu = (int)cmd.Parameters["@err"].Value;
                if (outpu == 0)
                    return true;
                else
                    return false;
            }
            catch (SqlException ex)
            {
                //بازگشت علت خطا
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                //قرار گرفتن پيام گرفتن نتايج در جدول لاگ
                set_exception_log("run_sp(class)", "receivefactor_visitor2_sp", extention.setlenformsg(ex.Message), "1");
            }
            catch (Exception ex)
            {
                //قرار گرفتن پيام گرفتن نتايج در جدول لاگ
                set_exception_log("run_sp(class)", "no_sp,send_to_prctmprevisitor()", extention.setlenformsg(ex.Message), "");
            }
            finally { con.Close(); }
            // Reached only after one of the catches, because both branches inside try return.
            return false;
        }
        #endregion

        #region blacklist_cast
        /// <summary>
        /// Passes a caller-chosen mode, an id and idcast_new to a1_sp and returns nothing. The
        /// caller cannot tell success from a caught failure.
        /// </summary>
        public static void a1_sp_changecast(int st, int id, int idcast_new)
        {
            // Opens a per-call connection, closed in finally.
            SqlConnection con = new SqlConnection(mainclass.ConString());
            try
            {
                con.Open();
                SqlCommand cmd = con.CreateCommand();
                cmd.CommandText = "a1_sp";
                // The timeout is 15000 seconds, the same long limit used by chk_permis_sanad.
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", st);
                cmd.Parameters.AddWithValue("@id", id);
                cmd.Parameters.AddWithValue("@idcast_new", idcast_new);
                cmd.ExecuteNonQuery();
            }
            catch (SqlException ex)
            {
                //بازگشت علت خطا
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                //قرار گرفتن پيام گرفتن نتايج در جدول لاگ
                set_exception_log("run_sp(class)", "a1_sp", extention.setlenformsg(ex.Message), st.ToString());
            }
            catch (Exception ex)
            {
                //قرار گرفتن پيام گرفتن نتايج در جدول لاگ
                set_exception_log("run_sp(class)", "no_sp,a1_sp_changecast()", extention.setlenformsg(ex.Message), "");
            }
            finally { con.Close(); }
        }

        /// <summary>
        /// Returns the result of blacklist_cast mode 1 filtered by srch, or null after any caught
        /// exception.
        /// </summary>
        public static DataSet sel_allcast(string srch)
        {
            try
            {
                // The connection is never opened here. If it is closed, SqlDataAdapter.Fill opens
                // it and closes it again, which is why this method has no finally.
                SqlCommand cmd = new SqlCommand("blacklist_cast", mainclass.ConnectionString());
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", 1);
                // Mode 1 sends the search text as @sstr, while mode 2 below uses @sstr2.
                cmd.Parameters.AddWithValue("@sstr", srch);
                SqlDataAdapter ad = new SqlDataAdapter(cmd);
                DataSet ds = new DataSet();
                ds.Clear();
                ad.Fill(ds);
                return ds;
            }
            catch (SqlException ex)
            {
                //بازگشت علت خطا
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                //قرار گرفتن پيام گرفتن نتايج در جدول لاگ
                set_exception_log("run_sp", "blacklist_cast", extention.setlenformsg(ex.Message), "1");
                DataSet Ds = new System.Data.DataSet();
                Ds = null;
                // Callers must check for null before touching Tables, because both catches end
                // this way.
                return null;
            }
            catch (Exception ex)
            {
                //قرار گرفتن پيام گرفتن نتايج در جدول لاگ
                set_exception_log("run_sp", "no_sp,sel_allcast()", extention.setlenformsg(ex.Message), "");
                DataSet Ds = new System.Data.DataSet();
                Ds = null;
                return null;
            }

        }

        public static DataSet sel_blacklist_cast(string srch)
        {
            try
            {

                // Fill manages the connection itself here too, so there is no explicit Open or
                // Close.
                SqlCommand cmd = new SqlCommand("blacklist_cast", mainclass.ConnectionString());
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", 2);
                cmd.Parameters.AddWithValue("@sstr2", srch);
                SqlDataAdapter ad = new SqlDataAdapter(cmd);
                DataSet ds = new DataSet();
                ds.Clear();
                ad.Fill(ds);
                return ds;
            }
            catch (SqlException ex)
            {
                //بازگشت علت خطا
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                //قرار گرفتن پيام گرفتن نتايج در جدول لاگ
                set_exception_log("run_sp", "blacklist_cast", extention.setlenformsg(ex.Message), "2");
                DataSet Ds = new System.Data.DataSet();
                Ds = null;
                // A null return marks a caught failure.
                return null;
            }
            catch (Exception ex)
            {
                //قرار گرفتن پيام گرفتن نتايج در جدول لاگ
                set_exception_log("run_sp", "no_sp,sel_blacklist_cast()", extention.setlenformsg(ex.Message), "");
                DataSet Ds = new System.Data.DataSet();
                Ds = null;
                return null;
            }
        }

        /// <summary>
        /// Reads one row through blacklist_cast with a caller-chosen mode and id, and returns true
        /// only when that row's stut column is 0.
        /// </summary>
        public static bool chk_stut_to_blacklist_cast(int id, int st)
        {
            bool output = false;
            SqlConnection con = new SqlConnection(mainclass.ConString());
            // The DataSet is created before the try so it can still be inspected after a failed
            // Fill. In that case it has no tables and the result stays false.
            DataSet ds = new System.Data.DataSet();
            try
            {
                con.Open();
                SqlCommand cmd = con.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "blacklist_cast";
                cmd.Parameters.AddWithValue("@st", st);
                cmd.Parameters.AddWithValue("@id", id);
                SqlDataAdapter ad = new SqlDataAdapter(cmd);
                // The connection is already open, so Fill leaves it open for finally to close.
                ad.Fill(ds);
            }
            catch (SqlException ex)
            {
                //بازگشت علت خطا
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                //قرار گرفتن پيام گرفتن نتايج در جدول لاگ
                set_exception_log("run_sp(class)", "chk_stut_to_blacklist_cast", extention.setlenformsg(ex.Message), st.ToString());
            }
            catch (Exception ex)
            {
                //قرار گرفتن پيام گرفتن نتايج در جدول لاگ
                set_exception_log("run_sp(class)", "no_sp,send_to_blacklist_cast()", extention.setlenformsg(ex.Message), "");
            }
            finally { con.Close(); }
            // Both guards default to false: no result table, or a table with no rows, leaves
            // output unchanged.
            if (ds.Tables.Count != 0)
                if (ds.Tables[0].Rows.Count != 0)
                {
                    // This conversion runs outside any try. A DBNull, whose text is empty, or any
                    // non-numeric text throws FormatException straight to the caller.
                    int stut = Convert.ToInt32(ds.Tables[0].Rows[0]["stut"].ToString());
                    // Only exactly 0 turns the result true; for example, a stut of 1 or 2 leaves
                    // it false.
                    if (stut == 0)//اعضاء بلاک شدن را ندارند
                        output = true;
                }
            return output;
        }

        /// <summary>
        /// Runs blacklist_cast with a caller-chosen mode and id and returns nothing. Nothing here
        /// requires chk_stut_to_blacklist_cast to be called first, even though that method reads
        /// through the same procedure.
        /// </summary>
        public static void send_to_blacklist_cast(int id, int st)
        {
            // Opens a per-call connection, closed in finally.
            SqlConnection con = new SqlConnection(mainclass.ConString());
            try
            {
                con.Open();
                SqlCommand cmd = con.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "blacklist_cast";
                cmd.Parameters.AddWithValue("@st", st);
                cmd.Parameters.AddWithValue("@id", id);
                cmd.ExecuteNonQuery();
            }
            catch (SqlException ex)
            {
                //بازگشت علت خطا
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                //قرار گرفتن پيام گرفتن نتايج در جدول لاگ
                set_exception_log("run_sp(class)", "blacklist_cast", extention.setlenformsg(ex.Message), st.ToString());
            }
            catch (Exception ex)
            {
                //قرار گرفتن پيام گرفتن نتايج در جدول لاگ
                set_exception_log("run_sp(class)", "no_sp,send_to_blacklist_cast()", extention.setlenformsg(ex.Message), "");
            }
            finally { con.Close(); }
        }

        #endregion


        #region Negetiv_Number

        /// <summary>
        /// Returns the result sets of negetivnumb_sp mode 1. If there are none, or on a caught
        /// exception, it returns mainclass.selsql("select 0") instead, so callers normally get a
        /// DataSet rather than null.
        /// </summary>
        public static DataSet select_negetivnumb()
        {
            System.Data.DataSet ds = new System.Data.DataSet();
            // The connection object comes from mainclass.ConnectionString(). It is opened
            // explicitly and closed in finally.
            SqlConnection con = mainclass.ConnectionString();
            try
            {
                con.Open();
                SqlCommand cmd = new SqlCommand("negetivnumb_sp", con);
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                //طرز كار روال
                cmd.Parameters.AddWithValue("@st", 1);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                ds.Clear();
                da.Fill(ds);
                // A procedure that produces no result set leaves Tables empty, and that case takes
                // the fallback query.
                if (ds.Tables.Count > 0)
                    return ds;
                else
                    return mainclass.selsql("select 0");
            }
            catch (SqlException ex)
            {
                //بازگشت علت خطا
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                //قرار گرفتن پيام گرفتن نتايج در جدول لاگ
                set_exception_log("run_sp(class)", "negetivnumb_sp", extention.setlenformsg(ex.Message), "0");
            }
            catch (Exception ex)
            {
                //قرار گرفتن پيام گرفتن نتايج در جدول لاگ
                set_exception_log("run_sp(class)", "no_sp,select_negetivnumb()", extention.setlenformsg(ex.Message), "");
            }
            finally { con.Close(); }
            // The fallback after a caught exception is the same as the no-table case above.
            return mainclass.selsql("select 0");
        }
        #endregion

        #region sansogh in memory
        /// <summary>
        /// Returns whatever lastsandogh_memory_sp mode 1 yields for iduser. The same DataSet is
        /// returned after a caught exception too, then holding only the tables Fill managed to
        /// load, often none.
        /// </summary>
        public static DataSet lastsansogh_memory_sp(int iduser)
        {
            SqlConnection con = new SqlConnection(mainclass.ConString());
            // Declared before the try so the last line can still return it when Fill fails.
            DataSet ds = new System.Data.DataSet();
            try
            {
                con.Open();
                SqlCommand cmd = con.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "lastsandogh_memory_sp";
                // The timeout is 15000 seconds, matching the other long-running calls in this
                // class.
                cmd.CommandTimeout = 15000;
                cmd.Parameters.AddWithValue("@st", 1);
                cmd.Parameters.AddWithValue("@iduser", iduser);
                SqlDataAdapter ad = new SqlDataAdapter(cmd);
                ds.Clear();
                // The connection is already open, so Fill leaves it open for finally to close.
                ad.Fill(ds);
                return ds;
            }
            catch (SqlException ex)
            {
                //بازگشت علت خطا
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                //قرار گرفتن پيام گرفتن نتايج در جدول لاگ
                set_exception_log("run_sp(class)", "lastsandogh_memory_sp", extention.setlenformsg(ex.Message), "1");
            }
            catch (Exception ex)
            {
                //قرار گرفتن پيام گرفتن نتايج در جدول لاگ
                set_exception_log("run_sp(class)", "no_sp,lastsansogh_memory_sp()", extention.setlenformsg(ex.Message), "");
            }
            finally { con.Close(); }
            // Reached only after a caught exception. Callers should check Tables.Count rather than
            // expect null.
            return ds;
        }
        #endregion



    }
}
