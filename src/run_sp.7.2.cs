/*
 * Sends one long set of accounting values to one of four SQL Server stored procedures, two that
 * insert and two that edit, and turns each procedure's integer @error output into a bool. Every
 * method takes the same path: open a new connection from mainclass.ConString(), build a
 * StoredProcedure command with one named parameter per argument, add an output @error, execute,
 * then compare @error with zero. No state is shared between calls, and each call opens and closes
 * its own connection. SQL Server errors are shown in a message box and logged, other exceptions
 * are only logged, and in both cases the caller gets false. The edit methods add idn1, idn2,
 * id_chk and edit to the shared list, and only the tfbtb pair also passes sharh_user.
 */
using System;
using Janus.Windows.GridEX;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;

namespace CYVELIN
{
    partial class run_sp
    {

    internal static bool tfbtbins(string sh, decimal mab, System.DateTime nowdate, System.DateTime paydate, int idcastt, string sharh, string bank, string numfacto, long totid, int stut, int idbankt, int idcstt, int idfax, string shhasab, bool travel, int idtafseal, long ids, decimal bedt, decimal bast, System.DateTime dat, int stutt, string sharhtt, int naghdt, int sumchkt, int locktype, string numfact, decimal bas1, decimal bas2, decimal bed1, decimal bed2, int stut1, int stut2, string sharh1, string sharh2, int sstut, string yad1, string yad2, int idcast, int idcuruser, string idcurusernam, bool lastrec, int idchk, int idkol1, int idkol2, int idmoin1, int idmoin2, int idtafseal1, int idtafseal2, int takh, decimal mand1, decimal mand2, string tsh1, string tsh2, long idsanad, int idsaz, int idbank, int salbon, bool sarmaya, bool pay, int idpc, string sharh_user)
        {

            // The connection is created outside the try so that the finally block can reach it on
            // every path, including the returns inside the try.
            SqlConnection box = new SqlConnection(mainclass.ConString());

            try
            {

                // A server that cannot be reached throws a SqlException here, which takes the
                // message-box path below. The finally block still calls Close, and Close does
                // nothing harmful on a connection that never opened.
                box.Open();

                SqlCommand cmd = box.CreateCommand();

                // With CommandType.StoredProcedure, SqlClient calls the procedure by name and
                // binds the arguments by parameter name. Each "@..." string must therefore match a
                // parameter the procedure declares, but the order of the Add calls does not
                // matter.
                cmd.CommandText = "tfbtbins_sp";
                // CommandTimeout is in seconds. A value of 15000 lets one execution run for about
                // 4 hours 10 minutes (15000 / 3600 ≈ 4.17) before the client stops waiting and
                // throws a SqlException.
                cmd.CommandTimeout = 15000;
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                // AddWithValue infers the SQL type from each argument's CLR type: string becomes
                // nvarchar, decimal becomes decimal, DateTime becomes datetime, int becomes int,
                // long becomes bigint and bool becomes bit. A null string leaves the parameter
                // value null rather than DBNull.Value, and SqlClient treats that as not supplied.
                // The procedure then raises an error unless that parameter has a default.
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
                // travel is a C# bool, as are lastrec, sarmaya and pay further down, so each
                // reaches the procedure as bit 1 or 0.
                cmd.Parameters.AddWithValue("@travel", travel);
                cmd.Parameters.AddWithValue("@idtafseal", idtafseal);
                cmd.Parameters.AddWithValue("@ids", ids);
                cmd.Parameters.AddWithValue("@bedt", bedt);
                cmd.Parameters.AddWithValue("@bast", bast);
                cmd.Parameters.AddWithValue("@dat", dat);
                cmd.Parameters.AddWithValue("@stutt", stutt);
                cmd.Parameters.AddWithValue("@sharhtt", sharhtt);
                cmd.Parameters.AddWithValue("@naghdt", naghdt);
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
                cmd.Parameters.AddWithValue("@sharh_user", sharh_user);
                // @error is the only value read back. It is added with an explicit Int type
                // because an output parameter has no input value from which AddWithValue could
                // infer a type.
                SqlParameter error = cmd.Parameters.Add("@error", System.Data.SqlDbType.Int);
                // Without the Output direction, the value the procedure assigns to @error would
                // not be copied back, and the check below would have nothing to read.
                error.Direction = ParameterDirection.Output;

                // ExecuteNonQuery discards any rows the procedure selects, and output parameters
                // are filled in once execution completes.
                cmd.ExecuteNonQuery();
                // The cast requires @error to come back as an int. If the procedure leaves it
                // NULL, the value is DBNull and the cast throws; the general catch logs that and
                // the method returns false. For example, @error = 0 gives true, while @error = 1
                // or -1 gives false.
                if ((int)cmd.Parameters["@error"].Value == 0)
                    return true;
                else
                    return false;

            }
            catch (System.Data.SqlClient.SqlException ex)
            {

                // SQL Server errors, timeouts and connection failures included, are shown to the
                // user after the message goes through extention.setlenformsg. The box has a fixed
                // caption, an error icon and right-aligned text. The call blocks until the user
                // presses OK, so this method has to run on a thread that can show UI.
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا",
                 System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error,
                    MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                // After the box closes, the same shortened message is logged with the procedure
                // name as its source and "0" as the last argument. This branch then falls through
                // to the final return false.
                set_exception_log("run_sp(class)", "tfbtbins_sp", extention.setlenformsg(ex.Message), "0");

            }
            catch (Exception en)
            {

                // Any exception that is not a SqlException, such as a failed cast of @error, is
                // logged without a message box. Here the source names the C# method rather than
                // the procedure and the last argument is empty, which sets these log entries apart
                // from the SQL branch.
                set_exception_log("run_sp(class)", "no_sp,tfbtbins()", extention.setlenformsg(en.Message), "");
            }
            finally
            {
                // This also runs after the returns inside the try, so the connection is closed
                // after success, after a nonzero @error and after either catch.
                box.Close();
            }
            // Only the two catch blocks reach this line, because the try always returns.
            return false;
        }

