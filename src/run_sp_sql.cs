/*
 * Wraps SQL Server stored procedures as static helpers on the partial run_sp class. Most methods
 * build a new SqlConnection from mainclass.ConString(), open it, and run one procedure. A @st
 * selector often picks the branch inside a shared procedure such as bayprctmp_sp,
 * sanad_eftetahiye_sp, sortsanad_sp, set_defualt_kala_obdato or settle_output_sp. The connection
 * is closed in finally. Results come back as a status in an output parameter, one value from the
 * first row of a filled DataSet, or just completion. On failure most methods show an error box and
 * log through set_exception_log, then return a fallback (false, 0, -1 or an empty string), so for
 * several of them a failure looks like a real result.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Data;

namespace CYVELIN
{
    partial class run_sp
    {

        /// <summary>
        /// Returns the numbtxt_final text that bayprctmp_sp branch 9 gives for the numb and box
        /// pair. Returns an empty string when the result has no rows or when any exception is
        /// caught.
        /// </summary>
        public static string selfrom_bayprctmp_numbtxt(decimal numb_final, decimal box)
        {
            string res = "";
            try
            {
                // mainclass.ConnectionString() is passed where SqlCommand expects a connection
                // object, not the ConString() string the other methods use. The adapter's Fill
                // opens a closed connection itself and closes it again afterwards, so no explicit
                // Open or Close appears here.
                SqlCommand myco = new SqlCommand("bayprctmp_sp", mainclass.ConnectionString());
                myco.CommandType = CommandType.StoredProcedure;
                myco.Parameters.AddWithValue("@st", 9);
                myco.Parameters.AddWithValue("@numb", numb_final);
                myco.Parameters.AddWithValue("@box", box);
                SqlDataAdapter myda = new SqlDataAdapter(myco);
                DataSet myds = new DataSet();
                myds.Clear();
                myda.Fill(myds);
                // Only the first row is read and any extra rows are ignored. With no rows, res
                // keeps its initial empty string.
                if (myds.Tables[0].Rows.Count > 0)
                {
                    res = mainclass.Nz(myds.Tables[0].Rows[0]["numbtxt_final"].ToString(),"");
                }
                myds.Dispose();
                return res;
            }
            catch (SqlException ex)
            {
                // Database errors are shown to the user and logged with the selector value 9. The
                // general catch below only logs, so the user sees nothing for a non-SQL failure.
                // Both paths fall through to return the empty string.
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "bayprctmp_sp", extention.setlenformsg(ex.Message), "9");
            }
            catch (Exception rr)
            {
                set_exception_log("run_sp(class)", "no_sp,selfrom_bayprctmp_numbtxt()", extention.setlenformsg(rr.Message), "");
            }
            return res;
        }

        /// <summary>
        /// Runs err_factor_fill_table with no parameters and reads no result. Only SqlException is
        /// caught. Any other exception from Open or execution reaches the caller after finally has
        /// closed the connection.
        /// </summary>
        public static void err_factor()
        {
            SqlConnection myco = new SqlConnection(mainclass.ConString());
            DataSet myds = new DataSet();
            try
            {
                myco.Open();
                SqlCommand cmd = myco.CreateCommand();
                cmd.CommandText = "err_factor_fill_table";
                // CommandTimeout is in seconds, so 15000 lets the procedure run for about 250
                // minutes before the client stops waiting.
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.ExecuteNonQuery();
            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp", "err_factor", extention.setlenformsg(ex.Message), "0");
            }
            finally
            {
                myco.Close();
            }
        }

        public static bool chk_sanadefte_tmp()
        {
            int err = 0;
            SqlConnection myco = new SqlConnection(mainclass.ConString());
            try
            {
                myco.Open();
                SqlCommand cmd = myco.CreateCommand();
                cmd.CommandText = "sanad_eftetahiye_sp";
                // 1500000 seconds is more than 17 days, so in practice this long call is never cut
                // off by a client timeout.
                cmd.CommandTimeout = 1500000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", 29);
                // The output parameter is declared before execution. Its Value holds the
                // procedure's status only after ExecuteNonQuery has returned.
                SqlParameter prm = cmd.Parameters.Add("@outvar", SqlDbType.Int);
                prm.Direction = ParameterDirection.Output;
                cmd.ExecuteNonQuery();
                // The direct (int) cast throws if @outvar comes back NULL. That
                // InvalidCastException lands in the general catch, is logged without a message
                // box, and the method ends by returning false.
                err = (int)cmd.Parameters["@outvar"].Value;
                if (err == 0) return true;
                else return false;
            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "sanad_eftetahiye_sp", extention.setlenformsg(ex.Message), "29");
            }
            catch (Exception rr)
            {
                set_exception_log("run_sp(class)", "no_sp,chk_sanadefte_tmp()", extention.setlenformsg(rr.Message), "");
            }
            finally
            {
                // finally also runs after the returns inside try, so the connection is closed on
                // every path, including the true and false results.
                myco.Close();
            }
            return false;
        }

        /// <summary>
        /// Runs sanad_eftetahiye_sp branch 30, which takes no other parameters and reports no
        /// status. True only means the call finished without throwing.
        /// </summary>
        public static bool change_sanadnumber()
        {
            SqlConnection myco = new SqlConnection(mainclass.ConString());
            try
            {
                myco.Open();
                SqlCommand cmd = myco.CreateCommand();
                cmd.CommandText = "sanad_eftetahiye_sp";
                cmd.CommandTimeout = 1500000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", 30);
                cmd.ExecuteNonQuery();
                return true;
            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "sanad_eftetahiye_sp", extention.setlenformsg(ex.Message), "30");
            }
            catch (Exception rr)
            {
                set_exception_log("run_sp(class)", "no_sp,change_sanadnumber()", extention.setlenformsg(rr.Message), "");
            }
            finally
            {
                myco.Close();
            }
            return false;
        }

        /// <summary>
        /// Passes dat to transtosenddetale. Nothing is returned, so a caller cannot detect failure.
        /// A SqlException is shown and logged, and any other exception is only logged.
        /// </summary>
        public static void trans_to_senddetail(DateTime dat)
        {
            SqlConnection myco = new SqlConnection(mainclass.ConString());
            try
            {
                myco.Open();
                SqlCommand cmd = myco.CreateCommand();
                cmd.CommandText = "transtosenddetale";
                cmd.CommandTimeout = 1500000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@dat", dat);
                cmd.ExecuteNonQuery();
                return;
            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "transtosenddetale", extention.setlenformsg(ex.Message), "");
            }
            catch (Exception rr)
            {
                set_exception_log("run_sp(class)", "no_sp,transtosenddetale()", extention.setlenformsg(rr.Message), "");
            }
            finally
            {
                myco.Close();
            }

        }

        /// <summary>
        /// Follows the same pattern as trans_to_senddetail for ag_translasttot. The parameter is
        /// added before CommandType is set, which is fine because nothing is sent until
        /// ExecuteNonQuery.
        /// </summary>
        public static void ag_translasttot(DateTime dat)
        {
            SqlConnection myco = new SqlConnection(mainclass.ConString());
            try
            {
                myco.Open();
                SqlCommand cmd = myco.CreateCommand();
                cmd.CommandText = "ag_translasttot";
                cmd.Parameters.AddWithValue("@dat", dat);
                cmd.CommandTimeout = 1500000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.ExecuteNonQuery();
                return;
            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "ag_translasttot", extention.setlenformsg(ex.Message), "");
            }
            catch (Exception rr)
            {
                set_exception_log("run_sp(class)", "no_sp,ag_translasttot()", extention.setlenformsg(rr.Message), "");
            }
            finally
            {
                myco.Close();
            }
        }

        /// <summary>
        /// Asks sortsanad_sp branch 1 about sanad_no. Returns true only when the first column of
        /// the first result row converts to exactly 1; for example, 0 and 2 both give false.
        /// </summary>
        public static bool issanad(int sanad_no)
        {
            SqlConnection myco = new SqlConnection(mainclass.ConString());
            DataSet myds = new DataSet();
            // The connection is opened before the try, so a failure to open is neither caught nor
            // logged here and goes straight to the caller.
            myco.Open();
            try
            {
                SqlCommand cmd = myco.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "sortsanad_sp";
                cmd.CommandTimeout = 1500000;
                cmd.Parameters.AddWithValue("@st", 1);
                cmd.Parameters.AddWithValue("@sanad_no", sanad_no);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                myds.Clear();
                da.Fill(myds);
            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "issanad", extention.setlenformsg(ex.Message), "23");
                return false;
            }
            catch (Exception rr)
            {
                MessageBox.Show(extention.setlenformsg(rr.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "no_sp,issanad", extention.setlenformsg(rr.Message), "");
                return false;
            }
            finally
            {
                myco.Close();
            }
            // The result is read after finally, outside the catch blocks. A result with no table
            // or no rows therefore throws to the caller instead of returning false.
            if (Convert.ToInt32(myds.Tables[0].Rows[0][0]) != 1)
            {
                return false;
            }
            else
                return true;
        }

        /// <summary>
        /// Runs sortsanad_sp branch 2 with the sanad number and id. Returns true once the procedure
        /// executes without error, and false after showing and logging any exception.
        /// </summary>
        public static bool set_sanad_kol(int sanad_no, int id)
        {
            SqlConnection myco = new SqlConnection(mainclass.ConString());
            DataSet myds = new DataSet();
            myco.Open();
            try
            {
                SqlCommand cmd = myco.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "sortsanad_sp";
                cmd.CommandTimeout = 1500000;
                cmd.Parameters.AddWithValue("@st", 2);
                cmd.Parameters.AddWithValue("@sanad_no", sanad_no);
                cmd.Parameters.AddWithValue("@id", id);
                cmd.ExecuteNonQuery();
            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "set_sanad_kol", extention.setlenformsg(ex.Message), "23");
                return false;
            }
            catch (Exception rr)
            {
                MessageBox.Show(extention.setlenformsg(rr.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "no_sp,set_sanad_kol", extention.setlenformsg(rr.Message), "");
                return false;
            }
            finally
            {
                myco.Close();
            }
            return true;
        }

        /// <summary>
        /// Fetches new_sanad_no from sortsanad_sp branch 3 for the given date. Returns -1 for any
        /// caught exception, so a caller can test for -1 before using the number.
        /// </summary>
        public static int numf_kol(DateTime dattmp)
        {
            SqlConnection myco = new SqlConnection(mainclass.ConString());
            DataSet myds = new DataSet();
            myco.Open();
            try
            {
                SqlCommand cmd = myco.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "sortsanad_sp";
                cmd.CommandTimeout = 1500000;
                cmd.Parameters.AddWithValue("@st", 3);
                cmd.Parameters.AddWithValue("@dat", dattmp);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(myds);
            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "numf_kol", extention.setlenformsg(ex.Message), "23");
                return -1;
            }
            catch (Exception rr)
            {
                MessageBox.Show(extention.setlenformsg(rr.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "no_sp,numf_kol", extention.setlenformsg(rr.Message), "");
                return -1;
            }
            finally
            {
                myco.Close();
            }
            // This read is outside the try. A missing table, a missing row or a NULL new_sanad_no
            // throws to the caller rather than returning -1.
            int sanad_no = Convert.ToInt32(myds.Tables[0].Rows[0]["new_sanad_no"]);
            return sanad_no;
        }

        /// <summary>
        /// Returns the integer in column c from bayprctmp_sp branch 10 for the given cod, or 0 on
        /// any error, so a failure and a real count of 0 look the same to the caller.
        /// </summary>
        public static int chk_active_avma_kala(int cod)
        {
            SqlConnection myco = new SqlConnection(mainclass.ConString());
            DataSet myds = new DataSet();
            int curvalue;
            try
            {
                myco.Open();
                SqlCommand cmd = myco.CreateCommand();
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "bayprctmp_sp";
                cmd.CommandTimeout = 15000;
                cmd.Parameters.AddWithValue("@st", 10);
                cmd.Parameters.AddWithValue("@cod", cod);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                myds.Clear();
                da.Fill(myds);
                // Unlike the sibling lookups, this read is inside the try. No rows raises
                // IndexOutOfRangeException, and a NULL c becomes an empty string that makes
                // Convert.ToInt32 throw FormatException. Both are shown, logged and turned into 0.
                curvalue = Convert.ToInt32(myds.Tables[0].Rows[0]["c"].ToString());
            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "bayprctmp_sp", extention.setlenformsg(ex.Message), "10");
                return 0;
            }
            catch (Exception rr)
            {
                MessageBox.Show(extention.setlenformsg(rr.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "no_sp,chk_avma", extention.setlenformsg(rr.Message), "");
                return 0;
            }
            finally
            {
                myco.Close();
            }
            // The compiler accepts curvalue here because every catch path returns before this
            // line, so the value always comes from the try block.
            return curvalue;
        }

        /// <summary>
        /// Reads CurrentValueID from the first row that read_st_taf returns for the id. Returns 0
        /// when the procedure call throws.
        /// </summary>
        public static int cod_st_taf(int id)
        {
            SqlConnection myco = new SqlConnection(mainclass.ConString());
            DataSet myds = new DataSet();
            myco.Open();
            try
            {
                SqlCommand cmd = myco.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "read_st_taf";
                cmd.CommandTimeout = 1500000;
                cmd.Parameters.AddWithValue("@id", id);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(myds);
            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "cod_st_taf", extention.setlenformsg(ex.Message), "0");
                return 0;
            }
            catch (Exception rr)
            {
                MessageBox.Show(extention.setlenformsg(rr.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "no_sp,cod_st_taf", extention.setlenformsg(rr.Message), "");
                return 0;
            }
            finally
            {
                myco.Close();
            }
            // As in numf_kol, this read is outside the catch blocks, so an empty result or a NULL
            // CurrentValueID throws to the caller instead of giving 0.
            return Convert.ToInt32(myds.Tables[0].Rows[0]["CurrentValueID"]);
        }

        /// <summary>
        /// True when sel_obdato in the first row is nonzero. False when it is 0 or when the procedure
        /// call fails.
        /// </summary>
        public static bool cod_obdato_relation(int id, int st_obdato)
        {
            SqlConnection myco = new SqlConnection(mainclass.ConString());
            DataSet myds = new DataSet();
            myco.Open();
            try
            {
                SqlCommand cmd = myco.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "read_cod_obdato_relation";
                cmd.CommandTimeout = 1500000;
                cmd.Parameters.AddWithValue("@id", id);
                // @st is filled from the st_obdato argument, not from a fixed constant as in the
                // other methods. The caller therefore chooses which branch of
                // read_cod_obdato_relation runs.
                cmd.Parameters.AddWithValue("@st", st_obdato);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(myds);
            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "read_cod_obdato_relation", extention.setlenformsg(ex.Message), "0");
                return false;
            }
            catch (Exception rr)
            {
                MessageBox.Show(extention.setlenformsg(rr.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "no_sp,read_cod_obdato_relation", extention.setlenformsg(rr.Message), "");
                return false;
            }
            finally
            {
                myco.Close();
            }
            // The value is read outside the catch blocks. A result with no rows, or a NULL
            // sel_obdato that Convert.ToInt32 cannot turn into an integer, throws to the caller
            // instead of returning false.
            int sel_obdato = Convert.ToInt32(myds.Tables[0].Rows[0]["sel_obdato"]);
            if (sel_obdato == 0)
            {
                return false;
            }
            else
                return true;
        }

        /// <summary>
        /// Branch 1 of set_defualt_kala_obdato, keyed by group id. Errors are shown and logged, then
        /// swallowed.
        /// </summary>
        public static void set_defualt_kala_obdato(int idgroup)
        {
            SqlConnection myco = new SqlConnection(mainclass.ConString());
            DataSet myds = new DataSet();
            myco.Open();
            try
            {
                SqlCommand cmd = myco.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "set_defualt_kala_obdato";
                // Branch 1 takes only @groupid. set_defualt_kala_obdato2 calls the same procedure
                // as branch 2 with @idprc, so the two methods differ only in selector and key.
                cmd.Parameters.AddWithValue("@st", 1);
                cmd.Parameters.AddWithValue("@groupid", idgroup);
                cmd.CommandTimeout = 1500000;
                cmd.ExecuteNonQuery();
            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "set_defualt_kala_obdato", extention.setlenformsg(ex.Message), "0");
                return;
            }
            catch (Exception rr)
            {
                MessageBox.Show(extention.setlenformsg(rr.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "no_sp,set_defualt_kala_obdato", extention.setlenformsg(rr.Message), "");
                return;
            }
            finally
            {
                myco.Close();
            }

        }

        /// <summary>
        /// Branch 2 of set_defualt_kala_obdato, keyed by idprc. Errors are shown, logged under the
        /// same procedure name as branch 1, and swallowed, so the caller gets no sign that it
        /// failed.
        /// </summary>
        public static void set_defualt_kala_obdato2(int idprc)
        {
            SqlConnection myco = new SqlConnection(mainclass.ConString());
            DataSet myds = new DataSet();
            myco.Open();
            try
            {
                SqlCommand cmd = myco.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "set_defualt_kala_obdato";
                cmd.Parameters.AddWithValue("@st", 2);
                cmd.Parameters.AddWithValue("@idprc", idprc);
                cmd.CommandTimeout = 1500000;
                cmd.ExecuteNonQuery();
            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "set_defualt_kala_obdato", extention.setlenformsg(ex.Message), "0");
                return;
            }
            catch (Exception rr)
            {
                MessageBox.Show(extention.setlenformsg(rr.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "no_sp,set_defualt_kala_obdato", extention.setlenformsg(rr.Message), "");
                return;
            }
            finally
            {
                myco.Close();
            }

        }

        /// <summary>
        /// Returns the id column from the first row of read_id_chk_dar, which takes no parameters.
        /// 0 stands both for a failed call and for an empty result.
        /// </summary>
        public static int id_taf_chk_dar()
        {
            SqlConnection myco = new SqlConnection(mainclass.ConString());
            DataSet myds = new DataSet();
            myco.Open();
            try
            {
                SqlCommand cmd = myco.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "read_id_chk_dar";
                cmd.CommandTimeout = 1500000;
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(myds);
            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "cod_st_taf", extention.setlenformsg(ex.Message), "0");
                return 0;
            }
            catch (Exception rr)
            {
                MessageBox.Show(extention.setlenformsg(rr.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "no_sp,cod_st_taf", extention.setlenformsg(rr.Message), "");
                return 0;
            }
            finally
            {
                myco.Close();
            }
            // Unlike the other single-value reads, both a missing table and a table without rows
            // are checked, so an empty result returns 0 instead of throwing. A NULL id would still
            // make Convert.ToInt32 throw.
            if (myds.Tables.Count == 0)
            {
                return 0;
            }
            if (myds.Tables[0].Rows.Count == 0)
            {
                return 0;
            }
            int cod = Convert.ToInt32(myds.Tables[0].Rows[0]["id"]);
            return cod;
        }

        public static bool insert_settle_temp(int chknum, string banknam, DateTime date_sarresid, int mablagh_chk, string rec_chk_nam, string citynam_chk,
        string chk_stut, int babat_chk, int sanadnum, int idmoshtari, int id_output, DateTime date_vosul_output, int id_vosulperson)
        {
            SqlConnection myco = new SqlConnection(mainclass.ConString());
            try
            {
                myco.Open();
                SqlCommand cmd = myco.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "settle_output_sp";
                cmd.CommandTimeout = 1500000;
                cmd.Parameters.AddWithValue("@st", 2);
                cmd.Parameters.AddWithValue("@sanadnum", sanadnum);
                cmd.Parameters.AddWithValue("@chknum", chknum);
                cmd.Parameters.AddWithValue("@banknam", banknam);
                cmd.Parameters.AddWithValue("@date_sarresid", date_sarresid);
                cmd.Parameters.AddWithValue("@mablagh_chk", mablagh_chk);
                cmd.Parameters.AddWithValue("@rec_chk_nam", rec_chk_nam);
                cmd.Parameters.AddWithValue("@citynam_chk", citynam_chk);
                cmd.Parameters.AddWithValue("@chk_stut", chk_stut);
                cmd.Parameters.AddWithValue("@babat_chk", babat_chk);
                cmd.Parameters.AddWithValue("@idmoshtari", idmoshtari);
                cmd.Parameters.AddWithValue("@id_output", id_output);
                cmd.Parameters.AddWithValue("@date_vosul_output", date_vosul_output);
                cmd.Parameters.AddWithValue("@id_vosulperson", id_vosulperson);
                // @err is an output parameter, so its value can be read only after
                // ExecuteNonQuery. A nonzero code, for example 1, makes the method return false
                // without showing any message.
                SqlParameter prm = cmd.Parameters.Add("@err", SqlDbType.Int);
                prm.Direction = ParameterDirection.Output;
                cmd.ExecuteNonQuery();
                // If the procedure leaves @err NULL, the cast throws. The general catch logs that
                // failure and returns false without showing anything.
                int err = (int)cmd.Parameters["@err"].Value;
                if (err == 0)
                    return true;
                else
                    return false;
            }
            catch (SqlException ex)
            {
                // Here ex.Message goes to both the message box and the log unchanged, without
                // extention.setlenformsg as in the other methods. The log entry also uses the
                // class name run_sp without the (class) suffix.
                MessageBox.Show(ex.Message, "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp", "settle_output_sp", ex.Message, "2");
                return false;
            }
            catch (Exception rr)
            {
                // Non-SQL failures are only logged and not shown, so the user sees no message and
                // the caller just receives false.
                set_exception_log("run_sp", "no_sp,insert_settle_temp()", rr.Message, "");
                return false;
            }
            finally
            {
                myco.Close();
            }

        }
    }
}
