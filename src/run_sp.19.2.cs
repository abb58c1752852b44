/*
 * Each public method here is a thin wrapper around one SQL Server stored procedure. It opens a new
 * connection from mainclass.ConString(), passes its arguments as named parameters, runs the
 * procedure and turns the @err output or the filled DataSet into a return value. Several methods
 * call frmoutput_sp or tozih_factor_sp and differ only in the @st value they send, which picks the
 * procedure's branch. The shown methods keep no fields, so calls are independent and need no
 * particular order. Failures follow one pattern: a SqlException shows a right-aligned message box
 * and is logged through set_exception_log, any other exception is only logged, and the finally
 * block closes the connection.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace CYVELIN
{
    internal partial class run_sp
    {
        //*19 tir *آپديت نتايج فاکتور پايان بهينه سازي صابا نسخه 6094
        public static bool update_output_factor(int st, int idoutput, string numfact)
        {
             // The caller's st goes straight to frmoutput_sp, so this method runs whichever branch
             // st selects, while the sibling wrappers below fix @st to a literal. It returns true
             // only when the procedure sets @err to 0.
             SqlConnection scon = new SqlConnection(mainclass.ConString());
             try
             {
                 // Open can throw a SqlException, for example when the server can't be reached,
                 // and that goes to the first catch below, which shows the message box and returns
                 // false.
                 scon.Open();
                 SqlCommand scmd = scon.CreateCommand();
                 scmd.CommandType = System.Data.CommandType.StoredProcedure;
                 scmd.CommandText = "frmoutput_sp";
                 // AddWithValue infers the SQL type from the CLR type, so int arguments go as int.
                 // A null numfact is treated by ADO.NET as an unsupplied parameter, so the call
                 // fails unless the procedure gives @numfact a default.
                 scmd.Parameters.AddWithValue("@st", st);
                 scmd.Parameters.AddWithValue("@id_anbaroutput", idoutput);
                 scmd.Parameters.AddWithValue("@numfact", numfact);
                 // @err has to be declared with Direction Output before ExecuteNonQuery, because
                 // the procedure's value is copied into Value only during execution. Int is a
                 // fixed-size type, so no Size is needed.
                 SqlParameter param = scmd.Parameters.Add("@err", SqlDbType.Int);
                 param.Direction = ParameterDirection.Output;
                 scmd.ExecuteNonQuery();
                 // If the procedure never assigns @err, Value is DBNull and this cast throws
                 // InvalidCastException. That lands in the general catch, which logs it and
                 // returns false without showing the user anything.
                 int err = (int)scmd.Parameters["@err"].Value;
                 if (err == 0)
                     return true;
                 else
                     return false;
             }
             catch (SqlException sqlexp)
             {
                 // Only SQL errors reach the user. setlenformsg is applied to the message both for
                 // the dialog and for the log entry, and the final log argument records the st
                 // value, so the log shows which branch failed.
                 MessageBox.Show(extention.setlenformsg(sqlexp.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                 set_exception_log("run_sp", "frmoutput_sp", extention.setlenformsg(sqlexp.Message), st.ToString());
                 return false;
             }
             catch (Exception exp)
             {
                 // Non-SQL failures, including the cast above, are written to the log only. The
                 // log entry names the method instead of a procedure and carries an empty st.
                 set_exception_log("run_sp", "no_sp,update_output_factor()", extention.setlenformsg(exp.Message), "");
                 return false;
             }
             finally
             {
                 // finally runs after the return inside try or catch has chosen its value, so the
                 // connection is closed on every path. Calling Close on a connection that never
                 // opened does nothing.
                 scon.Close();
             }
            
        }
        //*20 tir *ويرايش نتايج فاکتور پايان بهينه سازي صابا نسخه 6094
        public static bool edit_outputlist(string desc, string outputnam, DateTime dat, int idoutput)
        {
            // This method goes through the same frmoutput_sp pattern as above, but with @st fixed
            // at 12 and with the description, name and date fields sent together with the row id.
            SqlConnection scon = new SqlConnection(mainclass.ConString());
            try
            {
                scon.Open();
                SqlCommand scmd = scon.CreateCommand();
                scmd.CommandType = System.Data.CommandType.StoredProcedure;
                scmd.CommandText = "frmoutput_sp";
                scmd.Parameters.AddWithValue("@st",12);
                // AddWithValue maps a DateTime to SQL datetime, which can't hold dates before
                // 1753. DateTime.MinValue therefore throws SqlTypeException, not SqlException, and
                // it ends in the silent, log-only catch.
                scmd.Parameters.AddWithValue("@dat", dat);
                scmd.Parameters.AddWithValue("@description", desc);
                scmd.Parameters.AddWithValue("@outputnam",outputnam);
                scmd.Parameters.AddWithValue("@id_anbaroutput",idoutput);
                SqlParameter param = scmd.Parameters.Add("@err", SqlDbType.Int);
                param.Direction = ParameterDirection.Output;
                scmd.ExecuteNonQuery();
                int err = (int)scmd.Parameters["@err"].Value;
                if (err == 0)
                    return true;
                else
                    return false;
            }
            catch (SqlException sqlexp)
            {
                MessageBox.Show(extention.setlenformsg(sqlexp.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // The logged st is the literal "12" so that it matches the branch sent above. If
                // @st changes, this string has to change with it.
                set_exception_log("run_sp", "frmoutput_sp", extention.setlenformsg(sqlexp.Message), "12");
                return false;
            }
            catch (Exception exp)
            {
                set_exception_log("run_sp", "no_sp,edit_outputlist()", extention.setlenformsg(exp.Message), "");
                return false;
            }
            finally
            {
                scon.Close();
            }

        }
        //*21 tir *حذف نتايج فاکتور پايان بهينه سازي صابا نسخه 6094
        public static bool del_from_outputlist(int idoutput)
        {
            // This method takes only the row id and calls frmoutput_sp with @st 14. As elsewhere,
            // true means @err came back 0, and any other value, including an error code the
            // procedure chose, gives false.
            SqlConnection scon = new SqlConnection(mainclass.ConString());
            try
            {
                scon.Open();
                SqlCommand scmd = scon.CreateCommand();
                scmd.CommandType = System.Data.CommandType.StoredProcedure;
                scmd.CommandText = "frmoutput_sp";
                scmd.Parameters.AddWithValue("@st", 14);
                scmd.Parameters.AddWithValue("@id_anbaroutput", idoutput);
                SqlParameter param = scmd.Parameters.Add("@err", SqlDbType.Int);
                param.Direction = ParameterDirection.Output;
                scmd.ExecuteNonQuery();
                int err = (int)scmd.Parameters["@err"].Value;
                if (err == 0)
                    return true;
                else
                    return false;
            }
            catch (SqlException sqlexp)
            {
                MessageBox.Show(extention.setlenformsg(sqlexp.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // The log code "14" mirrors the @st literal, so keep the two in step.
                set_exception_log("run_sp", "frmoutput_sp", extention.setlenformsg(sqlexp.Message), "14");
                return false;
            }
            catch (Exception exp)
            {
                set_exception_log("run_sp", "no_sp,del_from_outputlist()", extention.setlenformsg(exp.Message), "");
                return false;
            }
            finally
            {
                scon.Close();
            }
        }
        //*26 tir *پرينت لاچکس براي خروجي پايان بهينه سازي صابا نسخه 6094
        public static bool update_output_printstut(int id_output)
        {
            // This method follows the same id-only pattern with @st 17. The return value tells
            // only whether @err was 0. No rows or counts come back.
            SqlConnection scon = new SqlConnection(mainclass.ConString());
            try
            {
                scon.Open();
                SqlCommand scmd = scon.CreateCommand();
                scmd.CommandType = System.Data.CommandType.StoredProcedure;
                scmd.CommandText = "frmoutput_sp";
                // The parameter is named id_output here but is still sent as @id_anbaroutput, the
                // name the other frmoutput_sp wrappers use for the row id.
                scmd.Parameters.AddWithValue("@st", 17);
                scmd.Parameters.AddWithValue("@id_anbaroutput", id_output);
                SqlParameter param = scmd.Parameters.Add("@err", SqlDbType.Int);
                param.Direction = ParameterDirection.Output;
                scmd.ExecuteNonQuery();
                int err = (int)scmd.Parameters["@err"].Value;
                if (err == 0)
                    return true;
                else
                    return false;
            }
            catch (SqlException sqlexp)
            {
                MessageBox.Show(extention.setlenformsg(sqlexp.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp", "frmoutput_sp", extention.setlenformsg(sqlexp.Message), "17");
                return false;
            }
            catch (Exception exp)
            {
                set_exception_log("run_sp", "no_sp,update_output_printstut()", extention.setlenformsg(exp.Message), "");
                return false;
            }
            finally
            {
                scon.Close();
            }
        }
        //*27 tir *چک شبکه  براي خروجي پايان بهينه سازي صابا نسخه 6094
        public static DataSet chk_network(string numfact)
        {
            // The DataSet is created before try so that the same object can be returned from the
            // end of the method after a failure.
            DataSet dt = new DataSet();
            SqlConnection scon = new SqlConnection(mainclass.ConString());
            try
            {
                scon.Open();
                SqlCommand scmd = scon.CreateCommand();
                scmd.CommandType = System.Data.CommandType.StoredProcedure;
                scmd.CommandText = "frmoutput_sp";
                // CommandTimeout is in seconds, so 15000 allows a little over four hours before
                // the client gives up.
                scmd.CommandTimeout = 15000;
                scmd.Parameters.AddWithValue("@st", 19);
                scmd.Parameters.AddWithValue("@numfact", numfact);
                // Unlike the other wrappers, this one reads result sets instead of an @err output.
                // The adapter wraps the command as its SelectCommand.
                SqlDataAdapter scom = new SqlDataAdapter(scmd);
                dt.Clear();                                
                // Fill adds one DataTable per result set the procedure returns. Because the
                // connection is already open, Fill leaves it open and the finally closes it.
                scom.Fill(dt);
                return dt;
            }
            catch (SqlException sqlexp)
            {
                // Neither catch returns, so control falls through to the final return. The log
                // class label here is "run_sp(class)" rather than "run_sp".
                MessageBox.Show(extention.setlenformsg(sqlexp.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "frmoutput_sp", extention.setlenformsg(sqlexp.Message), "19");
            }
            catch (Exception exp)
            {
                set_exception_log("run_sp(class)", "no_sp,chk_network()", extention.setlenformsg(exp.Message), "");
            }
            finally
            {
                scon.Close();
            }
            // After a failure, callers get a DataSet that is not null but holds whatever Fill
            // loaded before the error, possibly nothing. They can't tell a failed call from an
            // empty result by the return value alone.
            return dt;
        }
        /// <summary>
        /// Forwards every argument one-to-one to foroushaghsati_sabt_sp, with the caller's st
        /// choosing the branch. Parameter order in the .NET signature doesn't matter, because
        /// binding is by name. What matters is that each name matches the procedure's parameter
        /// name.
        /// </summary>
        internal static int foroushaghsati_sabtbt(int st, int tedadroozha, decimal mab1, decimal mab2, decimal mab3, decimal mainmab, int ghasd, DateTime firstdate, double sood, string sharh, int idcast, int pday,
      int stut, string nam, DateTime nowdate, DateTime dat, decimal persodta, DateTime der_date, long idsanad, decimal bedts, decimal basts, int stutts, string sharhts, int locktypes, string numfact,
            decimal bas1, decimal bas2, decimal bed1, decimal bed2, int stut1, string sharh1, int sstut1, string yad, int idcuruser, string curusernam, int lastrec, int idchk,
                int idkol1, int idkol2, int idmoin1, int idmoin2, int idtafseal1, int idtafseal2, int takht, decimal mandt, string tsht, long idsanadt, int idsazt, int idbankt, int salbont, bool sarmayat,
      bool payt, int idpct, decimal mainmabd, decimal idcmb,decimal cod_d)
        {
            SqlConnection scon = new SqlConnection(mainclass.ConString());
            try
            {
                scon.Open();
                SqlCommand scmd = scon.CreateCommand();
                scmd.CommandType = CommandType.StoredProcedure;
                scmd.CommandText = "foroushaghsati_sabt_sp";
                // 15000000 seconds is about 173 days, so in practice this call never times out on
                // the client side.
                scmd.CommandTimeout = 15000000;
                scmd.Parameters.AddWithValue("@st", st);
                scmd.Parameters.AddWithValue("@tedadroozha", tedadroozha);
                scmd.Parameters.AddWithValue("@mab1", mab1);
                scmd.Parameters.AddWithValue("@mab2", mab2);
                scmd.Parameters.AddWithValue("@mab3", mab3);
                scmd.Parameters.AddWithValue("@mainmab", mainmab);
                scmd.Parameters.AddWithValue("@ghasd", ghasd);
                scmd.Parameters.AddWithValue("@firstdate", firstdate);
                // sood is a double, so AddWithValue sends it as SQL float, not decimal, unlike the
                // amount parameters around it.
                scmd.Parameters.AddWithValue("@sood", sood);
                scmd.Parameters.AddWithValue("@sharh", sharh);
                scmd.Parameters.AddWithValue("@idcast", idcast);
                scmd.Parameters.AddWithValue("@pday", pday);
                scmd.Parameters.AddWithValue("@stut", stut);
                scmd.Parameters.AddWithValue("@nam", nam);
                scmd.Parameters.AddWithValue("@nowdate", nowdate);
                scmd.Parameters.AddWithValue("@dat", dat);
                scmd.Parameters.AddWithValue("@persodta", persodta);
                scmd.Parameters.AddWithValue("@der_date", der_date);
                scmd.Parameters.AddWithValue("@idsanad", idsanad);
                scmd.Parameters.AddWithValue("@bedts", bedts);
                scmd.Parameters.AddWithValue("@basts", basts);
                scmd.Parameters.AddWithValue("@stutts", stutts);
                scmd.Parameters.AddWithValue("@sharhts", sharhts);
                scmd.Parameters.AddWithValue("@locktypes", locktypes);
                scmd.Parameters.AddWithValue("@numfact", numfact);
                scmd.Parameters.AddWithValue("@bas1", bas1);
                scmd.Parameters.AddWithValue("@bas2", bas2);
                scmd.Parameters.AddWithValue("@bed1", bed1);
                scmd.Parameters.AddWithValue("@bed2", bed2);
                scmd.Parameters.AddWithValue("@stut1", stut1);
                scmd.Parameters.AddWithValue("@sharh1", sharh1);
                scmd.Parameters.AddWithValue("@sstut1", sstut1);
                scmd.Parameters.AddWithValue("@yad", yad);
                scmd.Parameters.AddWithValue("@idcuruser", idcuruser);
                scmd.Parameters.AddWithValue("@curusernam", curusernam);
                scmd.Parameters.AddWithValue("@lastrec", lastrec);
                scmd.Parameters.AddWithValue("@idchk", idchk);
                scmd.Parameters.AddWithValue("@idkol1", idkol1);
                scmd.Parameters.AddWithValue("@idkol2", idkol2);
                scmd.Parameters.AddWithValue("@idmoin1", idmoin1);
                scmd.Parameters.AddWithValue("@idmoin2", idmoin2);
                scmd.Parameters.AddWithValue("@idtafseal1", idtafseal1);
                scmd.Parameters.AddWithValue("@idtafseal2", idtafseal2);
                scmd.Parameters.AddWithValue("@takht", takht);
                scmd.Parameters.AddWithValue("@mandt", mandt);
                scmd.Parameters.AddWithValue("@tsht", tsht);
                scmd.Parameters.AddWithValue("@idsanadt", idsanadt);
                scmd.Parameters.AddWithValue("@idsazt", idsazt);
                scmd.Parameters.AddWithValue("@idbankt", idbankt);
                scmd.Parameters.AddWithValue("@salbont", salbont);
                // C# bool values go to SQL Server as bit, 1 for true and 0 for false.
                scmd.Parameters.AddWithValue("@sarmayat", sarmayat);
                scmd.Parameters.AddWithValue("@payt", payt);
                scmd.Parameters.AddWithValue("@idpct", idpct);
                scmd.Parameters.AddWithValue("@mainmabd", mainmabd);
                scmd.Parameters.AddWithValue("@idcmb", idcmb);
                // The C# argument cod_d binds to the procedure parameter @codd. Renaming either
                // side breaks the binding.
                scmd.Parameters.AddWithValue("@codd", cod_d);
                SqlParameter param = scmd.Parameters.Add("@err", SqlDbType.Int);
                param.Direction = ParameterDirection.Output;
                scmd.ExecuteNonQuery();
                int err = (int)scmd.Parameters["@err"].Value;
                // Unlike the bool wrappers, this method treats a positive @err as the normal
                // result and returns it as is. For example, @err 57 returns 57 with no dialog.
                if (err > 0)
                    return err;
                else
                {
                    // A zero or negative @err is shown in a bare message box, with no caption or
                    // icon, before it is returned. So both 0 and -3 reach the caller, and the user
                    // sees them.
                    MessageBox.Show(err.ToString());
                    return err;
                }
             }
            catch (SqlException sqlexp)
            {
                MessageBox.Show(extention.setlenformsg(sqlexp.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // After a caught exception, control falls through to return -1. A caller can't
                // tell this from the procedure itself setting @err to -1, which would also produce
                // the bare message box.
                set_exception_log("run_sp(class)", "foroushaghsati_sabt_sp", extention.setlenformsg(sqlexp.Message), "0");
               
            }
            catch (Exception exp)
            {
                set_exception_log("run_sp(class)", "no_sp,foroushaghsati_sabtbt()", extention.setlenformsg(exp.Message), "");
            }
            finally
            {
                scon.Close();
            }
            // This return is reached only through the two catch blocks, because every path through
            // try returns.
            return -1;
         }
        public static int add_to_haval(string sh, decimal mab, DateTime nowdate, int idcast, string sharh, string bank,
                      string numfact, long totid, int stut, int idbank)
        {
            // The initial 0 is always overwritten or left unused, because both catch blocks return
            // -1 directly.
            int err = 0;
            SqlConnection scon = new SqlConnection(mainclass.ConString());
            try
            {
                scon.Open();
                SqlCommand scmd = scon.CreateCommand();
                scmd.CommandType = System.Data.CommandType.StoredProcedure;
                scmd.CommandText = "daryafaghsat_sp";
                scmd.CommandTimeout = 15000000;
                scmd.Parameters.AddWithValue("@st", 10);
                scmd.Parameters.AddWithValue("@sh", sh);
                scmd.Parameters.AddWithValue("@mab", mab);
                scmd.Parameters.AddWithValue("@nowdate", nowdate);
                scmd.Parameters.AddWithValue("@idcast", idcast);
                scmd.Parameters.AddWithValue("@sharh", sharh);
                scmd.Parameters.AddWithValue("@bank", bank);
                scmd.Parameters.AddWithValue("@numfact", numfact);
                scmd.Parameters.AddWithValue("@totid", totid);
                scmd.Parameters.AddWithValue("@stut", stut);
                scmd.Parameters.AddWithValue("@idbank", idbank);
                SqlParameter param = scmd.Parameters.Add("@err", SqlDbType.Int);
                param.Direction = ParameterDirection.Output;
                scmd.ExecuteNonQuery();
                // As in the other wrappers, a null @err makes this cast throw, so the method
                // returns -1 through the general catch.
                err = (int)scmd.Parameters["@err"].Value;
                return err;
            }
            catch (SqlException sqlexp)
            {
                MessageBox.Show(extention.setlenformsg(sqlexp.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "daryafaghsat_sp()", extention.setlenformsg(sqlexp.Message), "10");
                // The SqlException path shows a dialog before returning -1. The general path
                // returns -1 silently after logging.
                return -1;
            }
            catch (Exception exp)
            {
                set_exception_log("run_sp(class)", "no_sp,add_to_haval()", extention.setlenformsg(exp.Message), "10");
                return -1;
            }
            finally
            {
                scon.Close();
            }
        }
        public static bool add_to_chk(string shc, decimal mabc, DateTime nowdate, DateTime paydatec, int idcastc, string sharhc, string bankc,
             string numfactoc, long totidc, int stutc, int idbankc, int idcstt, int idfaxc, string shhasabc, bool travelc, int idtafsealc, int idts, string yad)
        {
            int err = 0;
            SqlConnection scon = new SqlConnection(mainclass.ConString());
            try
            {
                scon.Open();
                SqlCommand scmd = scon.CreateCommand();
                scmd.CommandType = System.Data.CommandType.StoredProcedure;
                // The procedure is chosen by name alone, with no branch selector, so every
                // argument below feeds a single operation.
                scmd.CommandText = "add_to_chk_outputparam";
                scmd.CommandTimeout = 15000000;
                scmd.Parameters.AddWithValue("@sh", shc);
                scmd.Parameters.AddWithValue("@mab", mabc);
                scmd.Parameters.AddWithValue("@nowdate", nowdate);
                scmd.Parameters.AddWithValue("@paydate", paydatec);
                scmd.Parameters.AddWithValue("@idcast", idcastc);
                scmd.Parameters.AddWithValue("@sharh", sharhc);
                scmd.Parameters.AddWithValue("@bank", bankc);
                scmd.Parameters.AddWithValue("@numfacto", numfactoc);
                scmd.Parameters.AddWithValue("@totid", totidc);
                scmd.Parameters.AddWithValue("@stut", stutc);
                scmd.Parameters.AddWithValue("@idbank", idbankc);
                scmd.Parameters.AddWithValue("@idcstt", idcstt);
                scmd.Parameters.AddWithValue("@idfax", idfaxc);
                scmd.Parameters.AddWithValue("@shhasab", shhasabc);
                scmd.Parameters.AddWithValue("@travel", travelc);
                scmd.Parameters.AddWithValue("@idtafseal", idtafsealc);
                // @idts and @yad are sent as the literal 0 and not as the idts and yad arguments,
                // so callers' values for those two have no effect on what reaches the procedure.
                scmd.Parameters.AddWithValue("@idts", 0);
                scmd.Parameters.AddWithValue("@yad", 0);
                SqlParameter param = scmd.Parameters.Add("@err", SqlDbType.Int);
                param.Direction = ParameterDirection.Output;
                scmd.ExecuteNonQuery();
                // err is read the same way as in add_to_haval, but the value is collapsed to a
                // bool, and any nonzero code is reported as false.
                err = (int)scmd.Parameters["@err"].Value;
                if (err == 0)
                    return true;
                else
                    return false;
            }
            catch (SqlException sqlexp)
            {
                // The log entries in both catch blocks name daryafaghsat_sp and add_to_haval with
                // code "10", even though this method called add_to_chk_outputparam. Search the log
                // by those labels when tracing failures from here.
                MessageBox.Show(extention.setlenformsg(sqlexp.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "daryafaghsat_sp()", extention.setlenformsg(sqlexp.Message), "10");
                return false;
            }
            catch (Exception exp)
            {
                set_exception_log("run_sp(class)", "no_sp,add_to_haval()", extention.setlenformsg(exp.Message), "10");
                return false;
            }
            finally
            {
                scon.Close();
            }
        }
        public static bool insert_tozihfactor_print(long numfact, string tozih1, string tozih2, decimal mabtakh1, decimal mabtakh2)
        {
            SqlConnection scon = new SqlConnection(mainclass.ConString());
            try
            {
                scon.Open();
                SqlCommand scmd = scon.CreateCommand();
                scmd.CommandType = System.Data.CommandType.StoredProcedure;
                scmd.CommandText = "tozih_factor_sp";
                // tozih_factor_sp has no @err output in these calls, so success means only that
                // ExecuteNonQuery didn't throw.
                scmd.Parameters.AddWithValue("@st", 8);
                scmd.Parameters.AddWithValue("@numfact", numfact);
                scmd.Parameters.AddWithValue("@tozih1", tozih1);
                scmd.Parameters.AddWithValue("@tozih2", tozih2);
                scmd.Parameters.AddWithValue("@mabtakh1", mabtakh1);
                scmd.Parameters.AddWithValue("@mabtakh2", mabtakh2);
                // Returns true even when the procedure changed no rows, because the affected-row
                // count from ExecuteNonQuery is discarded.
                scmd.ExecuteNonQuery();
                return true;
            }
            catch (SqlException sqlexp)
            {
                MessageBox.Show(extention.setlenformsg(sqlexp.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp", "tozih_factor_sp", extention.setlenformsg(sqlexp.Message), "8");
                return false;
            }
            catch (Exception exp)
            {
                set_exception_log("run_sp", "no_sp,insert_tozihfactor_print()", extention.setlenformsg(exp.Message), "");
                return false;
            }
            finally
            {
                scon.Close();
            }
        }
        public static bool update_tozihfactor_print(long numfact, string tozih1, string tozih2, decimal mabtakh1, decimal mabtakh2)
        {
            SqlConnection scon = new SqlConnection(mainclass.ConString());
            try
            {
                scon.Open();
                SqlCommand scmd = scon.CreateCommand();
                scmd.CommandType = System.Data.CommandType.StoredProcedure;
                scmd.CommandText = "tozih_factor_sp";
                // The "9" in the SqlException log mirrors this literal.
                scmd.Parameters.AddWithValue("@st", 9);
                scmd.Parameters.AddWithValue("@numfact", numfact);
                scmd.Parameters.AddWithValue("@tozih1", tozih1);
                scmd.Parameters.AddWithValue("@tozih2", tozih2);
                scmd.Parameters.AddWithValue("@mabtakh1", mabtakh1);
                scmd.Parameters.AddWithValue("@mabtakh2", mabtakh2);
                scmd.ExecuteNonQuery();
                return true;
            }
            catch (SqlException sqlexp)
            {
                MessageBox.Show(extention.setlenformsg(sqlexp.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp", "tozih_factor_sp", extention.setlenformsg(sqlexp.Message), "9");
                return false;
            }
            catch (Exception exp)
            {
                set_exception_log("run_sp", "no_sp,update_tozihfactor_print()", extention.setlenformsg(exp.Message), "");
                return false;
            }
            finally
            {
                scon.Close();
            }
        }

        internal static bool sanad_naghde_sp(long idsanad, decimal bedts, decimal basts, DateTime date,
                    int stutts, string sharhts, int locktypes, long naghdt, string numfact, decimal bas1,
                    decimal bas2, decimal bas3, decimal bas4, decimal bed1, decimal bed2, decimal bed3,
                    decimal bed4, int stut1, int stut2, int stut3, int stut4, string sharh1, string sharh2,
                    string sharh3, string sharh4, int sstut, string yad, int idcast, int idcuruser,
                    string curusernam, int lastrec, int idchk, int idkol1, int idkol2, int idkol3, int idkol4,
                    int idmoin1, int idmoin2, int idmoin3, int idmoin4, int idtafseal, int takht, decimal mandt,
                    string tsht, long idsanadt, int idsazt, int idbankt, int salbont, bool sarmayat, bool payt, int idpct)
        {
            SqlConnection scon = new SqlConnection(mainclass.ConString());
            try
            {
                scon.Open();
                SqlCommand scmd = scon.CreateCommand();
                scmd.CommandType = CommandType.StoredProcedure;
                // The method name is sanad_naghde_sp, but the procedure called is
                // sanade_naghde_sp, and the SqlException log below records the method's spelling.
                scmd.CommandText = "sanade_naghde_sp";
                scmd.CommandTimeout = 15000000;
                scmd.Parameters.AddWithValue("@idsanad", idsanad);
                scmd.Parameters.AddWithValue("@bedts", bedts);
                scmd.Parameters.AddWithValue("@basts", basts);
                scmd.Parameters.AddWithValue("@date", date);
                scmd.Parameters.AddWithValue("@stutts", stutts);
                scmd.Parameters.AddWithValue("@sharhts", sharhts);
                scmd.Parameters.AddWithValue("@locktypes", locktypes);
                scmd.Parameters.AddWithValue("@naghdt", naghdt);
                scmd.Parameters.AddWithValue("@numfact", numfact);
                scmd.Parameters.AddWithValue("@bas1", bas1);
                scmd.Parameters.AddWithValue("@bas2", bas2);
                scmd.Parameters.AddWithValue("@bas3", bas3);
                scmd.Parameters.AddWithValue("@bas4", bas4);
                scmd.Parameters.AddWithValue("@bed1", bed1);
                scmd.Parameters.AddWithValue("@bed2", bed2);
                scmd.Parameters.AddWithValue("@bed3", bed3);
                scmd.Parameters.AddWithValue("@bed4", bed4);
                scmd.Parameters.AddWithValue("@stut1", stut1);
                scmd.Parameters.AddWithValue("@stut2", stut2);
                scmd.Parameters.AddWithValue("@stut3", stut3);
                scmd.Parameters.AddWithValue("@stut4", stut4);
                scmd.Parameters.AddWithValue("@sharh1", sharh1);
                scmd.Parameters.AddWithValue("@sharh2", sharh2);
                scmd.Parameters.AddWithValue("@sharh3", sharh3);
                scmd.Parameters.AddWithValue("@sharh4", sharh4);
                scmd.Parameters.AddWithValue("@sstut", sstut);
                scmd.Parameters.AddWithValue("@yad", yad);
                scmd.Parameters.AddWithValue("@idcast", idcast);
                scmd.Parameters.AddWithValue("@idcuruser", idcuruser);
                scmd.Parameters.AddWithValue("@curusernam", curusernam);
                scmd.Parameters.AddWithValue("@lastrec", lastrec);
                scmd.Parameters.AddWithValue("@idchk", idchk);
                scmd.Parameters.AddWithValue("@idkol1", idkol1);
                scmd.Parameters.AddWithValue("@idkol2", idkol2);
                scmd.Parameters.AddWithValue("@idkol3", idkol3);
                scmd.Parameters.AddWithValue("@idkol4", idkol4);
                scmd.Parameters.AddWithValue("@idmoin1", idmoin1);
                scmd.Parameters.AddWithValue("@idmoin2", idmoin2);
                scmd.Parameters.AddWithValue("@idmoin3", idmoin3);
                scmd.Parameters.AddWithValue("@idmoin4", idmoin4);
                scmd.Parameters.AddWithValue("@idtafseal", idtafseal);
                scmd.Parameters.AddWithValue("@takht", takht);
                scmd.Parameters.AddWithValue("@mandt", mandt);
                scmd.Parameters.AddWithValue("@tsht", tsht);
                scmd.Parameters.AddWithValue("@idsanadt", idsanadt);
                scmd.Parameters.AddWithValue("@idsazt", idsazt);
                scmd.Parameters.AddWithValue("@idbankt", idbankt);
                scmd.Parameters.AddWithValue("@salbont", salbont);
                scmd.Parameters.AddWithValue("@sarmayat", sarmayat);
                scmd.Parameters.AddWithValue("@payt", payt);
                scmd.Parameters.AddWithValue("@idpct", idpct);
                SqlParameter param = scmd.Parameters.Add("@err", SqlDbType.Int);
                param.Direction = ParameterDirection.Output;
                scmd.ExecuteNonQuery();
                // A missing @err gives DBNull and throws here, which the general catch turns into
                // false.
                int err = (int)scmd.Parameters["@err"].Value;
                if (err == 0)
                    return true;
                else
                {
                    // A nonzero @err is shown in a bare message box before returning false. For
                    // example, @err 2 displays "2", and the caller still receives only false.
                    MessageBox.Show(err.ToString());
                    return false;
                }
            }
            catch (SqlException sqlexp)
            {
                MessageBox.Show(extention.setlenformsg(sqlexp.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // The last log argument is empty, because no st value exists for this procedure.
                set_exception_log("run_sp", "sanad_naghde_sp", extention.setlenformsg(sqlexp.Message), "");
                return false;
            }
            catch (Exception exp)
            {
                set_exception_log("run_sp", "no_sp,sanad_naghde_sp()", extention.setlenformsg(exp.Message), "");
                return false;
            }
            finally
            {
                scon.Close();
            }
        }
    }
        
    
}