    internal static bool tfbtb_edit(string sh, decimal mab, System.DateTime nowdate, System.DateTime paydate, int idcastt,
            string sharh, string bank, string numfacto, long totid, int stut, int idbankt, int idcstt, int idfax, string shhasab,
            bool travel, int idtafseal, long ids, decimal bedt, decimal bast, System.DateTime dat, int stutt,
            string sharhtt, int naghdt, int sumchkt, int locktype, string numfact, decimal bas1, decimal bas2, decimal bed1,
            decimal bed2, int stut1, int stut2, string sharh1, string sharh2, int sstut, string yad1, string yad2, int idcast,
            int idcuruser, string idcurusernam, bool lastrec, int idchk, int idkol1, int idkol2, int idmoin1, int idmoin2,
            int idtafseal1, int idtafseal2, int takh, decimal mand1, decimal mand2, string tsh1, string tsh2, long idsanad,
            int idsaz, int idbank, int salbon, bool sarmaya, bool pay, int idpc, int idn1, int idn2, int id_chk, bool edit, string sharh_user)
        {

            // As in tfbtbins, each call gets its own connection, and the finally block closes it.
            SqlConnection box = new SqlConnection(mainclass.ConString());

            try
            {

                box.Open();

                SqlCommand cmd = box.CreateCommand();

                // Only this procedure name, the four extra parameters and the log source strings
                // differ from tfbtbins. A parameter shared by all four methods has to be changed
                // in each of them to stay in step with its procedure.
                cmd.CommandText = "tfbtb_edit_sp";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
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
                cmd.Parameters.AddWithValue("@naghdt", naghdt);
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
                // The four edit-only values come after the shared list. Binding is by name, so
                // their position here is free, but their names must match those declared by
                // tfbtb_edit_sp.
                cmd.Parameters.AddWithValue("@idn1", idn1);
                cmd.Parameters.AddWithValue("@idn2",idn2);
                cmd.Parameters.AddWithValue("@id_chk", id_chk);
                // edit is sent as bit 1 or 0, and what each value does is decided inside the
                // procedure.
                cmd.Parameters.AddWithValue("@edit", edit);
                // sharh_user is the last input in both tfbtb methods and is not passed at all by
                // the tfbts pair.
                cmd.Parameters.AddWithValue("@sharh_user", sharh_user);
                // The output follows the same contract as the insert: 0 means success and any
                // other integer means failure.
                SqlParameter error = cmd.Parameters.Add("@error", System.Data.SqlDbType.Int);
                error.Direction = ParameterDirection.Output;

                cmd.ExecuteNonQuery();
                // As in tfbtbins, a DBNull @error makes this cast throw, which ends in the general
                // catch and a false result.
                if ((int)cmd.Parameters["@error"].Value == 0)
                    return true;
                else
                    return false;

            }
            catch (System.Data.SqlClient.SqlException ex)
            {

                // An edit that SQL Server rejects with an error is reported to the user the same
                // way as a failed insert, and the method then returns false.
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا",
                 System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error,
                    MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                // The source string names tfbtb_edit_sp, so log entries from the edit can be told
                // apart from those of tfbtbins_sp.
                set_exception_log("run_sp(class)", "tfbtb_edit_sp", extention.setlenformsg(ex.Message), "0");

            }
            catch (Exception en)
            {

                // The source text names the C# method tfbtb_edit rather than a procedure, which
                // marks a failure on the client side in the log.
                set_exception_log("run_sp(class)", "no_sp,tfbtb_edit()", extention.setlenformsg(en.Message), "");

            }
            finally
            {
                // The connection closes on every exit path, including the early returns inside the
                // try.
                box.Close();
            }
            // Only reached after one of the two catch blocks has handled an exception.
            return false;
        }


