/*
 * Wraps a set of stored procedures of the accounting database as static helpers on the partial
 * class run_sp. Each method opens its own SqlConnection from mainclass.ConString() or
 * mainclass.ConnectionString(), builds a StoredProcedure command with named parameters, runs it,
 * and turns the outcome into a bool, int, DataSet or DataTable. Errors are not rethrown from the
 * command calls: a SqlException is shown in a right-aligned message box and logged through
 * set_exception_log, other exceptions are usually only logged, and the method falls back to a
 * failure value. Several procedures serve more than one operation and are told which one by a
 * selector sent as @st. Methods share no state, and only calc_chk_prc calls another method here,
 * chk_numb_edit.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;

namespace CYVELIN
{
    #region class run_sp
    
    partial class run_sp
{
    #region update_tankhahgardan
    public static bool update_Tankhahgardan(int idtaf, int idmoin, int idmoin2, string nam, string tel, string adr, string yad, string unam)
    {
        // The connection is created before the try so that the finally block can reach it. Close
        // on a connection that never opened does nothing, so an Open failure still ends cleanly.
        SqlConnection con = new SqlConnection(mainclass.ConString());
        try
        {
            con.Open();
            SqlCommand cmd = con.CreateCommand();
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandText = "new_tankhahgardan_sp";
            cmd.Parameters.AddWithValue("@st", 6);
            cmd.Parameters.AddWithValue("@idtaf", idtaf);
            cmd.Parameters.AddWithValue("@idmoin", idmoin);
            cmd.Parameters.AddWithValue("@idmoin2", idmoin2);
            cmd.Parameters.AddWithValue("@nam", nam);
            cmd.Parameters.AddWithValue("@tel", tel);
            cmd.Parameters.AddWithValue("@adr", adr);
            cmd.Parameters.AddWithValue("@yad", yad);
            cmd.Parameters.AddWithValue("@unam", unam);
            // The output parameter has to be registered before ExecuteNonQuery. Its Value is
            // filled only after the command completes.
            SqlParameter outvar = cmd.Parameters.Add("@err", SqlDbType.Int);
            outvar.Direction = ParameterDirection.Output;
            cmd.ExecuteNonQuery();
            // If the procedure leaves @err unassigned, Value is DBNull and this cast throws
            // InvalidCastException. That exception lands in the general catch and the method
            // returns false.
            int result = (int)cmd.Parameters["@err"].Value;
            if (result == 0)
                return true;
            else
                return false;
        }
        catch (SqlException er)
        {
            // For SQL errors the user sees the message, and the log gets the procedure name with
            // the selector "6" as context.
            MessageBox.Show(er.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            set_exception_log("run_sp(class)", "new_tankhahgardan_sp", er.Message.setlenformsg(), "6");
            return false;
        }
        catch (Exception er)
        {
            // Any other exception is only logged and shows no message.
            set_exception_log("run_sp(class)", "no_sp,update_Tankhahgardan()", er.Message.setlenformsg(), "");
            return false;
        }
        finally
        {
            // The finally block runs on every path, including the returns inside try, so the
            // connection is closed after @err has been read.
            con.Close();
        }
    }
    #endregion

    

    #region calculate_mand
    public static bool calculate_mand(int idtafseal,string numfact,DateTime dat)
    {
        SqlConnection con = new SqlConnection(mainclass.ConString());
        try
        {
            con.Open();
            SqlCommand cmd = con.CreateCommand();
            cmd.CommandText = "calculate_mand_sp";
            // CommandTimeout is in seconds, so 15000 lets the call run about 4 hours 10 minutes
            // before the client gives up, instead of the default 30 seconds.
            cmd.CommandTimeout = 15000;
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@idtaf", idtafseal);
            cmd.Parameters.AddWithValue("@numfact", numfact);
            cmd.Parameters.AddWithValue("@dat", dat);
            SqlParameter outvar = cmd.Parameters.Add("@error", SqlDbType.Int);
            outvar.Direction = ParameterDirection.Output;
            cmd.ExecuteNonQuery();
            int result = (int)cmd.Parameters["@error"].Value;
            if (result == 0)
                return true;
            else
                return false;
        }
        catch (SqlException er)
        {
            MessageBox.Show(er.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            // No @st is sent to this procedure, so "0" in the log is only a fixed tag.
            set_exception_log("run_sp(class)", "calculate_mand_sp", er.Message.setlenformsg(), "0");
            return false;
        }
        catch (Exception er)
        {
            set_exception_log("run_sp(class)", "no_sp,calculate_mand()", er.Message.setlenformsg(), "");
            return false;
        }
        finally 
        {
            con.Close();
        
        }
    }
    #endregion


        
    #region levelsview_visitor
    /// <summary>
    /// Passes the selector st and the string sstr to frmlevelsview_sp and fills every result set
    /// into one DataSet, one table per result set. On failure it returns that same DataSet, which
    /// may be empty or partly filled but is never null.
    /// </summary>
    public static DataSet levelsview_visitor(
           int st,
           string sstr)
    {
        SqlConnection cs = new SqlConnection(mainclass.ConString());
        DataSet ds = new DataSet();
        try
        {
            cs.Open();
            SqlCommand cmd = cs.CreateCommand();
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandText = "frmlevelsview_sp";
            cmd.CommandTimeout = 15000;
            cmd.Parameters.AddWithValue("@st", st);
            cmd.Parameters.AddWithValue("@sstr", sstr);
            // Fill runs on the connection already opened above and leaves it open, so the finally
            // block closes it.
            SqlDataAdapter da = new SqlDataAdapter(cmd);
            ds.Clear();
            da.Fill(ds);
            return ds;
        }
        catch (SqlException er)
        {
            MessageBox.Show(er.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            set_exception_log("run_sp(class)", "frmlevelsview_sp", er.Message.setlenformsg(), st.ToString());
        }
        catch (Exception er)
        {
            set_exception_log("run_sp(class)", "no_sp,levelsview_visitor()", er.Message.setlenformsg(), "");
        }
        finally
        {
            cs.Close();
        }
        // Reached only after one of the catch blocks has handled an exception.
        return ds;
    }
    #endregion
    #region insert_printtbl
        public static bool insert_printtbls_pishfactor(
    int pri, int idcast)
    {
        SqlConnection con = new SqlConnection(mainclass.ConString());
        try
        {
            con.Open();
            SqlCommand cmd = con.CreateCommand();
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandText = "printtbls_pishfactor_rp_sp";
            cmd.Parameters.AddWithValue("@idca", idcast);
            cmd.Parameters.AddWithValue("@typestut", 5);
            // The timestamp comes from the client clock at the moment of the call, not from the
            // server.
            cmd.Parameters.AddWithValue("@dat", System.DateTime.Now);
            cmd.Parameters.AddWithValue("@ftype", pri);
            SqlParameter result = cmd.Parameters.Add("@err", SqlDbType.Int);
            result.Direction = ParameterDirection.Output;
            cmd.ExecuteNonQuery();
            // An unassigned @err makes this cast throw, which sends control to the general catch
            // and returns false.
            int rs = (int)cmd.Parameters["@err"].Value;
            return true;
        }
        catch (SqlException er)
        {
            MessageBox.Show(er.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            set_exception_log("run_sp(class)", "printtbls_pishfactor_rp_sp", er.Message.setlenformsg(), "0");
            return false;
        }
        catch (Exception er)
        {
            set_exception_log("run_sp(class)", "no_sp,insert_printtbls_pishfactor()", er.Message.setlenformsg(), "");
            return false;
        }
        finally
        {
            con.Close();
        }
    }
    #endregion
    #region select_naghdById
    /// <summary>
    /// Runs prctmp_mprc_sp with the selector st and the long idnaghd and returns all result sets.
    /// Unlike levelsview_visitor and chk_numb_edit, it returns null on failure, so callers must
    /// check for null before reading tables.
    /// </summary>
    public static DataSet select_naghdById(long idnaghd,int st)
    {
        SqlConnection con = new SqlConnection(mainclass.ConString());
        DataSet ds = new DataSet();
        try
        {
            con.Open();
            SqlCommand cmd = con.CreateCommand();
            cmd.CommandText = "prctmp_mprc_sp";
            cmd.CommandTimeout = 15000;
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@st",st); 
            cmd.Parameters.AddWithValue("@idnaghd", idnaghd);
            SqlDataAdapter da = new SqlDataAdapter(cmd);
            ds.Clear();
            da.Fill(ds);
            return ds;
        }
        catch (SqlException er)
        {
            MessageBox.Show(er.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            set_exception_log("run_sp(class)", "prctmp_mprc_sp", er.Message.setlenformsg(), st.ToString());
        }
        catch (Exception er)
        {
            set_exception_log("run_sp(class)", "no_sp,select_naghdById()", er.Message.setlenformsg(), "");
        }
        finally 
        {
            con.Close();
        }
        // Returns null rather than the partly filled ds after any caught exception.
        return null;
    }
    #endregion

     #region chk_numb_edit
    /// <summary>
    /// Runs numb_edit for idcast and returns its result sets. After a failure the DataSet may have
    /// no tables at all, so callers that index Tables[0], such as calc_chk_prc, must expect an
    /// IndexOutOfRangeException.
    /// </summary>
    public static DataSet chk_numb_edit(int idcast)
    {
        DataSet ds = new DataSet();
        SqlConnection cs = new SqlConnection(mainclass.ConString());
        try
        {
            cs.Open();
            SqlCommand cmd = cs.CreateCommand();
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandText = "numb_edit";
            cmd.CommandTimeout = 15000;
            cmd.Parameters.AddWithValue("@idcast", idcast);
            SqlDataAdapter da = new SqlDataAdapter(cmd);
            ds.Clear();
            da.Fill(ds);
            return ds;
        }
        catch (SqlException er)
        {
            MessageBox.Show(er.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            set_exception_log("run_sp(class)", "numb_edit", er.Message.setlenformsg(), "0");
        }
        catch (Exception er)
        {
            set_exception_log("run_sp(class)", "no_sp,chk_numb_edit()", er.Message.setlenformsg(), "");
        }
        finally
        {
            cs.Close();
        }
        return ds;
    }
    #endregion

    #region tasvia
    /// <summary>
    /// Runs the tasvia procedure for idcast and returns true only when it completes without an
    /// exception. No output code is read, so any outcome the procedure reports without raising an
    /// error counts as success.
    /// </summary>
    public static bool tasvia(int idcast)
    {
        SqlConnection cs = new SqlConnection(mainclass.ConString());
        try
        {
            cs.Open();
            SqlCommand cmd=cs.CreateCommand();
            cmd.CommandType=CommandType.StoredProcedure;
            cmd.CommandText= "tasvia";
            // 15,000,000 seconds is about 173.6 days (15,000,000 / 86,400), so in practice the
            // client never times out this call.
            cmd.CommandTimeout=15000000;
            cmd.Parameters.AddWithValue("@idcast",idcast);
            cmd.ExecuteNonQuery();
	        return true;
        }
        catch (SqlException er)
        {
            MessageBox.Show(er.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            set_exception_log("run_sp(class)", "tasvia", er.Message.setlenformsg(), "0");
        }
        catch (Exception er)
        {
            set_exception_log("run_sp(class)", "no_sp,tasvia()", er.Message.setlenformsg(), "");
        }
        finally
        {
            cs.Close();
        }
        return false;
    }
    #endregion
    #region check_prcmps
    /// <summary>
    /// Runs check_prctmps on a connection returned directly by mainclass.ConnectionString(). It
    /// returns the procedure's tables when there is at least one. Otherwise, and after any caught
    /// error, it returns the DataSet that mainclass.selsql builds from "select 0", so callers get
    /// the same fallback for both an empty result and a failure.
    /// </summary>
    public static DataSet check_prctmps()
    {
        DataSet ds=new DataSet();
        SqlConnection con = mainclass.ConnectionString();
        try
        {
            con.Open();
            SqlCommand com = new SqlCommand("check_prctmps", con);
            com.CommandType=CommandType.StoredProcedure;    
            SqlDataAdapter da = new SqlDataAdapter(com);
            ds.Clear();
            da.Fill(ds);
            // A procedure that produces no result set leaves Tables.Count at 0, which selects the
            // fallback.
            if (ds.Tables.Count > 0)
                return ds;
            else
                return mainclass.selsql("select 0");
        }
        catch (SqlException er)
        {
            MessageBox.Show(er.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            set_exception_log("run_sp(class)", "check_prctmps", er.Message.setlenformsg(), "0");
        }
        catch (Exception er)
        {
            set_exception_log("run_sp(class)", "no_sp,check_prctmps()", er.Message.setlenformsg(), "");
        }
        finally 
        
        {
            con.Close();
        }

        // This fallback call sits outside the try, so an exception thrown inside selsql here
        // reaches the caller.
        return mainclass.selsql("select 0");
    }
    #endregion
    #region calc_chk_prc
        /// <summary>
        /// When numb_edit reports an idn above 0 in its first row, clears calc_chk on the
        /// dbo.fn_prc() row whose id is cod. For example, idn = 3 and cod = 42 run "update
        /// dbo.fn_prc() set calc_chk=0 where id=42", while idn = 0 or no rows changes nothing.
        /// Every exception is logged and swallowed.
        /// </summary>
        public static void calc_chk_prc(int cod,int idcast)
        {
            try
            {
                // chk_numb_edit never returns null, but after its own failure the DataSet can have
                // no tables. Tables[0] then throws, and the catch below logs it.
                DataSet dscalc = run_sp.chk_numb_edit(idcast);
                if (dscalc.Tables[0].Rows.Count > 0)
                {
                    // Convert.ToInt32 throws InvalidCastException on a DBNull idn, which is also
                    // caught and logged.
                    if (Convert.ToInt32(dscalc.Tables[0].Rows[0]["idn"]) > 0)
                    {
                        // cod is an int, so the SQL text contains only digits and an optional
                        // minus sign.
                        mainclass.runsql("update dbo.fn_prc() set calc_chk=0 where id=" + cod.ToString());
                    
                    }
                }
                dscalc.Dispose();
            }
            catch (Exception er)
        {

            set_exception_log("run_sp(class)", "no_sp,calc_chk_prc()", er.Message.setlenformsg(), "");
        }
        }
    #endregion
    #region chk_repeat_kala_fnumb

        /// <summary>
        /// Asks a1_sp, with selector 9, for the count-like column c for cod and idcast, and returns
        /// true when c is above 0. For example, c = 2 gives true and c = 0 gives false. A negative
        /// c, such as -1, matches neither branch and falls through to the final false, as do no
        /// rows and any error.
        /// </summary>
        public static bool chk_repeat_kala_fnumb(int cod, int idcast)
        {
            int num = 0;
            SqlConnection cs = new SqlConnection(mainclass.ConString());
            DataSet ds = new DataSet();
            try
            {
                cs.Open();
                SqlCommand cmd = cs.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "a1_sp";
                cmd.CommandTimeout = 15000;
                cmd.Parameters.AddWithValue("@st", 9);
                cmd.Parameters.AddWithValue("@cod", cod);
                cmd.Parameters.AddWithValue("@idcast", idcast);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                ds.Clear();
                da.Fill(ds);
                // Tables[0] throws if the procedure returns no result set. The general catch
                // handles it and the method returns false.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    num = Convert.ToInt32(ds.Tables[0].Rows[0]["c"]);
                    if (num > 0)
                        return true;
                    else if (num == 0)
                        return false;
                }
            }
            catch (SqlException er)
            {
                MessageBox.Show(er.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "a1_sp", er.Message.setlenformsg(), "9");
            }
            catch (Exception er)
            {
                set_exception_log("run_sp(class)", "no_sp,chk_repeat_kala_fnumb()", er.Message.setlenformsg(), "");
            }
            finally
            {
                cs.Close();
            }
            return false;
        }
        #endregion
        #region anbargardani_sabt
    public static bool anbargardani_sabt(    
            string nam,
    int iduser,
        DateTime datsanad)
    {
        SqlConnection cs = new SqlConnection(mainclass.ConString());
        try
        {
            cs.Open();
            SqlCommand cmd = cs.CreateCommand();
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandText = "anbargardani_sabt_sp";
            cmd.CommandTimeout = 15000000;
            cmd.Parameters.AddWithValue("@nam", nam);
            cmd.Parameters.AddWithValue("@iduser", iduser);
            cmd.Parameters.AddWithValue("@dat", datsanad);
            SqlParameter outvar = cmd.Parameters.Add("@err", SqlDbType.Int);
            outvar.Direction = ParameterDirection.Output;
            cmd.ExecuteNonQuery();
            int result = (int)cmd.Parameters["@err"].Value;
            if (result == 0)
                return true;
            else
                return false;
        }
        catch (SqlException er)
        {
            MessageBox.Show(er.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            // No selector is sent to this procedure, so the log's context field is left empty.
            set_exception_log("run_sp(class)", "anbargardani_sabt_sp", er.Message.setlenformsg(), "");

        }
        catch (Exception er)
        {
            set_exception_log("run_sp(class)", "no_sp,anbargardani_sabt()", er.Message.setlenformsg(), "");
        
        }
        finally
        {
            cs.Close();
        }
        return false;
    }
    #endregion
    #region insert_yadfactor_kala
    public static bool insert_yadfactor_kala(
    int idkala,
    int stut,
    string numfact,
    int idcast,
    decimal numb,
    decimal price 
    )
    {
        SqlConnection cs = new SqlConnection(mainclass.ConString());
        try
        {
            cs.Open();
            SqlCommand cmd=cs.CreateCommand();
            cmd.CommandType=CommandType.StoredProcedure;
            cmd.CommandText="insert_yadfactor_sp";
            // The selector 1 must match what insert_yadfactor_sp expects for item lines. Sending 2
            // here would route these values to the description branch used by insert_yadfactor.
            cmd.Parameters.AddWithValue("@st",1);
            cmd.Parameters.AddWithValue("@cod_kala",idkala);
            cmd.Parameters.AddWithValue("@stut",stut);
            cmd.Parameters.AddWithValue("@numfact",numfact);
            cmd.Parameters.AddWithValue("@idcast",idcast);
            cmd.Parameters.AddWithValue("@numb",numb);
            cmd.Parameters.AddWithValue("@price",price);
            SqlParameter outvar = cmd.Parameters.Add("@err", SqlDbType.Int);
            outvar.Direction = ParameterDirection.Output;
            cmd.ExecuteNonQuery();
            int result = (int)cmd.Parameters["@err"].Value;
            if (result == 0)
                return true;
            else
                return false;
        }
        catch (SqlException er)
        {
            MessageBox.Show(er.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            set_exception_log("run_sp(class)", "insert_yadfactor_sp", er.Message.setlenformsg(), "1");
        }
        catch (Exception er)
        {
            set_exception_log("run_sp(class)", "no_sp,insert_yadfactor_kala()", er.Message.setlenformsg(), "");
        }
        finally 
        {
            cs.Close();
        }
        return false;
    }

    public static bool insert_yadfactor(
    string sharh,
    string numfact,
    int idcast
    )
    {
        SqlConnection cs = new SqlConnection(mainclass.ConString());
        try
        {
            cs.Open();
            SqlCommand cmd = cs.CreateCommand();
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandText = "insert_yadfactor_sp";
            cmd.Parameters.AddWithValue("@st", 2);
            cmd.Parameters.AddWithValue("@sharh", sharh);
            cmd.Parameters.AddWithValue("@numfact", numfact);
            cmd.Parameters.AddWithValue("@idcast", idcast);
            SqlParameter outvar = cmd.Parameters.Add("@err", SqlDbType.Int);
            outvar.Direction = ParameterDirection.Output;
            cmd.ExecuteNonQuery();
            int result = (int)cmd.Parameters["@err"].Value;
            if (result == 0)
                return true;
            else
                return false;
        }
        catch (SqlException er)
        {
            MessageBox.Show(er.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            set_exception_log("run_sp(class)", "insert_yadfactor_sp", er.Message.setlenformsg(), "2");
        }
        catch (Exception er)
        {
            set_exception_log("run_sp(class)", "no_sp,insert_yadfactor()", er.Message.setlenformsg(), "");
        }
        finally
        {
            cs.Close();
        }
        return false;
    }
    #endregion
    #region chk_pcnam
        public static int chk_pcnam(string pcnam)
        {
            int result = 0;
            SqlConnection con = new SqlConnection(mainclass.ConString());
            try
            {
                int st = 1;
                con.Open();
                SqlCommand cmd = con.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "chk_pcnam_sp";
                cmd.Parameters.AddWithValue("@st", st);
                cmd.Parameters.AddWithValue("@pcnam",pcnam);
                SqlParameter outvar = cmd.Parameters.Add("@outvar", SqlDbType.Int);
                outvar.Direction = ParameterDirection.Output;
                // ExecuteScalar only runs the procedure; its return value is discarded, and the
                // result comes from the output parameter.
                cmd.ExecuteScalar();
                // An unassigned @outvar throws on this cast, and the method then returns -1.
                result = (int)cmd.Parameters["@outvar"].Value;
                return result;
            }
            catch (SqlException er)
            {
                MessageBox.Show(er.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "chk_pcnam_sp", er.Message.setlenformsg(), "1");
            }
            catch (Exception er)
            {
                set_exception_log("run_sp(class)", "no_sp,chk_pcnam()", er.Message.setlenformsg(), "");
            }
            finally {
                con.Close();
            }
            return -1;
        }
    #endregion
    #region rptsandoogh
        /// <summary>
        /// Works in two steps on two separate connections. It first runs
        /// reportforoshsandoghsubform_2 for iduser and stut, then selects every row of
        /// S_Vreportforooshsandoogh into a DataTable. The select starts only after the procedure
        /// has returned. On any error it returns a new empty DataTable, never null.
        /// </summary>
        public static DataTable rptsandoogh(int iduser,int stut)
        {
            try
            {
                // No CommandTimeout is set here, so both commands use the 30-second default.
                SqlCommand com = new SqlCommand("reportforoshsandoghsubform_2", new SqlConnection(mainclass.ConString()));
                com.CommandType = CommandType.StoredProcedure;
                com.Parameters.AddWithValue("@iduser", iduser);
                com.Parameters.AddWithValue("@stut", stut);
                com.Connection.Open();
                com.ExecuteNonQuery();
                com.Connection.Close();
                // This connection is never opened explicitly. SqlDataAdapter.Fill opens a closed
                // connection itself and closes it when it finishes.
                SqlCommand com2 = new SqlCommand("select * from S_Vreportforooshsandoogh", new SqlConnection(mainclass.ConString()));
                SqlDataAdapter dap = new SqlDataAdapter(com2);
                DataTable dt = new DataTable();
                dap.Fill(dt);
                return dt;
            }
            catch (SqlException er)
            {
                MessageBox.Show(er.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "reportforoshsandoghsubform_2", er.Message.setlenformsg(), "1");
                DataTable dt = new DataTable();
                return dt;
            }
            catch (Exception er)
            {
                set_exception_log("run_sp(class)", "no_sp,rptsandoogh()", er.Message.setlenformsg(), "");
                DataTable dt = new DataTable();
                return dt;
            }
        }
    #endregion

        #region choiceprice_ins
        public static bool choiceprice_ins()
        {
            SqlConnection con = new SqlConnection(mainclass.ConString());
            try
            {
                con.Open();
                SqlCommand cmd=con.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "choicpricerq";
                cmd.CommandTimeout = 15000;
                cmd.Parameters.AddWithValue("@st",3);
                cmd.ExecuteNonQuery();
                return true;
            }
            catch (SqlException er)
            {
                MessageBox.Show(er.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "choicpricerq", er.Message.setlenformsg(), "3");
            }
            catch (Exception er)
            {
                set_exception_log("run_sp(class)", "no_sp,choiceprice_ins()", er.Message.setlenformsg(), "");
            }
            finally
            {
                con.Close();
            }
            return false;
        }
        #endregion

        #region check_numb_final
        /// <summary>
        /// Follows the same pattern and fallback as check_prctmps, for check_numb_final_sp. Unlike
        /// most methods here, it also shows a message box for exceptions that are not SQL errors.
        /// </summary>
        public static DataSet check_numb_final()
        { 
            DataSet ds = new DataSet();
            SqlConnection con = mainclass.ConnectionString();
        try
        {
            con.Open();
            SqlCommand com = new SqlCommand("check_numb_final_sp", con);
            com.CommandType=CommandType.StoredProcedure;    
            SqlDataAdapter da = new SqlDataAdapter(com);
            ds.Clear();
            da.Fill(ds);
            if (ds.Tables.Count > 0)
                return ds;
            else
                return mainclass.selsql("select 0");
        }
        catch (SqlException er)
        {
            MessageBox.Show(er.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            set_exception_log("run_sp(class)", "check_numb_final_sp", er.Message.setlenformsg(), "0");
        }
        catch (Exception er)
        {
            MessageBox.Show(er.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            set_exception_log("run_sp(class)", "no_sp,check_numb_final()", er.Message.setlenformsg(), "");
        }
        finally 
        
        {
            con.Close();
        }

        return mainclass.selsql("select 0");
    }
        #endregion
        #region insert_castchoice
        public static int insert_castchoice(
    string nam)
        {
            int inscode = 0;
            SqlConnection con = new SqlConnection(mainclass.ConString());
            try
            {
                con.Open();
                SqlCommand cmd = con.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "totcastchoic_sp";
                cmd.Parameters.AddWithValue("@st", 5);
                cmd.Parameters.AddWithValue("@nam", nam);
                SqlParameter outvar = cmd.Parameters.Add("@err", SqlDbType.Int);
                outvar.Direction = ParameterDirection.Output;
                cmd.ExecuteNonQuery();
                inscode = (int)cmd.Parameters["@err"].Value;
                return inscode;
            }
            catch (SqlException er)
            {
                MessageBox.Show(er.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "totcastchoic_sp", er.Message.setlenformsg(), "5");
            }
            catch (Exception er)
            {
                set_exception_log("run_sp(class)", "no_sp,insert_castchoice()", er.Message.setlenformsg(), "");
            }
            finally
            {
                con.Close();
            }
	        return inscode;
        }
    #endregion

    }
    #endregion
}
