/*
 * Updates a single record by running the stored procedure update_sanad_chk_bas_output_sp and
 * reports success as a bool. The method opens its own connection, sends every argument as a named
 * parameter and reads back an @error output code. Any exception is caught and logged through
 * set_exception_log, so callers see only true or false. SQL errors also show a dialog to the user.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Linq;
using System.Windows.Forms;
using CYVELIN;

namespace CYVELIN
{
    partial class run_sp
    {
        internal static bool update_sanad_chk_bas_output_sp(string cba_sh, decimal cba_mab, DateTime cba_paydate, int cba_idcastt,
         string cba_sharh, string cba_bank, string cba_numfacto, long cba_totid, int cba_stut, int cba_idbankt,
         int cba_idcstt, int cba_idfax, string cba_shhasab, bool cba_travel, int cba_idtafseal, string cba_numfact,
         decimal cba_bas1, decimal cba_bas2, decimal cba_bed1, decimal cba_bed2, int cba_stut1, int cba_stut2,
         string cba_sharh1, string cba_sharh2, int cba_sstut, string cba_yad, int cba_idcast, int cba_idcuruser,
         string cba_idcurusernam, int cba_lastrec, int cba_idkol1, int cba_idkol2, int cba_idmoin1, int cba_idmoin2,
         int cba_idtafseal1, int cba_idtafseal2, int cba_takh, decimal cba_mand1, decimal cba_mand2, string cba_tsh1,
         string cba_tsh2, long cba_idsanad, int cba_idsaz,int cba_idbank, int cba_salbon, bool cba_sarmaya, bool cba_pay, int cba_idpc,
         string rec_nam, string city, int idoutput, int factornum, int idchk, int firstrec, DateTime cba_dat, int idvisitor,
         string yad_chk, DateTime cba_nowdate)
        {
            // The connection exists only inside this call; the finally block closes it on every
            // path, including the early returns.
            SqlConnection cn = new SqlConnection(mainclass.ConString());
            try
            {
                cn.Open();

                SqlCommand cm = cn.CreateCommand();
                // With CommandType.StoredProcedure, CommandText is the procedure name and each
                // parameter is bound by name, so every name added below must match one the
                // procedure declares.
                cm.CommandText = "update_sanad_chk_bas_output_sp";
                cm.CommandType = CommandType.StoredProcedure;

                // CommandTimeout is in seconds, so 1,500,000 allows about 17 days before the
                // client gives up.
                cm.CommandTimeout = 1500000;

                // AddWithValue infers each SQL type from the .NET type of the value. A null string
                // is sent with no value, so SQL Server raises a SqlException unless the procedure
                // gives that parameter a default.
                cm.Parameters.AddWithValue("@cba_sh", cba_sh);
                cm.Parameters.AddWithValue("@rec_nam", rec_nam);
                // The same cba_nowdate value fills both @cba_nowdate and @rec_date.
                cm.Parameters.AddWithValue("@cba_nowdate", cba_nowdate);
                cm.Parameters.AddWithValue("@rec_date", cba_nowdate);
                cm.Parameters.AddWithValue("@factornum", factornum);
                cm.Parameters.AddWithValue("@cba_mab", cba_mab);
                cm.Parameters.AddWithValue("@cba_paydate", cba_paydate);
                cm.Parameters.AddWithValue("@cba_idcastt", cba_idcastt);
                cm.Parameters.AddWithValue("@cba_sharh", cba_sharh);
                cm.Parameters.AddWithValue("@cba_bank", cba_bank);
                cm.Parameters.AddWithValue("@cba_numfacto", cba_numfacto);
                cm.Parameters.AddWithValue("@cba_totid", cba_totid);
                cm.Parameters.AddWithValue("@cba_stut", cba_stut);
                cm.Parameters.AddWithValue("@cba_idbankt", cba_idbankt);
                cm.Parameters.AddWithValue("@cba_idcstt",cba_idcstt);
                cm.Parameters.AddWithValue("@cba_idfax", cba_idfax);
                cm.Parameters.AddWithValue("@cba_shhasab", cba_shhasab);
                cm.Parameters.AddWithValue("@cba_travel", 0);
                cm.Parameters.AddWithValue("@cba_idtafseal", cba_idtafseal);
                cm.Parameters.AddWithValue("@cba_numfact", cba_numfact);
                cm.Parameters.AddWithValue("@cba_bas1", cba_bas1);
                cm.Parameters.AddWithValue("@cba_bas2", cba_bas2);
                cm.Parameters.AddWithValue("@cba_bed1", cba_bed1);
                cm.Parameters.AddWithValue("@cba_bed2", cba_bed2);
                cm.Parameters.AddWithValue("@cba_stut1", cba_stut1);
                cm.Parameters.AddWithValue("@cba_stut2", cba_stut2);
                cm.Parameters.AddWithValue("@cba_sharh1", cba_sharh1);
                cm.Parameters.AddWithValue("@cba_sharh2", cba_sharh2);
                cm.Parameters.AddWithValue("@cba_sstut", cba_sstut);
                cm.Parameters.AddWithValue("@cba_yad", cba_yad);
                cm.Parameters.AddWithValue("@cba_idcast", cba_idcast);
                cm.Parameters.AddWithValue("@cba_idcuruser", cba_idcuruser);
                cm.Parameters.AddWithValue("@cba_idcurusernam", cba_idcurusernam);
                cm.Parameters.AddWithValue("@cba_lastrec", cba_lastrec);
                cm.Parameters.AddWithValue("@cba_idkol1", cba_idkol1);
                cm.Parameters.AddWithValue("@cba_idkol2", cba_idkol2);
                cm.Parameters.AddWithValue("@cba_idmoin1", cba_idmoin1);
                cm.Parameters.AddWithValue("@cba_idmoin2", cba_idmoin2);
                cm.Parameters.AddWithValue("@cba_idtafseal1", cba_idtafseal1);
                cm.Parameters.AddWithValue("@cba_idtafseal2", cba_idtafseal2);
                cm.Parameters.AddWithValue("@cba_takh", cba_takh);
                cm.Parameters.AddWithValue("@cba_mand1", cba_mand1);
                cm.Parameters.AddWithValue("@cba_mand2", cba_mand2);
                cm.Parameters.AddWithValue("@cba_tsh1", cba_tsh1);
                cm.Parameters.AddWithValue("@cba_tsh2", cba_tsh2);
                cm.Parameters.AddWithValue("@cba_idsanad", cba_idsanad);
                cm.Parameters.AddWithValue("@cba_idsaz", cba_idsaz);
                cm.Parameters.AddWithValue("@cba_idbank", cba_idbank);
                cm.Parameters.AddWithValue("@cba_salbon", cba_salbon);
                cm.Parameters.AddWithValue("@cba_sarmaya", 0);
                cm.Parameters.AddWithValue("@cba_pay", 0);
                cm.Parameters.AddWithValue("@cba_idpc", cba_idpc);
                // rec_nam is sent a second time, under @rec_nam_chk, so both procedure parameters
                // get the same name text.
                cm.Parameters.AddWithValue("@rec_nam_chk", rec_nam);
                cm.Parameters.AddWithValue("@city", city);
                cm.Parameters.AddWithValue("@idoutput", idoutput);
                cm.Parameters.AddWithValue("@idchk", idchk);
                cm.Parameters.AddWithValue("@cba_firstrec", firstrec);
                cm.Parameters.AddWithValue("@cba_dat", cba_dat);
                cm.Parameters.AddWithValue("@idvisitor", idvisitor);
                cm.Parameters.AddWithValue("@yad_chk", yad_chk);

                // @error is the only value read back from the call. The method's result depends on
                // it rather than on a row count.
                SqlParameter output = cm.Parameters.Add("@error", SqlDbType.Int);
                output.Direction = ParameterDirection.Output;
                output.Value = 0;

                // ExecuteNonQuery runs the procedure. Output parameter values are only filled in
                // after this call returns.
                cm.ExecuteNonQuery();

                // Example: if the procedure sets @error to 0, this returns true; if it sets it to
                // 1, this returns false.
                if (Convert.ToInt32(cm.Parameters["@error"].Value) == 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }

            }
            catch (SqlException exx)
            {
                // Database errors show the message to the user in an OK-only error dialog with
                // right-aligned text, and then they are logged.
                MessageBox.Show(exx.Message, "نرم افزار حسابداري صبا",
                    MessageBoxButtons.OK, MessageBoxIcon.Error,
                    MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                // Logs the class name, the procedure name, the message and "0" before returning
                // false.
                set_exception_log("run_sp", "update_sanad_chk_bas_output_sp", exx.Message, "0");

                return false;
            }
            catch (Exception ex)
            {
                // Any other failure, such as an error while opening the connection or converting
                // @error, is only logged and shows no dialog.
                set_exception_log("run_sp", "no_sp,update_sanad_chk_bas_output_sp()", ex.Message, "");

                return false;
            }
            finally
            {
                // This runs after either the return or a catch block, so the connection is
                // released whether the call succeeds or fails.
                cn.Close();
            }
        }
    }
}