        #region tfbts

        internal static bool tfbtsins(string sh, decimal mab, System.DateTime nowdate, System.DateTime paydate, int idcastt,
            string sharh, string bank, string numfacto, long totid, int stut, int idbankt, int idcstt, int idfax, string shhasab,
            bool travel, int idtafseal, long ids, decimal bedt, decimal bast, System.DateTime dat, int stutt,
            string sharhtt, int naghdt, int sumchkt, int locktype, string numfact, decimal bas1, decimal bas2, decimal bed1,
            decimal bed2, int stut1, int stut2, string sharh1, string sharh2, int sstut, string yad1, string yad2, int idcast,
            int idcuruser, string idcurusernam, bool lastrec, int idchk, int idkol1, int idkol2, int idmoin1, int idmoin2,
            int idtafseal1, int idtafseal2, int takh, decimal mand1, decimal mand2, string tsh1, string tsh2, long idsanad,
            int idsaz, int idbank, int salbon, bool sarmaya, bool pay, int idpc)
        {

            SqlConnection box = new SqlConnection(mainclass.ConString());

            try
            {

                box.Open();

                SqlCommand cmd = box.CreateCommand();

                // Only the procedure name differs from the tfbtb insert, along with the missing
                // sharh_user below. If tfbtsins_sp declares a parameter without a default that is
                // not added here, SQL Server raises an error and the method returns false.
                cmd.CommandText = "tfbtsins_sp";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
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
                cmd.Parameters.AddWithValue("@naghdt", naghdt);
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
                // @error is added after the last input, and as before it needs its explicit Int
                // type because it carries no input value.
                SqlParameter error = cmd.Parameters.Add("@error", System.Data.SqlDbType.Int);
                error.Direction = ParameterDirection.Output;


                cmd.ExecuteNonQuery();
                // An @error of 0 means success. Any other integer, or a DBNull that makes the cast
                // throw, ends in false.
                if ((int)cmd.Parameters["@error"].Value == 0)
                    return true;
                else
                    return false;

            }
            catch (System.Data.SqlClient.SqlException ex)
            {

                // SQL Server failures in this insert produce the same blocking, right-aligned
                // error box as in the tfbtb methods.
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا",
                 System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error,
                    MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                // The log source is tfbtsins_sp, and "0" is passed as the last argument on this
                // SQL branch.
                set_exception_log("run_sp(class)", "tfbtsins_sp", extention.setlenformsg(ex.Message), "0");

            }
            catch (Exception en)
            {

                // Non-SQL exceptions are logged under no_sp,tfbtsins() with an empty last argument
                // and are never shown to the user.
                set_exception_log("run_sp(class)", "no_sp,tfbtsins()", extention.setlenformsg(en.Message), "");

            }
            finally
            {
                // The finally block runs before either return value reaches the caller.
                box.Close();
            }
            // Returning false here covers both exception branches; the try itself always returns.
            return false;
        }

