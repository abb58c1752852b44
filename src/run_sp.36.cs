/*
 * Wraps calls to four SQL Server stored procedures as static helpers, each returning true only
 * when the procedure's integer error output comes back as zero. Five helpers drive
 * settle_output_sp and choose its action through the @st selector (3, 7, 8, 9 and 11), while the
 * other three post to sanad_nagh_bas_output_sp, update_sanad_nagh_bas_output_sp and
 * sanad_chk_bas_output_sp. Every helper opens its own connection from mainclass.ConString(), runs
 * one command and closes the connection in finally, so no state and no client-side transaction is
 * shared between calls. A SqlException is shown in a right-aligned message box and logged through
 * set_exception_log, any other exception is only logged, and both paths return false.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;

namespace CYVELIN
{
    partial class run_sp
    {
        public static bool insert_settle_temp_naghd(int sanadnum, int idmoshtari, int factor_num, int ezafe_factor,
            DateTime date_rec_naghd, int mablagh_naghd, int takhfif_factor, string rec_naghd_nam, string city_naghd,
            int babat_naghd, int id_output, DateTime date_vosul_output, int id_vosulperson)
        {
            // The connection is built before the try block, so if ConString() or the constructor
            // throws, the exception leaves this method uncaught instead of being turned into
            // false.
            SqlConnection con = new SqlConnection(mainclass.ConString());

            try
            {
                // A failure to open, such as an unreachable server, raises a SqlException inside
                // the try block, so the user sees the message box and the log gets code "3" even
                // though the procedure never ran.
                con.Open();

                SqlCommand cmd = con.CreateCommand();
                // With CommandType.StoredProcedure, SqlClient binds parameters by name, so the
                // order of the Add calls below does not matter, but each name must match a
                // parameter the procedure declares.
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "settle_output_sp";
                // CommandTimeout is in seconds: 1,500,000 / 86,400 gives about 17.4 days, so a
                // stalled procedure keeps the calling thread waiting for that long before a
                // timeout SqlException is raised.
                cmd.CommandTimeout = 1500000;

                // @st picks the branch of settle_output_sp; this file uses 3, 7, 8, 9 and 11
                // against the same procedure, so each value must stay in step with the branches
                // the procedure defines.
                cmd.Parameters.AddWithValue("@st", 3);
                // AddWithValue infers the SQL type from the C# type (int becomes Int, DateTime
                // becomes DateTime, string becomes NVarChar), so changing an argument's C# type
                // changes what the procedure receives.
                cmd.Parameters.AddWithValue("@sanadnum", sanadnum);
                cmd.Parameters.AddWithValue("@idmoshtari", idmoshtari);
                cmd.Parameters.AddWithValue("@factor_num", factor_num);
                cmd.Parameters.AddWithValue("@ezafe_factor", ezafe_factor);
                cmd.Parameters.AddWithValue("@date_rec_naghd", date_rec_naghd);
                cmd.Parameters.AddWithValue("@mablagh_naghd", mablagh_naghd);
                cmd.Parameters.AddWithValue("@takhfif_factor", takhfif_factor);
                cmd.Parameters.AddWithValue("@rec_naghd_nam", rec_naghd_nam);
                cmd.Parameters.AddWithValue("@city_naghd", city_naghd);
                cmd.Parameters.AddWithValue("@babat_naghd", babat_naghd);
                cmd.Parameters.AddWithValue("@id_output", id_output);
                cmd.Parameters.AddWithValue("@date_vosul_output", date_vosul_output);
                cmd.Parameters.AddWithValue("@id_vosulperson", id_vosulperson);

                // @err is added without a value. If the procedure never assigns it, its Value is
                // DBNull after execution, and Convert.ToInt32 then throws InvalidCastException,
                // which the general catch logs and turns into false.
                SqlParameter param = cmd.Parameters.Add("@err", System.Data.SqlDbType.Int);
                param.Direction = ParameterDirection.Output;

                // Output parameter values are only filled in once execution has finished, which is
                // why @err is read after this call.
                cmd.ExecuteNonQuery();

                int result = Convert.ToInt32(cmd.Parameters["@err"].Value);

                // Zero is the only success code; for example, @err = 1 or @err = -1 both give
                // false.
                if (result == 0)
                {
                    return true;
                }

                else
                {
                    return false;
                }
            }

            catch (SqlException sq)
            {
                // Only SQL errors reach the user. MessageBox.Show is modal, so the log entry that
                // follows is written only after the box is dismissed. RightAlign lays the text out
                // for right-to-left reading under a fixed caption.
                MessageBox.Show(sq.Message, "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error,
                    MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // The last argument records the @st value as text, so each log entry shows which
                // branch of settle_output_sp failed.
                set_exception_log("run_sp", "settle_output_sp", sq.Message, "3");
                return false;
            }

            catch (Exception ex)
            {
                // Non-SQL exceptions, such as the InvalidCastException from a missing @err, are
                // logged under "no_sp," plus the method name with an empty code and show no
                // message box.
                set_exception_log("run_sp", "no_sp,insert_settle_temp_naghd()", ex.Message, "");
                return false;
            }
            finally
            {
                // Runs on every path, including the returns inside try. Calling Close on a
                // connection that never opened does not throw, so a failed Open still ends cleanly
                // here.
                con.Close();
            }
        }

        public static bool del_chk_settle_output(int idchk)
        {
            SqlConnection c = new SqlConnection(mainclass.ConString());

            try
            {
                // Uses its own connection, so a cheque change made here is committed separately
                // from anything an earlier helper call did.
                c.Open();

                SqlCommand cmd = c.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "settle_output_sp";
                cmd.CommandTimeout = 1500000;

                // Selector 7 must match the branch that handles @idchk; sending another value with
                // only @idchk would run a branch expecting different inputs.
                cmd.Parameters.AddWithValue("@st", 7);
                // An idchk of 0 is sent as the integer 0, not as NULL. What happens when no row
                // matches is decided entirely by the procedure, and is seen here only through
                // @err.
                cmd.Parameters.AddWithValue("@idchk", idchk);

                SqlParameter param = cmd.Parameters.Add("@err", System.Data.SqlDbType.Int);
                param.Direction = ParameterDirection.Output;

                cmd.ExecuteNonQuery();

                // Same zero-means-success rule as the other settle_output_sp helpers; the output
                // name here is @err, not @error as in the posting procedures further down.
                int result = Convert.ToInt32(cmd.Parameters["@err"].Value);
                if (result == 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }

            }
            catch (SqlException sq)
            {
                MessageBox.Show(sq.Message, "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error,
                    MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // Logs code "7" so this failure can be told apart from the other settle_output_sp
                // branches in the log.
                set_exception_log("run_sp", "settle_output_sp", sq.Message, "7");
                return false;
            }
            catch (Exception ex)
            {
                // The method name in the log text is the only way to trace a non-SQL failure back
                // to this helper.
                set_exception_log("run_sp", "no_sp,del_chk_settle_output()", ex.Message, "");
                return false;
            }
            finally
            {
                c.Close();
            }
        }

        /// <summary>
        /// Runs branch 11 of settle_output_sp for a single cash record id; it is the cash
        /// counterpart of the branch 7 cheque helper and follows the same default-parameter rule
        /// for everything it does not send.
        /// </summary>
        public static bool del_naghd_settle_output(int idnaghd)
        {
            SqlConnection c = new SqlConnection(mainclass.ConString());

            try
            {
                c.Open();

                SqlCommand cmd = c.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "settle_output_sp";
                cmd.CommandTimeout = 1500000;

                cmd.Parameters.AddWithValue("@st", 11);
                // The parameter is named @idnaghd, while the posting helpers below use @id_naghd
                // and @idnaghd for their own procedures; each name must match its own procedure
                // exactly.
                cmd.Parameters.AddWithValue("@idnaghd", idnaghd);

                SqlParameter param = cmd.Parameters.Add("@err", System.Data.SqlDbType.Int);
                param.Direction = ParameterDirection.Output;

                cmd.ExecuteNonQuery();

                int result = Convert.ToInt32(cmd.Parameters["@err"].Value);
                if (result == 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }

            }
            catch (SqlException sq)
            {
                MessageBox.Show(sq.Message, "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error,
                    MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // Logged with code "11", the selector sent above.
                set_exception_log("run_sp", "settle_output_sp", sq.Message, "11");
                return false;
            }
            catch (Exception ex)
            {
                set_exception_log("run_sp", "no_sp,del_naghd_settle_output()", ex.Message, "");
                return false;
            }
            finally
            {
                c.Close();
            }
        }

        /// <summary>
        /// Updates cheque details through branch 8 of settle_output_sp. The C# parameter order
        /// (chknum first) differs from the order the values are added (sanadnum first), which is
        /// harmless because the procedure binds by name, but it makes positional calls to this
        /// method easy to mix up.
        /// </summary>
        public static bool update_settle_temp(int chknum, string banknam, DateTime date_sarresid, int mablagh_chk, string rec_chk_nam, string citynam_chk,
            string chk_stut, int babat_chk, int sanadnum, int idmoshtari, int id_output, int id_settle)
        {
            SqlConnection c = new SqlConnection(mainclass.ConString());

            try
            {
                c.Open();

                SqlCommand cmd = c.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "settle_output_sp";
                cmd.CommandTimeout = 1500000;


                // Branch 8 receives cheque fields plus id_output and id_settle. It receives no
                // @idchk, so which row is touched is decided by the procedure from these values.
                cmd.Parameters.AddWithValue("@st", 8);
                cmd.Parameters.AddWithValue("@sanadnum", sanadnum);
                cmd.Parameters.AddWithValue("@chknum", chknum);
                cmd.Parameters.AddWithValue("@banknam", banknam);
                cmd.Parameters.AddWithValue("@date_sarresid", date_sarresid);
                cmd.Parameters.AddWithValue("@mablagh_chk", mablagh_chk);
                cmd.Parameters.AddWithValue("@rec_chk_nam", rec_chk_nam);
                cmd.Parameters.AddWithValue("@citynam_chk", citynam_chk);
                // chk_stut is a string here, so it goes as NVarChar, while the *_stut values in
                // the posting helpers are ints.
                cmd.Parameters.AddWithValue("@chk_stut", chk_stut);
                cmd.Parameters.AddWithValue("@babat_chk", babat_chk);
                cmd.Parameters.AddWithValue("@idmoshtari", idmoshtari);
                cmd.Parameters.AddWithValue("@id_output", id_output);
                cmd.Parameters.AddWithValue("@id_settle", id_settle);

                SqlParameter param = cmd.Parameters.Add("@err", System.Data.SqlDbType.Int);
                param.Direction = ParameterDirection.Output;

                cmd.ExecuteNonQuery();

                int result = Convert.ToInt32(cmd.Parameters["@err"].Value);
                if (result == 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }

            }
            catch (SqlException sq)
            {
                MessageBox.Show(sq.Message, "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error,
                    MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // Logged with code "8", the selector sent above.
                set_exception_log("run_sp", "settle_output_sp", sq.Message, "8");
                return false;
            }
            catch (Exception ex)
            {
                set_exception_log("run_sp", "no_sp,update_settle_temp()", ex.Message, "");
                return false;
            }
            finally
            {
                c.Close();
            }
        }

        public static bool update_settle_temp_naghd(int sanadnum, int idmoshtari, int factor_num, int ezafe_factor,
        DateTime date_rec_naghd, int mablagh_naghd, int takhfif_factor, string rec_naghd_nam, string city_naghd,
         int id_output, int id_settle)
        {
            SqlConnection c = new SqlConnection(mainclass.ConString());

            try
            {
                c.Open();

                SqlCommand cmd = c.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "settle_output_sp";
                cmd.CommandTimeout = 1500000;

                // Selector 9; keep it distinct from 3, because both branches take largely the same
                // cash fields.
                cmd.Parameters.AddWithValue("@st", 9);
                cmd.Parameters.AddWithValue("@sanadnum", sanadnum);
                cmd.Parameters.AddWithValue("@idmoshtari", idmoshtari);
                cmd.Parameters.AddWithValue("@factor_num", factor_num);
                cmd.Parameters.AddWithValue("@ezafe_factor", ezafe_factor);
                cmd.Parameters.AddWithValue("@date_rec_naghd", date_rec_naghd);
                cmd.Parameters.AddWithValue("@mablagh_naghd", mablagh_naghd);
                cmd.Parameters.AddWithValue("@takhfif_factor", takhfif_factor);
                cmd.Parameters.AddWithValue("@rec_naghd_nam", rec_naghd_nam);
                cmd.Parameters.AddWithValue("@city_naghd", city_naghd);
                cmd.Parameters.AddWithValue("@id_output", id_output);
                cmd.Parameters.AddWithValue("@id_settle", id_settle);

                SqlParameter param = cmd.Parameters.Add("@err", System.Data.SqlDbType.Int);
                param.Direction = ParameterDirection.Output;

                cmd.ExecuteNonQuery();

                int result = Convert.ToInt32(cmd.Parameters["@err"].Value);
                if (result == 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }

            }
            catch (SqlException sq)
            {
                MessageBox.Show(sq.Message, "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error,
                    MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // Logged with code "9", the selector sent above.
                set_exception_log("run_sp", "settle_output_sp", sq.Message, "9");
                return false;
            }
            catch (Exception ex)
            {
                set_exception_log("run_sp", "no_sp,update_settle_temp_naghd()", ex.Message, "");
                return false;
            }
            finally
            {
                c.Close();
            }
        }

        public static bool sanad_naghd_bas_output_sp(string nba_numfact, decimal nba_bas1, decimal nba_bas2, decimal nba_bed1,
            decimal nba_bed2, int nba_stut1, int nba_stut2, string nba_sharh1, string nba_sharh2, int nba_sstut, string nba_yad,
            decimal nba_idcast, int nba_idcuruser, string nba_idcurusernam, int nba_lastrec, int nba_idchk, int nba_idkol1,
            int nba_idkol2, int nba_idmoin1, decimal nba_idmoin2, decimal nba_idtafseal1, decimal nba_idtafseal2, decimal nba_takh,
            decimal nba_mand1, decimal nba_mand2, string nba_tsh1, string nba_tsh2, long nba_idsanad, int nba_idsaz, int nba_idbank,
            int nba_salbon, bool nba_sarmaya, bool nba_pay, object nba_idpc, int factornum, DateTime rec_date, string rec_nam,
            int idoutput, DateTime nba_dat, int firstrec, decimal idvisitor, int idrel_ezafe, string shresid, int id_new, int id_naghd)
        {
            SqlConnection c = new SqlConnection(mainclass.ConString());

            try
            {
                c.Open();

                SqlCommand cmd = c.CreateCommand();
                // CommandText is set before CommandType here, the reverse of the helpers above.
                // Both are only read at execution time, so the order has no effect.
                cmd.CommandText = "sanad_nagh_bas_output_sp";

                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandTimeout = 1500000;
                cmd.Parameters.AddWithValue("@nba_dat", nba_dat);
                cmd.Parameters.AddWithValue("@nba_numfact", nba_numfact);
                cmd.Parameters.AddWithValue("@nba_bas1", nba_bas1);
                cmd.Parameters.AddWithValue("@nba_bas2", nba_bas2);
                cmd.Parameters.AddWithValue("@nba_bed1", nba_bed1);
                cmd.Parameters.AddWithValue("@nba_bed2", nba_bed2);
                cmd.Parameters.AddWithValue("@nba_stut1", nba_stut1);
                cmd.Parameters.AddWithValue("@nba_stut2", nba_stut2);
                cmd.Parameters.AddWithValue("@nba_sharh1", nba_sharh1);
                cmd.Parameters.AddWithValue("@nba_sharh2", nba_sharh2);
                cmd.Parameters.AddWithValue("@nba_sstut", nba_sstut);
                cmd.Parameters.AddWithValue("@nba_yad", nba_yad);
                cmd.Parameters.AddWithValue("@nba_idcast", nba_idcast);
                cmd.Parameters.AddWithValue("@nba_idcuruser", nba_idcuruser);
                cmd.Parameters.AddWithValue("@nba_idcurusernam", nba_idcurusernam);
                cmd.Parameters.AddWithValue("@nba_lastrec", nba_lastrec);
                cmd.Parameters.AddWithValue("@nba_idchk", nba_idchk);
                cmd.Parameters.AddWithValue("@nba_idkol1", nba_idkol1);
                cmd.Parameters.AddWithValue("@nba_idkol2", nba_idkol2);
                cmd.Parameters.AddWithValue("@nba_idmoin1", nba_idmoin1);
                cmd.Parameters.AddWithValue("@nba_idmoin2", nba_idmoin2);
                cmd.Parameters.AddWithValue("@nba_idtafseal1", nba_idtafseal1);
                cmd.Parameters.AddWithValue("@nba_idtafseal2", nba_idtafseal2);
                cmd.Parameters.AddWithValue("@nba_takh", nba_takh);
                cmd.Parameters.AddWithValue("@nba_mand1", nba_mand1);
                cmd.Parameters.AddWithValue("@nba_mand2", nba_mand2);
                cmd.Parameters.AddWithValue("@nba_tsh1", nba_tsh1);
                cmd.Parameters.AddWithValue("@nba_tsh2", nba_tsh2);
                cmd.Parameters.AddWithValue("@nba_idsanad", nba_idsanad);
                cmd.Parameters.AddWithValue("@nba_idsaz", nba_idsaz);
                cmd.Parameters.AddWithValue("@nba_idbank", nba_idbank);
                cmd.Parameters.AddWithValue("@nba_salbon", nba_salbon);
                cmd.Parameters.AddWithValue("@nba_sarmaya", nba_sarmaya);
                cmd.Parameters.AddWithValue("@nba_pay", nba_pay);
                // nba_idpc is typed object, so AddWithValue takes the SQL type from whatever
                // runtime value is passed: a boxed int goes as Int, a string as NVarChar.
                cmd.Parameters.AddWithValue("@nba_idpc", nba_idpc);
                cmd.Parameters.AddWithValue("@factornum", factornum);
                cmd.Parameters.AddWithValue("@rec_nam", rec_nam);
                cmd.Parameters.AddWithValue("@rec_date", rec_date);
                cmd.Parameters.AddWithValue("@idoutput", idoutput);
                // The C# argument firstrec feeds the procedure parameter @nba_firstrec; renaming
                // either side means updating this mapping.
                cmd.Parameters.AddWithValue("@nba_firstrec", firstrec);
                cmd.Parameters.AddWithValue("@idvisitor", idvisitor);
                cmd.Parameters.AddWithValue("@idrel_ezafe", idrel_ezafe);
                cmd.Parameters.AddWithValue("@shresid", shresid);
                // @id_new and @id_naghd are sent only by this insert and by the cheque posting
                // below, not by the update helper that follows.
                cmd.Parameters.AddWithValue("@id_new", id_new);
                cmd.Parameters.AddWithValue("@id_naghd", id_naghd);

                SqlParameter param = cmd.Parameters.Add("@error", SqlDbType.Int);
                param.Direction = ParameterDirection.Output;

                cmd.ExecuteNonQuery();


                // The zero test is written inline here, but the rule is the same: only @error = 0
                // gives true.
                if (Convert.ToInt32(cmd.Parameters["@error"].Value) == 0)
                {
                    return true;
                }

                else
                {
                    return false;
                }
            }
            catch (SqlException r)
            {
                MessageBox.Show(r.Message, "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error,
                    MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // Logged with code "0" because this procedure takes no selector, and the procedure
                // name itself identifies the failing call.
                set_exception_log("run_sp", "sanad_nagh_bas_output_sp", r.Message, "0");
                return false;
            }
            catch (Exception ex)
            {
                set_exception_log("run_sp", "no_sp,sanad_nagh_bas_output_sp()", ex.Message, "");
                return false;
            }
            finally
            {
                c.Close();
            }
        }

        public static bool update_sanad_naghd_bas_output_sp(string nba_numfact, decimal nba_bas1, decimal nba_bas2, decimal nba_bed1,
            decimal nba_bed2, int nba_stut1, int nba_stut2, string nba_sharh1, string nba_sharh2, int nba_sstut, string nba_yad,
            int nba_idcast, int nba_idcuruser, string nba_idcurusernam, int nba_lastrec, int nba_idkol1,
            int nba_idkol2, int nba_idmoin1, int nba_idmoin2, int nba_idtafseal1, int nba_idtafseal2, int nba_takh,
            decimal nba_mand1, decimal nba_mand2, string nba_tsh1, string nba_tsh2, long nba_idsanad, int nba_idsaz, int nba_idbank,
            int nba_salbon, bool nba_sarmaya, bool nba_pay, object nba_idpc, int factornum, DateTime rec_date, string rec_nam,
            int idoutput, int idnaghd, int firstrec, DateTime nba_dat, int idvisitor, int idrel_ezafe, string shresid)
        {
            SqlConnection c = new SqlConnection(mainclass.ConString());

            try
            {
                c.Open();

                SqlCommand cmd = c.CreateCommand();
                cmd.CommandText = "update_sanad_nagh_bas_output_sp";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandTimeout = 1500000;
                cmd.Parameters.AddWithValue("@nba_numfact", nba_numfact);
                cmd.Parameters.AddWithValue("@nba_bas1", nba_bas1);
                cmd.Parameters.AddWithValue("@nba_bas2", nba_bas2);
                cmd.Parameters.AddWithValue("@nba_bed1", nba_bed1);
                cmd.Parameters.AddWithValue("@nba_bed2", nba_bed2);
                cmd.Parameters.AddWithValue("@nba_stut1", nba_stut1);
                cmd.Parameters.AddWithValue("@nba_stut2", nba_stut2);
                cmd.Parameters.AddWithValue("@nba_sharh1", nba_sharh1);
                cmd.Parameters.AddWithValue("@nba_sharh2", nba_sharh2);
                cmd.Parameters.AddWithValue("@nba_sstut", nba_sstut);
                cmd.Parameters.AddWithValue("@nba_yad", nba_yad);
                cmd.Parameters.AddWithValue("@nba_idcast", nba_idcast);
                cmd.Parameters.AddWithValue("@nba_idcuruser", nba_idcuruser);
                cmd.Parameters.AddWithValue("@nba_idcurusernam", nba_idcurusernam);
                cmd.Parameters.AddWithValue("@nba_lastrec", nba_lastrec);
                cmd.Parameters.AddWithValue("@nba_idkol1", nba_idkol1);
                cmd.Parameters.AddWithValue("@nba_idkol2", nba_idkol2);
                cmd.Parameters.AddWithValue("@nba_idmoin1", nba_idmoin1);
                cmd.Parameters.AddWithValue("@nba_idmoin2", nba_idmoin2);
                cmd.Parameters.AddWithValue("@nba_idtafseal1", nba_idtafseal1);
                cmd.Parameters.AddWithValue("@nba_idtafseal2", nba_idtafseal2);
                cmd.Parameters.AddWithValue("@nba_takh", nba_takh);
                cmd.Parameters.AddWithValue("@nba_mand1", nba_mand1);
                cmd.Parameters.AddWithValue("@nba_mand2", nba_mand2);
                cmd.Parameters.AddWithValue("@nba_tsh1", nba_tsh1);
                cmd.Parameters.AddWithValue("@nba_tsh2", nba_tsh2);
                cmd.Parameters.AddWithValue("@nba_idsanad", nba_idsanad);
                cmd.Parameters.AddWithValue("@nba_idsaz", nba_idsaz);
                cmd.Parameters.AddWithValue("@nba_idbank", nba_idbank);
                cmd.Parameters.AddWithValue("@nba_salbon", nba_salbon);
                cmd.Parameters.AddWithValue("@nba_sarmaya", nba_sarmaya);
                cmd.Parameters.AddWithValue("@nba_pay", nba_pay);
                cmd.Parameters.AddWithValue("@nba_idpc", nba_idpc);
                cmd.Parameters.AddWithValue("@factornum", factornum);
                cmd.Parameters.AddWithValue("@rec_nam", rec_nam);
                cmd.Parameters.AddWithValue("@rec_date", rec_date);
                cmd.Parameters.AddWithValue("@idoutput", idoutput);
                // idnaghd goes out as @idnaghd, while the insert helper sends @id_naghd; each name
                // must match its own procedure.
                cmd.Parameters.AddWithValue("@idnaghd", idnaghd);
                // firstrec again maps to @nba_firstrec; here it is added before @nba_dat, which is
                // harmless because binding is by name.
                cmd.Parameters.AddWithValue("@nba_firstrec", firstrec);
                cmd.Parameters.AddWithValue("@nba_dat", nba_dat);
                cmd.Parameters.AddWithValue("@idvisitor", idvisitor);
                cmd.Parameters.AddWithValue("@idrel_ezafe", idrel_ezafe);
                cmd.Parameters.AddWithValue("@shresid", shresid);

                SqlParameter param = cmd.Parameters.Add("@error", SqlDbType.Int);
                param.Direction = ParameterDirection.Output;

                cmd.ExecuteNonQuery();


                // Only @error = 0 counts as success; any other value returns false without a
                // message box or log entry.
                if (Convert.ToInt32(cmd.Parameters["@error"].Value) == 0)
                {
                    return true;
                }

                else
                {
                    return false;
                }
            }
            catch (SqlException r)
            {
                MessageBox.Show(r.Message, "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error,
                    MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // Code "0" again, because no selector exists; the logged procedure name separates
                // this from the insert.
                set_exception_log("run_sp", "update_sanad_nagh_bas_output_sp", r.Message, "0");
                return false;
            }
            catch (Exception ex)
            {
                set_exception_log("run_sp", "no_sp,update_sanad_nagh_bas_output_sp()", ex.Message, "");
                return false;
            }
            finally
            {
                c.Close();
            }
        }
        /// <summary>
        /// Posts a cheque entry through sanad_chk_bas_output_sp and, unlike the other helpers, is
        /// internal rather than public. cba_idpc is int here, where the cash posting takes object,
        /// so it always goes as Int.
        /// </summary>
        internal static bool sanad_chk_bas_output_sp(string cba_sh, decimal cba_mab, DateTime cba_nowdate, DateTime cba_paydate, decimal cba_idcastt,
           string cba_sharh, string cba_bank, string cba_numfacto, long cba_totid, int cba_stut, int cba_idbankt, int cba_idcstt, int cba_idfax,
           string cba_shhasab, bool cba_travel, int cba_idtafseal, string cba_numfact, decimal cba_bas1, decimal cba_bas2, DateTime cba_dat, decimal cba_bed1, decimal cba_bed2,
           int cba_stut1, int cba_stut2, string cba_sharh1, string cba_sharh2, int cba_sstut, string cba_yad, decimal cba_idcast, int cba_idcuruser,
           string cba_idcurusernam, int cba_lastrec, int cba_idchk, int cba_idkol1, int cba_idkol2, int cba_idmoin1, int cba_idmoin2, decimal cba_idtafseal1,
           decimal cba_idtafseal2, int cba_takh, decimal cba_mand1, decimal cba_mand2, string cba_tsh1, string cba_tsh2, long cba_idsanad, int cba_idsaz, int cba_idbank,
           int cba_salbon, bool cba_sarmaya, bool cba_pay, int cba_idpc, string rec_nam, string city, int idoutput, int factornum, int firstrec, decimal idvisitor, string yad_chk, int idrel_kol1, int id_new, int id_naghd)
        {
            SqlConnection c = new SqlConnection(mainclass.ConString());

            try
            {
                c.Open();

                SqlCommand cmd = c.CreateCommand();
                cmd.CommandText = "sanad_chk_bas_output_sp";

                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandTimeout = 1500000;
                cmd.Parameters.AddWithValue("@cba_sh", cba_sh);
                cmd.Parameters.AddWithValue("@rec_nam", rec_nam);
                // The literal 0 is a boxed int, so @rec_date is typed Int, not DateTime. No
                // DateTime argument of this method feeds @rec_date.
                cmd.Parameters.AddWithValue("@rec_date", 0);
                cmd.Parameters.AddWithValue("@factornum", factornum);
                cmd.Parameters.AddWithValue("@cba_mab", cba_mab);
                cmd.Parameters.AddWithValue("@cba_nowdate", cba_nowdate);
                cmd.Parameters.AddWithValue("@cba_paydate", cba_paydate);
                cmd.Parameters.AddWithValue("@cba_idcastt", cba_idcastt);
                cmd.Parameters.AddWithValue("@cba_sharh", cba_sharh);
                cmd.Parameters.AddWithValue("@cba_bank", cba_bank);
                cmd.Parameters.AddWithValue("@cba_numfacto", cba_numfacto);
                cmd.Parameters.AddWithValue("@cba_totid", cba_totid);
                cmd.Parameters.AddWithValue("@cba_stut", cba_stut);
                cmd.Parameters.AddWithValue("@cba_idbankt", cba_idbankt);
                cmd.Parameters.AddWithValue("@cba_idcstt", cba_idcstt);
                cmd.Parameters.AddWithValue("@cba_idfax", cba_idfax);
                cmd.Parameters.AddWithValue("@cba_shhasab", cba_shhasab);
                cmd.Parameters.AddWithValue("@cba_travel", cba_travel);
                cmd.Parameters.AddWithValue("@cba_idtafseal", cba_idtafseal);
                cmd.Parameters.AddWithValue("@cba_numfact", cba_numfact);

                cmd.Parameters.AddWithValue("@cba_bas1", cba_bas1);
                cmd.Parameters.AddWithValue("@cba_bas2", cba_bas2);
                cmd.Parameters.AddWithValue("@cba_dat", cba_dat);
                cmd.Parameters.AddWithValue("@cba_bed1", cba_bed1);
                cmd.Parameters.AddWithValue("@cba_bed2", cba_bed2);
                cmd.Parameters.AddWithValue("@cba_stut1", cba_stut1);
                cmd.Parameters.AddWithValue("@cba_stut2", cba_stut2);
                cmd.Parameters.AddWithValue("@cba_sharh1", cba_sharh1);
                cmd.Parameters.AddWithValue("@cba_sharh2", cba_sharh2);
                cmd.Parameters.AddWithValue("@cba_sstut", cba_sstut);
                cmd.Parameters.AddWithValue("@cba_yad", cba_yad);
                cmd.Parameters.AddWithValue("@cba_idcast", cba_idcast);
                cmd.Parameters.AddWithValue("@cba_idcuruser", cba_idcuruser);
                cmd.Parameters.AddWithValue("@cba_idcurusernam", cba_idcurusernam);
                cmd.Parameters.AddWithValue("@cba_lastrec", cba_lastrec);
                cmd.Parameters.AddWithValue("@cba_idchk", cba_idchk);
                cmd.Parameters.AddWithValue("@cba_idkol1", cba_idkol1);
                cmd.Parameters.AddWithValue("@cba_idkol2", cba_idkol2);
                cmd.Parameters.AddWithValue("@cba_idmoin1", cba_idmoin1);
                cmd.Parameters.AddWithValue("@cba_idmoin2", cba_idmoin2);
                cmd.Parameters.AddWithValue("@cba_idtafseal1", cba_idtafseal1);
                cmd.Parameters.AddWithValue("@cba_idtafseal2", cba_idtafseal2);
                cmd.Parameters.AddWithValue("@cba_takh", cba_takh);
                cmd.Parameters.AddWithValue("@cba_mand1", cba_mand1);
                cmd.Parameters.AddWithValue("@cba_mand2", cba_mand2);
                cmd.Parameters.AddWithValue("@cba_tsh1", cba_tsh1);
                cmd.Parameters.AddWithValue("@cba_tsh2", cba_tsh2);
                cmd.Parameters.AddWithValue("@cba_idsanad", cba_idsanad);
                cmd.Parameters.AddWithValue("@cba_idsaz", cba_idsaz);
                cmd.Parameters.AddWithValue("@cba_idbank", cba_idbank);
                cmd.Parameters.AddWithValue("@cba_salbon", cba_salbon);
                cmd.Parameters.AddWithValue("@cba_sarmaya", cba_sarmaya);
                cmd.Parameters.AddWithValue("@cba_pay", cba_pay);
                cmd.Parameters.AddWithValue("@cba_idpc", cba_idpc);
                // The same rec_nam value is sent twice, as @rec_nam and as @rec_nam_chk, so the
                // procedure always receives identical values for both.
                cmd.Parameters.AddWithValue("@rec_nam_chk", rec_nam);
                cmd.Parameters.AddWithValue("@city", city);
                cmd.Parameters.AddWithValue("@idoutput", idoutput);
                // firstrec maps to @cba_firstrec here, following the cba_ prefix of this
                // procedure.
                cmd.Parameters.AddWithValue("@cba_firstrec", firstrec);
                cmd.Parameters.AddWithValue("@idvisitor", idvisitor);
                cmd.Parameters.AddWithValue("@yad_chk", yad_chk);
                // The C# argument idrel_kol1 goes out under the shorter name @idrel.
                cmd.Parameters.AddWithValue("@idrel", idrel_kol1);
                cmd.Parameters.AddWithValue("@id_new", id_new);
                cmd.Parameters.AddWithValue("@id_naghd", id_naghd);

                SqlParameter param = cmd.Parameters.Add("@error", SqlDbType.Int);
                param.Direction = ParameterDirection.Output;

                cmd.ExecuteNonQuery();


                // Success again needs @error = 0; a DBNull output throws InvalidCastException,
                // which the general catch logs before false is returned.
                if (Convert.ToInt32(cmd.Parameters["@error"].Value) == 0)
                {
                    return true;
                }

                else
                {
                    return false;
                }
            }
            catch (SqlException r)
            {
                MessageBox.Show(r.Message, "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error,
                    MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // Logged with code "0" under the procedure name, matching the other posting
                // helpers.
                set_exception_log("run_sp", "sanad_chk_bas_output_sp", r.Message, "0");
                return false;
            }
            catch (Exception ex)
            {
                set_exception_log("run_sp", "no_sp,sanad_chk_bas_output_sp()", ex.Message, "");
                return false;
            }
            finally
            {
                // Closing here ends this helper's connection. Each call stands alone, so a cheque
                // posting that fails leaves earlier successful calls in place.
                c.Close();
            }
        }
    }
}
