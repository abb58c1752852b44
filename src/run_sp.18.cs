/*
 * Wraps three SQL Server stored procedures, sanad_chk_bed_sp, update_chk_bed_sp and
 * sanad_haval_bas_sp, as static methods of the partial run_sp class. Each method opens its own
 * connection from mainclass.ConString() and copies every argument into a named parameter of the
 * procedure with the same name. It then adds an integer output parameter @error, executes, and
 * returns true only when the procedure leaves @error at 0. A SqlException is shown to the user in
 * a message box and logged through set_exception_log, any other exception is only logged, and both
 * paths end in return false. The methods share no state beyond the connection string, so they can
 * be called in any order.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Linq;
using System.Windows.Forms;


namespace CYVELIN
{
    partial class run_sp
    {

        internal static bool sanad_chk_bed_sp(string cbe_sh, decimal cbe_mab, DateTime cbe_nowdate,
            DateTime cbe_paydate, int cbe_idcastt, string cbe_sharh, string cbe_bank,
            string cbe_numfacto, long cbe_totid, int cbe_stut, int cbe_idbankt,
            int cbe_idcstt, int cbe_idfax,
            string cbe_shhasab, bool cbe_travel, int cbe_idtafseal, long cbe_ids, decimal cbe_bedt, decimal cbe_bast, DateTime cbe_dat, int cbe_stutt,
            string cbe_sharhtt, int cbe_naghdt, int cbe_sumchkt, int cbe_locktype, string cbe_numfact, decimal cbe_bas1, decimal cbe_bas2,
            decimal cbe_bed1, decimal cbe_bed2, int cbe_stut1, int cbe_stut2, string cbe_sharh1, string cbe_sharh2,
            int cbe_sstut, string cbe_yad, int cbe_idcast, int cbe_idcuruser,
            string cbe_idcurusernam, int cbe_lastrec, int cbe_idchk, int cbe_idkol1,
            int cbe_idkol2, int cbe_idmoin1, int cbe_idmoin2, int cbe_idtafseal1,
            int cbe_idtafseal2, int cbe_takh, decimal cbe_mand1, decimal cbe_mand2,
            string cbe_tsh1, string cbe_tsh2, long cbe_idsanad, int cbe_idsaz, int cbe_idbank,
            int cbe_salbon, bool cbe_sarmaya, bool cbe_pay, int cbe_idpc, int cbe_firstrec,
            int idts, decimal monprice,string yad_chk ,decimal refr,string sh_sayad ,decimal price_arz)
        {
            // A fresh connection is made on each call. It is created outside try so that finally
            // can reach it, and Close there does nothing harmful if Open never succeeded.
            SqlConnection connup = new SqlConnection(mainclass.ConString());
            try
            {
                // Open can throw a SqlException, for example when the server cannot be reached.
                // That goes to the first catch, so the user sees the message box and the method
                // returns false.
                connup.Open();

                SqlCommand addcatego = connup.CreateCommand();
                // With CommandType.StoredProcedure, CommandText holds only the procedure name.
                // SqlClient passes parameters by name, so the order of the Add calls does not
                // matter, but every name string must match a parameter the procedure declares.
                addcatego.CommandText = "sanad_chk_bed_sp";
                // CommandTimeout is in seconds. 15000 allows about four hours and ten minutes
                // (15000 / 3600 ≈ 4.17) before the call is abandoned with a timeout SqlException.
                addcatego.CommandTimeout = 15000;
                addcatego.CommandType = CommandType.StoredProcedure;

                // AddWithValue infers each SQL type from the C# type: string becomes nvarchar,
                // decimal becomes decimal, bool becomes bit, and int and long become int and
                // bigint. A null string leaves the parameter's Value null, which SqlClient treats
                // as not supplied, so the procedure's own default applies or the call fails.
                // Sending SQL NULL would need DBNull.Value.
                addcatego.Parameters.AddWithValue("@cbe_sh", cbe_sh);
                addcatego.Parameters.AddWithValue("@cbe_mab", cbe_mab);
                // DateTime arguments are inferred as SQL datetime. A value before 1753, such as
                // DateTime.MinValue, fails with a SqlTypeException rather than a SqlException, so
                // it is only logged by the general catch and no message box appears.
                addcatego.Parameters.AddWithValue("@cbe_nowdate", cbe_nowdate);
                addcatego.Parameters.AddWithValue("@cbe_paydate", cbe_paydate);
                addcatego.Parameters.AddWithValue("@cbe_idcastt", cbe_idcastt);
                addcatego.Parameters.AddWithValue("@cbe_sharh", cbe_sharh);
                addcatego.Parameters.AddWithValue("@cbe_bank", cbe_bank);
                addcatego.Parameters.AddWithValue("@cbe_numfacto", cbe_numfacto);
                addcatego.Parameters.AddWithValue("@cbe_totid", cbe_totid);
                addcatego.Parameters.AddWithValue("@cbe_stut", cbe_stut);
                addcatego.Parameters.AddWithValue("@cbe_idbankt", cbe_idbankt);
                addcatego.Parameters.AddWithValue("@cbe_idcstt", cbe_idcstt);
                addcatego.Parameters.AddWithValue("@cbe_idfax", cbe_idfax);
                addcatego.Parameters.AddWithValue("@cbe_shhasab", cbe_shhasab);
                addcatego.Parameters.AddWithValue("@cbe_travel", cbe_travel);
                addcatego.Parameters.AddWithValue("@cbe_idtafseal", cbe_idtafseal);
                addcatego.Parameters.AddWithValue("@cbe_ids", cbe_ids);
                addcatego.Parameters.AddWithValue("@cbe_bedt", cbe_bedt);
                addcatego.Parameters.AddWithValue("@cbe_bast", cbe_bast);
                addcatego.Parameters.AddWithValue("@cbe_dat", cbe_dat);
                addcatego.Parameters.AddWithValue("@cbe_stutt", cbe_stutt);
                addcatego.Parameters.AddWithValue("@cbe_sharhtt", cbe_sharhtt);
                addcatego.Parameters.AddWithValue("@cbe_naghdt", cbe_sumchkt);
                addcatego.Parameters.AddWithValue("@cbe_sumchkt", cbe_sumchkt);
                addcatego.Parameters.AddWithValue("@cbe_locktype", cbe_locktype);
                addcatego.Parameters.AddWithValue("@cbe_numfact", cbe_numfact);
                addcatego.Parameters.AddWithValue("@cbe_bas1", cbe_bas1);
                addcatego.Parameters.AddWithValue("@cbe_bas2", cbe_bas2);
                addcatego.Parameters.AddWithValue("@cbe_bed1", cbe_bed1);
                addcatego.Parameters.AddWithValue("@cbe_bed2", cbe_bed2);
                addcatego.Parameters.AddWithValue("@cbe_stut1", cbe_stut1);
                addcatego.Parameters.AddWithValue("@cbe_stut2", cbe_stut2);
                addcatego.Parameters.AddWithValue("@cbe_sharh1", cbe_sharh1);
                addcatego.Parameters.AddWithValue("@cbe_sharh2", cbe_sharh2);
                addcatego.Parameters.AddWithValue("@cbe_sstut", cbe_sstut);
                addcatego.Parameters.AddWithValue("@cbe_yad", cbe_yad);
                addcatego.Parameters.AddWithValue("@cbe_idcast", cbe_idcast);
                addcatego.Parameters.AddWithValue("@cbe_idcuruser", cbe_idcuruser);
                addcatego.Parameters.AddWithValue("@cbe_idcurusernam", cbe_idcurusernam);
                addcatego.Parameters.AddWithValue("@cbe_lastrec", cbe_lastrec);
                addcatego.Parameters.AddWithValue("@cbe_idchk", cbe_idchk);
                addcatego.Parameters.AddWithValue("@cbe_idkol1", cbe_idkol1);
                addcatego.Parameters.AddWithValue("@cbe_idkol2", cbe_idkol2);
                addcatego.Parameters.AddWithValue("@cbe_idmoin1", cbe_idmoin1);
                addcatego.Parameters.AddWithValue("@cbe_idmoin2", cbe_idmoin2);
                addcatego.Parameters.AddWithValue("@cbe_idtafseal1", cbe_idtafseal1);
                addcatego.Parameters.AddWithValue("@cbe_idtafseal2", cbe_idtafseal2);
                addcatego.Parameters.AddWithValue("@cbe_takh", cbe_takh);
                addcatego.Parameters.AddWithValue("@cbe_mand1", cbe_mand1);
                addcatego.Parameters.AddWithValue("@cbe_mand2", cbe_mand2);
                addcatego.Parameters.AddWithValue("@cbe_tsh1", cbe_tsh1);
                addcatego.Parameters.AddWithValue("@cbe_tsh2", cbe_tsh2);
                addcatego.Parameters.AddWithValue("@cbe_idsanad", cbe_idsanad);
                addcatego.Parameters.AddWithValue("@cbe_idsaz", cbe_idsaz);
                addcatego.Parameters.AddWithValue("@cbe_idbank", cbe_idbank);
                addcatego.Parameters.AddWithValue("@cbe_salbon", cbe_salbon);
                addcatego.Parameters.AddWithValue("@cbe_sarmaya", cbe_sarmaya);
                addcatego.Parameters.AddWithValue("@cbe_pay", cbe_pay);
                addcatego.Parameters.AddWithValue("@cbe_idpc", cbe_idpc);
                addcatego.Parameters.AddWithValue("@cbe_firstrec", cbe_firstrec);
                addcatego.Parameters.AddWithValue("@idts", idts);
                addcatego.Parameters.AddWithValue("@monprice", monprice);
                addcatego.Parameters.AddWithValue("@yad_chk", yad_chk);
                // ref is a C# keyword, so the argument carries the name refr. The procedure only
                // sees the string @ref, and that string is what must match.
                addcatego.Parameters.AddWithValue("@ref", refr);
                addcatego.Parameters.AddWithValue("@price_arz", price_arz);
                addcatego.Parameters.AddWithValue("@sh_sayad", sh_sayad);
                // @error is declared as an output Int with no input value. After execution, its
                // Value holds whatever the procedure assigned to it.
                SqlParameter catego2 = addcatego.Parameters.Add("@error", SqlDbType.Int);
                catego2.Direction = System.Data.ParameterDirection.Output;
              
                
                // The affected-row count returned here is discarded, and success is judged only by
                // @error. Because no data reader is involved, the output parameter is already
                // filled when this call returns.
                addcatego.ExecuteNonQuery();
                
              
                // An @error of 0 gives true, and 1 or -1 gives false. If the procedure never
                // assigns @error, its Value comes back as DBNull and the (int) cast throws
                // InvalidCastException, which the general catch logs before the method returns
                // false.
                if ((int)addcatego.Parameters["@error"].Value == 0)
                    return true;
                else
                    return false;
             
            }
            catch (SqlException setentry)
            {
                // Only SQL errors reach the user. The message passes through
                // extention.setlenformsg first, MessageBoxOptions.RightAlign right-aligns the
                // text, and the caption is the same in all three methods.
                MessageBox.Show(extention.setlenformsg(setentry.Message), "نرم افزار حسابداري صبا",
                       MessageBoxButtons.OK, MessageBoxIcon.Stop,
                       MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign, false);
                // This runs only after the box is dismissed, because MessageBox.Show blocks. The
                // tag names the procedure and the last argument is "0", while the general catch
                // passes an empty string and prefixes its tag with "no_sp,".
                set_exception_log("run_sp(class)", "sanad_chk_bed_sp", extention.setlenformsg(setentry.Message), "0");
            }
            catch (Exception ex)
            {
                // Non-SQL failures, such as the cast above or an out-of-range date, are logged
                // without any message box. The caller sees only false.
                set_exception_log("run_sp(class)", "no_sp,sanad_chk_bed_sp()", extention.setlenformsg(ex.Message), "");

            }
            finally
            {
                // This runs on every path, including the returns inside try, so the connection is
                // closed before the result reaches the caller.
                connup.Close();
            }
            // This is reached only after one of the catch blocks, because every path that
            // completes the try returns from inside it.
            return false;
        }

        // update_chk_bed_sp ////////////////////update_chk_bed_sp//////////////////

        internal static bool update_chk_bed_sp(string cbe_sh, decimal cbe_mab, DateTime cbe_nowdate,
            DateTime cbe_paydate, int cbe_idcastt, string cbe_sharh, string cbe_bank,
            string cbe_numfacto, long cbe_totid, int cbe_stut, int cbe_idbankt,
            int cbe_idcstt, int cbe_idfax,
            string cbe_shhasab, bool cbe_travel, int cbe_idtafseal, long cbe_ids,
            decimal cbe_bedt, decimal cbe_bast, int cbe_stutt,
            string cbe_sharhtt, int cbe_naghdt, int cbe_sumchkt, int cbe_locktype, string cbe_numfact, decimal cbe_bas1,
            decimal cbe_bas2, decimal cbe_bed1, decimal cbe_bed2, int cbe_stut1, int cbe_stut2, string cbe_sharh1, string cbe_sharh2,
            int cbe_sstut, string cbe_yad, int cbe_idcast, int cbe_lastrec, int cbe_idchk, int cbe_idkol1,
            int cbe_idkol2, int cbe_idmoin1, int cbe_idmoin2, int cbe_idtafseal1,
            int cbe_idtafseal2, int cbe_takh, decimal cbe_mand1, decimal cbe_mand2,
            string cbe_tsh1, string cbe_tsh2, long cbe_idsanad, int cbe_idsaz, int cbe_idbank, int cbe_salbon,
            bool cbe_sarmaya, bool cbe_pay, int cbe_idpc, int cbe_firstrec, int iduser_edit, bool edit,
            DateTime edit_date, DateTime cbe_dat,
            int idts, decimal monprice,string yad_chk ,decimal refr,string sh_sayad ,decimal price_arz)
        {
            // This follows the same connection, command and error-handling pattern as
            // sanad_chk_bed_sp. It differs only in the procedure name and parameter set, so the
            // notes there on timeouts, null strings, dates and @error apply here too.
            SqlConnection connup = new SqlConnection(mainclass.ConString());
            try
            {
                connup.Open();

                SqlCommand add_chk = connup.CreateCommand();
                // update_chk_bed_sp takes no @cbe_idcuruser or @cbe_idcurusernam but adds
                // @iduser_edit, @date_edit and @edit. cbe_dat sits near the end of the C#
                // signature, which causes no trouble because binding is by name.
                add_chk.CommandText = "update_chk_bed_sp";
                add_chk.CommandTimeout = 15000;
                add_chk.CommandType = CommandType.StoredProcedure;

                // A caller moving from the insert wrapper must drop the two current-user arguments
                // and add the three edit arguments. Otherwise the positional call in C# will not
                // compile or will shift values between parameters of the same type.
                add_chk.Parameters.AddWithValue("@cbe_sh", cbe_sh);
                add_chk.Parameters.AddWithValue("@cbe_mab", cbe_mab);
                add_chk.Parameters.AddWithValue("@cbe_nowdate", cbe_nowdate);
                add_chk.Parameters.AddWithValue("@cbe_paydate", cbe_paydate);
                add_chk.Parameters.AddWithValue("@cbe_idcastt", cbe_idcastt);
                add_chk.Parameters.AddWithValue("@cbe_sharh", cbe_sharh);
                add_chk.Parameters.AddWithValue("@cbe_bank", cbe_bank);
                add_chk.Parameters.AddWithValue("@cbe_numfacto", cbe_numfacto);
                add_chk.Parameters.AddWithValue("@cbe_totid", cbe_totid);
                add_chk.Parameters.AddWithValue("@cbe_stut", cbe_stut);
                add_chk.Parameters.AddWithValue("@cbe_idbankt", cbe_idbankt);
                add_chk.Parameters.AddWithValue("@cbe_idcstt", cbe_idcstt);
                add_chk.Parameters.AddWithValue("@cbe_idfax", cbe_idfax);
                add_chk.Parameters.AddWithValue("@cbe_shhasab", cbe_shhasab);
                add_chk.Parameters.AddWithValue("@cbe_travel", cbe_travel);
                add_chk.Parameters.AddWithValue("@cbe_idtafseal", cbe_idtafseal);
                add_chk.Parameters.AddWithValue("@cbe_ids", cbe_ids);
                add_chk.Parameters.AddWithValue("@cbe_bedt", cbe_bedt);
                add_chk.Parameters.AddWithValue("@cbe_bast", cbe_bast);
                add_chk.Parameters.AddWithValue("@cbe_dat", cbe_dat);
                add_chk.Parameters.AddWithValue("@cbe_stutt", cbe_stutt);
                add_chk.Parameters.AddWithValue("@cbe_sharhtt", cbe_sharhtt);
                add_chk.Parameters.AddWithValue("@cbe_naghdt", cbe_sumchkt);
                add_chk.Parameters.AddWithValue("@cbe_sumchkt", cbe_sumchkt);
                add_chk.Parameters.AddWithValue("@cbe_locktype", cbe_locktype);
                add_chk.Parameters.AddWithValue("@cbe_numfact", cbe_numfact);
                add_chk.Parameters.AddWithValue("@cbe_bas1", cbe_bas1);
                add_chk.Parameters.AddWithValue("@cbe_bas2", cbe_bas2);
                add_chk.Parameters.AddWithValue("@cbe_bed1", cbe_bed1);
                add_chk.Parameters.AddWithValue("@cbe_bed2", cbe_bed2);
                add_chk.Parameters.AddWithValue("@cbe_stut1", cbe_stut1);
                add_chk.Parameters.AddWithValue("@cbe_stut2", cbe_stut2);
                add_chk.Parameters.AddWithValue("@cbe_sharh1", cbe_sharh1);
                add_chk.Parameters.AddWithValue("@cbe_sharh2", cbe_sharh2);
                add_chk.Parameters.AddWithValue("@cbe_sstut", cbe_sstut);
                add_chk.Parameters.AddWithValue("@cbe_yad", cbe_yad);
                add_chk.Parameters.AddWithValue("@cbe_idcast", cbe_idcast);
                add_chk.Parameters.AddWithValue("@cbe_lastrec", cbe_lastrec);
                add_chk.Parameters.AddWithValue("@cbe_idchk", cbe_idchk);
                add_chk.Parameters.AddWithValue("@cbe_idkol1", cbe_idkol1);
                add_chk.Parameters.AddWithValue("@cbe_idkol2", cbe_idkol2);
                add_chk.Parameters.AddWithValue("@cbe_idmoin1", cbe_idmoin1);
                add_chk.Parameters.AddWithValue("@cbe_idmoin2", cbe_idmoin2);
                add_chk.Parameters.AddWithValue("@cbe_idtafseal1", cbe_idtafseal1);
                add_chk.Parameters.AddWithValue("@cbe_idtafseal2", cbe_idtafseal2);
                add_chk.Parameters.AddWithValue("@cbe_takh", cbe_takh);
                add_chk.Parameters.AddWithValue("@cbe_mand1", cbe_mand1);
                add_chk.Parameters.AddWithValue("@cbe_mand2", cbe_mand2);
                add_chk.Parameters.AddWithValue("@cbe_tsh1", cbe_tsh1);
                add_chk.Parameters.AddWithValue("@cbe_tsh2", cbe_tsh2);
                add_chk.Parameters.AddWithValue("@cbe_idsanad", cbe_idsanad);
                add_chk.Parameters.AddWithValue("@cbe_idsaz", cbe_idsaz);
                add_chk.Parameters.AddWithValue("@cbe_idbank", cbe_idbank);
                add_chk.Parameters.AddWithValue("@cbe_salbon", cbe_salbon);
                add_chk.Parameters.AddWithValue("@cbe_sarmaya", cbe_sarmaya);
                add_chk.Parameters.AddWithValue("@cbe_pay", cbe_pay);
                add_chk.Parameters.AddWithValue("@cbe_idpc", cbe_idpc);
                add_chk.Parameters.AddWithValue("@cbe_firstrec", cbe_firstrec);
                add_chk.Parameters.AddWithValue("@iduser_edit", iduser_edit);
                // The edit_date argument is sent under the name @date_edit. Renaming either the
                // procedure parameter or this string on its own breaks the match and the call
                // fails with a SqlException.
                add_chk.Parameters.AddWithValue("@date_edit", edit_date);
                add_chk.Parameters.AddWithValue("@edit", edit);
                add_chk.Parameters.AddWithValue("@idts", idts);
                add_chk.Parameters.AddWithValue("@monprice", monprice);
                add_chk.Parameters.AddWithValue("@yad_chk", yad_chk);
                add_chk.Parameters.AddWithValue("@ref", refr);
                add_chk.Parameters.AddWithValue("@sh_sayad", sh_sayad);
                add_chk.Parameters.AddWithValue("@price_arz", price_arz);
                // As in the insert wrapper, the procedure must set this output parameter for the
                // result check below to succeed.
                SqlParameter catego2 = add_chk.Parameters.Add("@error", SqlDbType.Int);
                catego2.Direction = System.Data.ParameterDirection.Output;
                
                // The row count is ignored here too. Whether the update changed zero or many rows
                // is visible to the caller only through the @error value the procedure sets.
                add_chk.ExecuteNonQuery();
              
               
                // Zero means success. A nonzero value gives false, and a DBNull makes the cast
                // throw, which is logged by the general catch before false is returned.
                if ((int)add_chk.Parameters["@error"].Value == 0)
                    return true;
                else
                    return false;
                
            } 
            catch (SqlException setentry)
            {
                // SQL errors from the update, including timeouts and name mismatches, are shown in
                // the same right-aligned box as the insert wrapper.
                MessageBox.Show(extention.setlenformsg(setentry.Message), "نرم افزار حسابداري صبا",
                      MessageBoxButtons.OK, MessageBoxIcon.Stop,
                      MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign, false);
                // The log tag is the bare procedure name with "0" as the last argument, matching
                // the insert wrapper's convention for SQL errors.
                set_exception_log("run_sp(class)", "update_chk_bed_sp", extention.setlenformsg(setentry.Message), "0");
            }
            catch (Exception ex)
            {
                // Other exceptions are logged under the "no_sp," prefixed tag with an empty last
                // argument, and no message box is shown.
                set_exception_log("run_sp(class)", "no_sp,update_chk_bed_sp()", extention.setlenformsg(ex.Message), "");
                
            }
            finally
            {
                // The connection is closed on every path, after the return value inside try has
                // already been decided.
                connup.Close();
            }
            // This is reached only through one of the catch blocks.
            return false;
        }


        //sanad_haval_bas_sp////////////////
        internal static bool sanad_haval_bas_sp(
string hba_shh, decimal hba_mabh, DateTime hba_nowdateh,
int hba_idcasth, string hba_sharhh, string hba_bankh, string hba_numfactoh, long hba_totidh, int hba_stuth,
int hba_idbankh, long hba_ids, decimal hba_bedt, decimal hba_bast, DateTime hba_dat, int hba_stutt, string hba_sharhtt,
int hba_naghdt, int hba_sumchkt, int hba_locktype, string hba_numfact, decimal hba_bas1, decimal hba_bas2,
decimal hba_bed1, decimal hba_bed2, int hba_stut1, int hba_stut2, string hba_sharh1, string hba_sharh2,
int hba_sstut, string hba_yad, int hba_idcast, int hba_idcuruser,
string hba_idcurusernam, int hba_lastrec, int hba_idchk, int hba_idkol1,
int hba_idkol2, int hba_idmoin1, int hba_idmoin2, int hba_idtafseal1,
int hba_idtafseal2, int hba_takh, decimal hba_mand1, decimal hba_mand2,
string hba_tsh1, string hba_tsh2, long hba_idsanad, int hba_idsaz, int hba_idbank,
int hba_salbon, bool hba_sarmaya, bool hba_pay, int hba_idpc, int hba_firstrec,
                int idts, decimal monprice, decimal refr, decimal price_arz)
        {
            // The same pattern is used again for sanad_haval_bas_sp, with every procedure
            // parameter prefixed @hba_ instead of @cbe_.
            SqlConnection connup = new SqlConnection(mainclass.ConString());
            try
            {
                connup.Open();

                SqlCommand addcatego = connup.CreateCommand();
                addcatego.CommandText = "sanad_haval_bas_sp";
                addcatego.CommandTimeout = 15000;
                addcatego.CommandType = CommandType.StoredProcedure;

                // This set has no counterpart of cbe_paydate, cbe_idcstt, cbe_idfax, cbe_shhasab,
                // cbe_travel, cbe_idtafseal, yad_chk or sh_sayad. Several names end in an extra h,
                // such as @hba_shh, @hba_mabh and @hba_nowdateh, and those strings must match the
                // procedure exactly.
                addcatego.Parameters.AddWithValue("@hba_shh", hba_shh);
                addcatego.Parameters.AddWithValue("@hba_mabh", hba_mabh);
                addcatego.Parameters.AddWithValue("@hba_nowdateh", hba_nowdateh);
                addcatego.Parameters.AddWithValue("@hba_idcasth", hba_idcasth);
                addcatego.Parameters.AddWithValue("@hba_sharhh", hba_sharhh);
                addcatego.Parameters.AddWithValue("@hba_bankh", hba_bankh);
                addcatego.Parameters.AddWithValue("@hba_numfactoh", hba_numfactoh);
                addcatego.Parameters.AddWithValue("@hba_totidh", hba_totidh);
                addcatego.Parameters.AddWithValue("@hba_stuth", hba_stuth);
                addcatego.Parameters.AddWithValue("@hba_idbankh", hba_idbankh);
                addcatego.Parameters.AddWithValue("@hba_ids", hba_ids);
                addcatego.Parameters.AddWithValue("@hba_bedt", hba_bedt);
                addcatego.Parameters.AddWithValue("@hba_bast", hba_bast);
                addcatego.Parameters.AddWithValue("@hba_dat", hba_dat);
                addcatego.Parameters.AddWithValue("@hba_stutt", hba_stutt);
                addcatego.Parameters.AddWithValue("@hba_sharhtt", hba_sharhtt);
                addcatego.Parameters.AddWithValue("@hba_naghdt", hba_sumchkt);
                addcatego.Parameters.AddWithValue("@hba_sumchkt", hba_sumchkt);
                addcatego.Parameters.AddWithValue("@hba_locktype", hba_locktype);
                addcatego.Parameters.AddWithValue("@hba_numfact", hba_numfact);
                addcatego.Parameters.AddWithValue("@hba_bas1", hba_bas1);
                addcatego.Parameters.AddWithValue("@hba_bas2", hba_bas2);
                addcatego.Parameters.AddWithValue("@hba_bed1", hba_bed1);
                addcatego.Parameters.AddWithValue("@hba_bed2", hba_bed2);
                addcatego.Parameters.AddWithValue("@hba_stut1", hba_stut1);
                addcatego.Parameters.AddWithValue("@hba_stut2", hba_stut2);
                addcatego.Parameters.AddWithValue("@hba_sharh1", hba_sharh1);
                addcatego.Parameters.AddWithValue("@hba_sharh2", hba_sharh2);
                addcatego.Parameters.AddWithValue("@hba_sstut", hba_sstut);
                addcatego.Parameters.AddWithValue("@hba_yad", hba_yad);
                addcatego.Parameters.AddWithValue("@hba_idcast", hba_idcast);
                addcatego.Parameters.AddWithValue("@hba_idcuruser", hba_idcuruser);
                addcatego.Parameters.AddWithValue("@hba_idcurusernam", hba_idcurusernam);
                addcatego.Parameters.AddWithValue("@hba_lastrec", hba_lastrec);
                addcatego.Parameters.AddWithValue("@hba_idchk", hba_idchk);
                addcatego.Parameters.AddWithValue("@hba_idkol1", hba_idkol1);
                addcatego.Parameters.AddWithValue("@hba_idkol2", hba_idkol2);
                addcatego.Parameters.AddWithValue("@hba_idmoin1", hba_idmoin1);
                addcatego.Parameters.AddWithValue("@hba_idmoin2", hba_idmoin2);
                addcatego.Parameters.AddWithValue("@hba_idtafseal1", hba_idtafseal1);
                addcatego.Parameters.AddWithValue("@hba_idtafseal2", hba_idtafseal2);
                addcatego.Parameters.AddWithValue("@hba_takh", hba_takh);
                addcatego.Parameters.AddWithValue("@hba_mand1", hba_mand1);
                addcatego.Parameters.AddWithValue("@hba_mand2", hba_mand2);
                addcatego.Parameters.AddWithValue("@hba_tsh1", hba_tsh1);
                addcatego.Parameters.AddWithValue("@hba_tsh2", hba_tsh2);
                addcatego.Parameters.AddWithValue("@hba_idsanad", hba_idsanad);
                addcatego.Parameters.AddWithValue("@hba_idsaz", hba_idsaz);
                addcatego.Parameters.AddWithValue("@hba_idbank", hba_idbank);
                addcatego.Parameters.AddWithValue("@hba_salbon", hba_salbon);
                addcatego.Parameters.AddWithValue("@hba_sarmaya", hba_sarmaya);
                addcatego.Parameters.AddWithValue("@hba_pay", hba_pay);
                addcatego.Parameters.AddWithValue("@hba_idpc", hba_idpc);
                addcatego.Parameters.AddWithValue("@hba_firstrec", hba_firstrec);
                addcatego.Parameters.AddWithValue("@idts", idts);
                addcatego.Parameters.AddWithValue("@monprice", monprice);
                // As in the other wrappers, the C# argument refr is bound to the procedure's @ref.
                // @idts, @monprice and @price_arz also keep unprefixed names here.
                addcatego.Parameters.AddWithValue("@ref", refr);
                addcatego.Parameters.AddWithValue("@price_arz", price_arz);
                // The same output contract applies: the procedure writes an integer into @error,
                // and this wrapper reads it back after execution.
                SqlParameter catego2 = addcatego.Parameters.Add("@error", SqlDbType.Int);
                catego2.Direction = System.Data.ParameterDirection.Output;


                // This is executed with the same 15000-second timeout. A timeout raises a
                // SqlException, which the first catch shows and logs.
                addcatego.ExecuteNonQuery();


                // A value of 0 yields true, any other integer yields false, and an unassigned
                // DBNull fails the cast and is handled by the general catch.
                if ((int)addcatego.Parameters["@error"].Value == 0)
                    return true;
                else
                    return false;

              

            }
            catch (SqlException setentry)
            {
                // SQL errors here produce the same right-aligned box and caption as the two cheque
                // wrappers.
                MessageBox.Show(extention.setlenformsg(setentry.Message), "نرم افزار حسابداري صبا",
                      MessageBoxButtons.OK, MessageBoxIcon.Stop,
                      MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign, false);
                // The log entry uses this procedure's name as its tag and "0" as the last
                // argument.
                set_exception_log("run_sp(class)", "sanad_haval_bas_sp", extention.setlenformsg(setentry.Message), "0");
            }
            catch (Exception ex)
            {
                // Non-SQL exceptions are logged silently under the "no_sp," prefixed tag, and the
                // caller only receives false.
                set_exception_log("run_sp(class)", "no_sp,sanad_haval_bas_sp()", extention.setlenformsg(ex.Message), "");

            }
            finally
            {
                // Closing in finally releases the connection whether the method returned from
                // inside try or fell through a catch.
                connup.Close();
            }
            // This is reached only after a caught exception, so a false here always means the
            // procedure result was never read.
            return false;
        }



    }
}
