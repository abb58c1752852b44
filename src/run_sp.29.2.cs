/*
 * Wraps calls to SQL Server stored procedures that save, update or delete settlement and voucher
 * rows, each method opening its own connection from mainclass.ConString() and closing it in a
 * finally block. Four methods call the same procedure, settle_output_sp, and tell it which branch
 * to run through the @st code (7, 11, 8 or 9). The other three call the voucher procedures
 * sanad_nagh_bas_output_sp, update_sanad_nagh_bas_output_sp and sanad_chk_bas_output_sp with long
 * lists of named parameters. Every method reads an integer output parameter and returns true only
 * when the procedure left it at 0. Any exception gives false, after a log entry through
 * set_exception_log, and SQL errors also raise a message box.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.Sql;

namespace CYVELIN
{
    partial class run_sp
    {
        //settle_output_sp
        public static bool del_chk_settle_output(Int32 idchk)
        {

            // The connection is built before the try, so a failure in mainclass.ConString() or the
            // constructor is not caught here and reaches the caller instead of giving false.
            SqlConnection conn = new SqlConnection(mainclass.ConString());
            try
            {
                // Opening inside the try means a server that can't be reached surfaces as a
                // SqlException, which is shown to the user and logged under the procedure name
                // with branch code 7.
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                // With CommandType.StoredProcedure, CommandText is taken as a procedure name and
                // SqlClient binds the parameters by name, so the order of the AddWithValue calls
                // below does not matter.
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.CommandText = "settle_output_sp";
                // CommandTimeout is in seconds, so 1500000 lets the call wait about 17 days before
                // the client gives up, which in practice means the client does not time it out.
                cmd.CommandTimeout = 1500000;
                // @st selects which branch of settle_output_sp runs; 7 is the branch paired with a
                // check id, and 11 in del_naghd_settle_output pairs the same procedure with a cash
                // id.
                cmd.Parameters.AddWithValue("@st", 7);
                // AddWithValue takes the SQL type from the CLR type, so the Int32 id is sent as
                // int.
                cmd.Parameters.AddWithValue("@idchk", idchk);
                // The procedure reports its status through @err, which must be declared Output; a
                // plain input parameter would not be written back after the call.
                System.Data.SqlClient.SqlParameter param = cmd.Parameters.Add("@err", System.Data.SqlDbType.Int);
                param.Direction = System.Data.ParameterDirection.Output;

                // ExecuteNonQuery ignores any rows returned; only the output parameter carries the
                // outcome back to the caller.
                cmd.ExecuteNonQuery();

                // If the procedure leaves @err unset, Value is DBNull and the unboxing cast throws
                // InvalidCastException, which the general catch below logs, and the method returns
                // false.
                Int32 err = (Int32)cmd.Parameters["@err"].Value;
                // Only 0 counts as success; any other code, positive or negative, gives false with
                // no message, so the caller must report the failure itself.
                if (err == 0)
                    return true;
                else
                    return false;


            }
            catch (SqlException exp)
            {
                // SQL errors are shown to the user in a modal box with a fixed caption,
                // right-aligned for right-to-left text; this blocks the calling UI thread until it
                // is dismissed.
                MessageBox.Show(exp.Message, "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                // The fourth argument records the @st branch as text, here "7", so a log entry can
                // be traced to the settle_output_sp branch that failed.
                set_exception_log("run_sp", "settle_output_sp", exp.Message, "7");
                return false;
            }
            catch (Exception exp)
            {

                // Non-SQL failures, such as the cast of a null @err, are only logged, tagged no_sp
                // with the method name, with no message box and an empty branch code.
                set_exception_log("run_sp", "no_sp,del_chk_settle_output()", exp.Message, "");
                return false;
            }

            finally
            {
                // Close runs on every path, including early returns and a failed Open; closing a
                // connection that is already closed or never opened does not throw.
                conn.Close();
            }

        }


        //settle_output_sp
        public static bool del_naghd_settle_output(Int32 idnaghd)
        {

            // Same pattern as del_chk_settle_output, but it runs branch 11 of settle_output_sp
            // keyed by a cash id instead of a check id.
            SqlConnection conn = new SqlConnection(mainclass.ConString());
            try
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.CommandText = "settle_output_sp";
                cmd.CommandTimeout = 1500000;
                // Branch 11 is paired with @idnaghd; @idchk is not sent, so the procedure must
                // supply its own default for any parameter omitted here.
                cmd.Parameters.AddWithValue("@st", 11);
                cmd.Parameters.AddWithValue("@idnaghd", idnaghd);
                System.Data.SqlClient.SqlParameter param = cmd.Parameters.Add("@err", System.Data.SqlDbType.Int);
                param.Direction = System.Data.ParameterDirection.Output;

                cmd.ExecuteNonQuery();

                Int32 err = (Int32)cmd.Parameters["@err"].Value;
                if (err == 0)
                    return true;
                else
                    return false;


            }
            catch (SqlException exp)
            {
                MessageBox.Show(exp.Message, "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                // The branch code "11" is logged so this failure is not confused with branch 7 of
                // the same procedure.
                set_exception_log("run_sp", "settle_output_sp", exp.Message, "11");
                return false;
            }
            catch (Exception exp)
            {

                // Non-SQL exceptions are logged under this method's own name rather than the
                // procedure name, matching the other methods.
                set_exception_log("run_sp", "no_sp,del_naghd_settle_output()", exp.Message, "");
                return false;
            }

            finally
            {
                // Closing in finally returns the connection whatever the outcome; no command or
                // reader outlives the method.
                conn.Close();
            }

        }

        //sanad_nagh_bas_output_sp
        public static bool sanad_naghd_bas_output_sp(String nba_numfact, Decimal nba_bas1, Decimal nba_bas2, Decimal nba_bed1, Decimal nba_bed2, Int32 nba_stut1, Int32 nba_stut2, String nba_sharh1, String nba_sharh2, Int32 nba_sstut, String nba_yad, Decimal nba_idcast, Int32 nba_idcuruser, String nba_idcurusernam, Int32 nba_lastrec, Int32 nba_idchk, Int32 nba_idkol1, Int32 nba_idkol2, Int32 nba_idmoin1, Decimal nba_idmoin2, Decimal nba_idtafseal1, Decimal nba_idtafseal2, Decimal nba_takh, Decimal nba_mand1, Decimal nba_mand2, String nba_tsh1, String nba_tsh2, Int64 nba_idsanad, Int32 nba_idsaz, Int32 nba_idbank, Int32 nba_salbon, Boolean nba_sarmaya, Boolean nba_pay, object nba_idpc, Int32 factornum, DateTime rec_date, String rec_nam, Int32 idoutput, DateTime nba_dat, Int32 firstrec, Decimal idvisitor, Int32 idrel_ezafe, String shresid, Int32 id_new, Int32 id_naghd)
        {

            // Inserts a cash voucher by forwarding every argument unchanged to
            // sanad_nagh_bas_output_sp, and returns true only when @error comes back 0.
            SqlConnection conn = new SqlConnection(mainclass.ConString());
            try
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                // The procedure name lacks the letter d that the method name has; keep the string
                // exactly as the database defines it.
                cmd.CommandText = "sanad_nagh_bas_output_sp";
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.CommandTimeout = 1500000;
                // @nba_dat is added first here but last in the update method; order is irrelevant
                // because the parameters are bound by name.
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
                // In this method idcast, idmoin2, idtafseal1/2, takh and idvisitor are Decimal, so
                // AddWithValue sends them as decimal, while the update method sends the same names
                // as int.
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
                // nba_idpc is typed object, so its SQL type is inferred at run time from whatever
                // value the caller passes.
                cmd.Parameters.AddWithValue("@nba_idpc", nba_idpc);
                cmd.Parameters.AddWithValue("@factornum", factornum);
                cmd.Parameters.AddWithValue("@rec_nam", rec_nam);
                cmd.Parameters.AddWithValue("@rec_date", rec_date);
                cmd.Parameters.AddWithValue("@idoutput", idoutput);
                // The firstrec argument is sent under the name @nba_firstrec; the C# name and the
                // SQL name differ.
                cmd.Parameters.AddWithValue("@nba_firstrec", firstrec);
                cmd.Parameters.AddWithValue("@idvisitor", idvisitor);
                cmd.Parameters.AddWithValue("@idrel_ezafe", idrel_ezafe);
                cmd.Parameters.AddWithValue("@shresid", shresid);
                // @id_new and @id_naghd are sent only by this method and sanad_chk_bas_output_sp;
                // the update method sends @idnaghd instead.
                cmd.Parameters.AddWithValue("@id_new", id_new);
                cmd.Parameters.AddWithValue("@id_naghd", id_naghd);
                // These voucher procedures report status through @error, not @err as
                // settle_output_sp does, so the name here and in the read below must match.
                System.Data.SqlClient.SqlParameter param = cmd.Parameters.Add("@error", System.Data.SqlDbType.Int);
                param.Direction = System.Data.ParameterDirection.Output;

                cmd.ExecuteNonQuery();

                // The same unboxing rule applies: an unset @error throws, and the general catch
                // below turns it into false.
                Int32 err = (Int32)cmd.Parameters["@error"].Value;
                if (err == 0)
                    return true;
                else
                    return false;


            }
            catch (SqlException exp)
            {
                MessageBox.Show(exp.Message, "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                // Voucher procedures have no @st branch, so "0" is logged as the branch code.
                set_exception_log("run_sp", "sanad_nagh_bas_output_sp", exp.Message, "0");
                return false;
            }
            catch (Exception exp)
            {

                // Tagged no_sp with the method name, so log entries can tell client-side failures
                // from database ones.
                set_exception_log("run_sp", "no_sp,sanad_nagh_bas_output_sp()", exp.Message, "");
                return false;
            }

            finally
            {
                // Finally closes the connection even after a return from inside the try.
                conn.Close();
            }

        }

        //update_sanad_naghd_bas_output_sp
        public static bool update_sanad_naghd_bas_output_sp(String nba_numfact, Decimal nba_bas1, Decimal nba_bas2, Decimal nba_bed1, Decimal nba_bed2, Int32 nba_stut1, Int32 nba_stut2, String nba_sharh1, String nba_sharh2, Int32 nba_sstut, String nba_yad, Int32 nba_idcast, Int32 nba_idcuruser, String nba_idcurusernam, Int32 nba_lastrec, Int32 nba_idkol1, Int32 nba_idkol2, Int32 nba_idmoin1, Int32 nba_idmoin2, Int32 nba_idtafseal1, Int32 nba_idtafseal2, Int32 nba_takh, Decimal nba_mand1, Decimal nba_mand2, String nba_tsh1, String nba_tsh2, Int64 nba_idsanad, Int32 nba_idsaz, Int32 nba_idbank, Int32 nba_salbon, Boolean nba_sarmaya, Boolean nba_pay, object nba_idpc, Int32 factornum, DateTime rec_date, String rec_nam, Int32 idoutput, Int32 idnaghd, Int32 firstrec, DateTime nba_dat, Int32 idvisitor, Int32 idrel_ezafe, String shresid)
        {

            // Updates an existing cash voucher through update_sanad_nagh_bas_output_sp, with the
            // same connection, status and error handling as the insert above.
            SqlConnection conn = new SqlConnection(mainclass.ConString());
            try
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                // This also uses the nagh spelling, without d, for the procedure name.
                cmd.CommandText = "update_sanad_nagh_bas_output_sp";
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.CommandTimeout = 1500000;
                // Like the insert, it sends nba_ fields in the order of the signature, but there
                // is no @nba_idchk and no @id_new or @id_naghd here.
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
                // nba_idcast is Int32 here and Decimal in the insert, so the SQL parameter type
                // differs between the two calls; the procedure's declared type decides how it is
                // converted.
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
                // nba_takh is Int32 here, so fractional values cannot be passed to the update,
                // though the insert accepts Decimal.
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
                // As in the insert, the object-typed nba_idpc has its SQL type taken from its
                // runtime value.
                cmd.Parameters.AddWithValue("@nba_idpc", nba_idpc);
                cmd.Parameters.AddWithValue("@factornum", factornum);
                cmd.Parameters.AddWithValue("@rec_nam", rec_nam);
                cmd.Parameters.AddWithValue("@rec_date", rec_date);
                cmd.Parameters.AddWithValue("@idoutput", idoutput);
                // @idnaghd identifies the cash record for this update; it replaces the @id_new and
                // @id_naghd pair the insert sends.
                cmd.Parameters.AddWithValue("@idnaghd", idnaghd);
                cmd.Parameters.AddWithValue("@nba_firstrec", firstrec);
                // @nba_dat comes late in this list and first in the insert; binding by name makes
                // the position irrelevant.
                cmd.Parameters.AddWithValue("@nba_dat", nba_dat);
                cmd.Parameters.AddWithValue("@idvisitor", idvisitor);
                cmd.Parameters.AddWithValue("@idrel_ezafe", idrel_ezafe);
                cmd.Parameters.AddWithValue("@shresid", shresid);
                // The update reports through @error, the same as the insert.
                System.Data.SqlClient.SqlParameter param = cmd.Parameters.Add("@error", System.Data.SqlDbType.Int);
                param.Direction = System.Data.ParameterDirection.Output;

                cmd.ExecuteNonQuery();

                // A zero @error is the only success value; the caller receives false for every
                // other code.
                Int32 err = (Int32)cmd.Parameters["@error"].Value;
                if (err == 0)
                    return true;
                else
                    return false;


            }
            catch (SqlException exp)
            {
                MessageBox.Show(exp.Message, "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                // Logged under the update procedure's name with branch code "0".
                set_exception_log("run_sp", "update_sanad_nagh_bas_output_sp", exp.Message, "0");
                return false;
            }
            catch (Exception exp)
            {

                // Client-side failures are tagged with this method's name.
                set_exception_log("run_sp", "no_sp,update_sanad_nagh_bas_output_sp()", exp.Message, "");
                return false;
            }

            finally
            {
                // Finally closes the connection on every path.
                conn.Close();
            }

        }

        //sanad_chk_bas_output_sp
        internal static bool sanad_chk_bas_output_sp(String cba_sh, Decimal cba_mab, DateTime cba_nowdate, DateTime cba_paydate, Decimal cba_idcastt, String cba_sharh, String cba_bank, String cba_numfacto, Int64 cba_totid, Int32 cba_stut, Int32 cba_idbankt, Int32 cba_idcstt, Int32 cba_idfax, String cba_shhasab, Boolean cba_travel, Int32 cba_idtafseal, String cba_numfact, Decimal cba_bas1, Decimal cba_bas2, DateTime cba_dat, Decimal cba_bed1, Decimal cba_bed2, Int32 cba_stut1, Int32 cba_stut2, String cba_sharh1, String cba_sharh2, Int32 cba_sstut, String cba_yad, Decimal cba_idcast, Int32 cba_idcuruser, String cba_idcurusernam, Int32 cba_lastrec, Int32 cba_idchk, Int32 cba_idkol1, Int32 cba_idkol2, Int32 cba_idmoin1, Int32 cba_idmoin2, Decimal cba_idtafseal1, Decimal cba_idtafseal2, Int32 cba_takh, Decimal cba_mand1, Decimal cba_mand2, String cba_tsh1, String cba_tsh2, Int64 cba_idsanad, Int32 cba_idsaz, Int32 cba_idbank, Int32 cba_salbon, Boolean cba_sarmaya, Boolean cba_pay, Int32 cba_idpc, String rec_nam, String city, Int32 idoutput, Int32 factornum, Int32 firstrec, Decimal idvisitor, String yad_chk, Int32 idrel_kol1, Int32 id_new, Int32 id_naghd)
        {

            // Inserts a check voucher through sanad_chk_bas_output_sp; it is internal, unlike the
            // public methods, so only code in the same assembly can call it.
            SqlConnection conn = new SqlConnection(mainclass.ConString());
            try
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                // The procedure name matches the method name exactly, unlike the cash voucher
                // methods.
                cmd.CommandText = "sanad_chk_bas_output_sp";
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.CommandTimeout = 1500000;
                // The check fields (cba_sh through cba_idtafseal) come first and the voucher
                // fields shared with the cash methods follow, all under the cba_ prefix.
                cmd.Parameters.AddWithValue("@cba_sh", cba_sh);
                cmd.Parameters.AddWithValue("@rec_nam", rec_nam);
                // @rec_date is sent as the integer 0, not as a DateTime, and the method has no
                // rec_date argument; AddWithValue gives this parameter the int type.
                cmd.Parameters.AddWithValue("@rec_date", 0);
                // factornum is sent under its own name, with no cba_ prefix.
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
                // @cba_dat is the voucher date; cba_nowdate and cba_paydate above are separate
                // check dates.
                cmd.Parameters.AddWithValue("@cba_dat", cba_dat);
                cmd.Parameters.AddWithValue("@cba_numfact", cba_numfact);
                cmd.Parameters.AddWithValue("@cba_bas1", cba_bas1);
                cmd.Parameters.AddWithValue("@cba_bas2", cba_bas2);
                cmd.Parameters.AddWithValue("@cba_bed1", cba_bed1);
                cmd.Parameters.AddWithValue("@cba_bed2", cba_bed2);
                cmd.Parameters.AddWithValue("@cba_stut1", cba_stut1);
                cmd.Parameters.AddWithValue("@cba_stut2", cba_stut2);
                cmd.Parameters.AddWithValue("@cba_sharh1", cba_sharh1);
                cmd.Parameters.AddWithValue("@cba_sharh2", cba_sharh2);
                cmd.Parameters.AddWithValue("@cba_sstut", cba_sstut);
                cmd.Parameters.AddWithValue("@cba_yad", cba_yad);
                // cba_idcast is Decimal here while cba_idcastt above is a separate argument; both
                // reach the procedure under their own names.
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
                // cba_takh is Int32, as in the cash update method, while the cash insert uses
                // Decimal.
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
                // cba_idpc is Int32 here, not object as in the cash methods, so its SQL type is
                // always int.
                cmd.Parameters.AddWithValue("@cba_idpc", cba_idpc);
                // The same rec_nam argument is sent twice, once as @rec_nam and once as
                // @rec_nam_chk, so both procedure parameters always get the same value.
                cmd.Parameters.AddWithValue("@rec_nam_chk", rec_nam);
                cmd.Parameters.AddWithValue("@city", city);
                cmd.Parameters.AddWithValue("@idoutput", idoutput);
                // firstrec is sent as @cba_firstrec, following the prefix rule used in the cash
                // insert.
                cmd.Parameters.AddWithValue("@cba_firstrec", firstrec);
                cmd.Parameters.AddWithValue("@idvisitor", idvisitor);
                cmd.Parameters.AddWithValue("@yad_chk", yad_chk);
                // The idrel_kol1 argument is sent under the shorter name @idrel.
                cmd.Parameters.AddWithValue("@idrel", idrel_kol1);
                cmd.Parameters.AddWithValue("@id_new", id_new);
                cmd.Parameters.AddWithValue("@id_naghd", id_naghd);
                // Status comes back through @error, as in the cash voucher procedures.
                System.Data.SqlClient.SqlParameter param = cmd.Parameters.Add("@error", System.Data.SqlDbType.Int);
                param.Direction = System.Data.ParameterDirection.Output;

                cmd.ExecuteNonQuery();

                // An unset @error throws on the cast and ends in the general catch with false.
                Int32 err = (Int32)cmd.Parameters["@error"].Value;
                if (err == 0)
                    return true;
                else
                    return false;


            }
            catch (SqlException exp)
            {
                MessageBox.Show(exp.Message, "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                // Logged under the procedure name with branch code "0".
                set_exception_log("run_sp", "sanad_chk_bas_output_sp", exp.Message, "0");
                return false;
            }
            catch (Exception exp)
            {

                // Client-side failures are tagged no_sp with this method's name.
                set_exception_log("run_sp", "no_sp,sanad_chk_bas_output_sp()", exp.Message, "");
                return false;
            }

            finally
            {
                // Finally closes the connection on every path.
                conn.Close();
            }

        }

        //settle_output_sp
        public static bool update_settle_temp(Int32 chknum, String banknam, DateTime date_sarresid, Int32 mablagh_chk, String rec_chk_nam, String citynam_chk, String chk_stut, Int32 babat_chk, Int32 sanadnum, Int32 idmoshtari, Int32 id_output, Int32 id_settle)
        {

            // Writes check details for a settlement through branch 8 of settle_output_sp, using
            // the same connection and status pattern as the delete methods.
            SqlConnection conn = new SqlConnection(mainclass.ConString());
            try
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.CommandText = "settle_output_sp";
                cmd.CommandTimeout = 1500000;
                // Branch 8 is the check branch; the cash counterpart in update_settle_temp_naghd
                // uses 9 with the same procedure.
                cmd.Parameters.AddWithValue("@st", 8);
                // sanadnum, idmoshtari, id_output and id_settle are also sent by the cash branch,
                // so both branches receive the same keys.
                cmd.Parameters.AddWithValue("@sanadnum", sanadnum);
                cmd.Parameters.AddWithValue("@chknum", chknum);
                cmd.Parameters.AddWithValue("@banknam", banknam);
                cmd.Parameters.AddWithValue("@date_sarresid", date_sarresid);
                // mablagh_chk is Int32, so the amount is sent as int and cannot carry fractions.
                cmd.Parameters.AddWithValue("@mablagh_chk", mablagh_chk);
                cmd.Parameters.AddWithValue("@rec_chk_nam", rec_chk_nam);
                cmd.Parameters.AddWithValue("@citynam_chk", citynam_chk);
                // chk_stut is a String here, sent as nvarchar, not as a numeric status code.
                cmd.Parameters.AddWithValue("@chk_stut", chk_stut);
                // babat_chk is Int32 and sent as int.
                cmd.Parameters.AddWithValue("@babat_chk", babat_chk);
                cmd.Parameters.AddWithValue("@idmoshtari", idmoshtari);
                cmd.Parameters.AddWithValue("@id_output", id_output);
                cmd.Parameters.AddWithValue("@id_settle", id_settle);

                // settle_output_sp reports through @err, the same name used by the delete methods.
                System.Data.SqlClient.SqlParameter param = cmd.Parameters.Add("@err", System.Data.SqlDbType.Int);
                param.Direction = System.Data.ParameterDirection.Output;

                cmd.ExecuteNonQuery();

                // Success is 0 only; an unset @err throws on the cast and ends in the general
                // catch.
                Int32 err = (Int32)cmd.Parameters["@err"].Value;
                if (err == 0)
                    return true;
                else
                    return false;


            }
            catch (SqlException exp)
            {
                MessageBox.Show(exp.Message, "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                // Branch code "8" is logged so this failure can be told apart from the other
                // settle_output_sp branches.
                set_exception_log("run_sp", "settle_output_sp", exp.Message, "8");
                return false;
            }
            catch (Exception exp)
            {

                // Client-side failures are logged under this method's name.
                set_exception_log("run_sp", "no_sp,update_settle_temp()", exp.Message, "");
                return false;
            }

            finally
            {
                // Finally closes the connection on every path.
                conn.Close();
            }

        }


        //settle_output_sp
        public static bool update_settle_temp_naghd(Int32 sanadnum, Int32 idmoshtari, Int32 factor_num, Int32 ezafe_factor, DateTime date_rec_naghd, Int32 mablagh_naghd, Int32 takhfif_factor, String rec_naghd_nam, String city_naghd, Int32 id_output, Int32 id_settle)
        {

            // Writes cash-receipt details for a settlement through branch 9 of settle_output_sp.
            SqlConnection conn = new SqlConnection(mainclass.ConString());
            try
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.CommandText = "settle_output_sp";
                cmd.CommandTimeout = 1500000;
                // Branch 9 is the cash branch, the counterpart of the check branch 8.
                cmd.Parameters.AddWithValue("@st", 9);
                cmd.Parameters.AddWithValue("@sanadnum", sanadnum);
                cmd.Parameters.AddWithValue("@idmoshtari", idmoshtari);
                cmd.Parameters.AddWithValue("@factor_num", factor_num);
                // ezafe_factor and takhfif_factor are Int32 and are sent as int alongside the
                // invoice number factor_num.
                cmd.Parameters.AddWithValue("@ezafe_factor", ezafe_factor);
                cmd.Parameters.AddWithValue("@date_rec_naghd", date_rec_naghd);
                // mablagh_naghd is Int32, so the cash amount is sent as int, like the check amount
                // in branch 8.
                cmd.Parameters.AddWithValue("@mablagh_naghd", mablagh_naghd);
                cmd.Parameters.AddWithValue("@takhfif_factor", takhfif_factor);
                // rec_naghd_nam and city_naghd are sent as nvarchar strings.
                cmd.Parameters.AddWithValue("@rec_naghd_nam", rec_naghd_nam);
                cmd.Parameters.AddWithValue("@city_naghd", city_naghd);
                cmd.Parameters.AddWithValue("@id_output", id_output);
                cmd.Parameters.AddWithValue("@id_settle", id_settle);

                // Status comes back through @err, as in every settle_output_sp call.
                System.Data.SqlClient.SqlParameter param = cmd.Parameters.Add("@err", System.Data.SqlDbType.Int);
                param.Direction = System.Data.ParameterDirection.Output;

                cmd.ExecuteNonQuery();

                // A result of 0 gives true; any other value, or an unset one that throws on the
                // cast, gives false.
                Int32 err = (Int32)cmd.Parameters["@err"].Value;
                if (err == 0)
                    return true;
                else
                    return false;


            }
            catch (SqlException exp)
            {
                MessageBox.Show(exp.Message, "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                // Branch code "9" is logged with the SQL error message.
                set_exception_log("run_sp", "settle_output_sp", exp.Message, "9");
                return false;
            }
            catch (Exception exp)
            {

                // Client-side failures are tagged no_sp with this method's name and an empty
                // branch code.
                set_exception_log("run_sp", "no_sp,update_settle_temp_naghd()", exp.Message, "");
                return false;
            }

            finally
            {
                // Finally closes the connection after every outcome, including the early returns
                // inside the try.
                conn.Close();
            }

        }
    }
}
