using System.Data;
using System.Data.SqlClient;

namespace CYVELIN {
    internal partial class run_sp {
        /// <summary>
        /// Runs bayprctmp_sp with st 9 and returns numbtxt_final from the first row. It returns ""
        /// when there are no rows or on any error. Only an SqlException is shown to the user; other
        /// errors are only logged.
        /// </summary>
        /// <summary>
        /// Fills the error table through err_factor_fill_table. Only an SqlException is caught; any
        /// other exception reaches the caller after the finally block closes the connection.
        /// </summary>
        /// <summary>
        /// Asks sanad_eftetahiye_sp (st 29) to check the opening entries. An output of 0 means
        /// true; any other value, and any error, gives false.
        /// </summary>
        /// <summary>
        /// Runs sanad_eftetahiye_sp with st 30 to renumber. It returns true once the call completes
        /// without an exception, whatever the procedure changed.
        /// </summary>
        /// <summary>
        /// Runs transtosenddetale for the date. Errors are only reported, and the method has no
        /// return value, so callers cannot detect failure.
        /// </summary>
        /// <summary>
        /// Runs ag_translasttot with no parameters. Errors are reported but not returned to the
        /// caller.
        /// </summary>
        public static void ag_translasttot()
        {
            var _conn = new SqlConnection(mainclass.ConString());
            try
            {
                _conn.Open();
                SqlCommand _comand = _conn.CreateCommand();
                _comand.CommandText = "ag_translasttot";
                _comand.CommandTimeout = 1500000;
                _comand.CommandType = CommandType.StoredProcedure;
                _comand.ExecuteNonQuery();
            }
            catch (SqlException ex)
            {
                System.Windows.Forms.MessageBox.Show((ex.Message).setlenformsg(), "نرم افزار حسابداري صبا",
                            System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error,
                            System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "ag_translasttot", (ex.Message).setlenformsg(), "");
            }
            catch (System.Exception ex)
            {
                set_exception_log("run_sp(class)", "no_sp,ag_translasttot()", (ex.Message).setlenformsg(), "");
            }
            finally
            {
                _conn.Close();
            }
        }
        /// <summary>
        /// Applies sortsanad_sp with st 2 to the voucher number and id. It returns true when no
        /// exception is thrown; the connection opens outside the try, so a connection failure is
        /// not caught here.
        /// </summary>
        /// <summary>
        /// Asks sortsanad_sp (st 3) for the next voucher number for the given date and returns the
        /// new_sanad_no column. It returns -1 after a handled error, so callers can tell a failure
        /// apart from a real number.
        /// </summary>
        /// <summary>
        /// Reads column "c" from bayprctmp_sp with st 10 for the given code. It returns 0 after any
        /// error.
        /// </summary>
        /// <summary>
        /// Returns the CurrentValueID column that read_st_taf gives for the id, or 0 after a
        /// handled error.
        /// </summary>
        /// <summary>
        /// Tells whether read_cod_obdato_relation reports a link for the id under the st_obdato
        /// selector. Errors give false, which looks the same as "no link".
        /// </summary>
        /// <summary>
        /// Sets default ledger accounts for goods by group (st 1). Errors are shown and logged,
        /// then swallowed, so the caller gets no sign of failure.
        /// </summary>
        /// <summary>
        /// Does the same for a single price row id (st 2). Errors are likewise shown, logged and
        /// swallowed.
        /// </summary>
        /// <summary>
        /// Reads the id returned by read_id_chk_dar. It returns 0 when there is no table, no row or
        /// an error. The log entries reuse the cod_st_taf label, so log lines from this method
        /// carry that name.
        /// </summary>
    }
}
