/*
 * Runs named SQL Server stored procedures and hands their result sets back to callers as DataSet
 * objects; a1ins1_sp returns a success flag instead, and a12_sp returns nothing. Each method
 * follows one pattern: get a connection, open it, build a StoredProcedure command with named
 * parameters, then fill a DataSet through a SqlDataAdapter or run ExecuteNonQuery. The connection
 * comes either as a ready SqlConnection from mainclass.ConnectionString() or is built from the
 * string mainclass.ConString(). A SqlException is shown to the user in a right-aligned message box
 * and logged through run_sp.set_exception_log, while any other caught exception is only logged.
 * After a caught exception most DataSet methods return the set mainclass.selsql builds for select
 * 0, but daycast1 returns null, and a1_sp and sp_totsubform return their own set.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace CYVELIN
{
     partial class run_sp
    {
        public static DataSet sandogh(DateTime dat)
        {
            // mainclass.ConnectionString() already returns a SqlConnection object, so it is opened
            // directly rather than built from a string as in daycast1.
            SqlConnection cn = mainclass.ConnectionString();
            DataSet ds = new DataSet();
            try
            {
                cn.Open();
                // CommandType.StoredProcedure makes ADO.NET call the procedure by this name with
                // the parameters added below, instead of running the text as a SQL batch.
                SqlCommand cmd = new SqlCommand("sandogh", cn);
                cmd.CommandType = CommandType.StoredProcedure;
                // AddWithValue infers the SQL type from the value, so a DateTime argument is sent
                // as a DateTime parameter.
                cmd.Parameters.AddWithValue("@dat", dat);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                ds.Clear();
                // Fill adds one DataTable per result set the procedure returns, named Table,
                // Table1 and so on.
                da.Fill(ds);
                // On success the filled set is returned even when the procedure produced no result
                // set; later methods such as transtm test Tables.Count instead.
                if (ds != null) { return ds; }
                else { return mainclass.selsql("select 0"); }
            }
            catch (SqlException ex)
            {

                // SQL errors are caught before the general Exception handler, since C# requires
                // the more specific catch to come first. The message goes through
                // extention.setlenformsg and is shown with a hand icon and right-aligned text
                // under the application's fixed caption.
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // The log entry records the class tag, the procedure name, the same formatted
                // message and a state code, here 0.
                run_sp.set_exception_log("run_sp(class)", "sandogh", extention.setlenformsg(ex.Message), "0");


            }
            catch (Exception ex)
            {

                // Non-SQL failures are only logged, not shown. The location field carries a no_sp,
                // prefix with the C# method name, so these entries can be told apart from SQL
                // errors.
                run_sp.set_exception_log("run_sp(class)", "no_sp,sandogh()", extention.setlenformsg(ex.Message), "");

            }
            // Reached only after an exception has been caught; callers receive the set
            // mainclass.selsql builds for select 0 instead of an exception.
            return mainclass.selsql("select 0");
        }

        public static DataSet sandogh_select(DateTime dat, Int32 id)
        {
            SqlConnection cn = mainclass.ConnectionString();
            DataSet ds = new DataSet();
            try
            {
                cn.Open();
                SqlCommand cmd = new SqlCommand("sandogh_select", cn);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@dat", dat);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                ds.Clear();
                da.Fill(ds);
                if (ds != null) { return ds; }
                else { return mainclass.selsql("select 0"); }
            }
            catch (SqlException ex)
            {

                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("run_sp(class)", "sandogh_select", extention.setlenformsg(ex.Message), "0");


            }
            catch (Exception ex)
            {

                run_sp.set_exception_log("run_sp(class)", "no_sp,sandogh_select()", extention.setlenformsg(ex.Message), "");

            }
            return mainclass.selsql("select 0");

        }


        /// <summary>
        /// Runs the chazena procedure with no parameters and returns its result sets; failures are
        /// reported and logged as in sandogh and end in the select 0 fallback.
        /// </summary>
        public static DataSet chazena()
        {
            SqlConnection cn = mainclass.ConnectionString();
            DataSet ds = new DataSet();
            try
            {
                cn.Open();
                SqlCommand cmd = new SqlCommand("chazena", cn);
                cmd.CommandType = CommandType.StoredProcedure;
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                ds.Clear();
                da.Fill(ds);
                if (ds != null) { return ds; }
                else { return mainclass.selsql("select 0"); }
            }
            catch (SqlException ex)
            {

                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("run_sp(class)", "chazena", extention.setlenformsg(ex.Message), "0");
            }
            catch (Exception ex)
            {

                run_sp.set_exception_log("run_sp(class)", "no_sp,chazena()", extention.setlenformsg(ex.Message), "");
                
            }
            return mainclass.selsql("select 0");

        }

        public static DataSet hazsanad(DateTime dat1,DateTime dat2)
        {
            SqlConnection cn = mainclass.ConnectionString();
            DataSet ds = new DataSet();
            try
            {
                cn.Open();
                SqlCommand cmd = new SqlCommand("hazsanad", cn);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@text16", dat1);
                cmd.Parameters.AddWithValue("@text18", dat2);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                ds.Clear();
                da.Fill(ds);
                if (ds != null) { return ds; }
                else { return mainclass.selsql("select 0"); }
                
            }
            catch (SqlException ex)
            {

                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("run_sp(class)", "hazsanad", extention.setlenformsg(ex.Message), "0");

            }
            catch (Exception ex)
            {

                run_sp.set_exception_log("run_sp(class)", "no_sp,hazsanad()", extention.setlenformsg(ex.Message), "");
                
            }
            return mainclass.selsql("select 0");

        }
        public static DataSet daycast1(string dat1)
        {
             // The connection is built from the string returned by mainclass.ConString(), so this
             // method creates it and closes it itself in finally.
             SqlConnection cn = new SqlConnection(mainclass.ConString());
            DataSet ds = new DataSet();
            try
            {
                cn.Open();
                SqlCommand cmd = cn.CreateCommand();
                // CommandTimeout is in seconds; 15000 is about four hours and ten minutes, far
                // above the default of 30 seconds.
                cmd.CommandText = "daycast1"; cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@dat", dat1);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                ds.Clear();
                da.Fill(ds);
                // The return value is fixed before finally runs, so the filled set is still
                // returned after cn.Close().
                return ds;
            }
            catch (SqlException ex)
            {

                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("run_sp(class)", "daycast1", extention.setlenformsg(ex.Message), "0");

            }
            catch (Exception ex)
            {

                run_sp.set_exception_log("run_sp(class)", "no_sp,daycast1()", extention.setlenformsg(ex.Message), "");
                
            }
            finally
            {
                cn.Close();

            }
            // Only reached after a caught exception.
            return null;
        }
        
        public static DataSet sp_totsubform(int idcast)
        {
            SqlConnection cn = new SqlConnection(mainclass.ConString());
            DataSet ds = new DataSet();
            try
            {
                cn.Open();
                SqlCommand cmd = cn.CreateCommand();
                cmd.CommandText = "changefactor_sp"; cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", 4);
                cmd.Parameters.AddWithValue("@idcast", idcast);
                
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                ds.Clear();
                da.Fill(ds);
                return ds;
            }
            catch (SqlException ex)
            {

                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("run_sp(class)", "changefactor_sp", extention.setlenformsg(ex.Message), "4");

            }
            catch (Exception ex)
            {

                run_sp.set_exception_log("run_sp(class)", "no_sp,sp_totsubform()", extention.setlenformsg(ex.Message), "");
                
            }
            finally
            {
                ds.Dispose();
                cn.Close();

            }
            return ds;
        }

        public static DataSet cardex(string sstr)
        {
            SqlConnection cn = mainclass.ConnectionString();
            DataSet ds = new DataSet();

            SqlCommand cmd = new SqlCommand("cardex", cn);
            SqlDataAdapter da = new SqlDataAdapter(cmd);
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@sstr", sstr);
                // cmd.Connection is the same object as cn, so this opens the connection returned
                // by mainclass.ConnectionString().
                cmd.Connection.Open();
                da.Fill(ds);
                if (ds != null) { return ds; }
                else { return mainclass.selsql("select 0"); }
            }
            catch (SqlException ex)
            {

                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("run_sp(class)", "cardex", extention.setlenformsg(ex.Message), "0");

            }
            catch (Exception ex)
            {

                run_sp.set_exception_log("run_sp(class)", "no_sp,cardex()", extention.setlenformsg(ex.Message), "");
                
            }
            finally
            {
                da.Dispose();
                ds.Dispose();
                cmd.Connection.Close();

            }
            return mainclass.selsql("select 0");
        }

        /// <summary>
        /// Runs delfprctmp with no parameters. The connection is closed in finally whether the call
        /// succeeds or fails, and a caught exception ends in the select 0 fallback.
        /// </summary>
        public static DataSet delfprctmp()
        {
            SqlConnection cn = mainclass.ConnectionString();
            DataSet ds = new DataSet();
            try
            {
                cn.Open();
                SqlCommand cmd = new SqlCommand("delfprctmp", cn);
                cmd.CommandType = CommandType.StoredProcedure;

                SqlDataAdapter da = new SqlDataAdapter(cmd);
                ds.Clear();
                da.Fill(ds);
                if (ds != null) { return ds; }
                else { return mainclass.selsql("select 0"); }
            }
            catch (SqlException ex)
            {

                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("run_sp(class)", "delfprctmp", extention.setlenformsg(ex.Message), "0");

            }
            catch (Exception ex)
            {

                run_sp.set_exception_log("run_sp(class)", "no_sp,delfprctmp()", extention.setlenformsg(ex.Message), "");
                
            }
            finally
            {
                cn.Close();

            }
            return mainclass.selsql("select 0");
        }

        public static DataSet transtm(Int32 cod)
        {
            SqlConnection cn = mainclass.ConnectionString();

            cn.Open();
            SqlCommand cmd = new SqlCommand("transtm", cn);
            DataSet ds = new DataSet();
            
            cmd.CommandType = CommandType.StoredProcedure;

            SqlDataAdapter da = new SqlDataAdapter(cmd);
            try
            {
                // The parameter is added after the adapter was created, but the adapter holds this
                // same command as its select command, so it still sees @cod when Fill runs.
                cmd.Parameters.AddWithValue("@cod", cod);
                ds.Clear();
                da.Fill(ds);
                // When the procedure produces no result set, the method returns the set selsql
                // builds for select 0 rather than an empty DataSet.
                if (ds.Tables.Count > 0) { return ds; }
                else{ return mainclass.selsql("select 0");}
            }
            catch (SqlException ex)
            {

                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("run_sp(class)", "transtm", extention.setlenformsg(ex.Message), "0");

            }
            catch (Exception ex)
            {

                run_sp.set_exception_log("run_sp(class)", "no_sp,transtm()", extention.setlenformsg(ex.Message), "");
                
            }
            finally
            {
                // Cleanup runs after the return value is chosen. It closes the connection through
                // cmd.Connection and releases the adapter and the command.
                cmd.Connection.Close();
                ds.Dispose();
                da.Dispose();
                cmd.Dispose();
            }
            return mainclass.selsql("select 0");

        }

        /// <summary>
        /// Runs havala without parameters and applies the same Tables.Count test as transtm,
        /// returning the select 0 set when no result set comes back; the connection is closed in
        /// finally.
        /// </summary>
        public static DataSet havala()
        {
            SqlConnection cn = mainclass.ConnectionString();
            DataSet ds = new DataSet();
            try
            {
                cn.Open();
                SqlCommand cmd = new SqlCommand("havala", cn);
                cmd.CommandType = CommandType.StoredProcedure;


                SqlDataAdapter da = new SqlDataAdapter(cmd);
                ds.Clear();
                da.Fill(ds);
                if (ds.Tables.Count > 0) { return ds; }
                else { return mainclass.selsql("select 0"); }
            }
            catch (SqlException ex)
            {

                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("run_sp(class)", "havala", extention.setlenformsg(ex.Message), "0");

            }
            catch (Exception ex)
            {

                run_sp.set_exception_log("run_sp(class)", "no_sp,havala()", extention.setlenformsg(ex.Message), "");
                
            }
            finally
            {
                cn.Close();

            }
            return mainclass.selsql("select 0");

        }

        public static DataSet choicpriceq(int idanbar,string srch)
        {
            SqlConnection cn = mainclass.ConnectionString();
            DataSet ds = new DataSet();
            try
            {
                cn.Open();
                SqlCommand cmd = new SqlCommand("choicpriceq", cn);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@id", idanbar);
                cmd.Parameters.AddWithValue("@srch", srch);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                ds.Clear();
                da.Fill(ds);
                if (ds.Tables.Count > 0) { return ds; }
                else { return mainclass.selsql("select 0"); }
            }
            catch (SqlException ex)
            {

                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("run_sp(class)", "choicpriceq", extention.setlenformsg(ex.Message), "0");

            }
            catch (Exception ex)
            {

                run_sp.set_exception_log("run_sp(class)", "no_sp,choicpriceq()", extention.setlenformsg(ex.Message), "");
                
            }
            finally
            {
                cn.Close();
            }
            return mainclass.selsql("select 0");

        }

        public static DataSet listprcsub(int idlist, string sstr)
        {
            SqlConnection cn = mainclass.ConnectionString();
            DataSet ds = new DataSet();
            try
            {
                cn.Open();
                SqlCommand cmd = new SqlCommand("listprcsub", cn);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@text7", idlist);
                cmd.Parameters.AddWithValue("@sstr", sstr);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                ds.Clear();
                da.Fill(ds);
                if (ds.Tables.Count > 0) { return ds; }
                else { return mainclass.selsql("select 0"); }
            }
            catch (SqlException ex)
            {

                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("run_sp(class)", "listprcsub", extention.setlenformsg(ex.Message), "0");

            }
            catch (Exception ex)
            {

                run_sp.set_exception_log("run_sp(class)", "no_sp,listprcsub()", extention.setlenformsg(ex.Message), "");
                
            }
            finally
            {
                cn.Close();
            }
            return mainclass.selsql("select 0");

        }

        public static DataSet a1_sp(int st,long id)
        {
            DataSet mDataSet = new DataSet();

            // Built from ConString(), so the method creates the connection and closes it in
            // finally.
            SqlConnection mConn = new SqlConnection(mainclass.ConString());
            mDataSet.Clear();
            try
            {
                mConn.Open();
                SqlCommand mSqlCommand = mConn.CreateCommand();
                mSqlCommand.CommandText = "a1_sp"; mSqlCommand.CommandTimeout = 15000; mSqlCommand.CommandType = CommandType.StoredProcedure;

                mSqlCommand.Parameters.AddWithValue("@st", st);
                // id is a long, so AddWithValue sends @id as a 64-bit BigInt value.
                mSqlCommand.Parameters.AddWithValue("@id", id);



                mSqlCommand.Parameters.Add("@outvar", SqlDbType.Int);
                mSqlCommand.Parameters["@outvar"].Direction = ParameterDirection.Output;
                SqlDataAdapter mAdapter = new SqlDataAdapter(mSqlCommand);
                // mConn is already open, so Fill leaves it open, and the finally block is what
                // closes it.
                mAdapter.Fill(mDataSet);

            }
            catch (SqlException ex)
            {

                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("run_sp(class)", "a1_sp", extention.setlenformsg(ex.Message), st.ToString());

            }
            catch (Exception ex)
            {

                run_sp.set_exception_log("run_sp(class)", "no_sp,a1_sp()", extention.setlenformsg(ex.Message), "");
                
            }
            finally
            {
                mConn.Close();

            }
            return mDataSet;

        }
        public static void a12_sp(int st, int id)
        {

            SqlConnection mConn = new SqlConnection(mainclass.ConString());
            try
            {
                mConn.Open();
                SqlCommand mSqlCommand = mConn.CreateCommand();
                mSqlCommand.CommandText = "a1_sp"; mSqlCommand.CommandTimeout = 15000; mSqlCommand.CommandType = CommandType.StoredProcedure;

                mSqlCommand.Parameters.AddWithValue("@st", st);
                mSqlCommand.Parameters.AddWithValue("@id", id);
                mSqlCommand.Parameters.Add("@outvar", SqlDbType.Int);
                mSqlCommand.Parameters["@outvar"].Direction = ParameterDirection.Output;
                mSqlCommand.ExecuteNonQuery();


            }
            catch (SqlException ex)
            {

                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("run_sp(class)", "a1_sp", extention.setlenformsg(ex.Message), st.ToString());

            }
            catch (Exception ex)
            {

                run_sp.set_exception_log("run_sp(class)", "no_sp,a12_sp()", extention.setlenformsg(ex.Message), "");
                
            }
            finally
            {
                mConn.Close();

            }

        }

        public static bool a1ins1_sp(int idc,string numf,decimal numft,DateTime dt,int a,Int32 idanbarf,string c, int idcuruser,string curusernam, string anbarg)
        {

            SqlConnection mConn = new SqlConnection(mainclass.ConString());
            Int32 m_err = 0;
            try
            {
                mConn.Open();
                SqlCommand mSqlCommand = mConn.CreateCommand();
                mSqlCommand.CommandText = "a1ins1_sp"; mSqlCommand.CommandTimeout = 15000; mSqlCommand.CommandType = CommandType.StoredProcedure;
                
                mSqlCommand.Parameters.AddWithValue("@idc", idc);
                mSqlCommand.Parameters.AddWithValue("@numf", numf);
                mSqlCommand.Parameters.AddWithValue("@numft", numft);
                mSqlCommand.Parameters.AddWithValue("@dt", dt);
                mSqlCommand.Parameters.AddWithValue("@a", a);
                mSqlCommand.Parameters.AddWithValue("@idanbarf", idanbarf);
                mSqlCommand.Parameters.AddWithValue("@c", c);
                mSqlCommand.Parameters.AddWithValue("@idcuruser", idcuruser);
                mSqlCommand.Parameters.AddWithValue("@curusernam", curusernam);
                mSqlCommand.Parameters.AddWithValue("@anbarg", anbarg);
                // @err is added with an explicit Int type so its Direction can be set to Output
                // before the call.
                SqlParameter m1 = mSqlCommand.Parameters.Add("@err", SqlDbType.Int);
                m1.Direction = ParameterDirection.Output;
                
                mSqlCommand.ExecuteNonQuery();
                // The output value is read only after ExecuteNonQuery completes. If the procedure
                // leaves @err unset, its Value is DBNull and the cast throws InvalidCastException;
                // the general catch logs that, and the method returns false.
                m_err = (Int32)mSqlCommand.Parameters["@err"].Value;
                // For example, @err = 0 returns true at once, while @err = 5 shows the message
                // text followed by 5 and returns false.
                if (m_err == 0) { return true; }
                else { MessageBox.Show("شماره خطای حواله انبار" + m_err.ToString(), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); return false; }

            }
            catch (SqlException ex)
            {

                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("run_sp(class)", "a1ins1_sp", extention.setlenformsg(ex.Message), "0");

            }
            catch (Exception ex)
            {

                run_sp.set_exception_log("run_sp(class)", "no_sp,a1ins1_sp()", extention.setlenformsg(ex.Message), "");
                
            }
            finally
            {
                mConn.Close();

            }
            // Reached only after an exception was caught.
            return false;

        }

        public static DataSet   anbargardaniq( string  sstr,int st,int idanbar)
        {
            SqlConnection cn = mainclass.ConnectionString();
            DataSet ds = new DataSet();
            try
            {
                cn.Open();
                SqlCommand cmd = new SqlCommand("anbargardaniq", cn);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@sstr", sstr);
                cmd.Parameters.AddWithValue("@state", st);
                cmd.Parameters.AddWithValue("@idanbar", idanbar);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                ds.Clear();
                da.Fill(ds);
                if (ds.Tables.Count > 0) { return ds; }
                else { return mainclass.selsql("select 0"); }
            }
            catch (SqlException ex)
            {

                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("run_sp(class)", "anbargardaniq", extention.setlenformsg(ex.Message), st.ToString());

            }
            catch (Exception ex)
            {

                run_sp.set_exception_log("run_sp(class)", "no_sp,anbargardaniq()", extention.setlenformsg(ex.Message), "");
                
            }
            finally
            {
                cn.Close();

            }
            return mainclass.selsql("select 0");
        }

        public static DataSet anbargardaniq_numb(string sstr, int st, int idanbar, bool need_pric)
        {
            SqlConnection cn = mainclass.ConnectionString();
            DataSet ds = new DataSet();
            int np = 0;
            // For example, need_pric = true gives np = 1, while false leaves np at 0.
            if(need_pric){
                np=1;
            }
            try
            {
                cn.Open();
                SqlCommand cmd = new SqlCommand("anbargardaniq_numb", cn);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@sstr", sstr);
                cmd.Parameters.AddWithValue("@state", st);
                cmd.Parameters.AddWithValue("@idanbar", idanbar);
                cmd.Parameters.AddWithValue("@need_pric", np);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                ds.Clear();
                da.Fill(ds);
                if (ds.Tables.Count > 0) { return ds; }
                else { return mainclass.selsql("select 0"); }
            }
            catch (SqlException ex)
            {

                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("run_sp(class)", "anbargardaniq_numb", extention.setlenformsg(ex.Message), st.ToString());

            }
            catch (Exception ex)
            {

                run_sp.set_exception_log("run_sp(class)", "no_sp,anbargardaniq_numb()", extention.setlenformsg(ex.Message), "");
                
            }
            finally
            {
                cn.Close();

            }
            return mainclass.selsql("select 0");
        }

        /// <summary>
        /// The procedure called is anbargardaniq_list, and the SQL error log uses that procedure
        /// name, while the general catch logs the C# method name anbargardani_list.
        /// </summary>
        public static DataSet anbargardani_list(int st,int  idlist, string  sstr)
        {
            SqlConnection cn = mainclass.ConnectionString();
            DataSet ds = new DataSet();
            try
            {
                cn.Open();
                SqlCommand cmd = new SqlCommand("anbargardaniq_list", cn);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", st);
                cmd.Parameters.AddWithValue("@idlist", idlist);
                cmd.Parameters.AddWithValue("@sstr", sstr);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                ds.Clear();
                da.Fill(ds);
                if (ds.Tables.Count > 0) { return ds; }
                else { return mainclass.selsql("select 0"); }
            }
            catch (SqlException ex)
            {


                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("run_sp(class)", "anbargardaniq_list", extention.setlenformsg(ex.Message), st.ToString());

            }
            catch (Exception ex)
            {

                run_sp.set_exception_log("run_sp(class)", "no_sp,anbargardani_list()", extention.setlenformsg(ex.Message), "");
                
            }
            finally
            {
                cn.Close();

            }
            return mainclass.selsql("select 0");
        }

        public static DataSet anbargardaniq_numb_prc(int idkala)
        {
            SqlConnection cn = mainclass.ConnectionString();
            DataSet ds = new DataSet();
            try
            {
                cn.Open();
                SqlCommand cmd = new SqlCommand("anbargardaniq_numb", cn);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@state", 3);
                cmd.Parameters.AddWithValue("@idprc", idkala);

                SqlDataAdapter da = new SqlDataAdapter(cmd);
                ds.Clear();
                da.Fill(ds);
                if (ds.Tables.Count > 0) { return ds; }
                else { return mainclass.selsql("select 0"); }
            }
            catch (SqlException ex)
            {

                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("run_sp(class)", "anbargardaniq_numb", extention.setlenformsg(ex.Message), "3");

            }
            catch (Exception ex)
            {

                run_sp.set_exception_log("run_sp(class)", "no_sp,anbargardaniq_numb_prc()", extention.setlenformsg(ex.Message), "");
                
            }
            finally
            {
                cn.Close();

            }
            return mainclass.selsql("select 0");
        }

    }
}
