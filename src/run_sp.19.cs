/*
 * Wraps four SQL Server stored procedures in static methods of run_sp. Each method takes a long
 * list of values, passes them as named parameters and reports the outcome as a bool. Every call
 * follows the same steps: open a new connection from mainclass.ConString(), build a
 * StoredProcedure command, add one input parameter per argument and an Int output named @error,
 * execute it, and return true only when @error comes back as 0. A SqlException shows a
 * right-aligned error box and is logged through set_exception_log. Any other exception is only
 * logged. Both cases then fall through to return false. The methods share no fields, and each call
 * opens and closes its own connection, so they need no order among themselves.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Management;
using System.Net.NetworkInformation;


namespace CYVELIN
{
    partial class run_sp
    {
        internal static bool update_haval_bas_sp(String hba_shh, decimal hba_mabh, DateTime hba_nowdateh, int hba_idcasth, String hba_sharhh, string hba_bankh, string hba_numfactoh,
       long hba_totidh, int hba_stuth, int hba_idbankh, long hba_ids, decimal hba_bedt, decimal hba_bast, int hba_stutt, string hba_sharhtt, int hba_naghdt, int hba_sumchkt, int hba_locktype, string hba_numfact, decimal hba_bas1,
       decimal hba_bas2, decimal hba_bed1, decimal hba_bed2, int hba_stut1, int hba_stut2, string hba_sharh1, string hba_sharh2, int hba_sstut, string hba_yad, int hba_idcast, int hba_lastrec, int hba_idchk, int hba_idkol1, int hba_idkol2,
       int hba_idmoin1, int hba_idmoin2, int hba_idtafseal1, int hba_idtafseal2, int hba_takh, decimal hba_mand1, decimal hba_mand2, string hba_tsh1, string hba_tsh2, long hba_idsanad, int hba_idsaz, int hba_idbank, int hba_salbon, bool hba_sarmaya,
       bool hba_pay, int hba_idpc, int hba_firstrec, int iduser_edit, bool edit, DateTime edit_date, DateTime hba_dat,int idts, decimal monprice, decimal refr, decimal price_arz)
        {
            // The connection is created outside the try so that finally can reach it. If Open
            // fails, Close on a SqlConnection that never opened does nothing, so the finally block
            // stays harmless on that path.
            SqlConnection sqlConnection1 = new SqlConnection(mainclass.ConString());
            
            try
            {
                sqlConnection1.Open();
                SqlCommand lcmd_execsp = sqlConnection1.CreateCommand();
                lcmd_execsp.CommandText = "update_haval_bas_sp";
                // CommandTimeout is in seconds. 15000 gives the procedure about 250 minutes (15000
                // / 60) before the client stops waiting, instead of the 30-second default.
                lcmd_execsp.CommandTimeout = 15000;
                // With CommandType.StoredProcedure, SqlClient binds parameters by name. The order
                // of the AddWithValue calls below therefore does not have to follow the
                // procedure's declaration order, but every @-name must match the procedure exactly
                // or the call fails with a SqlException.
                lcmd_execsp.CommandType = CommandType.StoredProcedure;
                // AddWithValue infers the SQL type from the CLR type of each argument: string
                // becomes nvarchar, decimal becomes decimal, DateTime becomes datetime, bool
                // becomes bit and long becomes bigint. A null string argument is sent as if the
                // parameter were omitted. The procedure's default then applies, or it raises an
                // error that the SqlException branch catches.
                lcmd_execsp.Parameters.AddWithValue("@hba_shh", hba_shh);
                lcmd_execsp.Parameters.AddWithValue("@hba_mabh", hba_mabh);
                lcmd_execsp.Parameters.AddWithValue("@hba_nowdateh", hba_nowdateh);
                lcmd_execsp.Parameters.AddWithValue("@hba_idcasth", hba_idcasth);
                lcmd_execsp.Parameters.AddWithValue("@hba_sharhh", hba_sharhh);
                lcmd_execsp.Parameters.AddWithValue("@hba_bankh", hba_bankh);
                lcmd_execsp.Parameters.AddWithValue("@hba_numfactoh", hba_numfactoh);
                lcmd_execsp.Parameters.AddWithValue("@hba_totidh", hba_totidh);
                lcmd_execsp.Parameters.AddWithValue("@hba_stuth", hba_stuth);
                lcmd_execsp.Parameters.AddWithValue("@hba_idbankh", hba_idbankh);
                lcmd_execsp.Parameters.AddWithValue("@hba_ids", hba_ids);
                lcmd_execsp.Parameters.AddWithValue("@hba_bedt", hba_bedt);
                lcmd_execsp.Parameters.AddWithValue("@hba_bast", hba_bast);
                // @hba_dat is added here, between @hba_bast and @hba_stutt, even though its
                // argument sits near the end of the signature. Binding by name makes that position
                // irrelevant.
                lcmd_execsp.Parameters.AddWithValue("@hba_dat", hba_dat);
                lcmd_execsp.Parameters.AddWithValue("@hba_stutt", hba_stutt);
                lcmd_execsp.Parameters.AddWithValue("@hba_sharhtt", hba_sharhtt);
                lcmd_execsp.Parameters.AddWithValue("@hba_naghdt", hba_naghdt);
                lcmd_execsp.Parameters.AddWithValue("@hba_sumchkt", hba_sumchkt);
                lcmd_execsp.Parameters.AddWithValue("@hba_locktype", hba_locktype);
                lcmd_execsp.Parameters.AddWithValue("@hba_numfact", hba_numfact);
                lcmd_execsp.Parameters.AddWithValue("@hba_bas1", hba_bas1);
                lcmd_execsp.Parameters.AddWithValue("@hba_bas2", hba_bas2);
                lcmd_execsp.Parameters.AddWithValue("@hba_bed1", hba_bed1);
                lcmd_execsp.Parameters.AddWithValue("@hba_bed2", hba_bed2);
                lcmd_execsp.Parameters.AddWithValue("@hba_stut1", hba_stut1);
                lcmd_execsp.Parameters.AddWithValue("@hba_stut2", hba_stut2);
                lcmd_execsp.Parameters.AddWithValue("@hba_sharh1", hba_sharh1);
                lcmd_execsp.Parameters.AddWithValue("@hba_sharh2", hba_sharh2);
                lcmd_execsp.Parameters.AddWithValue("@hba_sstut", hba_sstut);
                lcmd_execsp.Parameters.AddWithValue("@hba_yad", hba_yad);
                lcmd_execsp.Parameters.AddWithValue("@hba_idcast", hba_idcast);
                lcmd_execsp.Parameters.AddWithValue("@hba_lastrec", hba_lastrec);
                lcmd_execsp.Parameters.AddWithValue("@hba_idchk", hba_idchk);
                lcmd_execsp.Parameters.AddWithValue("@hba_idkol1", hba_idkol1);
                lcmd_execsp.Parameters.AddWithValue("@hba_idkol2", hba_idkol2);
                lcmd_execsp.Parameters.AddWithValue("@hba_idmoin1", hba_idmoin1);
                lcmd_execsp.Parameters.AddWithValue("@hba_idmoin2", hba_idmoin2);
                lcmd_execsp.Parameters.AddWithValue("@hba_idtafseal1", hba_idtafseal1);
                lcmd_execsp.Parameters.AddWithValue("@hba_idtafseal2", hba_idtafseal2);
                lcmd_execsp.Parameters.AddWithValue("@hba_takh", hba_takh);
                lcmd_execsp.Parameters.AddWithValue("@hba_mand1", hba_mand1);
                lcmd_execsp.Parameters.AddWithValue("@hba_mand2", hba_mand2);
                lcmd_execsp.Parameters.AddWithValue("@hba_tsh1", hba_tsh1);
                lcmd_execsp.Parameters.AddWithValue("@hba_tsh2", hba_tsh2);
                lcmd_execsp.Parameters.AddWithValue("@hba_idsanad", hba_idsanad);
                lcmd_execsp.Parameters.AddWithValue("@hba_idsaz", hba_idsaz);
                lcmd_execsp.Parameters.AddWithValue("@hba_idbank", hba_idbank);
                lcmd_execsp.Parameters.AddWithValue("@hba_salbon", hba_salbon);
                lcmd_execsp.Parameters.AddWithValue("@hba_sarmaya", hba_sarmaya);
                lcmd_execsp.Parameters.AddWithValue("@hba_pay", hba_pay);
                lcmd_execsp.Parameters.AddWithValue("@hba_idpc", hba_idpc);
                lcmd_execsp.Parameters.AddWithValue("@hba_firstrec", hba_firstrec);
                lcmd_execsp.Parameters.AddWithValue("@iduser_edit", iduser_edit);
                // The C# argument edit_date feeds the parameter named @date_edit. A rename on
                // either side has to keep this pairing.
                lcmd_execsp.Parameters.AddWithValue("@date_edit", edit_date);
                lcmd_execsp.Parameters.AddWithValue("@edit", edit);
                lcmd_execsp.Parameters.AddWithValue("@idts", idts);
                lcmd_execsp.Parameters.AddWithValue("@monprice", monprice);
                // The argument refr is sent under the name @ref.
                lcmd_execsp.Parameters.AddWithValue("@ref", refr);
                lcmd_execsp.Parameters.AddWithValue("@price_arz", price_arz);
               




                // @error is the only output parameter. Its value can be read only after
                // ExecuteNonQuery returns, which is why the check comes after the execute call.
                SqlParameter _error = lcmd_execsp.Parameters.Add("@error", SqlDbType.Int);
                _error.Direction = ParameterDirection.Output;
                lcmd_execsp.ExecuteNonQuery();
                // The cast expects the procedure to assign @error. If the output is left unset,
                // Value is DBNull, the cast throws InvalidCastException, the general catch logs
                // it, and the method returns false. Example: @error = 0 gives true, while @error =
                // 1 or -1 gives false.
                if ((int)lcmd_execsp.Parameters["@error"].Value == 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }

                
            }
            catch (SqlException ex)
            {
                
                // Only SQL errors reach the user. The message is passed through
                // extention.setlenformsg and shown in a modal error box with right-aligned text
                // under a fixed caption. The calling thread is blocked until the box is dismissed.
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // The SQL branch logs under the procedure name with a fourth argument of "0". The
                // general branch below uses an empty string and a tag beginning with no_sp, so log
                // entries from the two paths can be told apart.
                set_exception_log("run_sp(class)", "update_haval_bas_sp", extention.setlenformsg(ex.Message), "0");
                
            }
            catch (Exception ex)
            {
                // Failures other than SqlException, such as the cast on @error, are logged and
                // never shown to the user. The caller sees only the false returned below.
                set_exception_log("run_sp(class)", "no_sp,update_haval_bas_sp()", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                // Runs on every path, including the returns inside the try, so the connection is
                // closed whatever the outcome.
                sqlConnection1.Close();
            }
            // Reached only after one of the catch blocks, because both branches inside the try
            // return.
            return false;
        }
        internal static bool sanad_haval_bed(string hbb_shh, decimal hbb_mabh, DateTime hbb_nowdateh, int hbb_idcasth, string hbb_sharhh, string hbb_bankh, string hbb_numfactoh,
       long hbb_totidh, int hbb_stuth, int hbb_idbankh, long hbb_ids, decimal hbb_bedt, decimal hbb_bast,DateTime hbb_dat, int hbb_stutt, string hbb_sharhtt, int hbb_naghdt, int hbb_sumchkt, int hbb_locktype, string hbb_numfact, decimal hbb_bas1,
       decimal hbb_bas2, decimal hbb_bed1, decimal hbb_bed2, int hbb_stut1, int hbb_stut2, string hbb_sharh1, string hbb_sharh2, int hbb_sstut, string hbb_yad, int hbb_idcast,int hbb_idcuruser, string hbb_idcurusernam,int hbb_lastrec, int hbb_idchk, int hbb_idkol1, int hbb_idkol2,
       int hbb_idmoin1, int hbb_idmoin2, int hbb_idtafseal1, int hbb_idtafseal2, int hbb_takh, decimal hbb_mand1, decimal hbb_mand2, string hbb_tsh1, string hbb_tsh2, long hbb_idsanad, int hbb_idsaz, int hbb_idbank, int hbb_salbon, bool hbb_sarmaya,
       bool hbb_pay, int hbb_idpc, int hbb_firstrec,int idts, decimal monprice, decimal refr, decimal price_arz)
        {
            SqlConnection sqlConnection1 = new SqlConnection(mainclass.ConString());

            try
            {
                sqlConnection1.Open();
                SqlCommand lcmd_execsp = sqlConnection1.CreateCommand();
                // The procedure name differs from the method name. The SQL log entry below uses
                // this procedure name, while the general log entry appends the procedure name with
                // parentheses.
                lcmd_execsp.CommandText = "sanad_haval_bed_sp";
                lcmd_execsp.CommandTimeout = 15000;
                lcmd_execsp.CommandType = CommandType.StoredProcedure;
                lcmd_execsp.Parameters.AddWithValue("@hbb_shh", hbb_shh);
                lcmd_execsp.Parameters.AddWithValue("@hbb_mabh", hbb_mabh);
                lcmd_execsp.Parameters.AddWithValue("@hbb_nowdateh", hbb_nowdateh);
                lcmd_execsp.Parameters.AddWithValue("@hbb_idcasth", hbb_idcasth);
                lcmd_execsp.Parameters.AddWithValue("@hbb_sharhh", hbb_sharhh);
                lcmd_execsp.Parameters.AddWithValue("@hbb_bankh", hbb_bankh);
                lcmd_execsp.Parameters.AddWithValue("@hbb_numfactoh", hbb_numfactoh);
                lcmd_execsp.Parameters.AddWithValue("@hbb_totidh", hbb_totidh);
                lcmd_execsp.Parameters.AddWithValue("@hbb_stuth", hbb_stuth);
                lcmd_execsp.Parameters.AddWithValue("@hbb_idbankh", hbb_idbankh);
                lcmd_execsp.Parameters.AddWithValue("@hbb_ids", hbb_ids);
                lcmd_execsp.Parameters.AddWithValue("@hbb_bedt", hbb_bedt);
                lcmd_execsp.Parameters.AddWithValue("@hbb_bast", hbb_bast);
                // @hbb_dat sits in the same position as in the signature here, but binding by name
                // is what matters.
                lcmd_execsp.Parameters.AddWithValue("@hbb_dat", hbb_dat);
                lcmd_execsp.Parameters.AddWithValue("@hbb_stutt", hbb_stutt);
                lcmd_execsp.Parameters.AddWithValue("@hbb_sharhtt", hbb_sharhtt);
                lcmd_execsp.Parameters.AddWithValue("@hbb_naghdt", hbb_naghdt);
                lcmd_execsp.Parameters.AddWithValue("@hbb_sumchkt", hbb_sumchkt);
                lcmd_execsp.Parameters.AddWithValue("@hbb_locktype", hbb_locktype);
                lcmd_execsp.Parameters.AddWithValue("@hbb_numfact", hbb_numfact);
                lcmd_execsp.Parameters.AddWithValue("@hbb_bas1", hbb_bas1);
                lcmd_execsp.Parameters.AddWithValue("@hbb_bas2", hbb_bas2);
                lcmd_execsp.Parameters.AddWithValue("@hbb_bed1", hbb_bed1);
                lcmd_execsp.Parameters.AddWithValue("@hbb_bed2", hbb_bed2);
                lcmd_execsp.Parameters.AddWithValue("@hbb_stut1", hbb_stut1);
                lcmd_execsp.Parameters.AddWithValue("@hbb_stut2", hbb_stut2);
                lcmd_execsp.Parameters.AddWithValue("@hbb_sharh1", hbb_sharh1);
                lcmd_execsp.Parameters.AddWithValue("@hbb_sharh2", hbb_sharh2);
                lcmd_execsp.Parameters.AddWithValue("@hbb_sstut", hbb_sstut);
                lcmd_execsp.Parameters.AddWithValue("@hbb_yad", hbb_yad);
                lcmd_execsp.Parameters.AddWithValue("@hbb_idcast", hbb_idcast);
                // The current user's id and name travel as two separate parameters. In this class
                // only this method and sanad_nonaghd_bas_sp send them.
                lcmd_execsp.Parameters.AddWithValue("@hbb_idcuruser", hbb_idcuruser);
                lcmd_execsp.Parameters.AddWithValue("@hbb_idcurusernam", hbb_idcurusernam);
                lcmd_execsp.Parameters.AddWithValue("@hbb_lastrec", hbb_lastrec);
                lcmd_execsp.Parameters.AddWithValue("@hbb_idchk", hbb_idchk);
                lcmd_execsp.Parameters.AddWithValue("@hbb_idkol1", hbb_idkol1);
                lcmd_execsp.Parameters.AddWithValue("@hbb_idkol2", hbb_idkol2);
                lcmd_execsp.Parameters.AddWithValue("@hbb_idmoin1", hbb_idmoin1);
                lcmd_execsp.Parameters.AddWithValue("@hbb_idmoin2", hbb_idmoin2);
                lcmd_execsp.Parameters.AddWithValue("@hbb_idtafseal1", hbb_idtafseal1);
                lcmd_execsp.Parameters.AddWithValue("@hbb_idtafseal2", hbb_idtafseal2);
                lcmd_execsp.Parameters.AddWithValue("@hbb_takh", hbb_takh);
                lcmd_execsp.Parameters.AddWithValue("@hbb_mand1", hbb_mand1);
                lcmd_execsp.Parameters.AddWithValue("@hbb_mand2", hbb_mand2);
                lcmd_execsp.Parameters.AddWithValue("@hbb_tsh1", hbb_tsh1);
                lcmd_execsp.Parameters.AddWithValue("@hbb_tsh2", hbb_tsh2);
                lcmd_execsp.Parameters.AddWithValue("@hbb_idsanad", hbb_idsanad);
                lcmd_execsp.Parameters.AddWithValue("@hbb_idsaz", hbb_idsaz);
                lcmd_execsp.Parameters.AddWithValue("@hbb_idbank", hbb_idbank);
                lcmd_execsp.Parameters.AddWithValue("@hbb_salbon", hbb_salbon);
                lcmd_execsp.Parameters.AddWithValue("@hbb_sarmaya", hbb_sarmaya);
                lcmd_execsp.Parameters.AddWithValue("@hbb_pay", hbb_pay);
                lcmd_execsp.Parameters.AddWithValue("@hbb_idpc", hbb_idpc);
                lcmd_execsp.Parameters.AddWithValue("@hbb_firstrec", hbb_firstrec);
                lcmd_execsp.Parameters.AddWithValue("@idts", idts);
                lcmd_execsp.Parameters.AddWithValue("@monprice", monprice);
                lcmd_execsp.Parameters.AddWithValue("@ref", refr);
                lcmd_execsp.Parameters.AddWithValue("@price_arz", price_arz);
                // The @error output is declared after all inputs, matching the other methods. Its
                // value is only set once the command has run.
                SqlParameter _error = lcmd_execsp.Parameters.Add("@error", SqlDbType.Int);
                _error.Direction = ParameterDirection.Output;
           

                
                lcmd_execsp.ExecuteNonQuery();
                // Same contract as the other methods: 0 means success. An unset @error makes the
                // cast throw, so the method lands in the general catch and returns false.
                if ((int)lcmd_execsp.Parameters["@error"].Value == 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }

            }
            catch (SqlException ex)
            {

                // A SQL failure shows the same right-aligned error box before it is logged. The
                // user must dismiss the box before the method returns false.
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // This is logged under the procedure name sanad_haval_bed_sp with "0" as the
                // fourth argument, which separates SQL failures from the entry written by the next
                // catch.
                set_exception_log("run_sp(class)", "sanad_haval_bed_sp", extention.setlenformsg(ex.Message), "0");

            }
            catch (Exception ex)
            {
                // Any non-SQL exception is logged silently under a tag prefixed with no_sp.
                set_exception_log("run_sp(class)", "no_sp,sanad_haval_bed_sp()", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                // Closes the connection on success, on a nonzero @error and after either catch.
                sqlConnection1.Close();
            }
            // Reached only when an exception was caught.
            return false;
        }
        internal static bool update_haval_bed(string hbb_shh, decimal hbb_mabh, DateTime hbb_nowdateh, int hbb_idcasth, string hbb_sharhh, string hbb_bankh, string hbb_numfactoh,
       long hbb_totidh, int hbb_stuth, int hbb_idbankh, long hbb_ids, decimal hbb_bedt, decimal hbb_bast, int hbb_stutt, string hbb_sharhtt, int hbb_naghdt, int hbb_sumchkt, int hbb_locktype, string hbb_numfact, decimal hbb_bas1,
       decimal hbb_bas2, decimal hbb_bed1, decimal hbb_bed2, int hbb_stut1, int hbb_stut2, string hbb_sharh1, string hbb_sharh2, int hbb_sstut, string hbb_yad, int hbb_idcast, int hbb_lastrec, int hbb_idchk, int hbb_idkol1, int hbb_idkol2,
       int hbb_idmoin1, int hbb_idmoin2, int hbb_idtafseal1, int hbb_idtafseal2, int hbb_takh, decimal hbb_mand1, decimal hbb_mand2, string hbb_tsh1, string hbb_tsh2, long hbb_idsanad, int hbb_idsaz, int hbb_idbank, int hbb_salbon, bool hbb_sarmaya,
       bool hbb_pay, int hbb_idpc, int hbb_firstrec, int iduser_edit, bool edit, DateTime edit_date, DateTime hbb_dat,int idts, decimal monprice, decimal refr, decimal price_arz)
        {
            SqlConnection sqlConnection1 = new SqlConnection(mainclass.ConString());
            
            try
            {
                sqlConnection1.Open();
                SqlCommand lcmd_execsp = sqlConnection1.CreateCommand();
                lcmd_execsp.CommandText = "update_haval_bed_sp";
                lcmd_execsp.CommandTimeout = 15000;
                lcmd_execsp.CommandType = CommandType.StoredProcedure;
                lcmd_execsp.Parameters.AddWithValue("@hbb_shh", hbb_shh);
                lcmd_execsp.Parameters.AddWithValue("@hbb_mabh", hbb_mabh);
                lcmd_execsp.Parameters.AddWithValue("@hbb_nowdateh", hbb_nowdateh);
                lcmd_execsp.Parameters.AddWithValue("@hbb_idcasth", hbb_idcasth);
                lcmd_execsp.Parameters.AddWithValue("@hbb_sharhh", hbb_sharhh);
                lcmd_execsp.Parameters.AddWithValue("@hbb_bankh", hbb_bankh);
                lcmd_execsp.Parameters.AddWithValue("@hbb_numfactoh", hbb_numfactoh);
                lcmd_execsp.Parameters.AddWithValue("@hbb_totidh", hbb_totidh);
                lcmd_execsp.Parameters.AddWithValue("@hbb_stuth", hbb_stuth);
                lcmd_execsp.Parameters.AddWithValue("@hbb_idbankh", hbb_idbankh);
                lcmd_execsp.Parameters.AddWithValue("@hbb_ids", hbb_ids);
                lcmd_execsp.Parameters.AddWithValue("@hbb_bedt", hbb_bedt);
                lcmd_execsp.Parameters.AddWithValue("@hbb_bast", hbb_bast);
                // As in update_haval_bas_sp, @hbb_dat is added early although its argument comes
                // late in the signature. Name binding keeps this correct.
                lcmd_execsp.Parameters.AddWithValue("@hbb_dat", hbb_dat);
                lcmd_execsp.Parameters.AddWithValue("@hbb_stutt", hbb_stutt);
                lcmd_execsp.Parameters.AddWithValue("@hbb_sharhtt", hbb_sharhtt);
                lcmd_execsp.Parameters.AddWithValue("@hbb_naghdt", hbb_naghdt);
                lcmd_execsp.Parameters.AddWithValue("@hbb_sumchkt", hbb_sumchkt);
                lcmd_execsp.Parameters.AddWithValue("@hbb_locktype", hbb_locktype);
                lcmd_execsp.Parameters.AddWithValue("@hbb_numfact", hbb_numfact);
                lcmd_execsp.Parameters.AddWithValue("@hbb_bas1", hbb_bas1);
                lcmd_execsp.Parameters.AddWithValue("@hbb_bas2", hbb_bas2);
                lcmd_execsp.Parameters.AddWithValue("@hbb_bed1", hbb_bed1);
                lcmd_execsp.Parameters.AddWithValue("@hbb_bed2", hbb_bed2);
                lcmd_execsp.Parameters.AddWithValue("@hbb_stut1", hbb_stut1);
                lcmd_execsp.Parameters.AddWithValue("@hbb_stut2", hbb_stut2);
                lcmd_execsp.Parameters.AddWithValue("@hbb_sharh1", hbb_sharh1);
                lcmd_execsp.Parameters.AddWithValue("@hbb_sharh2", hbb_sharh2);
                lcmd_execsp.Parameters.AddWithValue("@hbb_sstut", hbb_sstut);
                lcmd_execsp.Parameters.AddWithValue("@hbb_yad", hbb_yad);
                lcmd_execsp.Parameters.AddWithValue("@hbb_idcast", hbb_idcast);
                lcmd_execsp.Parameters.AddWithValue("@hbb_lastrec", hbb_lastrec);
                lcmd_execsp.Parameters.AddWithValue("@hbb_idchk", hbb_idchk);
                lcmd_execsp.Parameters.AddWithValue("@hbb_idkol1", hbb_idkol1);
                lcmd_execsp.Parameters.AddWithValue("@hbb_idkol2", hbb_idkol2);
                lcmd_execsp.Parameters.AddWithValue("@hbb_idmoin1", hbb_idmoin1);
                lcmd_execsp.Parameters.AddWithValue("@hbb_idmoin2", hbb_idmoin2);
                lcmd_execsp.Parameters.AddWithValue("@hbb_idtafseal1", hbb_idtafseal1);
                lcmd_execsp.Parameters.AddWithValue("@hbb_idtafseal2", hbb_idtafseal2);
                lcmd_execsp.Parameters.AddWithValue("@hbb_takh", hbb_takh);
                lcmd_execsp.Parameters.AddWithValue("@hbb_mand1", hbb_mand1);
                lcmd_execsp.Parameters.AddWithValue("@hbb_mand2", hbb_mand2);
                lcmd_execsp.Parameters.AddWithValue("@hbb_tsh1", hbb_tsh1);
                lcmd_execsp.Parameters.AddWithValue("@hbb_tsh2", hbb_tsh2);
                lcmd_execsp.Parameters.AddWithValue("@hbb_idsanad", hbb_idsanad);
                lcmd_execsp.Parameters.AddWithValue("@hbb_idsaz", hbb_idsaz);
                lcmd_execsp.Parameters.AddWithValue("@hbb_idbank", hbb_idbank);
                lcmd_execsp.Parameters.AddWithValue("@hbb_salbon", hbb_salbon);
                lcmd_execsp.Parameters.AddWithValue("@hbb_sarmaya", hbb_sarmaya);
                lcmd_execsp.Parameters.AddWithValue("@hbb_pay", hbb_pay);
                lcmd_execsp.Parameters.AddWithValue("@hbb_idpc", hbb_idpc);
                lcmd_execsp.Parameters.AddWithValue("@hbb_firstrec", hbb_firstrec);
                lcmd_execsp.Parameters.AddWithValue("@iduser_edit", iduser_edit);
                // edit_date is sent as @date_edit, the same pairing as in update_haval_bas_sp.
                lcmd_execsp.Parameters.AddWithValue("@date_edit", edit_date);
                lcmd_execsp.Parameters.AddWithValue("@edit", edit);
                lcmd_execsp.Parameters.AddWithValue("@idts", idts);
                lcmd_execsp.Parameters.AddWithValue("@monprice", monprice);
                // refr is sent as @ref.
                lcmd_execsp.Parameters.AddWithValue("@ref", refr);
                lcmd_execsp.Parameters.AddWithValue("@price_arz", price_arz);
                // This is the single output. Its Int value decides the bool returned below.
                SqlParameter _error = lcmd_execsp.Parameters.Add("@error", SqlDbType.Int);
                _error.Direction = ParameterDirection.Output;
               

                lcmd_execsp.ExecuteNonQuery();
                // 0 gives true and any other integer gives false. DBNull makes the cast throw,
                // which leads to the general catch.
                if ((int)lcmd_execsp.Parameters["@error"].Value == 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }


            }
            catch (SqlException ex)
            {

                // SQL errors are shown to the user in a right-aligned error box first, then
                // logged.
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // The log tag is the procedure name update_haval_bed_sp, with "0" as the fourth
                // argument.
                set_exception_log("run_sp(class)", "update_haval_bed_sp", extention.setlenformsg(ex.Message), "0");

            }
            catch (Exception ex)
            {
                // The general-catch tag names the method, update_haval_bed(), with the no_sp
                // prefix, not the procedure, and passes an empty fourth argument.
                set_exception_log("run_sp(class)", "no_sp,update_haval_bed()", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                // Runs on every path out of the try, including the returns inside it.
                sqlConnection1.Close();
            }
            // Reached only after an exception was caught and logged.
            return false;
        }
        internal static bool sanad_nonaghd_bas_sp(long nnba_ids, decimal nnba_bedt, decimal nnba_bast, DateTime nnba_dat, int nnba_stutt, string nnba_sharhtt, int nnba_naghdt, int nnba_sumchkt, int nnba_locktype, string nnba_numfact, decimal nnba_bas1,
      decimal nnba_bas2, decimal nnba_bed1, decimal nnba_bed2, int nnba_stut1, int nnba_stut2, string nnba_sharh1, string nnba_sharh2, int nnba_sstut, string nnba_yad, int nnba_idcast,int nnba_idcuruser, string nnba_idcurusernam,int nnba_lastrec, int nnba_idchk, int nnba_idkol1, int nnba_idkol2,
      int nnba_idmoin1, int nnba_idmoin2, int nnba_idtafseal1, int nnba_idtafseal2, int nnba_takh, decimal nnba_mand1, decimal nnba_mand2, string nnba_tsh1, string nnba_tsh2, long nnba_idsanad, int nnba_idsaz, int nnba_idbank, int nnba_salbon, bool nnba_sarmaya,
      bool nnba_pay, int nnba_idpc, int nnba_firstrec,int idts, decimal monprice, decimal refr, decimal price_arz)
        {
            SqlConnection sqlConnection1 = new SqlConnection(mainclass.ConString());
           
            try
            {
                sqlConnection1.Open();
                SqlCommand lcmd_execsp = sqlConnection1.CreateCommand();
                lcmd_execsp.CommandText = "sanad_nonaghd_bas_sp";
                lcmd_execsp.CommandTimeout = 15000;
                lcmd_execsp.CommandType = CommandType.StoredProcedure;
                // No header parameters come before @nnba_ids here, unlike the three haval methods.
                // A procedure that expected them would reject the call with a SqlException.
                lcmd_execsp.Parameters.AddWithValue("@nnba_ids", nnba_ids);
                lcmd_execsp.Parameters.AddWithValue("@nnba_bedt", nnba_bedt);
                lcmd_execsp.Parameters.AddWithValue("@nnba_bast", nnba_bast);
                lcmd_execsp.Parameters.AddWithValue("@nnba_dat", nnba_dat);
                lcmd_execsp.Parameters.AddWithValue("@nnba_stutt", nnba_stutt);
                lcmd_execsp.Parameters.AddWithValue("@nnba_sharhtt", nnba_sharhtt);
                lcmd_execsp.Parameters.AddWithValue("@nnba_naghdt", nnba_naghdt);
                lcmd_execsp.Parameters.AddWithValue("@nnba_sumchkt", nnba_sumchkt);
                lcmd_execsp.Parameters.AddWithValue("@nnba_locktype", nnba_locktype);
                lcmd_execsp.Parameters.AddWithValue("@nnba_numfact", nnba_numfact);
                lcmd_execsp.Parameters.AddWithValue("@nnba_bas1", nnba_bas1);
                lcmd_execsp.Parameters.AddWithValue("@nnba_bas2", nnba_bas2);
                lcmd_execsp.Parameters.AddWithValue("@nnba_bed1", nnba_bed1);
                lcmd_execsp.Parameters.AddWithValue("@nnba_bed2", nnba_bed2);
                lcmd_execsp.Parameters.AddWithValue("@nnba_stut1", nnba_stut1);
                lcmd_execsp.Parameters.AddWithValue("@nnba_stut2", nnba_stut2);
                lcmd_execsp.Parameters.AddWithValue("@nnba_sharh1", nnba_sharh1);
                lcmd_execsp.Parameters.AddWithValue("@nnba_sharh2", nnba_sharh2);
                lcmd_execsp.Parameters.AddWithValue("@nnba_sstut", nnba_sstut);
                lcmd_execsp.Parameters.AddWithValue("@nnba_yad", nnba_yad);
                lcmd_execsp.Parameters.AddWithValue("@nnba_idcast", nnba_idcast);
                lcmd_execsp.Parameters.AddWithValue("@nnba_idcuruser", nnba_idcuruser);
                // The user name is sent as a string next to the numeric user id. A null name is
                // sent as if the parameter were omitted.
                lcmd_execsp.Parameters.AddWithValue("@nnba_idcurusernam", nnba_idcurusernam);
                lcmd_execsp.Parameters.AddWithValue("@nnba_lastrec", nnba_lastrec);
                lcmd_execsp.Parameters.AddWithValue("@nnba_idchk", nnba_idchk);
                lcmd_execsp.Parameters.AddWithValue("@nnba_idkol1", nnba_idkol1);
                lcmd_execsp.Parameters.AddWithValue("@nnba_idkol2", nnba_idkol2);
                lcmd_execsp.Parameters.AddWithValue("@nnba_idmoin1", nnba_idmoin1);
                lcmd_execsp.Parameters.AddWithValue("@nnba_idmoin2", nnba_idmoin2);
                lcmd_execsp.Parameters.AddWithValue("@nnba_idtafseal1", nnba_idtafseal1);
                lcmd_execsp.Parameters.AddWithValue("@nnba_idtafseal2", nnba_idtafseal2);
                lcmd_execsp.Parameters.AddWithValue("@nnba_takh", nnba_takh);
                lcmd_execsp.Parameters.AddWithValue("@nnba_mand1", nnba_mand1);
                lcmd_execsp.Parameters.AddWithValue("@nnba_mand2", nnba_mand2);
                lcmd_execsp.Parameters.AddWithValue("@nnba_tsh1", nnba_tsh1);
                lcmd_execsp.Parameters.AddWithValue("@nnba_tsh2", nnba_tsh2);
                lcmd_execsp.Parameters.AddWithValue("@nnba_idsanad", nnba_idsanad);
                lcmd_execsp.Parameters.AddWithValue("@nnba_idsaz", nnba_idsaz);
                lcmd_execsp.Parameters.AddWithValue("@nnba_idbank", nnba_idbank);
                lcmd_execsp.Parameters.AddWithValue("@nnba_salbon", nnba_salbon);
                lcmd_execsp.Parameters.AddWithValue("@nnba_sarmaya", nnba_sarmaya);
                lcmd_execsp.Parameters.AddWithValue("@nnba_pay", nnba_pay);
                lcmd_execsp.Parameters.AddWithValue("@nnba_idpc", nnba_idpc);
                lcmd_execsp.Parameters.AddWithValue("@nnba_firstrec", nnba_firstrec);
                lcmd_execsp.Parameters.AddWithValue("@idts", idts);
                lcmd_execsp.Parameters.AddWithValue("@monprice", monprice);
                lcmd_execsp.Parameters.AddWithValue("@ref", refr);
                lcmd_execsp.Parameters.AddWithValue("@price_arz", price_arz);
                // @error is added last as an Int output and is read back after execution.
                SqlParameter _error = lcmd_execsp.Parameters.Add("@error", SqlDbType.Int);
                _error.Direction = ParameterDirection.Output;
                lcmd_execsp.ExecuteNonQuery();
                // 0 returns true. A nonzero value returns false. An unset output throws on the
                // cast and is handled by the general catch.
                if ((int)lcmd_execsp.Parameters["@error"].Value == 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }

            }
            catch (SqlException ex)
            {

                // The same right-aligned, modal error box is used for SQL failures in this method.
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // Logged under sanad_nonaghd_bas_sp with "0" as the fourth argument.
                set_exception_log("run_sp(class)", "sanad_nonaghd_bas_sp", extention.setlenformsg(ex.Message), "0");

            }
            catch (Exception ex)
            {
                // Other exceptions are logged under the no_sp-prefixed tag and not shown to the
                // user.
                set_exception_log("run_sp(class)", "no_sp,sanad_nonaghd_bas_sp()", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                // Closes the connection whether the procedure succeeded, reported an error or
                // threw.
                sqlConnection1.Close();
            }
            // Reached only after one of the catch blocks has run.
            return false;
        }
    }
}
