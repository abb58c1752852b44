/*
 * Static helpers on the partial run_sp class that call SQL Server stored procedures for reporting.
 * papersize reads a single integer setting, and the three tarazazmayeshi methods each return one
 * DataTable for a date range and two integer bounds. Each call opens its own connection from
 * mainclass.ConString() and closes it in a finally block, so no connection is shared between
 * calls. On a SqlException, the user sees a right-aligned message box and the error is written
 * through run_sp.set_exception_log. Other exceptions are only logged. Failures are reported to the
 * caller as -1 from papersize and as null from the table methods.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;


namespace CYVELIN
    {
    partial class run_sp
        {
        #region ''' حذف سند انبارگردانی در صورت وجود - comment :


        #endregion
        #region ''' اضافه کردن انبار گردانی برای یک انبار در صورت وجود  - comment :


        #endregion
        #region ''' لیست کردن انبار های موجود در انبارگردانی - comment :


        #endregion
        #region ''' چک کردن بودن یا نبودن سند سر فصل برای حسابها  در انبارگردانی - comment :


        #endregion
        #region ''' چک کردن ثبت شدن یا ثبت نشدن بودن اجناس انبارگردانی - comment :


        #endregion
      
        #region ''' حذف یک سند انبار گردانی در صورت وجود - comment :

        #endregion
        #region Private Sub kardexFactor_Load - comment :

        #region  ''' چک کردن خالی بودن انبار گردانی - comment :

        #endregion
        #endregion
        #region ''' پر کردن جداول اسناد انبارگردانی برای تغیرات آنها - comment :


        #endregion
        #region '''ویرایش سند انبار گردانی - comment :


        #endregion
        #region Private Sub frmanbargardanilist_load - comment :
        #region '''لسیت کردن عناوین هر سند انبارگردانی در صورت وجود - comment :

        #endregion
        #endregion
        #region Private Sub frmanbargardanilist_dat_KeyDown - comment :

        #region '''  چک کردن بودن سند در انبار گردانی - comment :

        #endregion
        #endregion
        #region ''' اندازه کاغذ چاپگر - comment :

        /// <summary>
        /// Returns the first cell of the first row that papersize_sp returns, converted to int, or
        /// -1 on any failure.
        /// </summary>
        public static int papersize()
            {
            int x = 0;
            DataTable dt = new DataTable();
            SqlConnection con = new SqlConnection(mainclass.ConString());
            SqlCommand cmd = con.CreateCommand();
            try
                {

                con.Open();

                SqlCommand selcmd = new SqlCommand("papersize_sp", con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "papersize_sp";
                cmd.CommandTimeout = 15000000;
                // The adapter fills dt from selcmd, which was built with the procedure name and
                // the open connection.
                SqlDataAdapter selda = new SqlDataAdapter(selcmd);
                dt.Clear();
                selda.Fill(dt);

                // An empty result makes Rows[0] throw IndexOutOfRangeException, and a DBNull cell
                // makes Convert.ToInt32 throw InvalidCastException. Both land in the general catch
                // and return -1. A cell holding "3" returns 3.
                x = Convert.ToInt32(dt.Rows[0][0]);
                return x;
                }
            catch (SqlException ex)
                {
                // This branch has no return of its own. After the message box and the log entry,
                // control leaves the try statement and reaches the final return -1.
                MessageBox.Show("خطا در ثبت دوره" + extention.setlenformsg(ex.Message), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("run_sp(class)", "papersize_sp", (extention.setlenformsg(ex.Message)), "");
                }
            catch (Exception ex)
                {
                // Non-SQL failures, such as the empty-result case above, are logged without a
                // message box, so the user sees nothing.
                run_sp.set_exception_log("run_sp(class)", "no_sp,papersize()", (extention.setlenformsg(ex.Message)), "");
                return -1;
                }
            finally
                {
                // This runs before every exit, including the successful return x, so the
                // connection never stays open after the method returns.
                con.Close();
                }
            // Reached only from the SqlException catch.
            return -1; ;
            }

        #endregion
        #region Public Sub CrystalReportViewer1_Load(ByVal sender As Object, ByVal e As System.EventArgs) - comment :

        /// <summary>
        /// Runs tarazazmayeshi_tafseal_sp with the four arguments passed through unchanged. Returns
        /// the filled table, or null if anything throws.
        /// </summary>
        internal static DataTable tarazazmayeshi_tafseal(DateTime startdate, DateTime enddate, int aft, int akh)
            {
            SqlConnection con = new SqlConnection(CYVELIN.mainclass.ConString());
            DataTable dt = new DataTable();
            try
                {
                con.Open();

                SqlCommand cmd = con.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "tarazazmayeshi_tafseal_sp";
                // CommandTimeout is in seconds: 15,000,000 / 86,400 is about 173 days, so a long
                // report query is in practice never cut off by the client.
                cmd.CommandTimeout = 15000000;
                // AddWithValue infers the SQL type from the CLR value, so the dates go as DateTime
                // and aft and akh as Int.
                cmd.Parameters.AddWithValue("@startdate", startdate);
                cmd.Parameters.AddWithValue("@enddate", enddate);
                cmd.Parameters.AddWithValue("@aft", aft);
                cmd.Parameters.AddWithValue("@akh", akh);

                SqlDataAdapter selda = new SqlDataAdapter(cmd);
                // Fill does not close a connection it found already open, so the finally block is
                // what closes it.
                selda.Fill(dt);
                return dt;
                }
            catch (SqlException ex)
                {
                // SQL errors are shown and logged, and null is returned. Callers must check for
                // null before binding the result to a report.
                MessageBox.Show((extention.setlenformsg(ex.Message)), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("run_sp(class)", "tarazazmayeshi_tafseal_sp", (extention.setlenformsg(ex.Message)), "");
                return null;
                }
            catch (Exception ex)
                {
                // The log label names the method rather than a procedure, which tells non-SQL
                // failures apart from SQL ones in the log.
                run_sp.set_exception_log("run_sp(class)", "no_sp,tarazazmayeshi_tafseal(DateTime startdate, DateTime enddate))", (extention.setlenformsg(ex.Message)), "");
                return null;
                }
            finally
                {
                con.Close();
                }

            }
        /// <summary>
        /// Same flow as tarazazmayeshi_tafseal, but it runs tarazazmayesh_kol_sp. A successful call
        /// returns the table, and every failure returns null.
        /// </summary>
        public static DataTable tarazazmayeshi(DateTime startdate, DateTime enddate, int aft, int akh)
            {
            SqlConnection con = new SqlConnection(CYVELIN.mainclass.ConString());
            DataTable dt = new DataTable();
            try
                {
                con.Open();

                SqlCommand cmd = con.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "tarazazmayesh_kol_sp";
                cmd.CommandTimeout = 15000000;
                cmd.Parameters.AddWithValue("@startdate", startdate);
                cmd.Parameters.AddWithValue("@enddate", enddate);
                cmd.Parameters.AddWithValue("@aft", aft);
                cmd.Parameters.AddWithValue("@akh", akh);

                SqlDataAdapter selda = new SqlDataAdapter(cmd);
                selda.Fill(dt);
                return dt;
                }
            catch (SqlException ex)
                {
                MessageBox.Show((extention.setlenformsg(ex.Message)), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // Log entries from this method carry the label tarazazmayeshi_sp rather than the
                // CommandText value, so search the log by this text.
                run_sp.set_exception_log("run_sp(class)", "tarazazmayeshi_sp", (extention.setlenformsg(ex.Message)), "");
                return null;
                }
            catch (Exception ex)
                {
                run_sp.set_exception_log("run_sp(class)", "no_sp,tarazazmayeshi(DateTime startdate, DateTime enddate))", (extention.setlenformsg(ex.Message)), "");
                return null;
                }
            finally
                {
                con.Close();
                }

            }

        /// <summary>
        /// Same contract at the obdato level: null on failure, arguments passed through unchanged.
        /// </summary>
        internal static DataTable tarazazmayeshi_obdato(DateTime startdate, DateTime enddate, int aft, int akh)
            {
            SqlConnection con = new SqlConnection(CYVELIN.mainclass.ConString());
            DataTable dt = new DataTable();
            try
                {
                con.Open();

                SqlCommand cmd = con.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                // Only the procedure name and the log labels differ from the two methods above.
                // The parameters, timeout and error handling are the same.
                cmd.CommandText = "tarazazmayeshi_obdato_sp";
                cmd.CommandTimeout = 15000000;
                cmd.Parameters.AddWithValue("@startdate", startdate);
                cmd.Parameters.AddWithValue("@enddate", enddate);
                cmd.Parameters.AddWithValue("@aft", aft);
                cmd.Parameters.AddWithValue("@akh", akh);

                SqlDataAdapter selda = new SqlDataAdapter(cmd);
                selda.Fill(dt);
                return dt;
                }
            catch (SqlException ex)
                {
                // As in the other table methods, the message box comes before the log write, so
                // logging happens only after the user dismisses the box.
                MessageBox.Show((extention.setlenformsg(ex.Message)), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("run_sp(class)", "tarazazmayeshi_obdato_sp", (extention.setlenformsg(ex.Message)), "");
                return null;
                }
            catch (Exception ex)
                {
                run_sp.set_exception_log("run_sp(class)", "no_sp,tarazazmayeshi_obdato(DateTime startdate, DateTime enddate))", (extention.setlenformsg(ex.Message)), "");
                return null;
                }
            finally
                {
                // Closing here also covers the early return null paths in both catch blocks.
                con.Close();
                }

            }

        #endregion
        #region Public Sub chk_pardakhtani - comment :
        #region ''' چک کردن معتبر بودن بانکهای چک بندی پرداختی - comment :

        #endregion
        #region ''' چک کردن معتبر بودن سند پرداختی - comment :

        #endregion

        #endregion
        }
    }
