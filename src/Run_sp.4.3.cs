/*
 * Wraps stored procedure calls and a few text queries against SQL Server so that forms can call
 * them with plain arguments. Most methods open their own connection, bind each argument as a named
 * parameter, run the command, and close the connection in a finally block. A SqlException shows a
 * right-aligned error dialog and is written to the log through set_exception_log. Any other
 * exception is only logged, under a source name that starts with "no_sp,". On failure, bool
 * methods return false, while DataSet methods return null, an empty set, or the result of
 * mainclass.selsql("select 0"), depending on the method. The methods share no state, so they can
 * be called in any order.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using CYVELIN;

namespace CYVELIN
{
     partial class run_sp
    {
        
        /// <summary>
        /// Runs prctmp_sp with st, id and price and returns nothing, so the caller cannot tell
        /// success from failure. The only signs of an error are the dialog shown for a SqlException
        /// and the log entry.
        /// </summary>
        public static void prctmp(int st, int id, decimal price)
        {
            SqlConnection con = new SqlConnection(mainclass.ConString());
            try
            {
                con.Open();
                SqlCommand cmd = con.CreateCommand();
                cmd.CommandText = "prctmp_sp";
                // CommandTimeout is measured in seconds, so 15000 lets the procedure run for about
                // 4 hours 10 minutes before the client gives up. The methods that build their
                // command on mainclass.ConnectionString() do not set it and keep the 30-second
                // default.
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", st);
                cmd.Parameters.AddWithValue("@id", id);
                cmd.Parameters.AddWithValue("price", price);
                cmd.ExecuteNonQuery();
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                     MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // The fourth argument of set_exception_log is a context value. Here it is st;
                // methods with nothing to record pass "0", and the general handlers pass an empty
                // string, so the two kinds of entry can be told apart in the log.
                run_sp.set_exception_log("run_sp(class)", "prctmp_sp", ex.Message.setlenformsg(), st.ToString());
            }
           
            catch (Exception ex)
            {
                run_sp.set_exception_log("run_sp(class)", "no_sp,prctmp()", ex.Message.setlenformsg(), "");
            }    
            finally
            {
                // The finally block runs after success and after either handler, so the connection
                // is released on every path. If Open itself failed, calling Close on a connection
                // that never opened does nothing.
                con.Close();
            }      
        }

        public static bool edit_stut_cast(int idcast, string st)
        {
            SqlConnection con = mainclass.ConnectionString();

            try
            {
                con.Open();
                SqlCommand cmd = new SqlCommand("edit_stut_cast", con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@idcast", idcast);
                cmd.Parameters.AddWithValue("@st", st);
                cmd.ExecuteNonQuery();
                return true;
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                     MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("run_sp(class)", "edit_stut_cast", ex.Message.setlenformsg(), st.ToString());
                return false;
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log("run_sp(class)", "no_sp,edit_stut_cast()", ex.Message.setlenformsg(), "");
                return false;
            }
            finally
            {
                con.Close();
            }
        }

        /// <summary>
        /// Integer form of edit_stut_cast. A SqlException here is logged under the same source
        /// name, "edit_stut_cast", so only the general-exception entry ("no_sp,edit_stut_cast1()")
        /// shows which overload ran.
        /// </summary>
        public static bool edit_stut_cast1(int idcast, int st)
        {
            SqlConnection con = mainclass.ConnectionString();

            try
            {
                con.Open();
                SqlCommand cmd = new SqlCommand("edit_stut_cast", con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@idcast", idcast);
                cmd.Parameters.AddWithValue("@st", st);
                cmd.ExecuteNonQuery();
                return true;
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                     MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("run_sp(class)", "edit_stut_cast", ex.Message.setlenformsg(), st.ToString());
                return false;
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log("run_sp(class)", "no_sp,edit_stut_cast1()", ex.Message.setlenformsg(), "");
                return false;
            }
            finally
            {
                con.Close();
            }
        }

        /// <summary>
        /// Runs edit_numfact_chk with numfact as its only parameter. True only means the call did
        /// not throw; false means an error was shown or logged.
        /// </summary>
        public static bool edit_numfact_chk(int numfact)
        {
            SqlConnection con = mainclass.ConnectionString();

            try
            {
                con.Open();
                SqlCommand cmd = new SqlCommand("edit_numfact_chk", con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@numfact", numfact);
                cmd.ExecuteNonQuery();
                return true;
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                     MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("run_sp(class)", "edit_numfact_chk", ex.Message.setlenformsg(), "0");
                return false;
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log("run_sp(class)", "no_sp,edit_numfact_chk()", ex.Message.setlenformsg(), "");
                return false;
            }
            finally
            {
                con.Close();
            }
        }

        public static DataSet daychk2(string dat)
        {
            SqlConnection con = new SqlConnection(mainclass.ConString());
            DataSet ds = new DataSet();

            try
            {
                con.Open();
                SqlCommand cmd = con.CreateCommand();
                cmd.CommandText = "daychk2";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@text5", dat);
                SqlDataAdapter adp = new SqlDataAdapter(cmd);
                ds.Clear();
                // The connection is already open, so Fill leaves it open. Fill adds one DataTable
                // for each result set the procedure returns, named Table, Table1 and so on in
                // order.
                adp.Fill(ds);
                return ds;
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                     MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("run_sp(class)", "daychk2", ex.Message.setlenformsg(), "0");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log("run_sp(class)", "no_sp,daychk2()", ex.Message.setlenformsg(), "");
            }
            finally
            {
                con.Close();
            }
            // Reached only after one of the handlers has run, because the try block returns on
            // success. Returning null stops a caller from mistaking an empty or partly filled set
            // for a valid result.
            ds = null;
            return ds;
        }

        /// <summary>
        /// dat.Date removes the time of day, so 2:30 PM and 9:00 AM on the same day both send
        /// midnight of that day. Every call for one calendar day therefore sends the same
        /// parameter.
        /// </summary>
        public static DataSet daychk_sp(DateTime dat)
        {
            SqlConnection con = new SqlConnection(mainclass.ConString());
            DataSet ds = new DataSet();

            try
            {
                con.Open();
                SqlCommand cmd = con.CreateCommand();
                cmd.CommandText = "daychk_sp";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@dat", dat.Date);
                SqlDataAdapter adp = new SqlDataAdapter(cmd);
                ds.Clear();
                adp.Fill(ds);
                return ds;
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                     MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("run_sp(class)", "daychk_sp", ex.Message.setlenformsg(), "0");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log("run_sp(class)", "no_sp,daychk_sp()", ex.Message.setlenformsg(), "");
            }
            finally
            {
                con.Close();
            }
            ds = null;
            return ds;
        }

        /// <summary>
        /// Unlike daychk2, this method returns ds even after a failure. The caller then gets a
        /// non-null DataSet that is empty, or that holds whatever Fill loaded before the error, so
        /// a caller should check Tables.Count rather than test for null.
        /// </summary>
        public static DataSet prctmp_mprc(int st, int idcast)
        {
            DataSet ds = new DataSet();
            SqlConnection con = new SqlConnection(mainclass.ConString());

            try
            {
                con.Open();
                SqlCommand cmd = con.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "prctmp_mprc_sp";
                cmd.CommandTimeout = 15000;
                cmd.Parameters.AddWithValue("@st", st);
                cmd.Parameters.AddWithValue("@idcast", idcast);
                SqlDataAdapter adp = new SqlDataAdapter(cmd);
                ds.Clear();
                adp.Fill(ds);
                return ds;

            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                     MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("run_sp(class)", "prctmp_mprc_sp", ex.Message.setlenformsg(), st.ToString());
            }
        
            catch (Exception ex)
            {
                run_sp.set_exception_log("run_sp(class)", "no_sp,prctmp_mprc()", ex.Message.setlenformsg(), "");
            }
            finally
            {
                con.Close();
            }
            // Reached only after a handler has run. ds is still the set created at the top of the
            // method, never null.
            return ds;
        }

        /// <summary>
        /// Follows the same flow as daychk2, but opens its connection from
        /// mainclass.ConnectionString() and keeps the default timeout. On failure it returns the
        /// result of mainclass.selsql("select 0") instead of null.
        /// </summary>
        public static DataSet daychkl(string dat)
        {
            SqlConnection con = mainclass.ConnectionString();
            DataSet ds = new DataSet();
            try
            {
                con.Open();
                SqlCommand cmd = new SqlCommand("daychkl", con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@text5", dat);
                SqlDataAdapter adp = new SqlDataAdapter(cmd);
                ds.Clear();
                adp.Fill(ds);
                if (ds != null)
                    return ds;
                else
                    return mainclass.selsql("select 0");
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                     MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("run_sp(class)", "daychkl", ex.Message.setlenformsg(), "0");
            }
          
            catch (Exception ex)
            {
                run_sp.set_exception_log("run_sp(class)", "no_sp,daychkl()", ex.Message.setlenformsg(), "");
            }
            finally
            {
                con.Close();
            }
            // Reached only after a handler has run. By the time this line executes, the finally
            // block has already closed con.
            return mainclass.selsql("select 0");
        }

        public static DataSet daychklp(DateTime dat, int count_d)
        {
            DataSet ds = new DataSet();
            SqlConnection con = mainclass.ConnectionString();

            try
            {
                con.Open();
                SqlCommand cmd = new SqlCommand("del_chkp", con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@text5", dat);
                cmd.Parameters.AddWithValue("@count_d", count_d);
                SqlDataAdapter adp = new SqlDataAdapter(cmd);
                ds.Clear();
                adp.Fill(ds);

                if (ds != null)
                    return ds;
                else
                {
                    con.Close();
                    return mainclass.selsql("select 0");
                }
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                     MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("run_sp(class)", "del_chkp", ex.Message.setlenformsg(), "0");
            }
         
            catch (Exception ex)
            {
                run_sp.set_exception_log("run_sp(class)", "no_sp,daychklp()", ex.Message.setlenformsg(), "");
            }
            // Fallback after either handler: the same mainclass.selsql("select 0") result that
            // daychkl returns on failure.
            return mainclass.selsql("select 0");
        }

        public static DataSet daychk3(DateTime dat)
        {
            SqlConnection con = mainclass.ConnectionString();
            DataSet ds = new DataSet();
            try
            {
                con.Open();
                SqlCommand cmd = new SqlCommand("daychk3", con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@text5", dat.ToShortDateString());
                SqlDataAdapter adp = new SqlDataAdapter(cmd);
                ds.Clear();
                adp.Fill(ds);
                if (ds != null)
                    return ds;
                else
                    return mainclass.selsql("select 0");
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                     MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("run_sp(class)", "daychk3", ex.Message.setlenformsg(), "0");
            }
          
            catch (Exception ex)
            {
                run_sp.set_exception_log("run_sp(class)", "no_sp,daychk3()", ex.Message.setlenformsg(), "");
            }
            finally
            {
                con.Close();
            }
            return mainclass.selsql("select 0");
        }

        public static DataSet daychk3(string dat)
        {
            SqlConnection con = mainclass.ConnectionString();
            DataSet ds = new DataSet();

            try
            {
                con.Open();
                SqlCommand cmd = new SqlCommand("daychk3", con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@text5", dat);
                SqlDataAdapter adp = new SqlDataAdapter(cmd);
                ds.Clear();
                adp.Fill(ds);
                if (ds != null)
                    return ds;
                else
                    return mainclass.selsql("select 0");
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                     MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("run_sp(class)", "daychk3", ex.Message.setlenformsg(), "0");
            }
          
            catch (Exception ex)
            {
                run_sp.set_exception_log("run_sp(class)", "no_sp,daychk3()", ex.Message.setlenformsg(), "");
            }
            finally
            {
                con.Close();
            }
            return mainclass.selsql("select 0");
        }

        public static DataSet chkfax(int id)
        {
            SqlConnection con = new SqlConnection(mainclass.ConString());
            DataSet ds = new DataSet();

            try
            {
                con.Open();
                SqlCommand cmd = con.CreateCommand();
                cmd.CommandText = "chkfax";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@text1", id);
                SqlDataAdapter adp = new SqlDataAdapter(cmd);
                ds.Clear();
                adp.Fill(ds);
                return ds;
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                     MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("run_sp(class)", "chkfax", ex.Message.setlenformsg(), "0");
            }
         
            catch (Exception ex)
            {
                run_sp.set_exception_log("run_sp(class)", "no_sp,chkfax()", ex.Message.setlenformsg(), "");
            }
            finally
            {
                con.Close();
            }
            ds = null;
            return ds;
        }

        public static DataSet pascksubform1(string sh)
        {
            DataSet ds = new DataSet();
            ds.Clear();

            try
            {
                // Doubling each single quote keeps sh inside the SQL literal: ab'c becomes
                // '%ab''c%'. A null sh becomes an empty string, giving '%%', which matches every
                // row whose sh is not null.
                string qr= "SELECT * FROM pascksubform1 where sh like '%" + (sh ?? "").Replace("'", "''") + "%'";
                // This method opens no connection of its own, so it has nothing to close. Errors
                // raised inside mainclass.selsql reach the two handlers below.
                ds = mainclass.selsql(qr);


                if (ds != null)
                    return ds;
                else
                    return mainclass.selsql("select 0");

            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                     MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("run_sp(class)", "pascksubform1()", ex.Message.setlenformsg(), "0");
            }
       
            catch (Exception ex)
            {
                run_sp.set_exception_log("run_sp(class)", "no_sp,pascksubform1()", ex.Message.setlenformsg(), "");
            }
            return mainclass.selsql("select 0");
        }

        public static DataSet pascksubform(string numfacto)
        {
            DataSet ds = new DataSet();
            ds.Clear();

            try
            {
                // The pattern wraps the value in literal quote characters. numfacto 12 produces
                // like '%''12''%', which matches only values containing '12' with a quote on each
                // side. A null numfacto produces '%''''%', which matches values containing two
                // adjacent quotes.
                string qr = "SELECT * FROM pascksubform1 where numfacto like '%''" + (numfacto ?? "").Replace("'", "''") + "''%'";
                ds = mainclass.selsql(qr);

                if (ds != null)
                    return ds;
                else
                    return mainclass.selsql("select 0");

            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                     MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("run_sp(class)", "pascksubform()", ex.Message.setlenformsg(), "0");
            }
          
            catch (Exception ex)
            {
                run_sp.set_exception_log("run_sp(class)", "no_sp,pascksubform()", ex.Message.setlenformsg(), "");
            }
            return mainclass.selsql("select 0");
        }

        /// <summary>
        /// Executes sqltext verbatim as a text command and discards the row count. Returns true
        /// when ExecuteNonQuery does not throw, and false after either handler runs.
        /// </summary>
        public static bool runsql(string sqltext)
        {
            try
            {
                SqlConnection con = new SqlConnection(mainclass.ConString());
                SqlCommand cmd = new SqlCommand(sqltext, con);
                cmd.CommandType = CommandType.Text;
                // Open is called inside the try block, so a failure to connect takes the same
                // error path as a failing statement.
                con.Open();

                cmd.ExecuteNonQuery();

                return true;
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                     MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // SqlException entries from runsql are logged under the source name del_bank.
                // Search the log by that name to find failures raised here.
                run_sp.set_exception_log("run_sp(class)", "del_bank", ex.Message.setlenformsg(), "0");
                return false;
            }
           
            catch (Exception ex)
            {
                run_sp.set_exception_log("run_sp(class)", "no_sp,runsql()", ex.Message.setlenformsg(), "");
                return false;
            }
        }

        public static bool bazsazi_bank(string id)
        {
            SqlConnection con = mainclass.ConnectionString();
            try
            {
                int idbank = Convert.ToInt32(id);
                con.Open();
                SqlCommand cmd = new SqlCommand("bazsazi_bank", con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@idbank", idbank);
                cmd.ExecuteNonQuery();
                // finally calls Close again on this success path, and closing a connection that is
                // already closed has no effect.
                con.Close();
                return true;
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                     MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("run_sp(class)", "bazsazi_bank", ex.Message.setlenformsg(), "0");
            }
            
            catch (Exception ex)
            {
                run_sp.set_exception_log("run_sp(class)", "no_sp,bazsazi_bank()", ex.Message.setlenformsg(), "");
            }
            finally
            {
                con.Close();
            }
            // Reached only after a handler has run; the success path has already returned true.
            return false;
        }

        /// <summary>
        /// Runs bank_change through an adapter Fill rather than ExecuteNonQuery. Any rows the
        /// procedure returns are loaded into ds and then thrown away, and the method returns true
        /// once the call completes.
        /// </summary>
        public static bool change_bank(string nam, string cod, string sh, string adr, string sharh, int id)
        {
            DataSet ds = new DataSet();
            SqlConnection con = mainclass.ConnectionString();

            try
            {
                con.Open();
                SqlCommand cmd = new SqlCommand("bank_change", con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@nam", nam);
                cmd.Parameters.AddWithValue("@cod", cod);
                cmd.Parameters.AddWithValue("@sh", sh);
                cmd.Parameters.AddWithValue("@adr", adr);
                cmd.Parameters.AddWithValue("@sharh", sharh);
                cmd.Parameters.AddWithValue("@id", id);
                SqlDataAdapter adp;
                adp = new SqlDataAdapter(cmd);
                adp.Fill(ds);
                
                // Shown only after the procedure completes. The dialog blocks the calling thread
                // until the user closes it, and only then does the method return true.
                System.Windows.Forms.MessageBox.Show("تغيير مشخصات بانك انجام شد ");
                ds.Dispose();
                return true;
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                     MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("run_sp(class)", "bank_change", ex.Message.setlenformsg(), "0");
            }
    
            catch (Exception ex)
            {
                run_sp.set_exception_log("run_sp(class)", "no_sp,change_bank()", ex.Message.setlenformsg(), "");
            }
            finally
            {
                con.Close();
            }
            return false;
        }

        public static bool run_sp_add_to_naghdvasanad(float ids, double bedt, double bast, DateTime datt, long stutt, string sharht, double naghdt, double sumchkt
            , int locktype, string numfact, double bas, double bed, DateTime dat, long stut, string sharh, long sstut, string yad, double idcast, long idcuruser, string curusernam
            , bool lastrec, double idchk, long idkol, long idmoin, long idtafseal, decimal takht, double mandt, string tsht, long idsanadt, long idsazt, long idbankt, long salbont
            , bool sarmayat, bool payt, long idpct, string numfact2, double bas2, double bed2, DateTime dat2, long stut2, string sharh2, long sstut2, string yad2, double idcast2, long idcuruser2, string curusernam2
           , bool lastrec2, double idchk2, long idkol2, long idmoin2, long idtafseal2, decimal takht2, double mandt2, string tsht2, long idsanadt2, long idsazt2, long idbankt2, long salbont2
            , bool sarmayat2, bool payt2, long idpct2)
        {
            SqlConnection con = mainclass.ConnectionString();

            try
            {
                con.Open();
                SqlCommand cmd = new SqlCommand("add_tosanadvanaghd", con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@idsanad1", ids);
                // Only sharht is trimmed before it is sent; the other strings go as given. A null
                // sharht throws NullReferenceException before anything reaches the server, and the
                // general handler logs it and returns false without a dialog.
                cmd.Parameters.AddWithValue("@sharh1", sharht.Trim());
                cmd.Parameters.AddWithValue("@bas1", bast);
                cmd.Parameters.AddWithValue("@bed1", bedt);
                cmd.Parameters.AddWithValue("@dat1", datt);
                cmd.Parameters.AddWithValue("@stut1", stutt);
                cmd.Parameters.AddWithValue("@locktype", locktype);
                // From here, unsuffixed arguments bind to parameters of the same name, except
                // where the procedure's number-2 slots are used: bas, bed, dat, stut and sharh go
                // to @bas2, @bed2, @dat2, @stut2 and @sharh2.
                cmd.Parameters.AddWithValue("@numfact", numfact);
                cmd.Parameters.AddWithValue("@bas2", bas);
                cmd.Parameters.AddWithValue("@bed2", bed);
                cmd.Parameters.AddWithValue("@dat2", dat);
                cmd.Parameters.AddWithValue("@stut2", stut);
                cmd.Parameters.AddWithValue("@sharh2", sharh);
                cmd.Parameters.AddWithValue("@sstut", sstut);
                cmd.Parameters.AddWithValue("@yad", yad);
                cmd.Parameters.AddWithValue("@idcast", idcast);
                cmd.Parameters.AddWithValue("@idcuruser", idcuruser);
                cmd.Parameters.AddWithValue("@curusernam", curusernam);
                cmd.Parameters.AddWithValue("@lastrec", lastrec);
                cmd.Parameters.AddWithValue("@idchk", idchk);
                cmd.Parameters.AddWithValue("@idkol", idkol);
                cmd.Parameters.AddWithValue("@idmoin", idmoin);
                cmd.Parameters.AddWithValue("@idtafseal", idtafseal);
                // Some t-suffixed arguments lose their suffix in the parameter name: takht goes to
                // @takh, mandt to @mand and tsht to @tsh. idsanadt, however, goes to @idsanad2.
                cmd.Parameters.AddWithValue("@takh", takht);
                cmd.Parameters.AddWithValue("@mand", mandt);
                cmd.Parameters.AddWithValue("@tsh", tsht);
                cmd.Parameters.AddWithValue("@idsanad2", idsanadt);
                cmd.Parameters.AddWithValue("@idsaz", idsazt);
                cmd.Parameters.AddWithValue("@idbank", idbankt);
                cmd.Parameters.AddWithValue("@salbon", salbont);
                cmd.Parameters.AddWithValue("@sarmaya", sarmayat);
                cmd.Parameters.AddWithValue("@pay", payt);
                cmd.Parameters.AddWithValue("@idpc", idpct);
                ///2
                cmd.Parameters.AddWithValue("@numfact2", numfact2);
                // In the second group, bas2, bed2, dat2, stut2, sharh2 and idsanadt2 shift up to
                // the number-3 slots. The remaining 2-suffixed arguments keep their number 2, for
                // example sstut2 to @sstut2 and takht2 to @takh2.
                cmd.Parameters.AddWithValue("@bas3", bas2);
                cmd.Parameters.AddWithValue("@bed3", bed2);
                cmd.Parameters.AddWithValue("@dat3", dat2);
                cmd.Parameters.AddWithValue("@stut3", stut2);
                cmd.Parameters.AddWithValue("@sharh3", sharh2);
                cmd.Parameters.AddWithValue("@sstut2", sstut2);
                cmd.Parameters.AddWithValue("@yad2", yad2);
                cmd.Parameters.AddWithValue("@idcast2", idcast2);
                cmd.Parameters.AddWithValue("@idcuruser2", idcuruser2);
                cmd.Parameters.AddWithValue("@curusernam2", curusernam2);
                cmd.Parameters.AddWithValue("@lastrec2", lastrec2);
                cmd.Parameters.AddWithValue("@idchk2", idchk2);
                cmd.Parameters.AddWithValue("@idkol2", idkol2);
                cmd.Parameters.AddWithValue("@idmoin2", idmoin2);
                cmd.Parameters.AddWithValue("@idtafseal2", idtafseal2);
                cmd.Parameters.AddWithValue("@takh2", takht2);
                cmd.Parameters.AddWithValue("@mand2", mandt2);
                cmd.Parameters.AddWithValue("@tsh2", tsht2);
                cmd.Parameters.AddWithValue("@idsanad3", idsanadt2);
                cmd.Parameters.AddWithValue("@idsaz2", idsazt2);
                cmd.Parameters.AddWithValue("@idbank2", idbankt2);
                cmd.Parameters.AddWithValue("@salbon2", salbont2);
                cmd.Parameters.AddWithValue("@sarmaya2", sarmayat2);
                cmd.Parameters.AddWithValue("@pay2", payt2);
                cmd.Parameters.AddWithValue("@idpc2", idpct2);

                // A single ExecuteNonQuery carries all three groups. If it throws a SqlException,
                // the confirmation below is skipped, the error dialog appears and false is
                // returned.
                cmd.ExecuteNonQuery();

                // This confirmation appears only after the procedure returns without error. It
                // blocks the caller until dismissed, and only then is true returned.
                System.Windows.Forms.MessageBox.Show("اطلاعات ثبت شد");
               
                return true;
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                      MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("run_sp(class)", "add_tosanadvanaghd", ex.Message.setlenformsg(), "0");
                return false;
            }
             
            catch (Exception ex)
            {
                run_sp.set_exception_log("run_sp(class)", "no_sp,run_sp_add_to_naghdvasanad()", ex.Message.setlenformsg(), "");
                return false;
            }
        }
    }
}