        internal static bool tfbts_edit(string sh, decimal mab, System.DateTime nowdate, System.DateTime paydate, int idcastt,
            string sharh, string bank, string numfacto, long totid, int stut, int idbankt, int idcstt, int idfax, string shhasab,
            bool travel, int idtafseal, long ids, decimal bedt, decimal bast, System.DateTime dat, int stutt,
            string sharhtt, int naghdt, int sumchkt, int locktype, string numfact, decimal bas1, decimal bas2, decimal bed1,
            decimal bed2, int stut1, int stut2, string sharh1, string sharh2, int sstut, string yad1, string yad2, int idcast,
            int idcuruser, string idcurusernam, bool lastrec, int idchk, int idkol1, int idkol2, int idmoin1, int idmoin2,
            int idtafseal1, int idtafseal2, int takh, decimal mand1, decimal mand2, string tsh1, string tsh2, long idsanad,
            int idsaz, int idbank, int salbon, bool sarmaya, bool pay, int idpc, int idn1, int idn2, int id_chk, bool edit)
        {

            SqlConnection box = new SqlConnection(mainclass.ConString());

            try
            {

                box.Open();

                SqlCommand cmd = box.CreateCommand();

                // Apart from the procedure name and the absence of sharh_user, the command is
                // built exactly as in tfbtb_edit.
                cmd.CommandText = "tfbts_edit_sp";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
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
                cmd.Parameters.AddWithValue("@naghdt", naghdt);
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
                // The edit-only values are bound by name to tfbts_edit_sp, and edit becomes bit 1
                // or 0.
                cmd.Parameters.AddWithValue("@idn1", idn1);
                cmd.Parameters.AddWithValue("@idn2", idn2);
                cmd.Parameters.AddWithValue("@id_chk", id_chk);
                cmd.Parameters.AddWithValue("@edit", edit);
                // This is the only output parameter, and its value is written by the procedure
                // during ExecuteNonQuery.
                SqlParameter error = cmd.Parameters.Add("@error", System.Data.SqlDbType.Int);
                error.Direction = ParameterDirection.Output;

                cmd.ExecuteNonQuery();
                // Here too, 0 gives true, and any other value or a failed cast gives false.
                if ((int)cmd.Parameters["@error"].Value == 0)
                    return true;
                else
                    return false;

            }
            catch (System.Data.SqlClient.SqlException ex)
            {

                // A SqlException from opening the connection, a timeout or an error raised by the
                // procedure is shown to the user before the method returns false.
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا",
                 System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error,
                    MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                // The log entry names tfbts_edit_sp and passes "0", matching the SQL branch of the
                // other three methods.
                set_exception_log("run_sp(class)", "tfbts_edit_sp", extention.setlenformsg(ex.Message), "0");

            }
            catch (Exception en)
            {

                // Other exceptions are logged under no_sp,tfbts_edit() with an empty last
                // argument, without any message box.
                set_exception_log("run_sp(class)", "no_sp,tfbts_edit()", extention.setlenformsg(en.Message), "");

            }
            finally
            {
                // The connection is closed on every path, after success, after a nonzero @error
                // and after either catch.
                box.Close();
            }
            // Only the catch blocks reach this line, so false here always follows a logged
            // exception.
            return false;
        }

        #endregion
    }
}
