/*
 * Sends accounting entries to SQL Server through four stored procedures, one per method, and
 * reports whether each call succeeded. Each method opens its own connection from
 * mainclass.ConString(), binds its arguments by name onto a stored-procedure command, adds an int
 * output parameter @error, executes, and returns true only when @error comes back as 0. The
 * methods share no state and need no call order; each closes its own connection in finally. A
 * SqlException shows a right-aligned error box and is logged, any other exception is only logged,
 * and both paths return false.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;

namespace CYVELIN
{
    partial class run_sp
    {

        public static bool sanad_naghd_bas_sp(long nba_ids, decimal nba_bedt, decimal nba_bast, DateTime nba_dat, int nba_stutt, string nba_sharhtt, int nba_naghdt, int nba_sumchkt, int nba_locktype, string nba_numfact, decimal nba_bas1, decimal nba_bas2, decimal nba_bed1, decimal nba_bed2, int nba_stut1, int nba_stut2, string nba_sharh1, string nba_sharh2, int nba_sstut, string nba_yad, int nba_idcast, int nba_idcuruser, string nba_idcurusernam, int nba_lastrec, int nba_idchk, int nba_idkol1, int nba_idkol2, int nba_idmoin1, int nba_idmoin2, int nba_idtafseal1, int nba_idtafseal2, int nba_takh, decimal nba_mand1, decimal nba_mand2, string nba_tsh1, string nba_tsh2, long nba_idsanad, int nba_idsaz, int nba_idbank, int nba_salbon, bool nba_sarmaya, bool nba_pay, object nba_idpc, int nba_firstrec, int idts, decimal monprice, decimal refr, decimal price_arz)
        {
            // The connection is built before the try, so an exception while building it is not
            // caught by the handlers below and reaches the caller.
            SqlConnection con = new SqlConnection(mainclass.ConString());
            try
            {

                // Opening inside the try lets a failed connection attempt land in the SqlException
                // branch, so the user sees the server's message and the method returns false.
                con.Open();

                SqlCommand com = con.CreateCommand();
                // Because CommandType is StoredProcedure, this text must be exactly the
                // procedure's name on the server.
                com.CommandText = "sanad_nagh_bas_sp";
                // The timeout is in seconds, so 15000 allows the call to run for up to 250 minutes
                // before SqlClient raises a timeout SqlException.
                com.CommandTimeout = 15000;
                com.CommandType = CommandType.StoredProcedure;

                // For a stored procedure, SqlClient matches parameters by name, so each name must
                // equal a declared parameter of the procedure, while their order here does not
                // matter. AddWithValue infers each SQL type from the .NET type: long becomes
                // bigint, decimal becomes decimal, bool becomes bit and string becomes nvarchar.
                com.Parameters.AddWithValue("@nba_ids", nba_ids);
                com.Parameters.AddWithValue("@nba_bedt", nba_bedt);
                com.Parameters.AddWithValue("@nba_bast", nba_bast);
                // A DateTime outside the SQL datetime range fails during execution with a
                // SqlTypeException, not a SqlException. It is therefore only logged by the general
                // catch, no box is shown, and the method returns false.
                com.Parameters.AddWithValue("@nba_dat", nba_dat);
                com.Parameters.AddWithValue("@nba_stutt", nba_stutt);
                // A null string leaves Value null, which SqlClient sends as no value rather than
                // DBNull. The server then raises a SqlException unless the procedure gives that
                // parameter a default.
                com.Parameters.AddWithValue("@nba_sharhtt", nba_sharhtt);
                com.Parameters.AddWithValue("@nba_naghdt", nba_sumchkt);
                com.Parameters.AddWithValue("@nba_sumchkt", nba_sumchkt);
                com.Parameters.AddWithValue("@nba_locktype", nba_locktype);
                com.Parameters.AddWithValue("@nba_numfact", nba_numfact);
                com.Parameters.AddWithValue("@nba_bas1", nba_bas1);
                com.Parameters.AddWithValue("@nba_bas2", nba_bas2);
                com.Parameters.AddWithValue("@nba_bed1", nba_bed1);
                com.Parameters.AddWithValue("@nba_bed2", nba_bed2);
                com.Parameters.AddWithValue("@nba_stut1", nba_stut1);
                com.Parameters.AddWithValue("@nba_stut2", nba_stut2);
                com.Parameters.AddWithValue("@nba_sharh1", nba_sharh1);
                com.Parameters.AddWithValue("@nba_sharh2", nba_sharh2);
                com.Parameters.AddWithValue("@nba_sstut", nba_sstut);
                com.Parameters.AddWithValue("@nba_yad", nba_yad);
                com.Parameters.AddWithValue("@nba_idcast", nba_idcast);
                com.Parameters.AddWithValue("@nba_idcuruser", nba_idcuruser);
                com.Parameters.AddWithValue("@nba_idcurusernam", nba_idcurusernam);
                com.Parameters.AddWithValue("@nba_lastrec", nba_lastrec);
                com.Parameters.AddWithValue("@nba_idchk", nba_idchk);
                com.Parameters.AddWithValue("@nba_idkol1", nba_idkol1);
                com.Parameters.AddWithValue("@nba_idkol2", nba_idkol2);
                com.Parameters.AddWithValue("@nba_idmoin1", nba_idmoin1);
                com.Parameters.AddWithValue("@nba_idmoin2", nba_idmoin2);
                com.Parameters.AddWithValue("@nba_idtafseal1", nba_idtafseal1);
                com.Parameters.AddWithValue("@nba_idtafseal2", nba_idtafseal2);
                com.Parameters.AddWithValue("@nba_takh", nba_takh);
                com.Parameters.AddWithValue("@nba_mand1", nba_mand1);
                com.Parameters.AddWithValue("@nba_mand2", nba_mand2);
                com.Parameters.AddWithValue("@nba_tsh1", nba_tsh1);
                com.Parameters.AddWithValue("@nba_tsh2", nba_tsh2);
                com.Parameters.AddWithValue("@nba_idsanad", nba_idsanad);
                com.Parameters.AddWithValue("@nba_idsaz", nba_idsaz);
                com.Parameters.AddWithValue("@nba_idbank", nba_idbank);
                com.Parameters.AddWithValue("@nba_salbon", nba_salbon);
                com.Parameters.AddWithValue("@nba_sarmaya", nba_sarmaya);
                com.Parameters.AddWithValue("@nba_pay", nba_pay);
                // nba_idpc is typed object, so its SQL type is inferred from whatever runtime
                // value the caller passes. Passing DBNull.Value sends SQL NULL, while passing null
                // sends no value at all.
                com.Parameters.AddWithValue("@nba_idpc", nba_idpc);
                com.Parameters.AddWithValue("@nba_firstrec", nba_firstrec);
                com.Parameters.AddWithValue("@idts", idts);
                com.Parameters.AddWithValue("@monprice", monprice);
                // The C# argument is named refr, but the server-side name bound here is @ref.
                com.Parameters.AddWithValue("@ref", refr);
                com.Parameters.AddWithValue("@price_arz", price_arz);

                // The output parameter has no input value. The procedure must assign @error,
                // because the check below reads it after execution.
                SqlParameter newpara = com.Parameters.Add("@error", SqlDbType.Int);
                newpara.Direction = ParameterDirection.Output;
                // ExecuteNonQuery's row count is ignored. Success is judged only by the @error
                // output value.
                com.ExecuteNonQuery();

                // Output values are only available after ExecuteNonQuery returns. If @error comes
                // back 0, the method returns true. If it comes back 3, the method returns false.
                // If it comes back DBNull, the int cast throws InvalidCastException, which the
                // general catch logs, and the method then falls through to return false.
                if (((int)com.Parameters["@error"].Value) == 0)
                {
                    return true;
                }
                else return false;
            }
            catch (SqlException sq)
            {
                // The box shows the server's message, passed through setlenformsg, with a fixed
                // caption and right-aligned text. The call blocks until the user dismisses it, and
                // only then is the error logged.
                MessageBox.Show(sq.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // The log entry names the procedure and passes "0" as the last argument. The
                // general catch below passes "" in that position.
                set_exception_log("run_sp(class)", "sanad_nagh_bas_sp", sq.Message.setlenformsg(), "0");
            }
            catch (Exception ex)
            {
                // Non-SQL failures, such as the InvalidCastException from a null @error, are
                // logged under a "no_sp," tag followed by the method name. No message is shown to
                // the user.
                set_exception_log("run_sp(class)", "no_sp,sanad_naghd_bas_sp()", ex.Message.setlenformsg(), "");

            }
            finally
            {
                // The finally block runs after every return inside the try as well, so the
                // connection is closed on both success and failure.
                con.Close();
            }
            // This line is reached only after one of the catch blocks has run.
            return false;
        }


        public static bool update_naghd_bas_sp(long nba_ids, decimal nba_bedt, decimal nba_bast, int nba_stutt, string nba_sharhtt, int nba_naghdt, int nba_sumchkt, int nba_locktype, string nba_numfact, decimal nba_bas1, decimal nba_bas2, decimal nba_bed1, decimal nba_bed2, int nba_stut1, int nba_stut2, string nba_sharh1, string nba_sharh2, int nba_sstut, string nba_yad, int nba_idcast, int nba_lastrec, int nba_idchk, int nba_idkol1, int nba_idkol2, int nba_idmoin1, int nba_idmoin2, int nba_idtafseal1, int nba_idtafseal2, int nba_takh, decimal nba_mand1, decimal nba_mand2, string nba_tsh1, string nba_tsh2, long nba_idsanad, int nba_idsaz, int nba_idbank, int nba_salbon, bool nba_sarmaya, bool nba_pay, object nba_idpc, int nba_firstrec, int iduser_edit, bool edit, DateTime edit_date, DateTime nba_dat, int idts, decimal monprice, decimal refr, decimal price_arz)
        {
            // As in the methods above, a failure while building the connection is outside the try.
            SqlConnection con = new SqlConnection(mainclass.ConString());
            try
            {

                con.Open();

                SqlCommand com = con.CreateCommand();
                // The procedure name must match the server exactly.
                com.CommandText = "update_nagh_bas_sp";
                com.CommandTimeout = 15000;
                com.CommandType = CommandType.StoredProcedure;

                com.Parameters.AddWithValue("@nba_ids", nba_ids);
                com.Parameters.AddWithValue("@nba_bedt", nba_bedt);
                com.Parameters.AddWithValue("@nba_bast", nba_bast);
                // Binding is by name, so nba_dat's position in the signature does not affect which
                // procedure parameter it fills.
                com.Parameters.AddWithValue("@nba_dat", nba_dat);
                com.Parameters.AddWithValue("@nba_stutt", nba_stutt);
                com.Parameters.AddWithValue("@nba_sharhtt", nba_sharhtt);
                com.Parameters.AddWithValue("@nba_naghdt", nba_sumchkt);
                com.Parameters.AddWithValue("@nba_sumchkt", nba_sumchkt);
                com.Parameters.AddWithValue("@nba_locktype", nba_locktype);
                com.Parameters.AddWithValue("@nba_numfact", nba_numfact);
                com.Parameters.AddWithValue("@nba_bas1", nba_bas1);
                com.Parameters.AddWithValue("@nba_bas2", nba_bas2);
                com.Parameters.AddWithValue("@nba_bed1", nba_bed1);
                com.Parameters.AddWithValue("@nba_bed2", nba_bed2);
                com.Parameters.AddWithValue("@nba_stut1", nba_stut1);
                com.Parameters.AddWithValue("@nba_stut2", nba_stut2);
                com.Parameters.AddWithValue("@nba_sharh1", nba_sharh1);
                com.Parameters.AddWithValue("@nba_sharh2", nba_sharh2);
                com.Parameters.AddWithValue("@nba_sstut", nba_sstut);
                com.Parameters.AddWithValue("@nba_yad", nba_yad);
                com.Parameters.AddWithValue("@nba_idcast", nba_idcast);
                com.Parameters.AddWithValue("@nba_lastrec", nba_lastrec);
                com.Parameters.AddWithValue("@nba_idchk", nba_idchk);
                com.Parameters.AddWithValue("@nba_idkol1", nba_idkol1);
                com.Parameters.AddWithValue("@nba_idkol2", nba_idkol2);
                com.Parameters.AddWithValue("@nba_idmoin1", nba_idmoin1);
                com.Parameters.AddWithValue("@nba_idmoin2", nba_idmoin2);
                com.Parameters.AddWithValue("@nba_idtafseal1", nba_idtafseal1);
                com.Parameters.AddWithValue("@nba_idtafseal2", nba_idtafseal2);
                com.Parameters.AddWithValue("@nba_takh", nba_takh);
                com.Parameters.AddWithValue("@nba_mand1", nba_mand1);
                com.Parameters.AddWithValue("@nba_mand2", nba_mand2);
                com.Parameters.AddWithValue("@nba_tsh1", nba_tsh1);
                com.Parameters.AddWithValue("@nba_tsh2", nba_tsh2);
                com.Parameters.AddWithValue("@nba_idsanad", nba_idsanad);
                com.Parameters.AddWithValue("@nba_idsaz", nba_idsaz);
                com.Parameters.AddWithValue("@nba_idbank", nba_idbank);
                com.Parameters.AddWithValue("@nba_salbon", nba_salbon);
                com.Parameters.AddWithValue("@nba_sarmaya", nba_sarmaya);
                com.Parameters.AddWithValue("@nba_pay", nba_pay);
                com.Parameters.AddWithValue("@nba_idpc", nba_idpc);
                com.Parameters.AddWithValue("@nba_firstrec", nba_firstrec);
                // These three values record who edited the entry, when, and whether it was edited.
                // The C# argument edit_date is bound to the server name @date_edit.
                com.Parameters.AddWithValue("@iduser_edit", iduser_edit);
                com.Parameters.AddWithValue("@date_edit", edit_date);
                com.Parameters.AddWithValue("@edit", edit);
                com.Parameters.AddWithValue("@idts", idts);
                com.Parameters.AddWithValue("@monprice", monprice);
                // refr is bound to @ref, as in the insert method.
                com.Parameters.AddWithValue("@ref", refr);
                com.Parameters.AddWithValue("@price_arz", price_arz);

                // The procedure must set this output, and the check below reads it after
                // execution.
                SqlParameter newpara = com.Parameters.Add("@error", SqlDbType.Int);
                newpara.Direction = ParameterDirection.Output;
                com.ExecuteNonQuery();

                // A return value of 0 means true. Any other value means false, and DBNull throws
                // the cast exception that the general catch logs.
                if (((int)com.Parameters["@error"].Value) == 0)
                {
                    return true;
                }
                else return false;
            }
            catch (SqlException sq)
            {
                // This is the same blocking, right-aligned error box used by the other methods. It
                // is shown before logging.
                MessageBox.Show(sq.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "update_nagh_bas_sp", sq.Message.setlenformsg(), "0");
            }
            catch (Exception ex)
            {
                // Non-SQL errors are logged under the method's own name and are not shown to the
                // user.
                set_exception_log("run_sp(class)", "no_sp,update_naghd_bas_sp()", ex.Message.setlenformsg(), "");
            }
            finally
            {
                // The connection is closed whichever return path is taken.
                con.Close();
            }
            return false;
        }




        public static bool sanand_bon_bas_sp(long bba_ids, decimal bba_bedt, decimal bba_bast, DateTime bba_dat, int bba_stutt, string bba_sharhtt, int bba_naghdt, int bba_sumchkt, int bba_locktype, string bba_numfact, decimal bba_bas1, decimal bba_bas2, decimal bba_bed1, decimal bba_bed2, int bba_stut1, int bba_stut2, string bba_sharh1, string bba_sharh2, int bba_sstut, string bba_yad, int bba_idcast, int bba_idcuruser, string bba_idcurusernam, bool bba_lastrec, int bba_idchk, int bba_idkol1, int bba_idkol2, int bba_idmoin1, int bba_idmoin2, int bba_idtafseal1, int bba_idtafseal2, int bba_takh, decimal bba_mand1, decimal bba_mand2, string bba_tsh1, string bba_tsh2, long bba_idsanad, int bba_idsaz, int bba_idbank, int bba_salbon, bool bba_sarmaya, bool bba_pay, int bba_idpc)
        {
            SqlConnection con = new SqlConnection(mainclass.ConString());
            try
            {

                con.Open();

                SqlCommand com = con.CreateCommand();
                // This name, not the C# method name, is what the server executes.
                com.CommandText = "sanad_bon_bas_sp";
                com.CommandTimeout = 15000;
                com.CommandType = CommandType.StoredProcedure;
                com.Parameters.AddWithValue("@bba_ids", bba_ids);
                com.Parameters.AddWithValue("@bba_bedt", bba_bedt);
                com.Parameters.AddWithValue("@bba_bast", bba_bast);
                // A DateTime outside the SQL datetime range surfaces as a SqlTypeException in the
                // general catch, so it is logged only and the method returns false.
                com.Parameters.AddWithValue("@bba_dat", bba_dat);
                com.Parameters.AddWithValue("@bba_stutt", bba_stutt);
                com.Parameters.AddWithValue("@bba_sharhtt", bba_sharhtt);
                com.Parameters.AddWithValue("@bba_naghdt", bba_sumchkt);
                com.Parameters.AddWithValue("@bba_sumchkt", bba_sumchkt);
                com.Parameters.AddWithValue("@bba_locktype", bba_locktype);
                com.Parameters.AddWithValue("@bba_numfact", bba_numfact);
                com.Parameters.AddWithValue("@bba_bas1", bba_bas1);
                com.Parameters.AddWithValue("@bba_bas2", bba_bas2);
                com.Parameters.AddWithValue("@bba_bed1", bba_bed1);
                com.Parameters.AddWithValue("@bba_bed2", bba_bed2);
                com.Parameters.AddWithValue("@bba_stut1", bba_stut1);
                com.Parameters.AddWithValue("@bba_stut2", bba_stut2);
                com.Parameters.AddWithValue("@bba_sharh1", bba_sharh1);
                com.Parameters.AddWithValue("@bba_sharh2", bba_sharh2);
                com.Parameters.AddWithValue("@bba_sstut", bba_sstut);
                com.Parameters.AddWithValue("@bba_yad", bba_yad);
                com.Parameters.AddWithValue("@bba_idcast", bba_idcast);
                com.Parameters.AddWithValue("@bba_idcuruser", bba_idcuruser);
                com.Parameters.AddWithValue("@bba_idcurusernam", bba_idcurusernam);
                // Because bba_lastrec is a bool, AddWithValue sends it as bit, where the int
                // variants in the other methods send int.
                com.Parameters.AddWithValue("@bba_lastrec", bba_lastrec);
                com.Parameters.AddWithValue("@bba_idchk", bba_idchk);
                com.Parameters.AddWithValue("@bba_idkol1", bba_idkol1);
                com.Parameters.AddWithValue("@bba_idkol2", bba_idkol2);
                com.Parameters.AddWithValue("@bba_idmoin1", bba_idmoin1);
                com.Parameters.AddWithValue("@bba_idmoin2", bba_idmoin2);
                com.Parameters.AddWithValue("@bba_idtafseal1", bba_idtafseal1);
                com.Parameters.AddWithValue("@bba_idtafseal2", bba_idtafseal2);
                com.Parameters.AddWithValue("@bba_takh", bba_takh);
                com.Parameters.AddWithValue("@bba_mand1", bba_mand1);
                com.Parameters.AddWithValue("@bba_mand2", bba_mand2);
                com.Parameters.AddWithValue("@bba_tsh1", bba_tsh1);
                com.Parameters.AddWithValue("@bba_tsh2", bba_tsh2);
                com.Parameters.AddWithValue("@bba_idsanad", bba_idsanad);
                com.Parameters.AddWithValue("@bba_idsaz", bba_idsaz);
                com.Parameters.AddWithValue("@bba_idbank", bba_idbank);
                com.Parameters.AddWithValue("@bba_salbon", bba_salbon);
                com.Parameters.AddWithValue("@bba_sarmaya", bba_sarmaya);
                com.Parameters.AddWithValue("@bba_pay", bba_pay);
                // This is the last input parameter. Being an int, bba_idpc is always sent as a
                // value and never as NULL.
                com.Parameters.AddWithValue("@bba_idpc", bba_idpc);
                // The @error output is added after all inputs, but the order is irrelevant because
                // binding is by name.
                SqlParameter newpara = com.Parameters.Add("@error", SqlDbType.Int);
                newpara.Direction = ParameterDirection.Output;
                com.ExecuteNonQuery();

                // A result of 0 returns true. Any other value returns false. DBNull fails the cast
                // and is logged by the general catch.
                if (((int)com.Parameters["@error"].Value) == 0)
                {
                    return true;
                }
                else return false;
            }
            catch (SqlException sq)
            {
                // The SqlException message is shown first, and the call blocks until the user
                // closes the box.
                MessageBox.Show(sq.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "sanad_bon_bas_sp", sq.Message.setlenformsg(), "0");
            }
            catch (Exception ex)
            {
                // Other exceptions go only to the log, tagged with "no_sp," and this C# method's
                // name.
                set_exception_log("run_sp(class)", "no_sp,sanand_bon_bas_sp()", ex.Message.setlenformsg(), "");

            }
            finally
            {
                // The connection is closed on every path, including the successful return.
                con.Close();
            }
            return false;
        }




        internal static bool sanad_naghd_bed_sp(long nbe_ids, decimal nbe_bedt, decimal nbe_bast, DateTime nbe_dat, int nbe_stutt, string nbe_sharhtt, int nbe_naghdt, int nbe_sumchkt, int nbe_locktype, string nbe_numfact, decimal nbe_bas1, decimal nbe_bas2, decimal nbe_bed1, decimal nbe_bed2, int nbe_stut1, int nbe_stut2, string nbe_sharh1, string nbe_sharh2, int nbe_sstut, string nbe_yad, int nbe_idcast, int nbe_idcuruser, string nbe_idcurusernam, int nbe_lastrec, int nbe_idchk, int nbe_idkol1, int nbe_idkol2, int nbe_idmoin1, int nbe_idmoin2, int nbe_idtafseal1, int nbe_idtafseal2, int nbe_takh, decimal nbe_mand1, decimal nbe_mand2, string nbe_tsh1, string nbe_tsh2, long nbe_idsanad, int nbe_idsaz, int nbe_idbank, int nbe_salbon, bool nbe_sarmaya, bool nbe_pay, int nbe_idpc, int nbe_firstrec, int idts, decimal monprice, decimal refr, decimal price_arz)
        {
            // As in the other methods, building the connection happens outside the try.
            SqlConnection con = new SqlConnection(mainclass.ConString());
            try
            {

                con.Open();

                SqlCommand com = con.CreateCommand();
                // The procedure's name on the server must match this text.
                com.CommandText = "sanad_naghd_bed_sp";
                com.CommandTimeout = 15000;
                com.CommandType = CommandType.StoredProcedure;
                com.Parameters.AddWithValue("@nbe_ids", nbe_ids);
                com.Parameters.AddWithValue("@nbe_bedt", nbe_bedt);
                com.Parameters.AddWithValue("@nbe_bast", nbe_bast);
                // A DateTime outside the SQL datetime range takes the general catch path: it is
                // logged and the method returns false, with no box shown.
                com.Parameters.AddWithValue("@nbe_dat", nbe_dat);
                com.Parameters.AddWithValue("@nbe_stutt", nbe_stutt);
                com.Parameters.AddWithValue("@nbe_sharhtt", nbe_sharhtt);
                com.Parameters.AddWithValue("@nbe_naghdt", nbe_sumchkt);
                com.Parameters.AddWithValue("@nbe_sumchkt", nbe_sumchkt);
                com.Parameters.AddWithValue("@nbe_locktype", nbe_locktype);
                com.Parameters.AddWithValue("@nbe_numfact", nbe_numfact);
                com.Parameters.AddWithValue("@nbe_bas1", nbe_bas1);
                com.Parameters.AddWithValue("@nbe_bas2", nbe_bas2);
                com.Parameters.AddWithValue("@nbe_bed1", nbe_bed1);
                com.Parameters.AddWithValue("@nbe_bed2", nbe_bed2);
                com.Parameters.AddWithValue("@nbe_stut1", nbe_stut1);
                com.Parameters.AddWithValue("@nbe_stut2", nbe_stut2);
                com.Parameters.AddWithValue("@nbe_sharh1", nbe_sharh1);
                com.Parameters.AddWithValue("@nbe_sharh2", nbe_sharh2);
                com.Parameters.AddWithValue("@nbe_sstut", nbe_sstut);
                // Null strings here and in the other string parameters are sent as no value. The
                // server rejects that with a SqlException unless the procedure gives the parameter
                // a default.
                com.Parameters.AddWithValue("@nbe_yad", nbe_yad);
                com.Parameters.AddWithValue("@nbe_idcast", nbe_idcast);
                com.Parameters.AddWithValue("@nbe_idcuruser", nbe_idcuruser);
                com.Parameters.AddWithValue("@nbe_idcurusernam", nbe_idcurusernam);
                com.Parameters.AddWithValue("@nbe_lastrec", nbe_lastrec);
                com.Parameters.AddWithValue("@nbe_idchk", nbe_idchk);
                com.Parameters.AddWithValue("@nbe_idkol1", nbe_idkol1);
                com.Parameters.AddWithValue("@nbe_idkol2", nbe_idkol2);
                com.Parameters.AddWithValue("@nbe_idmoin1", nbe_idmoin1);
                com.Parameters.AddWithValue("@nbe_idmoin2", nbe_idmoin2);
                com.Parameters.AddWithValue("@nbe_idtafseal1", nbe_idtafseal1);
                com.Parameters.AddWithValue("@nbe_idtafseal2", nbe_idtafseal2);
                com.Parameters.AddWithValue("@nbe_takh", nbe_takh);
                com.Parameters.AddWithValue("@nbe_mand1", nbe_mand1);
                com.Parameters.AddWithValue("@nbe_mand2", nbe_mand2);
                com.Parameters.AddWithValue("@nbe_tsh1", nbe_tsh1);
                com.Parameters.AddWithValue("@nbe_tsh2", nbe_tsh2);
                com.Parameters.AddWithValue("@nbe_idsanad", nbe_idsanad);
                com.Parameters.AddWithValue("@nbe_idsaz", nbe_idsaz);
                com.Parameters.AddWithValue("@nbe_idbank", nbe_idbank);
                com.Parameters.AddWithValue("@nbe_salbon", nbe_salbon);
                com.Parameters.AddWithValue("@nbe_sarmaya", nbe_sarmaya);
                com.Parameters.AddWithValue("@nbe_pay", nbe_pay);
                // Being an int, nbe_idpc is always sent as an int value and never as SQL NULL.
                com.Parameters.AddWithValue("@nbe_idpc", nbe_idpc);
                com.Parameters.AddWithValue("@nbe_firstrec", nbe_firstrec);
                com.Parameters.AddWithValue("@idts", idts);
                com.Parameters.AddWithValue("@monprice", monprice);
                // refr is bound to the server name @ref.
                com.Parameters.AddWithValue("@ref", refr);
                com.Parameters.AddWithValue("@price_arz", price_arz);
                // The procedure must assign this output, and the check below relies on it.
                SqlParameter newpara = com.Parameters.Add("@error", SqlDbType.Int);
                newpara.Direction = ParameterDirection.Output;
                // Output values become readable only once this call completes. The affected-row
                // count is not used.
                com.ExecuteNonQuery();

                // A value of 0 returns true, and any other number returns false. DBNull makes the
                // cast throw, which the general catch logs before the method returns false.
                if (((int)com.Parameters["@error"].Value) == 0)
                {
                    return true;
                }
                else return false;
            }
            catch (SqlException sq)
            {
                // The server message is shown in a blocking, right-aligned box with a fixed
                // caption. Logging follows once the box is closed.
                MessageBox.Show(sq.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "sanad_naghd_bed_sp", sq.Message.setlenformsg(), "0");
            }
            catch (Exception ex)
            {
                // Failures that are not SQL errors are only logged, under "no_sp," and the method
                // name.
                set_exception_log("run_sp(class)", "no_sp,sanad_naghd_bed_sp()", ex.Message.setlenformsg(), "");

            }
            finally
            {
                // The connection is closed even after the return true inside the try.
                con.Close();
            }
            // This is reached only after one of the catch blocks has handled an exception.
            return false;
        }
    }
}
