/*
 * Wraps several SQL Server stored procedures so that form code can run each one with a single
 * static call that returns true or false. Each method opens its own connection from
 * mainclass.ConString() and copies its arguments by name into a StoredProcedure command. It then
 * adds an Int output parameter @err, executes the command, and treats @err equal to 0 as success.
 * A nonzero @err from the sanad_* methods is shown to the user as a bare number, while
 * chk_numbneg_forsoodziyan reports it only through its false result. SqlException failures are
 * shown in a right-aligned error box and logged through set_exception_log; other exceptions are
 * only logged, and the finally blocks close the connection before any return.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;


namespace CYVELIN
{
    partial class run_sp
    {
        internal static bool sanad_bon_sp(long idsanad, decimal bedts, decimal basts, DateTime date, int stutts, string sharhts, int locktypes, Int64 naghdt, string numfact, decimal bas1, decimal bas2, decimal bas3, decimal bas4, decimal bed1, decimal bed2, decimal bed3, decimal bed4, int stut1, int stut2, int stut3, int stut4, string sharh1, string sharh2, string sharh3, string sharh4, int sstut, string yad, int idcast1, int idcast, int idcuruser, string curusernam, int lastrec, int idchk, int idkol1, int idkol2, int idkol3, int idkol4, int idmoin1, int idmoin2, int idmoin3, int idmoin4, int idtafseal, int takht, decimal mandt, string tsht, long idsanadt, int idsazt1, int idsazt, int idbankt, int salbont, bool sarmayat, bool payt, int idpct)
        {
            // The connection is built before the try block, so an exception from
            // mainclass.ConString() or from parsing the connection string goes straight to the
            // caller instead of being logged here.
            SqlConnection con = new SqlConnection(mainclass.ConString());
            try
            {
                // If Open fails, for example when the server is unreachable or the login is
                // refused, a SqlException goes to the first catch. The Close in finally does no
                // harm on a connection that never opened.
                con.Open();

                SqlCommand cmd = con.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "sanad_bon_sp";
                // CommandTimeout is in seconds, and 15,000,000 seconds is about 173 days. In
                // practice the call waits for as long as the procedure runs.
                cmd.CommandTimeout = 15000000;
                // With CommandType.StoredProcedure, SqlClient binds parameters by name, not by
                // position. The order of these Add calls therefore does not matter, but each name
                // must match one declared by the procedure. AddWithValue infers the SQL type from
                // the C# type: decimal becomes decimal, long becomes bigint, and bool becomes bit.
                cmd.Parameters.AddWithValue("@idsanad", idsanad);
                cmd.Parameters.AddWithValue("@bedts", bedts);
                cmd.Parameters.AddWithValue("@basts", basts);
                // A DateTime outside SQL Server's datetime range, such as default(DateTime), fails
                // at execution with a SqlTypeException rather than a SqlException. It therefore
                // lands in the general catch and is only logged.
                cmd.Parameters.AddWithValue("@date", date);
                cmd.Parameters.AddWithValue("@stutts", stutts);
                // Strings are sent as nvarchar. A null string leaves the parameter value null,
                // which SqlClient treats as not supplied, so the procedure's default is used, or
                // the call raises a SqlException if the procedure has no default.
                cmd.Parameters.AddWithValue("@sharhts", sharhts);
                cmd.Parameters.AddWithValue("@locktypes", locktypes);
                cmd.Parameters.AddWithValue("@naghdt", naghdt);
                cmd.Parameters.AddWithValue("@numfact", numfact);
                cmd.Parameters.AddWithValue("@bas1", bas1);
                cmd.Parameters.AddWithValue("@bas2", bas2);
                cmd.Parameters.AddWithValue("@bas3", bas3);
                cmd.Parameters.AddWithValue("@bas4", bas4);
                cmd.Parameters.AddWithValue("@bed1", bed1);
                cmd.Parameters.AddWithValue("@bed2", bed2);
                cmd.Parameters.AddWithValue("@bed3", bed3);
                cmd.Parameters.AddWithValue("@bed4", bed4);
                cmd.Parameters.AddWithValue("@stut1", stut1);
                cmd.Parameters.AddWithValue("@stut2", stut2);
                cmd.Parameters.AddWithValue("@stut3", stut3);
                cmd.Parameters.AddWithValue("@stut4", stut4);
                cmd.Parameters.AddWithValue("@sharh1", sharh1);
                cmd.Parameters.AddWithValue("@sharh2", sharh2);
                cmd.Parameters.AddWithValue("@sharh3", sharh3);
                cmd.Parameters.AddWithValue("@sharh4", sharh4);
                cmd.Parameters.AddWithValue("@sstut", sstut);
                cmd.Parameters.AddWithValue("@yad", yad);
                cmd.Parameters.AddWithValue("@idcast1", idcast1);
                cmd.Parameters.AddWithValue("@idcast", idcast);
                cmd.Parameters.AddWithValue("@idcuruser", idcuruser);
                cmd.Parameters.AddWithValue("@curusernam", curusernam);
                cmd.Parameters.AddWithValue("@lastrec", lastrec);
                cmd.Parameters.AddWithValue("@idchk", idchk);
                cmd.Parameters.AddWithValue("@idkol1", idkol1);
                cmd.Parameters.AddWithValue("@idkol2", idkol2);
                cmd.Parameters.AddWithValue("@idkol3", idkol3);
                cmd.Parameters.AddWithValue("@idkol4", idkol4);
                cmd.Parameters.AddWithValue("@idmoin1", idmoin1);
                cmd.Parameters.AddWithValue("@idmoin2", idmoin2);
                cmd.Parameters.AddWithValue("@idmoin3", idmoin3);
                cmd.Parameters.AddWithValue("@idmoin4", idmoin4);
                cmd.Parameters.AddWithValue("@idtafseal", idtafseal);
                cmd.Parameters.AddWithValue("@takht", takht);
                cmd.Parameters.AddWithValue("@mandt", mandt);
                cmd.Parameters.AddWithValue("@tsht", tsht);
                cmd.Parameters.AddWithValue("@idsanadt", idsanadt);
                cmd.Parameters.AddWithValue("@idsazt1", idsazt1);
                cmd.Parameters.AddWithValue("@idsazt", idsazt);
                cmd.Parameters.AddWithValue("@idbankt", idbankt);
                cmd.Parameters.AddWithValue("@salbont", salbont);
                cmd.Parameters.AddWithValue("@sarmayat", sarmayat);
                cmd.Parameters.AddWithValue("@payt", payt);
                cmd.Parameters.AddWithValue("@idpct", idpct);


                // @err carries the procedure's status code back to the caller. It must be marked
                // Output for its value to be readable after execution.
                SqlParameter parameter = cmd.Parameters.Add("@err", System.Data.SqlDbType.Int);
                parameter.Direction = ParameterDirection.Output;

                cmd.ExecuteNonQuery();

                // @err can only be read after ExecuteNonQuery returns. If the procedure leaves it
                // NULL, Value is DBNull and the int cast throws InvalidCastException. The general
                // catch logs that exception without telling the user, and the method returns
                // false.
                int k = (int)cmd.Parameters["@err"].Value;

                // Zero is the only success code; any other value, positive or negative, counts as
                // failure.
                if (k == 0)
                    return true;

                // The raw code is shown with no title or icon. For example, a status of 5 produces
                // a box containing just "5", and the caller sees only false.
                MessageBox.Show(k.ToString());
                return false;
            }
            catch (SqlException ex)
            {
                // Errors from the database arrive here, including connection failures, command
                // timeouts and errors the procedure raises at severity above 10. The message is
                // passed through setlenformsg before it is displayed and logged.
                MessageBox.Show(ex.Message.setlenformsg(), mainclass.msgtitle, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("run_sp", "sanad_bon_sp", ex.Message.setlenformsg(), "");
            }
            catch (Exception ex)
            {
                // Any other failure is logged under a label that starts with no_sp, and the user
                // is shown nothing. Examples are the cast of a NULL @err and a SqlTypeException
                // from a parameter value.
                run_sp.set_exception_log("run_sp", "no_sp,sanad_bon_sp()", ex.Message.setlenformsg(), "");
            }
            finally
            {
                // Close runs on every exit from the try block, including the early returns. This
                // releases each call's connection, back to the pool when pooling is on.
                con.Close();
            }
            // Reached only after one of the catch blocks has run; the success and nonzero-status
            // paths both return from inside the try.
            return false;
        }

        /// <summary>
        /// Follows the same sequence as sanad_bon_sp but runs sanad_cr_card_sp, with a different
        /// argument set: idtafseal1 and idbankt1 are added and idsazt1 is absent. SQL errors are
        /// logged under the procedure name and other errors under sanad_cr_card(), so both labels
        /// are needed when searching the log for this method.
        /// </summary>
        public static bool  sanad_cr_card(long idsanad, decimal bedts, decimal basts, DateTime date, int stutts, string sharhts, int locktypes, Int64 naghdt, string numfact, decimal bas1, decimal bas2, decimal bas3, decimal bas4, decimal bed1, decimal bed2, decimal bed3, decimal bed4, int stut1, int stut2, int stut3, int stut4, string sharh1, string sharh2, string sharh3, string sharh4, int sstut, string yad, int idcast1, int idcast, int idcuruser, string curusernam, int lastrec, int idchk, int idkol1, int idkol2, int idkol3, int idkol4, int idmoin1, int idmoin2, int idmoin3, int idmoin4, int idtafseal1,int idtafseal, int takht, decimal mandt, string tsht, long idsanadt,  int idsazt, int idbankt1, int idbankt, int salbont, bool sarmayat, bool payt, int idpct)
        {
            SqlConnection con = new SqlConnection(mainclass.ConString());
            try
            {
                con.Open();

                SqlCommand cmd = con.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "sanad_cr_card_sp";
                // The timeout is in seconds, as in sanad_bon_sp.
                cmd.CommandTimeout = 15000000;
                cmd.Parameters.AddWithValue("@idsanad", idsanad);
                cmd.Parameters.AddWithValue("@bedts", bedts);
                cmd.Parameters.AddWithValue("@basts", basts);
                cmd.Parameters.AddWithValue("@date", date);
                cmd.Parameters.AddWithValue("@stutts", stutts);
                cmd.Parameters.AddWithValue("@sharhts", sharhts);
                cmd.Parameters.AddWithValue("@locktypes", locktypes);
                cmd.Parameters.AddWithValue("@naghdt", naghdt);
                cmd.Parameters.AddWithValue("@numfact", numfact);
                cmd.Parameters.AddWithValue("@bas1", bas1);
                cmd.Parameters.AddWithValue("@bas2", bas2);
                cmd.Parameters.AddWithValue("@bas3", bas3);
                cmd.Parameters.AddWithValue("@bas4", bas4);
                cmd.Parameters.AddWithValue("@bed1", bed1);
                cmd.Parameters.AddWithValue("@bed2", bed2);
                cmd.Parameters.AddWithValue("@bed3", bed3);
                cmd.Parameters.AddWithValue("@bed4", bed4);
                cmd.Parameters.AddWithValue("@stut1", stut1);
                cmd.Parameters.AddWithValue("@stut2", stut2);
                cmd.Parameters.AddWithValue("@stut3", stut3);
                cmd.Parameters.AddWithValue("@stut4", stut4);
                cmd.Parameters.AddWithValue("@sharh1", sharh1);
                cmd.Parameters.AddWithValue("@sharh2", sharh2);
                cmd.Parameters.AddWithValue("@sharh3", sharh3);
                cmd.Parameters.AddWithValue("@sharh4", sharh4);
                cmd.Parameters.AddWithValue("@sstut", sstut);
                cmd.Parameters.AddWithValue("@yad", yad);
                cmd.Parameters.AddWithValue("@idcast1", idcast1);
                cmd.Parameters.AddWithValue("@idcast", idcast);
                cmd.Parameters.AddWithValue("@idcuruser", idcuruser);
                cmd.Parameters.AddWithValue("@curusernam", curusernam);
                cmd.Parameters.AddWithValue("@lastrec", lastrec);
                cmd.Parameters.AddWithValue("@idchk", idchk);
                cmd.Parameters.AddWithValue("@idkol1", idkol1);
                cmd.Parameters.AddWithValue("@idkol2", idkol2);
                cmd.Parameters.AddWithValue("@idkol3", idkol3);
                cmd.Parameters.AddWithValue("@idkol4", idkol4);
                cmd.Parameters.AddWithValue("@idmoin1", idmoin1);
                cmd.Parameters.AddWithValue("@idmoin2", idmoin2);
                cmd.Parameters.AddWithValue("@idmoin3", idmoin3);
                cmd.Parameters.AddWithValue("@idmoin4", idmoin4);
                cmd.Parameters.AddWithValue("@idtafseal1", idtafseal1);
                cmd.Parameters.AddWithValue("@idtafseal", idtafseal);
                cmd.Parameters.AddWithValue("@takht", takht);
                cmd.Parameters.AddWithValue("@mandt", mandt);
                cmd.Parameters.AddWithValue("@tsht", tsht);
                cmd.Parameters.AddWithValue("@idsanadt", idsanadt);
                cmd.Parameters.AddWithValue("@idsazt",  idsazt);
                // @idbankt is added before @idbankt1 although the signature lists idbankt1 first;
                // because binding is by name, the order has no effect.
                cmd.Parameters.AddWithValue("@idbankt", idbankt);
                cmd.Parameters.AddWithValue("@idbankt1", idbankt1);
                cmd.Parameters.AddWithValue("@salbont", salbont);
                cmd.Parameters.AddWithValue("@sarmayat", sarmayat);
                cmd.Parameters.AddWithValue("@payt", payt);
                cmd.Parameters.AddWithValue("@idpct", idpct);

                // The status output is added last, after all inputs, and is read back below.
                SqlParameter parameter = cmd.Parameters.Add("@err", System.Data.SqlDbType.Int);
                parameter.Direction = ParameterDirection.Output;

                cmd.ExecuteNonQuery();

                // A NULL @err fails this cast and is handled by the general catch, as in
                // sanad_bon_sp.
                int k = (int)cmd.Parameters["@err"].Value;

                if (k == 0)
                    return true;

                // Nonzero codes are shown as bare numbers before false is returned.
                MessageBox.Show(k.ToString());
                return false;
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), mainclass.msgtitle, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // The SQL-error label here is the procedure name, sanad_cr_card_sp, not the C#
                // method name.
                run_sp.set_exception_log("run_sp", "sanad_cr_card_sp", ex.Message.setlenformsg(), "");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log("run_sp", "no_sp,sanad_cr_card()", ex.Message.setlenformsg(), "");
            }
            finally
            {
                // Releases the connection on every path, including both catch branches.
                con.Close();
            }
            return false;
        }

        /// <summary>
        /// Runs sanad_chk_sp with the common argument set plus sumchk, a long placed between
        /// sharhts and locktypes. It has neither idtafseal1 nor idsazt1. naghdt is declared long,
        /// which is the same type as Int64 in the other methods. Success and failure handling
        /// follow sanad_bon_sp.
        /// </summary>
        public static bool sanad_chk_sp(long idsanad, decimal bedts, decimal basts, DateTime date, int stutts, string sharhts, long sumchk,
            int locktypes, long naghdt, string numfact, decimal bas1, decimal bas2, decimal bas3, decimal bas4, decimal bed1,
            decimal bed2, decimal bed3, decimal bed4, int stut1, int stut2, int stut3, int stut4, string sharh1, string sharh2,
            string sharh3, string sharh4, int sstut, string yad, int idcast1, int idcast, int idcuruser, string curusernam,
            int lastrec, int idchk, int idkol1, int idkol2, int idkol3, int idkol4, int idmoin1, int idmoin2, int idmoin3,
            int idmoin4, int idtafseal, int takht, decimal mandt, string tsht, long idsanadt,   int idsazt, int idbankt,
            int salbont, bool sarmayat, bool payt, int idpct)
        {
            SqlConnection con = new SqlConnection(mainclass.ConString());
            try
            {
                con.Open();

                SqlCommand cmd = con.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "sanad_chk_sp";
                cmd.CommandTimeout = 15000000;
                cmd.Parameters.AddWithValue("@idsanad", idsanad);
                cmd.Parameters.AddWithValue("@bedts", bedts);
                cmd.Parameters.AddWithValue("@basts", basts);
                cmd.Parameters.AddWithValue("@date", date);
                cmd.Parameters.AddWithValue("@stutts", stutts);
                cmd.Parameters.AddWithValue("@sharhts", sharhts);
                // sumchk is a long, so it goes to the server as bigint, while the amount fields
                // around it are decimal.
                cmd.Parameters.AddWithValue("@sumchk", sumchk);
                cmd.Parameters.AddWithValue("@locktypes", locktypes);
                cmd.Parameters.AddWithValue("@naghdt", naghdt);
                cmd.Parameters.AddWithValue("@numfact", numfact);
                cmd.Parameters.AddWithValue("@bas1", bas1);
                cmd.Parameters.AddWithValue("@bas2", bas2);
                cmd.Parameters.AddWithValue("@bas3", bas3);
                cmd.Parameters.AddWithValue("@bas4", bas4);
                cmd.Parameters.AddWithValue("@bed1", bed1);
                cmd.Parameters.AddWithValue("@bed2", bed2);
                cmd.Parameters.AddWithValue("@bed3", bed3);
                cmd.Parameters.AddWithValue("@bed4", bed4);
                cmd.Parameters.AddWithValue("@stut1", stut1);
                cmd.Parameters.AddWithValue("@stut2", stut2);
                cmd.Parameters.AddWithValue("@stut3", stut3);
                cmd.Parameters.AddWithValue("@stut4", stut4);
                cmd.Parameters.AddWithValue("@sharh1", sharh1);
                cmd.Parameters.AddWithValue("@sharh2", sharh2);
                cmd.Parameters.AddWithValue("@sharh3", sharh3);
                cmd.Parameters.AddWithValue("@sharh4", sharh4);
                cmd.Parameters.AddWithValue("@sstut", sstut);
                cmd.Parameters.AddWithValue("@yad", yad);
                cmd.Parameters.AddWithValue("@idcast1", idcast1);
                cmd.Parameters.AddWithValue("@idcast", idcast);
                cmd.Parameters.AddWithValue("@idcuruser", idcuruser);
                cmd.Parameters.AddWithValue("@curusernam", curusernam);
                cmd.Parameters.AddWithValue("@lastrec", lastrec);
                cmd.Parameters.AddWithValue("@idchk", idchk);
                cmd.Parameters.AddWithValue("@idkol1", idkol1);
                cmd.Parameters.AddWithValue("@idkol2", idkol2);
                cmd.Parameters.AddWithValue("@idkol3", idkol3);
                cmd.Parameters.AddWithValue("@idkol4", idkol4);
                cmd.Parameters.AddWithValue("@idmoin1", idmoin1);
                cmd.Parameters.AddWithValue("@idmoin2", idmoin2);
                cmd.Parameters.AddWithValue("@idmoin3", idmoin3);
                cmd.Parameters.AddWithValue("@idmoin4", idmoin4);
                cmd.Parameters.AddWithValue("@idtafseal", idtafseal);
                cmd.Parameters.AddWithValue("@takht", takht);
                cmd.Parameters.AddWithValue("@mandt", mandt);
                cmd.Parameters.AddWithValue("@tsht", tsht);
                cmd.Parameters.AddWithValue("@idsanadt", idsanadt);
                cmd.Parameters.AddWithValue("@idsazt", idsazt);
                cmd.Parameters.AddWithValue("@idbankt", idbankt);
                cmd.Parameters.AddWithValue("@salbont", salbont);
                cmd.Parameters.AddWithValue("@sarmayat", sarmayat);
                cmd.Parameters.AddWithValue("@payt", payt);
                cmd.Parameters.AddWithValue("@idpct", idpct);

                // var resolves to SqlParameter here, the same type the other methods declare
                // explicitly.
                var parameter = cmd.Parameters.Add("@err", System.Data.SqlDbType.Int);
                parameter.Direction = ParameterDirection.Output;

                cmd.ExecuteNonQuery();

                // k is an int after the explicit cast; a DBNull value fails the cast and goes to
                // the general catch.
                var k = (int)cmd.Parameters["@err"].Value;

                if (k == 0) return true;

                MessageBox.Show(k.ToString());
                return false;
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), mainclass.msgtitle, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // set_exception_log is called here without the run_sp prefix; inside the partial
                // class this reaches the same static method.
                set_exception_log("run_sp", "sanad_chk_sp", ex.Message.setlenformsg(), "");
            }
            catch (Exception ex)
            {
                set_exception_log("run_sp", "no_sp,sanad_chk_sp()", ex.Message.setlenformsg(), "");
            }
            finally
            {
                con.Close();
            }
            return false;
        }

        /// <summary>
        /// Runs sanade_haval_sp, a name that differs from both this method and the label written to
        /// the log, sanad_haval_sp. Compared with sanad_bon_sp it lacks idcast1 and idsazt1 but
        /// adds idtafseal1, mandt1 and tsht1, each sent as its own named parameter beside its
        /// unnumbered counterpart.
        /// </summary>
        public static bool sanad_haval(long idsanad, decimal bedts, decimal basts, DateTime date, int stutts, string sharhts, int locktypes,
            Int64 naghdt, string numfact, decimal bas1, decimal bas2, decimal bas3, decimal bas4, decimal bed1, decimal bed2,
            decimal bed3, decimal bed4, int stut1, int stut2, int stut3, int stut4, string sharh1, string sharh2, string sharh3,
            string sharh4, int sstut, string yad, int idcast, int idcuruser, string curusernam, int lastrec, int idchk, int idkol1,
            int idkol2, int idkol3, int idkol4, int idmoin1, int idmoin2, int idmoin3, int idmoin4, int idtafseal1, int idtafseal,
            int takht, decimal mandt1, decimal mandt, string tsht1, string tsht, long idsanadt,   int idsazt, int idbankt, int salbont,
            bool sarmayat, bool payt, int idpct)
        {
            SqlConnection con = new SqlConnection(mainclass.ConString());
            try
            {
                con.Open();

                SqlCommand cmd = con.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                // This string must match the procedure's name on the server exactly; renaming the
                // C# method does not change it.
                cmd.CommandText = "sanade_haval_sp";
                cmd.CommandTimeout = 15000000;
                cmd.Parameters.AddWithValue("@idsanad", idsanad);
                cmd.Parameters.AddWithValue("@bedts", bedts);
                cmd.Parameters.AddWithValue("@basts", basts);
                cmd.Parameters.AddWithValue("@date", date);
                cmd.Parameters.AddWithValue("@stutts", stutts);
                cmd.Parameters.AddWithValue("@sharhts", sharhts);
                cmd.Parameters.AddWithValue("@locktypes", locktypes);
                cmd.Parameters.AddWithValue("@naghdt", naghdt);
                cmd.Parameters.AddWithValue("@numfact", numfact);
                cmd.Parameters.AddWithValue("@bas1", bas1);
                cmd.Parameters.AddWithValue("@bas2", bas2);
                cmd.Parameters.AddWithValue("@bas3", bas3);
                cmd.Parameters.AddWithValue("@bas4", bas4);
                cmd.Parameters.AddWithValue("@bed1", bed1);
                cmd.Parameters.AddWithValue("@bed2", bed2);
                cmd.Parameters.AddWithValue("@bed3", bed3);
                cmd.Parameters.AddWithValue("@bed4", bed4);
                cmd.Parameters.AddWithValue("@stut1", stut1);
                cmd.Parameters.AddWithValue("@stut2", stut2);
                cmd.Parameters.AddWithValue("@stut3", stut3);
                cmd.Parameters.AddWithValue("@stut4", stut4);
                cmd.Parameters.AddWithValue("@sharh1", sharh1);
                cmd.Parameters.AddWithValue("@sharh2", sharh2);
                cmd.Parameters.AddWithValue("@sharh3", sharh3);
                cmd.Parameters.AddWithValue("@sharh4", sharh4);
                cmd.Parameters.AddWithValue("@sstut", sstut);
                cmd.Parameters.AddWithValue("@yad", yad);
                cmd.Parameters.AddWithValue("@idcast", idcast);
                cmd.Parameters.AddWithValue("@idcuruser", idcuruser);
                cmd.Parameters.AddWithValue("@curusernam", curusernam);
                cmd.Parameters.AddWithValue("@lastrec", lastrec);
                cmd.Parameters.AddWithValue("@idchk", idchk);
                cmd.Parameters.AddWithValue("@idkol1", idkol1);
                cmd.Parameters.AddWithValue("@idkol2", idkol2);
                cmd.Parameters.AddWithValue("@idkol3", idkol3);
                cmd.Parameters.AddWithValue("@idkol4", idkol4);
                cmd.Parameters.AddWithValue("@idmoin1", idmoin1);
                cmd.Parameters.AddWithValue("@idmoin2", idmoin2);
                cmd.Parameters.AddWithValue("@idmoin3", idmoin3);
                cmd.Parameters.AddWithValue("@idmoin4", idmoin4);
                cmd.Parameters.AddWithValue("@idtafseal1", idtafseal1);
                cmd.Parameters.AddWithValue("@idtafseal", idtafseal);
                cmd.Parameters.AddWithValue("@takht", takht);
                // mandt1 and mandt are separate decimal parameters; this method neither compares
                // nor combines them.
                cmd.Parameters.AddWithValue("@mandt1", mandt1);
                cmd.Parameters.AddWithValue("@mandt", mandt);
                // tsht1 and tsht are both strings, so a null in either is treated as not supplied,
                // as described in sanad_bon_sp.
                cmd.Parameters.AddWithValue("@tsht1", tsht1);
                cmd.Parameters.AddWithValue("@tsht", tsht);
                cmd.Parameters.AddWithValue("@idsanadt", idsanadt);
                cmd.Parameters.AddWithValue("@idsazt", idsazt);
                cmd.Parameters.AddWithValue("@idbankt", idbankt);
                cmd.Parameters.AddWithValue("@salbont", salbont);
                cmd.Parameters.AddWithValue("@sarmayat", sarmayat);
                cmd.Parameters.AddWithValue("@payt", payt);
                cmd.Parameters.AddWithValue("@idpct", idpct);


                SqlParameter parameter = cmd.Parameters.Add("@err", System.Data.SqlDbType.Int);
                parameter.Direction = ParameterDirection.Output;

                cmd.ExecuteNonQuery();

                // Same status read as the other methods: 0 returns true, and a NULL value ends in
                // the general catch.
                int k = (int)cmd.Parameters["@err"].Value;

                if (k == 0)
                    return true;

                MessageBox.Show(k.ToString());
                return false;
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), mainclass.msgtitle, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // The log uses sanad_haval_sp, while the command text executed above is
                // sanade_haval_sp.
                run_sp.set_exception_log("run_sp", "sanad_haval_sp", ex.Message.setlenformsg(), "");
            }
            catch (Exception ex)
            {
                // Non-SQL failures such as the @err cast are logged only, with no message to the
                // user.
                run_sp.set_exception_log("run_sp", "no_sp,sanad_haval_sp()", ex.Message.setlenformsg(), "");
            }
            finally
            {
                con.Close();
            }
            return false;
        }
        /// <summary>
        /// Runs sanad_passchk_sp. Unlike the other sanad_* methods it has only two numbered slots
        /// for bas, bed, stut, sharh, idkol and idmoin, and it adds idc, sharhc, exitdate and idt.
        /// Both DateTime values, exitdate and date, are subject to the datetime range limit noted
        /// in sanad_bon_sp.
        /// </summary>
        public static bool sanad_passchk_sp(int idc, string sharhc, DateTime exitdate, long idsanad, decimal bedts, decimal basts,
            DateTime date, int stutts, string sharhts, int locktypes, Int64 naghdt, string numfact, decimal bas1, decimal bas2,
            decimal bed1, decimal bed2, int stut1, int stut2, string sharh1, string sharh2, int sstut, string yad, int idcast,
            int idcuruser, string curusernam, int lastrec, int idchk, int idkol1, int idkol2, int idmoin1, int idmoin2, int idtafseal,
            int takht, decimal mandt, string tsht, long idsanadt,   int idsazt, int idbankt, int salbont, bool sarmayat,
            bool payt, int idpct, int idt)
        {
            SqlConnection con = new SqlConnection(mainclass.ConString());
            try
            {
                con.Open();

                SqlCommand cmd = con.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "sanad_passchk_sp";
                cmd.CommandTimeout = 15000000;
                // idc, sharhc and exitdate come first in the signature and are sent by name like
                // the rest.
                cmd.Parameters.AddWithValue("@idc", idc);
                cmd.Parameters.AddWithValue("@sharhc", sharhc);
                cmd.Parameters.AddWithValue("@exitdate", exitdate);
                cmd.Parameters.AddWithValue("@idsanad", idsanad);
                cmd.Parameters.AddWithValue("@bedts", bedts);
                cmd.Parameters.AddWithValue("@basts", basts);
                cmd.Parameters.AddWithValue("@date", date);
                cmd.Parameters.AddWithValue("@stutts", stutts);
                cmd.Parameters.AddWithValue("@sharhts", sharhts);
                cmd.Parameters.AddWithValue("@locktypes", locktypes);
                cmd.Parameters.AddWithValue("@naghdt", naghdt);
                cmd.Parameters.AddWithValue("@numfact", numfact);
                cmd.Parameters.AddWithValue("@bas1", bas1);
                cmd.Parameters.AddWithValue("@bas2", bas2);
                cmd.Parameters.AddWithValue("@bed1", bed1);
                cmd.Parameters.AddWithValue("@bed2", bed2);
                cmd.Parameters.AddWithValue("@stut1", stut1);
                cmd.Parameters.AddWithValue("@stut2", stut2);
                cmd.Parameters.AddWithValue("@sharh1", sharh1);
                cmd.Parameters.AddWithValue("@sharh2", sharh2);
                cmd.Parameters.AddWithValue("@sstut", sstut);
                cmd.Parameters.AddWithValue("@yad", yad);
                cmd.Parameters.AddWithValue("@idcast", idcast);
                cmd.Parameters.AddWithValue("@idcuruser", idcuruser);
                cmd.Parameters.AddWithValue("@curusernam", curusernam);
                cmd.Parameters.AddWithValue("@lastrec", lastrec);
                cmd.Parameters.AddWithValue("@idchk", idchk);
                cmd.Parameters.AddWithValue("@idkol1", idkol1);
                cmd.Parameters.AddWithValue("@idkol2", idkol2);
                cmd.Parameters.AddWithValue("@idmoin1", idmoin1);
                cmd.Parameters.AddWithValue("@idmoin2", idmoin2);
                cmd.Parameters.AddWithValue("@idtafseal", idtafseal);
                cmd.Parameters.AddWithValue("@takht", takht);
                cmd.Parameters.AddWithValue("@mandt", mandt);
                cmd.Parameters.AddWithValue("@tsht", tsht);
                cmd.Parameters.AddWithValue("@idsanadt", idsanadt);
                cmd.Parameters.AddWithValue("@idsazt", idsazt);
                cmd.Parameters.AddWithValue("@idbankt", idbankt);
                cmd.Parameters.AddWithValue("@salbont", salbont);
                cmd.Parameters.AddWithValue("@sarmayat", sarmayat);
                cmd.Parameters.AddWithValue("@payt", payt);
                cmd.Parameters.AddWithValue("@idpct", idpct);
                // @idt is the last input and has no counterpart in the other sanad_* methods.
                cmd.Parameters.AddWithValue("@idt", idt);


                SqlParameter parameter = cmd.Parameters.Add("@err", System.Data.SqlDbType.Int);
                parameter.Direction = ParameterDirection.Output;

                cmd.ExecuteNonQuery();

                // A NULL @err throws on this cast and the method returns false after the general
                // catch logs it.
                int k = (int)cmd.Parameters["@err"].Value;

                if (k == 0) return true;


                // Any nonzero status is shown as a number before false is returned.
                MessageBox.Show(k.ToString());
                return false;
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), mainclass.msgtitle, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // SQL errors are shown to the user and logged under the procedure name.
                run_sp.set_exception_log("run_sp", "sanad_passchk_sp", ex.Message.setlenformsg(), "");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log("run_sp", "no_sp,sanad_passchk_sp()", ex.Message.setlenformsg(), "");
            }
            finally
            {
                con.Close();
            }
            // Reached only through the catch blocks.
            return false;
        }
        public static bool chk_numbneg_forsoodziyan()
        {
            // As in the other methods, the connection is built outside the try block, so a
            // malformed connection string throws to the caller.
            SqlConnection conn = new SqlConnection(mainclass.ConString());
            try
            {
                conn.Open();

                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                // No CommandTimeout is set, so the SqlCommand default of 30 seconds applies. A
                // slower run raises a timeout SqlException, which shows the error box and is
                // logged.
                cmd.CommandText = "soorat_soodziyan_sp";
                // The literal 1 is boxed as an int, so @st is sent as int.
                cmd.Parameters.AddWithValue("@st", 1);

                SqlParameter parameter = cmd.Parameters.Add("@err", System.Data.SqlDbType.Int);
                parameter.Direction = ParameterDirection.Output;

                cmd.ExecuteNonQuery();

                // A NULL @err fails the cast and is logged by the general catch; the result is
                // false, the same as for a nonzero status.
                int k = (int)cmd.Parameters["@err"].Value;

                if (k == 0)
                    return true;

                // A nonzero status returns false silently. To the caller it looks the same as a
                // caught and logged exception.
                return false;
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), mainclass.msgtitle, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // This log call passes "1" as its last argument, where the other SQL error logs in
                // the class pass an empty string. The class label here is run_sp(class).
                run_sp.set_exception_log("run_sp(class)", "soorat_soodziyan_sp", ex.Message.setlenformsg(), "1");
            }
            catch (Exception ex)
            {
                // Non-SQL failures are logged under the method name prefixed with no_sp, and
                // nothing is shown.
                run_sp.set_exception_log("run_sp(class)", "no_sp,chk_numbneg_forsoodziyan()", ex.Message.setlenformsg(), "");
            }
            finally
            {
                // Closing here releases the connection whichever way the try block ends.
                conn.Close();
            }
            // Reached only when one of the catch blocks has handled an exception.
            return false;
        }


   
    }
}
