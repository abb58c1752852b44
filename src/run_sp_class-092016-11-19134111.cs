/*
 * Wraps four stored procedures in static methods of the partial class run_sp. Each method opens
 * its own SqlConnection from mainclass.ConString(), binds its arguments as named parameters, adds
 * an int output parameter @error, runs the procedure and returns true only when @error comes back
 * 0. The methods share no state; they use only locals, the connection string source and
 * set_exception_log, and can be called in any order. Exceptions are absorbed: a SqlException is
 * shown in a message box and logged, any other exception raised inside the try is only logged, and
 * both paths return false.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Data;




namespace CYVELIN
{
    partial class run_sp
    {
       

        internal static bool update_nonaghd_bas_sp(
        Int64 nnba_ids, decimal nnba_bedt,
        decimal nnba_bast, DateTime nnba_dat,
        int nnba_stutt, string nnba_sharhtt,
        int nnba_naghdt, int nnba_sumchkt,
        int nnba_locktype, string nnba_numfact,
        decimal nnba_bas1, decimal nnba_bas2,
        decimal nnba_bed1, decimal nnba_bed2,
        int nnba_stut1, int nnba_stut2,
        string nnba_sharh1, string nnba_sharh2,
        int nnba_sstut, string nnba_yad, int nnba_idcast,
         int nnba_idcuruser, string nnba_idcurusernam,
        int nnba_lastrec, int nnba_idchk, int nnba_idkol1,
        int nnba_idkol2, int nnba_idmoin1, int nnba_idmoin2,
        int nnba_idtafseal1, int nnba_idtafseal2, int nnba_takh,
  decimal nnba_mand1, decimal nnba_mand2, string nnba_tsh1,
        string nnba_tsh2, Int64 nnba_idsanad, int nnba_idsaz,
        int nnba_idbank, int nnba_salbon, bool nnba_sarmaya,
        bool nnba_pay, int nnba_idpc,int nnba_firstrec,int idts,
        int iduser_edit,bool edit,DateTime edit_date,decimal monprice,
        decimal refr,decimal price_arz)
        {

            // The constructor runs before the try. An exception it throws, such as
            // ArgumentException for a malformed connection string, is not caught by the handlers
            // below and reaches the caller.
            SqlConnection cnn = new SqlConnection(mainclass.ConString());
            try
            {
             

                // A failed Open throws SqlException, so a missing server or bad login is shown to
                // the user in the message box below.
                cnn.Open();
                SqlCommand cmd = cnn.CreateCommand();
                // With CommandType.StoredProcedure, SqlClient binds parameters by name rather than
                // position. Each "@..." string must match a parameter name of the procedure
                // exactly, but the order of the Add calls does not matter.
                cmd.CommandText = "update_nonaghd_bas_sp";
                // CommandTimeout is in seconds. 15000 seconds is about 4 hours 10 minutes (15000 /
                // 3600 ≈ 4.17), so a blocked procedure can hold the calling thread that long
                // before a timeout SqlException is raised.
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                // AddWithValue infers the SQL type from the CLR type. Int64 becomes bigint, int
                // becomes int, decimal becomes decimal with precision and scale taken from the
                // value, bool becomes bit, DateTime becomes datetime, and string becomes nvarchar.
                cmd.Parameters.AddWithValue("@nnba_ids", nnba_ids);
                cmd.Parameters.AddWithValue("@nnba_bedt", nnba_bedt);
                cmd.Parameters.AddWithValue("@nnba_bast", nnba_bast);
                // Because the parameter is inferred as datetime, a DateTime earlier than 1753,
                // such as DateTime.MinValue, fails on execution with a SqlTypeException rather
                // than a SqlException. It therefore goes to the general handler, which logs it
                // without showing a message box.
                cmd.Parameters.AddWithValue("@nnba_dat", nnba_dat);
                cmd.Parameters.AddWithValue("@nnba_stutt", nnba_stutt);
                cmd.Parameters.AddWithValue("@nnba_sharhtt", nnba_sharhtt);
                cmd.Parameters.AddWithValue("@nnba_naghdt", nnba_sumchkt);
                cmd.Parameters.AddWithValue("@nnba_sumchkt", nnba_sumchkt);
                cmd.Parameters.AddWithValue("@nnba_locktype", nnba_locktype);
                cmd.Parameters.AddWithValue("@nnba_numfact", nnba_numfact);
                cmd.Parameters.AddWithValue("@nnba_bas1", nnba_bas1);
                cmd.Parameters.AddWithValue("@nnba_bas2", nnba_bas2);
                cmd.Parameters.AddWithValue("@nnba_bed1", nnba_bed1);
                cmd.Parameters.AddWithValue("@nnba_bed2", nnba_bed2);
                cmd.Parameters.AddWithValue("@nnba_stut1", nnba_stut1);
                cmd.Parameters.AddWithValue("@nnba_stut2", nnba_stut2);
                cmd.Parameters.AddWithValue("@nnba_sharh1", nnba_sharh1);
                cmd.Parameters.AddWithValue("@nnba_sharh2", nnba_sharh2);
                cmd.Parameters.AddWithValue("@nnba_sstut", nnba_sstut);
                cmd.Parameters.AddWithValue("@nnba_yad", nnba_yad);
                cmd.Parameters.AddWithValue("@nnba_idcast", nnba_idcast);
                cmd.Parameters.AddWithValue("@nnba_idcuruser", nnba_idcuruser);
                cmd.Parameters.AddWithValue("@nnba_idcurusernam", nnba_idcurusernam);
                cmd.Parameters.AddWithValue("@nnba_lastrec", nnba_lastrec);
                cmd.Parameters.AddWithValue("@nnba_idchk", nnba_idchk);
                cmd.Parameters.AddWithValue("@nnba_idkol1", nnba_idkol1);
                cmd.Parameters.AddWithValue("@nnba_idkol2", nnba_idkol2);
                cmd.Parameters.AddWithValue("@nnba_idmoin1", nnba_idmoin1);
                cmd.Parameters.AddWithValue("@nnba_idmoin2", nnba_idmoin2);
                cmd.Parameters.AddWithValue("@nnba_idtafseal1", nnba_idtafseal1);
                cmd.Parameters.AddWithValue("@nnba_idtafseal2", nnba_idtafseal2);
                cmd.Parameters.AddWithValue("@nnba_takh", nnba_takh);
                cmd.Parameters.AddWithValue("@nnba_mand1", nnba_mand1);
                cmd.Parameters.AddWithValue("@nnba_mand2", nnba_mand2);
                cmd.Parameters.AddWithValue("@nnba_tsh1", nnba_tsh1);
                cmd.Parameters.AddWithValue("@nnba_tsh2", nnba_tsh2);
                cmd.Parameters.AddWithValue("@nnba_idsanad", nnba_idsanad);
                cmd.Parameters.AddWithValue("@nnba_idsaz", nnba_idsaz);
                cmd.Parameters.AddWithValue("@nnba_idbank", nnba_idbank);
                cmd.Parameters.AddWithValue("@nnba_salbon", nnba_salbon);
                cmd.Parameters.AddWithValue("@nnba_sarmaya", nnba_sarmaya);
                cmd.Parameters.AddWithValue("@nnba_pay", nnba_pay);
                cmd.Parameters.AddWithValue("@nnba_idpc", nnba_idpc);
                cmd.Parameters.AddWithValue("@nnba_firstrec", nnba_firstrec);
                cmd.Parameters.AddWithValue("@idts", idts);
                cmd.Parameters.AddWithValue("@iduser_edit", iduser_edit);
                // The procedure parameter is @date_edit, while the C# argument is edit_date.
                // Renaming either side means the name no longer matches the procedure's parameter.
                cmd.Parameters.AddWithValue("@date_edit", edit_date);
                cmd.Parameters.AddWithValue("@edit", edit);
                cmd.Parameters.AddWithValue("@monprice", monprice);
                // The procedure parameter is @ref, fed from the argument refr. The binding depends
                // on this string, not on the C# name.
                cmd.Parameters.AddWithValue("@ref", refr);
                cmd.Parameters.AddWithValue("@price_arz", price_arz);
                // @error is declared as Output only, so the procedure must assign it. It is added
                // last, but with named binding its position is irrelevant.
                SqlParameter return_Value = cmd.Parameters.Add("@error", SqlDbType.Int);
                return_Value.Direction = ParameterDirection.Output;
                // ExecuteNonQuery's affected-row count is discarded. Success is judged only by the
                // @error output value read next.
                cmd.ExecuteNonQuery();

                // This is an unboxing cast. If the procedure leaves @error unassigned, Value is
                // DBNull and the cast throws InvalidCastException, which the general catch logs
                // before the method falls through to return false. For example, @error = 0 gives
                // true, and @error = 5 gives false.
                if((int) cmd.Parameters["@error"].Value == 0)
                return (true);
                else
                    return(false);


            }
            catch (SqlException ex)
            {
                // This shows the database error text after passing it through
                // extention.setlenformsg, with a fixed caption, an error icon and right-aligned
                // text. The call is modal, so execution waits until the user closes the box before
                // logging.
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // The SqlException log entry names the procedure and passes "0" as its last
                // argument. This separates it from the general handler's entry, which passes an
                // empty string.
                set_exception_log("run_sp(class)", "update_nonaghd_bas_sp", extention.setlenformsg(ex.Message), "0");


            }
            catch (Exception e)
            {
                // Non-SQL exceptions are logged with a "no_sp," prefix on the method name and
                // nothing is shown to the user. Examples are the invalid unboxing cast above or a
                // datetime overflow.
                set_exception_log("run_sp(class)", "no_sp,update_nonaghd_bas_sp()", extention.setlenformsg(e.Message), "");


            }
            finally
            {
                // Finally runs on every path, including the returns inside the try, so the
                // connection is released before the value reaches the caller. Close on a
                // connection whose Open failed is harmless.
                cnn.Close();
            }


            // This is reached only after one of the catch blocks has handled an exception, because
            // every path through the try returns earlier.
            return (false);
        }


        internal static bool sanad_nonaghd_bed_sp(
       Int64 nnbe_ids, decimal nnbe_bedt, decimal nnbe_bast,
       DateTime nnbe_dat, int nnbe_stutt, string nnbe_sharhtt,
       int nnbe_naghdt, int nnbe_sumchkt, int nnbe_locktype,
       string nnbe_numfact, decimal nnbe_bas1, decimal nnbe_bas2,
       decimal nnbe_bed1, decimal nnbe_bed2, int nnbe_stut1,
      int nnbe_stut2, string nnbe_sharh1, string nnbe_sharh2,
     int nnbe_sstut, string nnbe_yad, int nnbe_idcast, int nnbe_idcuruser,
    string nnbe_idcurusernam, int nnbe_lastrec, int nnbe_idchk,
    int nnbe_idkol1, int nnbe_idkol2, int nnbe_idmoin1, int nnbe_idmoin2,
    int nnbe_idtafseal1, int nnbe_idtafseal2, int nnbe_takh, decimal nnbe_mand1,
    decimal nnbe_mand2, string nnbe_tsh1, string nnbe_tsh2, Int64 nnbe_idsanad,
    int nnbe_idsaz, int nnbe_idbank, int nnbe_salbon, bool nnbe_sarmaya, bool nnbe_pay,
    int nnbe_idpc, int nnbe_firstrec, int idts,
    decimal monprice, decimal refr, decimal price_arz)
        {

            // As in the other methods, this constructor sits outside the try, so a bad connection
            // string escapes to the caller instead of being logged.
            SqlConnection cnn = new SqlConnection(mainclass.ConString());
            try
            {



                cnn.Open();
                SqlCommand cmd = cnn.CreateCommand();
                // The procedure name equals the method name. The log entries below repeat it, so
                // renaming one calls for renaming the others to keep the logs searchable.
                cmd.CommandText = "sanad_nonaghd_bed_sp";
                // The same 15000-second timeout (about 4.17 hours) applies here.
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@nnbe_ids", nnbe_ids);
                cmd.Parameters.AddWithValue("@nnbe_bedt", nnbe_bedt);
                cmd.Parameters.AddWithValue("@nnbe_bast", nnbe_bast);
                cmd.Parameters.AddWithValue("@nnbe_dat", nnbe_dat);
                cmd.Parameters.AddWithValue("@nnbe_stutt", nnbe_stutt);
                cmd.Parameters.AddWithValue("@nnbe_sharhtt", nnbe_sharhtt);
                cmd.Parameters.AddWithValue("@nnbe_naghdt", nnbe_sumchkt);
                cmd.Parameters.AddWithValue("@nnbe_sumchkt", nnbe_sumchkt);
                cmd.Parameters.AddWithValue("@nnbe_locktype", nnbe_locktype);
                cmd.Parameters.AddWithValue("@nnbe_numfact", nnbe_numfact);
                cmd.Parameters.AddWithValue("@nnbe_bas1", nnbe_bas1);
                cmd.Parameters.AddWithValue("@nnbe_bas2", nnbe_bas2);
                cmd.Parameters.AddWithValue("@nnbe_bed1", nnbe_bed1);
                cmd.Parameters.AddWithValue("@nnbe_bed2", nnbe_bed2);
                cmd.Parameters.AddWithValue("@nnbe_stut1", nnbe_stut1);
                cmd.Parameters.AddWithValue("@nnbe_stut2", nnbe_stut2);
                cmd.Parameters.AddWithValue("@nnbe_sharh1", nnbe_sharh1);
                cmd.Parameters.AddWithValue("@nnbe_sharh2", nnbe_sharh2);
                cmd.Parameters.AddWithValue("@nnbe_sstut", nnbe_sstut);
                cmd.Parameters.AddWithValue("@nnbe_yad", nnbe_yad);
                cmd.Parameters.AddWithValue("@nnbe_idcast", nnbe_idcast);
                cmd.Parameters.AddWithValue("@nnbe_idcuruser", nnbe_idcuruser);
                cmd.Parameters.AddWithValue("@nnbe_idcurusernam", nnbe_idcurusernam);
                cmd.Parameters.AddWithValue("@nnbe_lastrec", nnbe_lastrec);
                cmd.Parameters.AddWithValue("@nnbe_idchk", nnbe_idchk);
                cmd.Parameters.AddWithValue("@nnbe_idkol1", nnbe_idkol1);
                cmd.Parameters.AddWithValue("@nnbe_idkol2", nnbe_idkol2);
                cmd.Parameters.AddWithValue("@nnbe_idmoin1", nnbe_idmoin1);
                cmd.Parameters.AddWithValue("@nnbe_idmoin2", nnbe_idmoin2);
                cmd.Parameters.AddWithValue("@nnbe_idtafseal1", nnbe_idtafseal1);
                cmd.Parameters.AddWithValue("@nnbe_idtafseal2",nnbe_idtafseal2);
                cmd.Parameters.AddWithValue("@nnbe_takh", nnbe_takh);
                cmd.Parameters.AddWithValue("@nnbe_mand1", nnbe_mand1);
                cmd.Parameters.AddWithValue("@nnbe_mand2", nnbe_mand2);
                cmd.Parameters.AddWithValue("@nnbe_tsh1", nnbe_tsh1);
                cmd.Parameters.AddWithValue("@nnbe_tsh2", nnbe_tsh2);
                cmd.Parameters.AddWithValue("@nnbe_idsanad", nnbe_idsanad);
                cmd.Parameters.AddWithValue("@nnbe_idsaz", nnbe_idsaz);
                cmd.Parameters.AddWithValue("@nnbe_idbank", nnbe_idbank);
                cmd.Parameters.AddWithValue("@nnbe_salbon", nnbe_salbon);
                cmd.Parameters.AddWithValue("@nnbe_sarmaya", nnbe_sarmaya);
                cmd.Parameters.AddWithValue("@nnbe_pay", nnbe_pay);
                cmd.Parameters.AddWithValue("@nnbe_idpc", nnbe_idpc);
                cmd.Parameters.AddWithValue("@nnbe_firstrec", nnbe_firstrec);
                cmd.Parameters.AddWithValue("@idts", idts);
                cmd.Parameters.AddWithValue("@monprice", monprice);
                cmd.Parameters.AddWithValue("@ref", refr);
                cmd.Parameters.AddWithValue("@price_arz", price_arz);
                // The int output @error is the only result read back. The procedure must assign it
                // for the cast below to succeed.
                SqlParameter return_Value = cmd.Parameters.Add("@error", SqlDbType.Int);
                return_Value.Direction = ParameterDirection.Output;
                cmd.ExecuteNonQuery();

                // A DBNull @error makes this unboxing cast throw InvalidCastException, which ends
                // in the general catch and a false result.
                if ((int)cmd.Parameters["@error"].Value == 0)
                    return (true);
                else
                    return (false);


            }
            catch (SqlException ex)
            {
                // Database errors, including a failed Open or a timeout, are shown modally to the
                // user before being logged.
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // This log entry uses the bare procedure name and "0", matching the pattern of the
                // other SqlException handlers.
                set_exception_log("run_sp(class)", "sanad_nonaghd_bed_sp", extention.setlenformsg(ex.Message), "0");


            }
            catch (Exception e)
            {
                // Other exceptions are logged under "no_sp,sanad_nonaghd_bed_sp()" with an empty
                // last argument, and the user sees nothing.
                set_exception_log("run_sp(class)", "no_sp,sanad_nonaghd_bed_sp()", extention.setlenformsg(e.Message), "");


            }
            finally
            {
                // The connection is closed on success, on a nonzero @error and after any caught
                // exception alike.
                cnn.Close();
            }


            // Only exception paths get here. The false result is indistinguishable from a nonzero
            // @error.
            return (false);
        }

        internal static bool update_nonaghd_bed_sp(
       Int64 nnbe_ids, decimal nnbe_bedt, decimal nnbe_bast,
       DateTime nnbe_dat, int nnbe_stutt, string nnbe_sharhtt,
       int nnbe_naghdt, int nnbe_sumchkt, int nnbe_locktype,
       string nnbe_numfact, decimal nnbe_bas1, decimal nnbe_bas2,
       decimal nnbe_bed1, decimal nnbe_bed2, int nnbe_stut1,
      int nnbe_stut2, string nnbe_sharh1, string nnbe_sharh2,
     int nnbe_sstut, string nnbe_yad, int nnbe_idcast, int nnbe_idcuruser,
    string nnbe_idcurusernam, int nnbe_lastrec, int nnbe_idchk,
    int nnbe_idkol1, int nnbe_idkol2, int nnbe_idmoin1, int nnbe_idmoin2,
    int nnbe_idtafseal1, int nnbe_idtafseal2, int nnbe_takh, decimal nnbe_mand1,
    decimal nnbe_mand2, string nnbe_tsh1, string nnbe_tsh2, Int64 nnbe_idsanad,
    int nnbe_idsaz, int nnbe_idbank, int nnbe_salbon, bool nnbe_sarmaya, bool nnbe_pay,
    int nnbe_idpc, int nnbe_firstrec, int idts,
       int iduser_edit, bool edit, DateTime edit_date,
    decimal monprice, decimal refr, decimal price_arz)
        {

            // A connection string rejected by this constructor is not caught, because the try
            // starts on the next line.
            SqlConnection cnn = new SqlConnection(mainclass.ConString());
            try
            {



                cnn.Open();
                SqlCommand cmd = cnn.CreateCommand();
                // Named binding applies again, so the three edit parameters added after @idts
                // could appear anywhere in the list without effect.
                cmd.CommandText = "update_nonaghd_bed_sp";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@nnbe_ids", nnbe_ids);
                cmd.Parameters.AddWithValue("@nnbe_bedt", nnbe_bedt);
                cmd.Parameters.AddWithValue("@nnbe_bast", nnbe_bast);
                cmd.Parameters.AddWithValue("@nnbe_dat", nnbe_dat);
                cmd.Parameters.AddWithValue("@nnbe_stutt", nnbe_stutt);
                cmd.Parameters.AddWithValue("@nnbe_sharhtt", nnbe_sharhtt);
                cmd.Parameters.AddWithValue("@nnbe_naghdt", nnbe_sumchkt);
                cmd.Parameters.AddWithValue("@nnbe_sumchkt", nnbe_sumchkt);
                cmd.Parameters.AddWithValue("@nnbe_locktype", nnbe_locktype);
                cmd.Parameters.AddWithValue("@nnbe_numfact", nnbe_numfact);
                cmd.Parameters.AddWithValue("@nnbe_bas1", nnbe_bas1);
                cmd.Parameters.AddWithValue("@nnbe_bas2", nnbe_bas2);
                cmd.Parameters.AddWithValue("@nnbe_bed1", nnbe_bed1);
                cmd.Parameters.AddWithValue("@nnbe_bed2", nnbe_bed2);
                cmd.Parameters.AddWithValue("@nnbe_stut1", nnbe_stut1);
                cmd.Parameters.AddWithValue("@nnbe_stut2", nnbe_stut2);
                cmd.Parameters.AddWithValue("@nnbe_sharh1", nnbe_sharh1);
                cmd.Parameters.AddWithValue("@nnbe_sharh2", nnbe_sharh2);
                cmd.Parameters.AddWithValue("@nnbe_sstut", nnbe_sstut);
                cmd.Parameters.AddWithValue("@nnbe_yad", nnbe_yad);
                cmd.Parameters.AddWithValue("@nnbe_idcast", nnbe_idcast);
                cmd.Parameters.AddWithValue("@nnbe_idcuruser", nnbe_idcuruser);
                cmd.Parameters.AddWithValue("@nnbe_idcurusernam", nnbe_idcurusernam);
                cmd.Parameters.AddWithValue("@nnbe_lastrec", nnbe_lastrec);
                cmd.Parameters.AddWithValue("@nnbe_idchk", nnbe_idchk);
                cmd.Parameters.AddWithValue("@nnbe_idkol1", nnbe_idkol1);
                cmd.Parameters.AddWithValue("@nnbe_idkol2", nnbe_idkol2);
                cmd.Parameters.AddWithValue("@nnbe_idmoin1", nnbe_idmoin1);
                cmd.Parameters.AddWithValue("@nnbe_idmoin2", nnbe_idmoin2);
                cmd.Parameters.AddWithValue("@nnbe_idtafseal1", nnbe_idtafseal1);
                cmd.Parameters.AddWithValue("@nnbe_idtafseal2", nnbe_idtafseal2);
                cmd.Parameters.AddWithValue("@nnbe_takh", nnbe_takh);
                cmd.Parameters.AddWithValue("@nnbe_mand1", nnbe_mand1);
                cmd.Parameters.AddWithValue("@nnbe_mand2", nnbe_mand2);
                cmd.Parameters.AddWithValue("@nnbe_tsh1", nnbe_tsh1);
                cmd.Parameters.AddWithValue("@nnbe_tsh2", nnbe_tsh2);
                cmd.Parameters.AddWithValue("@nnbe_idsanad", nnbe_idsanad);
                cmd.Parameters.AddWithValue("@nnbe_idsaz", nnbe_idsaz);
                cmd.Parameters.AddWithValue("@nnbe_idbank", nnbe_idbank);
                cmd.Parameters.AddWithValue("@nnbe_salbon", nnbe_salbon);
                cmd.Parameters.AddWithValue("@nnbe_sarmaya", nnbe_sarmaya);
                cmd.Parameters.AddWithValue("@nnbe_pay", nnbe_pay);
                cmd.Parameters.AddWithValue("@nnbe_idpc", nnbe_idpc);
                cmd.Parameters.AddWithValue("@nnbe_firstrec", nnbe_firstrec);
                cmd.Parameters.AddWithValue("@idts", idts);
                cmd.Parameters.AddWithValue("@iduser_edit", iduser_edit);
                // The C# argument edit_date feeds the procedure parameter @date_edit. A value
                // before 1753 raises SqlTypeException, which is logged silently by the general
                // catch.
                cmd.Parameters.AddWithValue("@date_edit", edit_date);
                // The bool edit is inferred as bit, so true and false arrive as 1 and 0.
                cmd.Parameters.AddWithValue("@edit", edit);
                cmd.Parameters.AddWithValue("@monprice", monprice);
                cmd.Parameters.AddWithValue("@ref", refr);
                cmd.Parameters.AddWithValue("@price_arz", price_arz);
               
                // The output parameter is typed int with no value set, so the procedure is
                // expected to fill it in.
                SqlParameter return_Value = cmd.Parameters.Add("@error", SqlDbType.Int);
                return_Value.Direction = ParameterDirection.Output;
                cmd.ExecuteNonQuery();

                // For example, @error = 0 returns true and any other integer returns false. If
                // @error is DBNull, the cast throws and the method returns false via the general
                // catch.
                if ((int)cmd.Parameters["@error"].Value == 0)
                    return (true);
                else
                    return (false);


            }
            catch (SqlException ex)
            {
                // Connection, timeout and procedure errors are all SqlException, so each of them
                // produces this modal message box.
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // The log entry carries the procedure name and "0".
                set_exception_log("run_sp(class)", "update_nonaghd_bed_sp", extention.setlenformsg(ex.Message), "0");


            }
            catch (Exception e)
            {
                // Non-SQL failures are only logged, prefixed with "no_sp,".
                set_exception_log("run_sp(class)", "no_sp,update_nonaghd_bed_sp()", extention.setlenformsg(e.Message), "");


            }
            finally
            {
                // The finally block guarantees the close even when the try returns true or false
                // directly.
                cnn.Close();
            }


            // This is the fallback result after a handled exception.
            return (false);
        }


        /// <summary>
        /// Runs the stored procedure sanad_travel_bas_sp, whose name differs from this method's
        /// name by the _sp suffix. It sends sixteen extra tba_ fields (tba_sh through
        /// tba_idtafseal) besides the usual ids, amounts, accounts and flags. Unlike the other
        /// three methods it sends no idts, monprice, ref or price_arz. tba_sumchkt is Int64 here
        /// rather than int.
        /// </summary>
        internal static bool sanad_travel_bas(string tba_sh, decimal tba_mab, DateTime tba_nowdate, DateTime tba_paydate,
        int tba_idcastt, string tba_sharh, string tba_bank, string tba_numfacto,
        Int64 tba_totid, int tba_stut, int tba_idbankt, int tba_idcstt, int tba_idfax,
        string tba_shhasab, bool tba_travel, int tba_idtafseal,
        Int64 tba_ids, decimal tba_bedt,
        decimal tba_bast, DateTime tba_dat,
        int tba_stutt, string tba_sharhtt,
        int tba_naghdt, Int64 tba_sumchkt,
        int tba_locktype, string tba_numfact,
        decimal tba_bas1, decimal tba_bas2,
        decimal tba_bed1, decimal tba_bed2,
        int tba_stut1, int tba_stut2,
        string tba_sharh1, string tba_sharh2,
        int tba_sstut, string tba_yad, int tba_idcast,
         int tba_idcuruser, string tba_idcurusernam,
        int tba_lastrec, int tba_idchk, int tba_idkol1,
        int tba_idkol2, int tba_idmoin1, int tba_idmoin2,
        int tba_idtafseal1, int tba_idtafseal2, int tba_takh,
  decimal tba_mand1, decimal tba_mand2, string tba_tsh1,
        string tba_tsh2, Int64 tba_idsanad, int tba_idsaz,
        int tba_idbank, int tba_salbon, bool tba_sarmaya,
        bool tba_pay, int tba_idpc, int tba_firstrec)
        {

            // As elsewhere, the constructor is outside the try, so its exceptions propagate to the
            // caller.
            SqlConnection cnn = new SqlConnection(mainclass.ConString());
            try
            {
                cnn.Open();
                SqlCommand cmd = cnn.CreateCommand();
                // The procedure name carries an _sp suffix that the method name lacks. The
                // SqlException log below uses the procedure name and the general log uses the
                // method name.
                cmd.CommandText = "sanad_travel_bas_sp";
                // The timeout is 15000 seconds, about 4 hours 10 minutes.
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@tba_sh", tba_sh);
                cmd.Parameters.AddWithValue("@tba_mab", tba_mab);
                // tba_nowdate and tba_paydate, like tba_dat further down, are inferred as
                // datetime. Any of them earlier than 1753 makes execution throw SqlTypeException.
                cmd.Parameters.AddWithValue("@tba_nowdate", tba_nowdate);
                cmd.Parameters.AddWithValue("@tba_paydate", tba_paydate);
                cmd.Parameters.AddWithValue("@tba_idcastt", tba_idcastt);
                cmd.Parameters.AddWithValue("@tba_sharh", tba_sharh);
                cmd.Parameters.AddWithValue("@tba_bank", tba_bank);
                cmd.Parameters.AddWithValue("@tba_numfacto", tba_numfacto);
                // tba_totid is Int64, so it is sent as bigint.
                cmd.Parameters.AddWithValue("@tba_totid", tba_totid);
                cmd.Parameters.AddWithValue("@tba_stut", tba_stut);
                cmd.Parameters.AddWithValue("@tba_idbankt", tba_idbankt);
                cmd.Parameters.AddWithValue("@tba_idcstt", tba_idcstt);
                cmd.Parameters.AddWithValue("@tba_idfax", tba_idfax);
                cmd.Parameters.AddWithValue("@tba_shhasab", tba_shhasab);
                // The bool tba_travel is sent as bit.
                cmd.Parameters.AddWithValue("@tba_travel", tba_travel);
                cmd.Parameters.AddWithValue("@tba_idtafseal", tba_idtafseal);

                // This begins the block of fields that mirrors the nnba_/nnbe_ parameter set of
                // the other methods, under tba_ names.
                cmd.Parameters.AddWithValue("@tba_ids", tba_ids);
                cmd.Parameters.AddWithValue("@tba_bedt", tba_bedt);
                cmd.Parameters.AddWithValue("@tba_bast", tba_bast);
                cmd.Parameters.AddWithValue("@tba_dat", tba_dat);
                cmd.Parameters.AddWithValue("@tba_stutt", tba_stutt);
                cmd.Parameters.AddWithValue("@tba_sharhtt", tba_sharhtt);
                cmd.Parameters.AddWithValue("@tba_naghdt", tba_sumchkt);
                // Because tba_sumchkt is Int64 here, AddWithValue sends it as bigint, whereas the
                // other methods send the matching field as int.
                cmd.Parameters.AddWithValue("@tba_sumchkt", tba_sumchkt);
                cmd.Parameters.AddWithValue("@tba_locktype", tba_locktype);
                cmd.Parameters.AddWithValue("@tba_numfact", tba_numfact);
                cmd.Parameters.AddWithValue("@tba_bas1", tba_bas1);
                cmd.Parameters.AddWithValue("@tba_bas2", tba_bas2);
                cmd.Parameters.AddWithValue("@tba_bed1", tba_bed1);
                cmd.Parameters.AddWithValue("@tba_bed2", tba_bed2);
                cmd.Parameters.AddWithValue("@tba_stut1", tba_stut1);
                cmd.Parameters.AddWithValue("@tba_stut2", tba_stut2);
                cmd.Parameters.AddWithValue("@tba_sharh1", tba_sharh1);
                cmd.Parameters.AddWithValue("@tba_sharh2", tba_sharh2);
                cmd.Parameters.AddWithValue("@tba_sstut", tba_sstut);
                cmd.Parameters.AddWithValue("@tba_yad", tba_yad);
                cmd.Parameters.AddWithValue("@tba_idcast", tba_idcast);
                cmd.Parameters.AddWithValue("@tba_idcuruser", tba_idcuruser);
                cmd.Parameters.AddWithValue("@tba_idcurusernam", tba_idcurusernam);
                cmd.Parameters.AddWithValue("@tba_lastrec", tba_lastrec);
                cmd.Parameters.AddWithValue("@tba_idchk", tba_idchk);
                cmd.Parameters.AddWithValue("@tba_idkol1", tba_idkol1);
                cmd.Parameters.AddWithValue("@tba_idkol2", tba_idkol2);
                cmd.Parameters.AddWithValue("@tba_idmoin1", tba_idmoin1);
                cmd.Parameters.AddWithValue("@tba_idmoin2", tba_idmoin2);
                cmd.Parameters.AddWithValue("@tba_idtafseal1", tba_idtafseal1);
                cmd.Parameters.AddWithValue("@tba_idtafseal2", tba_idtafseal2);
                cmd.Parameters.AddWithValue("@tba_takh", tba_takh);
                cmd.Parameters.AddWithValue("@tba_mand1", tba_mand1);
                cmd.Parameters.AddWithValue("@tba_mand2", tba_mand2);
                cmd.Parameters.AddWithValue("@tba_tsh1", tba_tsh1);
                cmd.Parameters.AddWithValue("@tba_tsh2", tba_tsh2);
                cmd.Parameters.AddWithValue("@tba_idsanad", tba_idsanad);
                cmd.Parameters.AddWithValue("@tba_idsaz", tba_idsaz);
                cmd.Parameters.AddWithValue("@tba_idbank", tba_idbank);
                cmd.Parameters.AddWithValue("@tba_salbon", tba_salbon);
                cmd.Parameters.AddWithValue("@tba_sarmaya", tba_sarmaya);
                cmd.Parameters.AddWithValue("@tba_pay", tba_pay);
                cmd.Parameters.AddWithValue("@tba_idpc", tba_idpc);
                cmd.Parameters.AddWithValue("@tba_firstrec", tba_firstrec);
                // The int output @error is the only result read back after execution.
                SqlParameter return_Value = cmd.Parameters.Add("@error", SqlDbType.Int);
                return_Value.Direction = ParameterDirection.Output;
                // The affected-row count is ignored. Success depends only on @error.
                cmd.ExecuteNonQuery();

                // This returns true only for @error = 0. A DBNull value makes the unboxing cast
                // throw, which leads to a logged exception and false.
                if ((int)cmd.Parameters["@error"].Value ==0)
                    return (true);
                else
                    return (false);


            }
            catch (SqlException ex)
            {
                // A database error, a failed Open or a timeout is shown to the user in the modal
                // message box.
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // The log entry names the procedure sanad_travel_bas_sp and passes "0" as the last
                // argument.
                set_exception_log("run_sp(class)", "sanad_travel_bas_sp", extention.setlenformsg(ex.Message), "0");


            }
            catch (Exception e)
            {
                // This entry is logged under the method name "sanad_travel_bas()" with the
                // "no_sp," prefix and an empty last argument. No message is shown.
                set_exception_log("run_sp(class)", "no_sp,sanad_travel_bas()", extention.setlenformsg(e.Message), "");


            }
            finally
            {
                // The connection is closed on every path out of the try, including its direct
                // returns.
                cnn.Close();
            }


            // This is reached only after a caught exception, and the caller sees the same false as
            // for a nonzero @error.
            return (false);
        }
    }
}
