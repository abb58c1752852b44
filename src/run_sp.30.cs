/*
 * Wraps calls to SQL Server stored procedures as static methods of the run_sp partial class, each
 * building a SqlCommand of type StoredProcedure and then reading an integer output parameter,
 * filling a DataSet, or just executing. Most methods pass a selector @st, and several methods send
 * different @st values to the same procedure (blacklist_prc, anbar_haval, chk_daryaftani_edit_sp)
 * along with different id parameters. Connections come either from a connection string returned by
 * mainclass.ConString() or from a SqlConnection object returned by mainclass.ConnectionString();
 * every method that holds a connection variable closes it in a finally block. Exceptions are
 * caught inside the method: a SqlException shows a right-aligned message box and is logged through
 * set_exception_log with the procedure name, while any other exception is only logged. The method
 * then returns false, null, -1 or nothing, so callers see failures only through those values.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
namespace CYVELIN
{
    internal partial class run_sp
    {
        #region check modiriat rahkar chap

        public static bool chk_shfactor_convert(int shfactor)
        {
            // The connection is opened inside try, so a failure to open still reaches the catch
            // blocks, and the finally still calls Close. Close is harmless on a connection that
            // never opened.
            SqlConnection conn = new SqlConnection(mainclass.ConString());
            {
                try
                {
                    conn.Open();
                    SqlCommand myCommand = conn.CreateCommand();
                    myCommand.CommandType = CommandType.StoredProcedure;
                    myCommand.CommandText = "copyfactor_convert";
                    myCommand.Parameters.AddWithValue("@st", 1);
                    myCommand.Parameters.AddWithValue("@shfactor", shfactor);
                    // The output parameter has to be added with Output direction before
                    // ExecuteNonQuery; its Value is filled only after the procedure has run.
                    SqlParameter status = myCommand.Parameters.Add("@outvar", System.Data.SqlDbType.Int);
                    status.Direction = System.Data.ParameterDirection.Output;
                    myCommand.ExecuteNonQuery();
                    // If the procedure leaves @outvar NULL, Value is DBNull and this cast throws
                    // InvalidCastException. The general catch logs that exception, and the method
                    // returns false.
                    int err = (int)myCommand.Parameters["@outvar"].Value;
                    if (err == 0) return false;
                    // Returning from inside try still runs the finally, so the connection is
                    // closed before the caller receives the value.
                    return true;
                }
                catch (System.Data.SqlClient.SqlException ex)
                {
                    // Only SQL errors are shown to the user. The log call records a class label,
                    // the procedure name, the message passed through setlenformsg, and the @st
                    // value as text.
                    MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    set_exception_log("run_sp(class)", "copyfactor_convert", ex.Message.setlenformsg(), "1");
                }
                catch (Exception ex)
                {
                    // Exceptions that are not SQL errors, such as the cast above, are logged
                    // without a message box. Their label starts with no_sp and names the C# method
                    // instead of the procedure.
                    set_exception_log("run_sp(class)", "no_sp,chk_shfactor_convert()", ex.Message.setlenformsg(), "");
                }
                finally { conn.Close(); }
            }
            // Reached only after a catch block, so every failure yields false.
            return false;
        }

        public static DataSet sel_allprc(int idanbar, string srch, int ns)
        {
            SqlCommand myCommand;
            try
            {
                // The command is bound to the SqlConnection object that
                // mainclass.ConnectionString() returns. No Open call is made because
                // SqlDataAdapter.Fill opens a closed connection itself and closes it again when
                // done.
                myCommand = new SqlCommand("blacklist_prc", mainclass.ConnectionString());
                myCommand.CommandType = CommandType.StoredProcedure;
                myCommand.Parameters.AddWithValue("@st", 1);
                myCommand.Parameters.AddWithValue("@idanbar", idanbar);
                myCommand.Parameters.AddWithValue("@ns", ns);
                myCommand.Parameters.AddWithValue("@sstr", srch);
                SqlDataAdapter dataAdapter = new SqlDataAdapter(myCommand);
                DataSet myDataSet = new DataSet();
                myDataSet.Clear();
                // Fill adds one DataTable for each result set the procedure returns. If it returns
                // none, the DataSet has no tables, and Tables[0] would throw in the caller.
                dataAdapter.Fill(myDataSet);
                return myDataSet;
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                // A SqlException is shown and logged with selector "1", while other exceptions
                // below are only logged. Both paths return null rather than an empty DataSet.
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp", "blacklist_prc", ex.Message.setlenformsg(), "1");
                DataSet myDataSet = new DataSet();
                myDataSet = null;
                return null;
            }
            catch (Exception ex)
            {
                set_exception_log("run_sp", "no_sp,sel_allprc()", ex.Message.setlenformsg(), "");
                DataSet myDataSet = new DataSet();
                myDataSet = null;
                return null;
            }
        }


        public static DataSet sel_blacklist_prc(int idanbar, string srch, int ns)
        {
            SqlCommand myCommand;
            try
            {
                myCommand = new SqlCommand("blacklist_prc", mainclass.ConnectionString());
                myCommand.CommandType = CommandType.StoredProcedure;
                myCommand.Parameters.AddWithValue("@st", 2);
                myCommand.Parameters.AddWithValue("@idanbar", idanbar);
                myCommand.Parameters.AddWithValue("@ns", ns);
                myCommand.Parameters.AddWithValue("@sstr2", srch);
                SqlDataAdapter dataAdapter = new SqlDataAdapter(myCommand);
                DataSet myDataSet = new DataSet();
                myDataSet.Clear();
                // As in sel_allprc, Fill opens and closes the connection object itself, and there
                // is no finally here.
                dataAdapter.Fill(myDataSet);
                return myDataSet;
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // Logged with selector "2", so the entry can be told apart from sel_allprc
                // failures on the same procedure.
                set_exception_log("run_sp", "blacklist_prc", ex.Message.setlenformsg(), "2");
                DataSet myDataSet = new DataSet();
                myDataSet = null;
                return null;
            }
            catch (Exception ex)
            {
                set_exception_log("run_sp", "no_sp,sel_blacklist_prc()", ex.Message.setlenformsg(), "");
                DataSet myDataSet = new DataSet();
                myDataSet = null;
                return null;
            }
        }

        public static void send_to_blacklist(int mainid, int st)
        {
            SqlConnection conn = new SqlConnection(mainclass.ConString());
            {
                try
                {
                    conn.Open();
                    SqlCommand myCommand = conn.CreateCommand();
                    myCommand.CommandType = CommandType.StoredProcedure;
                    myCommand.CommandText = "blacklist_prc";
                    // Unlike the two readers above, the selector comes from the caller, and the
                    // same st is what the SqlException log entry records.
                    myCommand.Parameters.AddWithValue("@st", st);
                    myCommand.Parameters.AddWithValue("@mainid", mainid);
                    myCommand.ExecuteNonQuery();
                }
                catch (System.Data.SqlClient.SqlException ex)
                {
                    MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    set_exception_log("run_sp(class)", "blacklist_prc", ex.Message.setlenformsg(), st.ToString());
                }
                catch (Exception ex)
                {
                    set_exception_log("run_sp(class)", "no_sp,send_to_blacklist()", ex.Message.setlenformsg(), "");
                }
                finally { conn.Close(); }
            }
        }


        public static DataSet selfrom_bayprctmp(int idbayprctmp)
        {
            SqlCommand myCommand;
            SqlDataAdapter dataAdapter;
            DataSet dss;
            try
            {
                // Relies on Fill to open and close the SqlConnection object from
                // mainclass.ConnectionString(), just as the blacklist readers do.
                myCommand = new SqlCommand("bayprctmp_sp", mainclass.ConnectionString());
                myCommand.CommandType = CommandType.StoredProcedure;
                myCommand.Parameters.AddWithValue("@st", 8);
                myCommand.Parameters.AddWithValue("@idbayprctmp", idbayprctmp);
                dataAdapter = new SqlDataAdapter(myCommand);
                dss= new DataSet();
                dss.Clear();
                dataAdapter.Fill(dss);
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // Logged with selector "8" to match the @st sent above.
                set_exception_log("run_sp(class)", "bayprctmp_sp", ex.Message.setlenformsg(), "8");
                return null;
            }
            catch (Exception ex)
            {
                set_exception_log("run_sp(class)", "no_sp,selfrom_bayprctmp()", ex.Message.setlenformsg(), "");
                return null;
            }
            return dss;
         }

        
         #endregion


        #region barkh

        public static bool chk_numb_havale(int cod, decimal numb)
        {
            SqlConnection conn = new SqlConnection(mainclass.ConString());
            {
                try
                {
                    conn.Open();
                    SqlCommand myCommand = conn.CreateCommand();
                    myCommand.CommandType = CommandType.StoredProcedure;
                    myCommand.CommandText = "anbar_haval";
                    myCommand.Parameters.AddWithValue("@st", 3);
                    // numb is a decimal, so AddWithValue sends it as a SQL decimal.
                    myCommand.Parameters.AddWithValue("@numb", numb);
                    myCommand.Parameters.AddWithValue("@cod", cod);
                    SqlParameter status = myCommand.Parameters.Add("@outvar", System.Data.SqlDbType.Int);
                    status.Direction = System.Data.ParameterDirection.Output;
                    myCommand.ExecuteNonQuery();
                    // If @outvar comes back NULL, this cast throws and the method returns false.
                    int err = (int)myCommand.Parameters["@outvar"].Value;
                    if (err == 0) return true;
                    return false;
                }
                catch (System.Data.SqlClient.SqlException ex)
                {
                    MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    set_exception_log("run_sp(class)", "anbar_haval", ex.Message.setlenformsg(), "3");
                }
                catch (Exception ex)
                {
                    set_exception_log("run_sp(class)", "no_sp,chk_numb_havale()", ex.Message.setlenformsg(), "");
                }
                finally { conn.Close(); }
            }
            return false;
        }

        public static bool chk_numb_havale_edit(int cod, decimal numb, long numfact)
        {
            SqlConnection conn = new SqlConnection(mainclass.ConString());
            {
                try
                {
                    conn.Open();
                    SqlCommand myCommand = conn.CreateCommand();
                    myCommand.CommandType = CommandType.StoredProcedure;
                    myCommand.CommandText = "anbar_haval";
                    myCommand.Parameters.AddWithValue("@st", 4);
                    myCommand.Parameters.AddWithValue("@numb", numb);
                    // @numfact is the only parameter this call sends beyond what the @st 3 call
                    // sends.
                    myCommand.Parameters.AddWithValue("@cod", cod); myCommand.Parameters.AddWithValue("@numfact", numfact);
                    SqlParameter status = myCommand.Parameters.Add("@outvar", System.Data.SqlDbType.Int);
                    status.Direction = System.Data.ParameterDirection.Output;
                    myCommand.ExecuteNonQuery();
                    int err = (int)myCommand.Parameters["@outvar"].Value;
                    if (err == 0) return true;
                    return false;
                }
                catch (System.Data.SqlClient.SqlException ex)
                {
                    MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    // The log entry records selector "4", which separates it from the @st 3 check
                    // on the same procedure.
                    set_exception_log("run_sp(class)", "anbar_haval", ex.Message.setlenformsg(), "4");
                }
                catch (Exception ex)
                {
                    set_exception_log("run_sp(class)", "no_sp,chk_numb_havale_edit()", ex.Message.setlenformsg(), "");
                }
                finally { conn.Close(); }
            }
            return false;
        }

        public static DataSet chk_numb_havale_edit_deleted(long numfact)
        {
            SqlConnection conn = new SqlConnection(mainclass.ConString());
            {
                try
                {
                    // The connection is opened before Fill here, so Fill leaves it open and the
                    // finally is what closes it. The return inside try still passes through that
                    // finally.
                    conn.Open();
                    SqlCommand myCommand = conn.CreateCommand();
                    myCommand.CommandType = CommandType.StoredProcedure;
                    myCommand.CommandText = "anbar_haval";
                    myCommand.Parameters.AddWithValue("@st", 5);
                    myCommand.Parameters.AddWithValue("@numfact", numfact);
                    SqlDataAdapter dataAdapter = new SqlDataAdapter(myCommand);
                    DataSet myDataSet = new DataSet();
                    myDataSet.Clear();
                    dataAdapter.Fill(myDataSet);
                    return myDataSet;
                }
                catch (System.Data.SqlClient.SqlException ex)
                {
                    MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    set_exception_log("run_sp(class)", "anbar_haval", ex.Message.setlenformsg(), "5");
                }
                catch (Exception ex)
                {
                    set_exception_log("run_sp(class)", "no_sp,chk_numb_havale_edit_deleted()", ex.Message.setlenformsg(), "");
                }
                finally { conn.Close(); }
            }
            // Reached only after a catch block, so callers get null rather than an empty DataSet.
            DataSet ds = new DataSet();
            ds = null;
            return null;
        }

        #endregion

        #region deletesanad

        public static bool chk_stut_tafseal(string numfact)
        {
            // st is fixed at 1 but kept in a local so the same value goes into @st and into the
            // log entry.
            int st = 1;
            SqlConnection conn = new SqlConnection(mainclass.ConString());
            {
                try
                {
                    // The connection is never opened explicitly. Fill opens and closes it, so the
                    // finally Close finds it already closed.
                    SqlCommand myCommand = conn.CreateCommand();
                    myCommand.CommandText = "delsanad_chktaf_sp";
                    // CommandTimeout is measured in seconds, so this waits up to 15000 seconds
                    // before a timeout SqlException.
                    myCommand.CommandTimeout = 15000;
                    myCommand.CommandType = CommandType.StoredProcedure;
                    myCommand.Parameters.AddWithValue("@st", st);
                    myCommand.Parameters.AddWithValue("@numfact", numfact);
                    SqlDataAdapter dataAdapter = new SqlDataAdapter(myCommand);
                    DataSet myDataSet = new DataSet();
                    myDataSet.Clear();
                    dataAdapter.Fill(myDataSet);
                    // If the procedure returns no result set at all, Tables[0] throws, and the
                    // general catch turns that into false.
                    if (myDataSet.Tables[0].Rows.Count > 0)
                    {
                        if (Convert.ToInt32(myDataSet.Tables[0].Rows[0]["c"]) != 0) { return false; }
                        return true;
                    }
                    return true;
                }
                catch (System.Data.SqlClient.SqlException ex)
                {
                    MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    set_exception_log("run_sp(class)", "delsanad_chktaf_sp", ex.Message.setlenformsg(), st.ToString());

                }
                catch (Exception ex)
                {
                    set_exception_log("run_sp(class)", "no_sp,chk_stut_tafseal()", ex.Message.setlenformsg(), "");
                }
                finally { conn.Close(); }
            }
            return false;
        }

        #endregion

        #region daryafti

        public static bool insert_tempCh_dar_edit(string numfact)
        {
            SqlConnection conn = new SqlConnection(mainclass.ConString());
            {
                try
                {
                    conn.Open();
                    SqlCommand myCommand = conn.CreateCommand();
                    myCommand.CommandType = CommandType.StoredProcedure;
                    myCommand.CommandText = "chk_daryaftani_edit_sp";
                    myCommand.Parameters.AddWithValue("@st", 1);
                    myCommand.Parameters.AddWithValue("@numfact", numfact);
                    // The output here is named @err rather than @outvar, and it must match the
                    // procedure's parameter name.
                    SqlParameter status = myCommand.Parameters.Add("@err", System.Data.SqlDbType.Int);
                    status.Direction = System.Data.ParameterDirection.Output;
                    myCommand.ExecuteNonQuery();
                    // A NULL @err makes this cast throw, and the general catch then returns false.
                    int err = (int)myCommand.Parameters["@err"].Value;
                    if (err == 0) return true;
                    return false;
                }
                catch (System.Data.SqlClient.SqlException ex)
                {
                    MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    set_exception_log("run_sp(class)", "chk_daryaftani_edit_sp", ex.Message.setlenformsg(), "1");
                    return false;
                }
                catch (Exception ex)
                {
                    set_exception_log("run_sp(class)", "no_sp,insert_tempCh_dar_edit()", ex.Message.setlenformsg(), "");
                    return false;
                }
                finally { conn.Close(); }
            }
        }

        public static void close_tempCh_dar_edit(int st, string numfact)
        {
            SqlConnection conn = new SqlConnection(mainclass.ConString());
            {
                try
                {
                    conn.Open();
                    SqlCommand myCommand = conn.CreateCommand();
                    myCommand.CommandType = CommandType.StoredProcedure;
                    myCommand.CommandText = "chk_daryaftani_edit_sp";
                    myCommand.Parameters.AddWithValue("@st", st);
                    myCommand.Parameters.AddWithValue("@numfact", numfact);
                    myCommand.ExecuteNonQuery();

                }
                catch (System.Data.SqlClient.SqlException ex)
                {
                    MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    set_exception_log("run_sp(class)", "chk_daryaftani_edit_sp", ex.Message.setlenformsg(), st.ToString());
                }
                catch (Exception ex)
                {
                    set_exception_log("run_sp(class)", "no_sp,close_tempCh_dar_edit()", ex.Message.setlenformsg(), "");
                }
                finally { conn.Close(); }
            }
        }

        public static int sendto_tempCh_dar_edit(int idchk, string numfact)
        {
            SqlConnection conn = new SqlConnection(mainclass.ConString());
            {
                try
                {
                    conn.Open();
                    SqlCommand myCommand = conn.CreateCommand();
                    myCommand.CommandType = CommandType.StoredProcedure;
                    myCommand.CommandText = "chk_daryaftani_edit_sp";
                    myCommand.Parameters.AddWithValue("@st", 5);
                    myCommand.Parameters.AddWithValue("@idchk", idchk);
                    myCommand.Parameters.AddWithValue("@numfact", numfact);
                    SqlParameter status = myCommand.Parameters.Add("@err", SqlDbType.Int);
                    // The output direction is set before ExecuteNonQuery on this same line, which
                    // is what lets @err be read afterward.
                    status.Direction = ParameterDirection.Output; myCommand.ExecuteNonQuery();
                    int err = (int)myCommand.Parameters["@err"].Value;
                    return err;
                }
                catch (System.Data.SqlClient.SqlException ex)
                {
                    MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    set_exception_log("run_sp(class)", "chk_daryaftani_edit_sp", ex.Message.setlenformsg(), "5");
                    return -1;
                }
                catch (Exception ex)
                {
                    set_exception_log("run_sp(class)", "no_sp,insert_tempCh_dar_edit()", ex.Message.setlenformsg(), "");
                    return -1;
                }
                finally { conn.Close(); }
            }
        }

        public static bool del_tempchk_dar_edit(int idchk, int idtempchk)
        {
            SqlConnection conn = new SqlConnection(mainclass.ConString());
            {
                try
                {
                    conn.Open();
                    SqlCommand myCommand = conn.CreateCommand();
                    myCommand.CommandType = CommandType.StoredProcedure;
                    myCommand.CommandText = "chk_daryaftani_edit_sp";
                    myCommand.Parameters.AddWithValue("@st", 6);
                    myCommand.Parameters.AddWithValue("@idchk", idchk);
                    myCommand.Parameters.AddWithValue("@idtempchk", idtempchk);
                    SqlParameter status = myCommand.Parameters.Add("@err", System.Data.SqlDbType.Int);
                    status.Direction = System.Data.ParameterDirection.Output;
                    myCommand.ExecuteNonQuery();
                    int err = (int)myCommand.Parameters["@err"].Value;
                    if (err == 0) return true;
                    return false;
                }
                catch (System.Data.SqlClient.SqlException ex)
                {
                    MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    set_exception_log("run_sp(class)", "chk_daryaftani_edit_sp", ex.Message.setlenformsg(), "6");
                    return false;
                }
                catch (Exception ex)
                {
                    set_exception_log("run_sp(class)", "no_sp,del_tempchk_dar_edit()", ex.Message.setlenformsg(), "");
                    return false;
                }
                finally { conn.Close(); }
            }
        }

        public static bool update_sanad_chkdar(float ids, double bedt, double bast, DateTime datt, long stutt, string sharht,
         double naghdt, double sumchkt, int locktype, int mchk, int fchk, int vchk)
        {
            // Uses the SqlConnection object from mainclass.ConnectionString(), opened here and
            // closed in the finally, instead of a new connection built from mainclass.ConString().
            SqlConnection conn = mainclass.ConnectionString();
            {
                try
                {
                    conn.Open();
                    SqlCommand myCommand = new SqlCommand("update_sanad_chkdar", conn);
                    myCommand.CommandType = CommandType.StoredProcedure;
                    myCommand.Parameters.AddWithValue("@idsanad", ids);
                    // Trim removes leading and trailing white space before the text is sent. A
                    // null sharht throws NullReferenceException here, and the general catch turns
                    // that into false.
                    myCommand.Parameters.AddWithValue("@sharh", sharht.Trim());
                    // bast goes to @bas and bedt to @bed. The signature lists bedt first, but that
                    // order does not matter because stored-procedure parameters are bound by name.
                    myCommand.Parameters.AddWithValue("@bas", bast);
                    myCommand.Parameters.AddWithValue("@bed", bedt);
                    myCommand.Parameters.AddWithValue("@dat", datt);
                    myCommand.Parameters.AddWithValue("@stut", stutt);
                    myCommand.Parameters.AddWithValue("@locktype", locktype);
                    myCommand.Parameters.AddWithValue("@mchk", mchk);
                    myCommand.Parameters.AddWithValue("@fchk", fchk);
                    myCommand.Parameters.AddWithValue("@vchk", vchk);
                    SqlParameter status = myCommand.Parameters.Add("@err", System.Data.SqlDbType.Int);
                    status.Direction = System.Data.ParameterDirection.Output;
                    myCommand.ExecuteNonQuery();
                    int err = (int)myCommand.Parameters["@err"].Value;
                    // A NULL @err would throw at the cast above and end in false, like the other
                    // output readers.
                    if (err == 0) return true;
                    return false;
                }
                catch (System.Data.SqlClient.SqlException ex)
                {
                    MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    set_exception_log("run_sp(class)", "update_sanad_chkdar", ex.Message.setlenformsg(), "0");
                }
                catch (Exception ex)
                {
                    set_exception_log("run_sp(class)", "no_sp,update_sanad_chkdar()", ex.Message.setlenformsg(), "");
                }
                finally { conn.Close(); }
            }
            // The catch blocks here do not return, so every failure arrives at this line and
            // yields false.
            return false;
        }

        internal static bool update_chk_daryaftani_naghd_sp(string c_sharh, int c_stut, int c_idcstt, int c_idfax,
        DateTime c_exitdate, int idkarpardaz,
        int idchk, DateTime c_dat, string c_numfact, decimal c_bas1, decimal c_bas2,
        decimal c_bed1, decimal c_bed2, int c_stut1, int c_stut2,
        string c_sharh1, string c_sharh2, int c_sstut, string c_yad,
        int c_idcast, int c_idcuruser, string c_idcurusernam, bool c_lastrec, int c_idchk,
        int c_idkol1, int c_idkol2, int c_idmoin1, int c_idmoin2, int c_idtafseal1, int c_idtafseal2,
        int c_takh, decimal c_mand1, decimal c_mand2, string c_tsh1, string c_tsh2,
        long c_idsanad,  int c_idsaz,  int c_idbank, int c_salbon, bool c_sarmaya, bool c_pay,int c_idpc, int idvisitor, int l5, int l6, int type_pass)
        {
            SqlConnection conn = new SqlConnection(mainclass.ConString());
            {
                try
                {
                    conn.Open();
                    SqlCommand myCommand = conn.CreateCommand();
                    myCommand.CommandText = "chk_daryaftani_naghd_edit_sp";
                    myCommand.CommandType = CommandType.StoredProcedure;
                    // Parameters are bound by name, so the order of these calls need not match the
                    // procedure's declaration. AddWithValue chooses the SQL type from the C# type:
                    // decimals become decimal, bools become bit, strings become nvarchar and
                    // DateTime becomes datetime.
                    myCommand.Parameters.AddWithValue("@c_sharh", c_sharh);
                    myCommand.Parameters.AddWithValue("@c_stut", c_stut);
                    myCommand.Parameters.AddWithValue("@c_idcstt", c_idcstt);
                    myCommand.Parameters.AddWithValue("@c_idfax", c_idfax);
                    myCommand.Parameters.AddWithValue("@idkarpardaz", idkarpardaz);
                    // Sent as @exitdate without the c_ prefix that the other c_ arguments keep.
                    myCommand.Parameters.AddWithValue("@exitdate", c_exitdate);
                    // idchk and c_idchk are separate arguments sent as @idchk and @c_idchk.
                    // Swapping them would still run but would pass each value to the other
                    // parameter.
                    myCommand.Parameters.AddWithValue("@idchk", idchk);
                    myCommand.Parameters.AddWithValue("@c_dat", c_dat);
                    myCommand.Parameters.AddWithValue("@c_numfact", c_numfact);
                    myCommand.Parameters.AddWithValue("@c_bas1", c_bas1);
                    myCommand.Parameters.AddWithValue("@c_bas2", c_bas2);
                    myCommand.Parameters.AddWithValue("@c_bed1", c_bed1);
                    myCommand.Parameters.AddWithValue("@c_bed2", c_bed2);
                    myCommand.Parameters.AddWithValue("@c_stut1", c_stut1);
                    myCommand.Parameters.AddWithValue("@c_stut2", c_stut2);
                    myCommand.Parameters.AddWithValue("@c_sharh1", c_sharh1);
                    myCommand.Parameters.AddWithValue("@c_sharh2", c_sharh2);
                    myCommand.Parameters.AddWithValue("@c_sstut", c_sstut);
                    myCommand.Parameters.AddWithValue("@c_yad", c_yad);
                    myCommand.Parameters.AddWithValue("@c_idcast", c_idcast);
                    myCommand.Parameters.AddWithValue("@c_idcuruser", c_idcuruser);
                    myCommand.Parameters.AddWithValue("@c_idcurusernam", c_idcurusernam);
                    // c_lastrec, c_sarmaya and c_pay are bools and are sent as bit values 0 or 1.
                    myCommand.Parameters.AddWithValue("@c_lastrec", c_lastrec);
                    myCommand.Parameters.AddWithValue("@c_idchk", c_idchk);
                    myCommand.Parameters.AddWithValue("@c_idkol1", c_idkol1);
                    myCommand.Parameters.AddWithValue("@c_idkol2", c_idkol2);
                    myCommand.Parameters.AddWithValue("@c_idmoin1", c_idmoin1);
                    myCommand.Parameters.AddWithValue("@c_idmoin2", c_idmoin2);
                    myCommand.Parameters.AddWithValue("@c_idtafseal1", c_idtafseal1);
                    myCommand.Parameters.AddWithValue("@c_idtafseal2", c_idtafseal2);
                    myCommand.Parameters.AddWithValue("@c_takh", c_takh);
                    myCommand.Parameters.AddWithValue("@c_mand1", c_mand1);
                    myCommand.Parameters.AddWithValue("@c_mand2", c_mand2);
                    myCommand.Parameters.AddWithValue("@c_tsh1", c_tsh1);
                    myCommand.Parameters.AddWithValue("@c_tsh2", c_tsh2);
                    // c_idsanad is a long, so it is sent as bigint, unlike the float id that
                    // update_sanad_chkdar sends.
                    myCommand.Parameters.AddWithValue("@c_idsanad", c_idsanad);
                    myCommand.Parameters.AddWithValue("@c_idsaz", c_idsaz);
                    myCommand.Parameters.AddWithValue("@c_idbank", c_idbank);
                    myCommand.Parameters.AddWithValue("@c_salbon", c_salbon);
                    myCommand.Parameters.AddWithValue("@c_sarmaya", c_sarmaya);
                    myCommand.Parameters.AddWithValue("@c_pay", c_pay);
                    myCommand.Parameters.AddWithValue("@c_idpc", c_idpc);
                    myCommand.Parameters.AddWithValue("@idvisitor", idvisitor);
                    // l5 and l6 are sent as @idl5 and @idl6, so searching for the C# names will
                    // not find them in the procedure.
                    myCommand.Parameters.AddWithValue("@idl5", l5);
                    myCommand.Parameters.AddWithValue("@idl6", l6);
                    myCommand.Parameters.AddWithValue("@type_pass", type_pass);
                    SqlParameter status = myCommand.Parameters.Add("@error", System.Data.SqlDbType.Int);
                    status.Direction = System.Data.ParameterDirection.Output;
                    myCommand.ExecuteNonQuery();
                    // The output is named @error here. A NULL value would throw at this cast and
                    // the method would return false.
                    int er = (int)myCommand.Parameters["@error"].Value;
                    if (er == 0) return true;
                    return false;
                }
                catch (System.Data.SqlClient.SqlException ex)
                {
                    MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    set_exception_log("run_sp(class)", "chk_daryaftani_naghd_sp", ex.Message.setlenformsg(), "0");
                    return false;
                }
                catch (Exception ex)
                {
                    set_exception_log("run_sp(class)", "no_sp,chk_daryaftani_naghd_sp()", ex.Message.setlenformsg(), "");
                    return false;
                }
                finally { conn.Close(); }
            }
        }
        #endregion

        #region gozaresh
        public static void insert_into_factortmp(int st)
        {
            SqlConnection conn = mainclass.ConnectionString();
            {
                try
                {
                    conn.Open();
                    SqlCommand myCommand = new SqlCommand("gozaresh_factro_tmp", conn);
                    myCommand.CommandType = CommandType.StoredProcedure;
                    // CommandTimeout is measured in seconds, so the procedure may run up to 50000
                    // seconds before ExecuteNonQuery throws a timeout SqlException. That exception
                    // is then shown and logged like any other SQL error.
                    myCommand.CommandTimeout = 50000;
                    myCommand.Parameters.AddWithValue("@st", st);
                    myCommand.ExecuteNonQuery();
                }
                catch (System.Data.SqlClient.SqlException ex)
                {
                    MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    set_exception_log("run_sp(class)", "gozaresh_factro_tmp", ex.Message.setlenformsg(), "1");
                }
                catch (Exception ex)
                {
                    set_exception_log("run_sp(class)", "no_sp,insert_into_factortmp()", ex.Message.setlenformsg(), "");
                }
                finally { conn.Close(); }
            }
        }
        #endregion
    }
}
