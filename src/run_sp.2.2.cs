/*
 * Sends the fields of an edited record to SQL Server stored procedures and reports the outcome as
 * a bool. Each method opens its own connection from mainclass.ConString(), binds every argument to
 * a named stored procedure parameter, runs the procedure and reads back an integer @error output
 * parameter, where 0 means success. A SqlException is shown to the user in a right-aligned message
 * box and passed to set_exception_log, while any other exception goes only to set_exception_log.
 * The connection is closed in finally on every path, and any caught exception ends in a false
 * result.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
namespace CYVELIN
{
    partial class run_sp
    {
        internal static bool hasins1_sp_edit(long ids, decimal bedt, decimal bast, DateTime dat, int stutt, string sharhtt, int naghdt, int sumchkt, int locktype, string numfact, decimal bas1, decimal bas2, decimal bed1, decimal bed2, int stut1, int stut2, string sharh1, string sharh2, int sstut, string yad1, string yad2, int idcast, int idcuruser, string idcurusernam, bool lastrec, int idchk, int idkol1, int idkol2, int idmoin1, int idmoin2, int idtafseal1, int idtafseal2, int takh, decimal mand1, decimal mand2, string tsh1, string tsh2, long idsanad, int idsaz, int idbank, int salbon, bool sarmaya, bool pay, int idpc, DateTime fdate, DateTime edate, int iduser_edit, bool edit, DateTime edit_date, long idn_edit1, long idn_edit2)
        {
            // The connection is created outside the try block so that the finally block can reach
            // it. Calling Close on a connection that never opened raises no error.
            SqlConnection cnn = new SqlConnection(mainclass.ConString());
            try
            {
                cnn.Open();
                SqlCommand cmd = cnn.CreateCommand();
                cmd.CommandText = "hasins1_sp_edit";
                // CommandTimeout is measured in seconds, so 15000 lets the procedure run for about
                // 4.2 hours (15000 / 3600) before the client gives up with a SqlException.
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                // AddWithValue infers each SQL type from the .NET type: long becomes bigint,
                // decimal becomes decimal, DateTime becomes datetime, bool becomes bit and string
                // becomes nvarchar. A null string is not turned into DBNull, so SqlClient sends no
                // value for it. The procedure then fails unless that parameter has a default, and
                // the call ends in the SqlException handler.
                cmd.Parameters.AddWithValue("@ids", ids);
                cmd.Parameters.AddWithValue("@bedt", bedt);
                cmd.Parameters.AddWithValue("@bast", bast);
                cmd.Parameters.AddWithValue("@dat", dat);
                cmd.Parameters.AddWithValue("@stutt", stutt);
                cmd.Parameters.AddWithValue("@sharhtt", sharhtt);
                cmd.Parameters.AddWithValue("@naghdt", sumchkt);
                cmd.Parameters.AddWithValue("@sumchkt", sumchkt);
                cmd.Parameters.AddWithValue("@locktype", locktype);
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
                cmd.Parameters.AddWithValue("@yad1", yad1);
                cmd.Parameters.AddWithValue("@yad2", yad2);
                cmd.Parameters.AddWithValue("@idcast", idcast);
                cmd.Parameters.AddWithValue("@idcuruser", idcuruser);
                cmd.Parameters.AddWithValue("@idcurusernam", idcurusernam);
                cmd.Parameters.AddWithValue("@lastrec", lastrec);
                cmd.Parameters.AddWithValue("@idchk", idchk);
                cmd.Parameters.AddWithValue("@idkol1", idkol1);
                cmd.Parameters.AddWithValue("@idkol2", idkol2);
                cmd.Parameters.AddWithValue("@idmoin1", idmoin1);
                cmd.Parameters.AddWithValue("@idmoin2", idmoin2);
                cmd.Parameters.AddWithValue("@idtafseal1", idtafseal1);
                cmd.Parameters.AddWithValue("@idtafseal2", idtafseal2);
                cmd.Parameters.AddWithValue("@takh", takh);
                cmd.Parameters.AddWithValue("@mand1", mand1);
                cmd.Parameters.AddWithValue("@mand2", mand2);
                cmd.Parameters.AddWithValue("@tsh1", tsh1);
                cmd.Parameters.AddWithValue("@tsh2", tsh2);
                cmd.Parameters.AddWithValue("@idsanad", idsanad);
                cmd.Parameters.AddWithValue("@idsaz", idsaz);
                cmd.Parameters.AddWithValue("@idbank", idbank);
                cmd.Parameters.AddWithValue("@salbon", salbon);
                cmd.Parameters.AddWithValue("@sarmaya", sarmaya);
                cmd.Parameters.AddWithValue("@pay", pay);
                cmd.Parameters.AddWithValue("@idpc", idpc);
                cmd.Parameters.AddWithValue("@fdate", fdate);
                cmd.Parameters.AddWithValue("@edate", edate);
                cmd.Parameters.AddWithValue("@iduser_edit", iduser_edit);
                cmd.Parameters.AddWithValue("@edit", edit);
                // From here on, three SQL names differ from the C# names: edit_date binds to
                // @date_edit, and idn_edit1 and idn_edit2 bind to @idn1 and @idn2.
                cmd.Parameters.AddWithValue("@date_edit", edit_date);
                cmd.Parameters.AddWithValue("@idn1", idn_edit1);
                cmd.Parameters.AddWithValue("@idn2", idn_edit2);

                // @error is added after the inputs and marked Output, so the procedure writes into
                // it. Its Value can only be read after ExecuteNonQuery returns.
                SqlParameter para = cmd.Parameters.Add("@error", SqlDbType.Int);

                para.Direction = ParameterDirection.Output;

                cmd.ExecuteNonQuery();
                // If the procedure leaves @error unassigned, Value is DBNull and the cast throws
                // InvalidCastException. The general catch logs that exception, and the method then
                // returns false.
                int error = (int)cmd.Parameters["@error"].Value;
                if (error == 0)
                    return true;
                else
                    return false;
            }
            catch (SqlException exp)
            {
                // The message is passed through setlenformsg both for display and for the log.
                // set_exception_log also shows the message in its own box, so the user sees it
                // twice.
                MessageBox.Show(extention.setlenformsg(exp.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // The string "0" is stored as the state column of the log entry.
                set_exception_log("run_sp(class)", "hasins1_sp_edit", extention.setlenformsg(exp.Message),"0");
            }
            catch (Exception exn)
            {
                // Non-SQL failures, such as the cast of @error, get no error box here and are
                // logged with a no_sp prefix on the method name.
                set_exception_log("run_sp(class)", "no_sp,hasins1_sp_edit()", extention.setlenformsg(exn.Message), "");
            }
            finally
            {
                cnn.Close();
            }
            // This line runs only after a caught exception, because both branches inside try
            // already return.
            return false;
        }

        internal static bool hazins2_sp_edit(string sh, decimal mab, DateTime nowdate, DateTime paydate, int idcastt, string sharh, string bank, string numfacto, long totid, int stut, int idbankt, int idcstt, int idfax, string shhasab, bool travel, int idtafseal, long ids, decimal bedt, decimal bast, DateTime dat, int stutt, string sharhtt, int naghdt, int sumchkt, int locktype, string numfact, decimal bas1, decimal bas2, decimal bed1, decimal bed2, int stut1, int stut2, string sharh1, string sharh2, int sstut1, int sstut2, string yad1, string yad2, int idcast, int idcuruser, string idcurusernam, bool lastrec, int idchk, int idkol1, int idkol2, int idmoin1, int idmoin2, int idtafseal1, int idtafseal2, int takh, decimal mand1, decimal mand2, string tsh1, string tsh2, long idsanad, int idsaz, int idbank, int salbon, bool sarmaya, bool pay, int idpc, DateTime fdate, DateTime edate, int iduser_edit, bool edit, DateTime edit_date, long idn_edit1, long idn_edit2)
        {
            SqlConnection cnn = new SqlConnection(mainclass.ConString());
            try
            {
                cnn.Open();
                SqlCommand cmd = cnn.CreateCommand();
                cmd.CommandText = "hasins2_sp_edit";
                // This uses the same 15000-second limit as the first method, about 4.2 hours.
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                // These sixteen parameters, from @sh to @idtafseal, appear only in this method.
                // From @ids onward the list matches hasins1_sp_edit.
                cmd.Parameters.AddWithValue("@sh", sh);
                cmd.Parameters.AddWithValue("@mab", mab);
                cmd.Parameters.AddWithValue("@nowdate", nowdate);
                cmd.Parameters.AddWithValue("@paydate", paydate);
                cmd.Parameters.AddWithValue("@idcastt", idcastt);
                cmd.Parameters.AddWithValue("@sharh", sharh);
                cmd.Parameters.AddWithValue("@bank", bank);
                cmd.Parameters.AddWithValue("@numfacto", numfacto);
                cmd.Parameters.AddWithValue("@totid", totid);
                cmd.Parameters.AddWithValue("@stut", stut);
                cmd.Parameters.AddWithValue("@idbankt", idbankt);
                cmd.Parameters.AddWithValue("@idcstt", idcstt);
                cmd.Parameters.AddWithValue("@idfax", idfax);
                cmd.Parameters.AddWithValue("@shhasab", shhasab);
                cmd.Parameters.AddWithValue("@travel", travel);
                cmd.Parameters.AddWithValue("@idtafseal", idtafseal);
                cmd.Parameters.AddWithValue("@ids", ids);
                cmd.Parameters.AddWithValue("@bedt", bedt);
                cmd.Parameters.AddWithValue("@bast", bast);
                cmd.Parameters.AddWithValue("@dat", dat);
                cmd.Parameters.AddWithValue("@stutt", stutt);
                cmd.Parameters.AddWithValue("@sharhtt", sharhtt);
                cmd.Parameters.AddWithValue("@naghdt", sumchkt);
                cmd.Parameters.AddWithValue("@sumchkt", sumchkt);
                cmd.Parameters.AddWithValue("@locktype", locktype);
                cmd.Parameters.AddWithValue("@numfact", numfact);
                cmd.Parameters.AddWithValue("@bas1", bas1);
                cmd.Parameters.AddWithValue("@bas2", bas2);
                cmd.Parameters.AddWithValue("@bed1", bed1);
                cmd.Parameters.AddWithValue("@bed2", bed2);
                cmd.Parameters.AddWithValue("@stut1", stut1);
                cmd.Parameters.AddWithValue("@stut2", stut2);
                cmd.Parameters.AddWithValue("@sharh1", sharh1);
                cmd.Parameters.AddWithValue("@sharh2", sharh2);
                // These two status values take the place of the single @sstut bound in
                // hasins1_sp_edit.
                cmd.Parameters.AddWithValue("@sstut1", sstut1);
                cmd.Parameters.AddWithValue("@sstut2", sstut2);
                cmd.Parameters.AddWithValue("@yad1", yad1);
                cmd.Parameters.AddWithValue("@yad2", yad2);
                cmd.Parameters.AddWithValue("@idcast", idcast);
                cmd.Parameters.AddWithValue("@idcuruser", idcuruser);
                cmd.Parameters.AddWithValue("@idcurusernam", idcurusernam);
                cmd.Parameters.AddWithValue("@lastrec", lastrec);
                cmd.Parameters.AddWithValue("@idchk", idchk);
                cmd.Parameters.AddWithValue("@idkol1", idkol1);
                cmd.Parameters.AddWithValue("@idkol2", idkol2);
                cmd.Parameters.AddWithValue("@idmoin1", idmoin1);
                cmd.Parameters.AddWithValue("@idmoin2", idmoin2);
                cmd.Parameters.AddWithValue("@idtafseal1", idtafseal1);
                cmd.Parameters.AddWithValue("@idtafseal2", idtafseal2);
                cmd.Parameters.AddWithValue("@takh", takh);
                cmd.Parameters.AddWithValue("@mand1", mand1);
                cmd.Parameters.AddWithValue("@mand2", mand2);
                cmd.Parameters.AddWithValue("@tsh1", tsh1);
                cmd.Parameters.AddWithValue("@tsh2", tsh2);
                cmd.Parameters.AddWithValue("@idsanad", idsanad);
                cmd.Parameters.AddWithValue("@idsaz", idsaz);
                cmd.Parameters.AddWithValue("@idbank", idbank);
                cmd.Parameters.AddWithValue("@salbon", salbon);
                cmd.Parameters.AddWithValue("@sarmaya", sarmaya);
                cmd.Parameters.AddWithValue("@pay", pay);
                cmd.Parameters.AddWithValue("@idpc", idpc);
                cmd.Parameters.AddWithValue("@fdate", fdate);
                cmd.Parameters.AddWithValue("@edate", edate);
                cmd.Parameters.AddWithValue("@iduser_edit", iduser_edit);
                cmd.Parameters.AddWithValue("@edit", edit);
                cmd.Parameters.AddWithValue("@date_edit", edit_date);
                cmd.Parameters.AddWithValue("@idn1", idn_edit1);
                cmd.Parameters.AddWithValue("@idn2", idn_edit2);

                // This is the same output contract as the first method: the procedure writes an
                // int into @error, and 0 means success.
                SqlParameter para = cmd.Parameters.Add("@error", SqlDbType.Int);

                para.Direction = ParameterDirection.Output;

                cmd.ExecuteNonQuery();
                // A DBNull @error throws here, and the general catch turns that into a false
                // result.
                int error = (int)cmd.Parameters["@error"].Value;
                if (error == 0)
                    return true;
                else
                    return false;
            }
            catch (SqlException exp)
            {
                // This box appears only for SqlException. set_exception_log then shows the message
                // a second time.
                MessageBox.Show(extention.setlenformsg(exp.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "hasins2_sp_edit", extention.setlenformsg(exp.Message),"0");
            }
            catch (Exception exn)
            {
                // Other exceptions are logged with the no_sp prefix and an empty state.
                set_exception_log("run_sp(class)", "no_sp,hasins2_sp_edit()", extention.setlenformsg(exn.Message), "");
            }
            finally
            {
                cnn.Close();
            }
            // Only a caught exception reaches this line, because the try block returns on both
            // branches.
            return false;
        }
    }
}
