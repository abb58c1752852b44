using System;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;

namespace CYVELIN
{
    partial class run_sp
    {
        /// <summary>
        /// Reads the monthly price for one item through the select_monprice procedure. Only the
        /// "monprice" column of the first row of the first result table is used, and any further
        /// rows are ignored. It returns 0 when there are no rows, when the column is empty, and
        /// after any caught error, so a caller cannot tell a real zero price from a failure.
        /// </summary>
        public static decimal select_monprice(int idcast)
        {
            decimal i = 0;
            DataSet ds = new DataSet();
            SqlConnection con = new SqlConnection(mainclass.ConString());
            try
            {
                con.Open();
                SqlCommand cmd = con.CreateCommand();
                cmd.CommandText = "select_monprice";
                // The timeout is counted in seconds, so 15000 lets the procedure run for a little
                // over four hours before the client gives up.
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@idcast", idcast);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                // Fill would add rows to a DataSet that already held data. The DataSet is new
                // here, so the Clear has nothing to remove.
                ds.Clear();
                da.Fill(ds);
                if (ds.Tables[0].Rows.Count > 0)
                 {
                     // The value goes through ToString and Nz with the fallback "0", so a DBNull
                     // or empty cell becomes 0 before it reaches Convert.ToDecimal. A text value
                     // that is not a number still throws a FormatException, which the general
                     // catch logs without showing a message.
                     i = Convert.ToDecimal(mainclass.Nz(ds.Tables[0].Rows[0]["monprice"].ToString(),"0"));
                 }
                return i;
            }
            catch (SqlException ex)
            {
                // A SqlException is shown to the user and then logged. Every other exception is
                // only logged, so the user sees nothing for those.
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "select_monprice", extention.setlenformsg(ex.Message),"1");
            }
            catch (Exception ex)
            {
                set_exception_log("run_sp(class)", "no_sp,select_monprice()", extention.setlenformsg(ex.Message),"");
            }
            finally
            {
                // Runs on every path, including the early return inside the try, so the connection
                // opened for this call is always closed.
                con.Close();
            }
            return 0;
        }

        public static bool chk_agtmp(string shfactor)
        {
            SqlConnection con = new SqlConnection(mainclass.ConString());
            try
            {
                con.Open();
                SqlCommand cmd = con.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "chk_agtmp";
                cmd.Parameters.AddWithValue("@st", 1);
                cmd.Parameters.AddWithValue("@shfactor", shfactor);
                SqlParameter ot = cmd.Parameters.Add("@outvar", SqlDbType.Int);
                ot.Direction = ParameterDirection.Output;
                cmd.ExecuteNonQuery();
                // If the procedure leaves @outvar as NULL, the value is DBNull. The int cast then
                // throws InvalidCastException, which the general catch logs, and the method
                // returns false.
                int i = ((int)cmd.Parameters["@outvar"].Value);
                if (i == 0)
                return true;
                return false;

            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "chk_agtmp", extention.setlenformsg(ex.Message),"1");
            }
            catch (Exception ex)
            {
                set_exception_log("run_sp(class)", "no_sp,chk_agtmp()", extention.setlenformsg(ex.Message),"");
            }
            finally
            {
                con.Close();
            }
            return false;
        }

        public static bool chk_nagative_numb(int shfactor)
        {
            SqlConnection con = new SqlConnection(mainclass.ConString());
            try
            {
                con.Open();
                SqlCommand cmd = con.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "chk_neg_numbprc";
                cmd.Parameters.AddWithValue("@numfact", shfactor);
                SqlParameter ot = cmd.Parameters.Add("@outvar", SqlDbType.Int);
                ot.Direction = ParameterDirection.Output;
                cmd.ExecuteNonQuery();
                int i = ((int)cmd.Parameters["@outvar"].Value);
                if (i == 0)
                    return true;
                return false;
            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "chk_neg_numbprc", extention.setlenformsg(ex.Message),"1");
            }
            catch (Exception ex)
            {
                set_exception_log("run_sp(class)", "no_sp,chk_nagative_numb()", extention.setlenformsg(ex.Message),"");
            }
            finally
            {
                con.Close();
            }
            return false;
        }
        /// <summary>
        /// Returns the id of the active database taken from the first column of the first row of
        /// activedb_sp. It returns 0 after any error. That includes no rows at all, because
        /// ExecuteScalar then returns null and the int cast throws.
        /// </summary>
        public static int select_activedatabase_id()
        {
            int i = 0;
            SqlConnection con = new SqlConnection(mainclass.ConString());
            try
            {
                con.Open();
                SqlCommand cmd = con.CreateCommand();
                cmd.CommandText = "activedb_sp";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", 1);
                i = (int) cmd.ExecuteScalar();
                return i;
            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "activedb_sp", extention.setlenformsg(ex.Message),"1");
            }
            catch (Exception ex)
            {
                set_exception_log("run_sp(class)", "no_sp,select_activedatabase_id()", extention.setlenformsg(ex.Message),"");
            }
            finally
            {
                con.Close();
            }
            return 0;

        }

       
        /// <summary>
        /// Lists the minimum stock levels. This method uses mainclass.ConnectionString(), which
        /// returns a connection object, and not ConString(), which returns the connection text the
        /// other methods use. If the procedure gives no table, or an error is caught, the method
        /// returns whatever mainclass.selsql("select 0") produces. Callers therefore get a DataSet
        /// rather than null in those cases.
        /// </summary>
        public static DataSet select_minnumb()
        {
            DataSet ds = new DataSet();
            SqlConnection con = mainclass.ConnectionString();
            try
            {
                con.Open();
                SqlCommand cmd = new SqlCommand("minnumb_sp", con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", 1);
                
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                ds.Clear();
                da.Fill(ds);
                if (ds.Tables.Count > 0)
                    return ds;
                return mainclass.selsql("select 0");
            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "minnumb_sp", extention.setlenformsg(ex.Message),"0");

            }
            catch (Exception ex)
            {
                set_exception_log("run_sp(class)", "no_sp,select_minnumb()", extention.setlenformsg(ex.Message),"");
            }
            finally
            {
                con.Close();
            }
            return mainclass.selsql("select 0");
        }

        public static bool chk_mande_bank(int idbank,int st)
        {
            SqlConnection con = new SqlConnection(mainclass.ConString());
            try
            {
                    con.Open();
                    SqlCommand cmd = con.CreateCommand();
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandText = "chk_mande_bank_sp";
                    cmd.Parameters.AddWithValue("@st", st);
                    cmd.Parameters.AddWithValue("@idbank", idbank);
                    SqlParameter ot = cmd.Parameters.Add("@outvar", SqlDbType.Int);
                    ot.Direction = ParameterDirection.Output;
                    cmd.ExecuteNonQuery();
                    int i = ((int)cmd.Parameters["@outvar"].Value);
                    if (i == 0)
                        return true;
                    return false;
            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "chk_mande_bank", extention.setlenformsg(ex.Message), st.ToString());

            }
            catch (Exception ex)
            {
                set_exception_log("run_sp(class)", "no_sp,chk_mande_bank()", extention.setlenformsg(ex.Message),"");
            }
            finally
            {
                con.Close();
            }
            return false;
        }
        public static DataSet selfrom_prctmp(int idprctmp)
        {
            try
            {
                SqlCommand cmd = new SqlCommand("numb_factor", mainclass.ConnectionString());
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", 1);
                cmd.Parameters.AddWithValue("@idprctmp", idprctmp);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                DataSet ds = new DataSet();
                ds.Clear();
                da.Fill(ds);
                return ds;
            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "numb_factor", extention.setlenformsg(ex.Message),"1");
            }
            catch (Exception ex)
            {
                set_exception_log("run_sp(class)", "no_sp,selfrom_prctmp()", extention.setlenformsg(ex.Message),"");
            }
            DataSet fds = new DataSet();
            fds = null;
            return null;
        }
        public static string selfrom_prctmp_numbtxt(decimal numb_final ,int box)
        {
            string str = "";
            try
            {
                SqlCommand cmd = new SqlCommand("numb_factor", mainclass.ConnectionString());
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", 2);
                cmd.Parameters.AddWithValue("@numb", numb_final);
                cmd.Parameters.AddWithValue("@box", box );
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                DataSet ds = new DataSet();
                ds.Clear();
                da.Fill(ds);
                if (ds.Tables[0].Rows.Count > 0)
                {
                    str = mainclass.Nz(ds.Tables[0].Rows[0]["numbtxt_final"].ToString(),"");
                }
                ds.Dispose();
                return str;
            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "numb_factor", extention.setlenformsg(ex.Message), "2");
            }
            catch (Exception ex)
            {
                set_exception_log("run_sp(class)", "no_sp,selfrom_prctmp_numbtxt()", extention.setlenformsg(ex.Message),"");
            }
            return str;
        }

        public static bool update_prctmp_lastprice(int idcast)
        { 
         SqlConnection con = new SqlConnection(mainclass.ConString());
             try
             {
                 con.Open();
                 SqlCommand cmd = con.CreateCommand();
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandText = "update_prctmp_lastprice_sp";
                    cmd.Parameters.AddWithValue("@st", 1);
                    cmd.Parameters.AddWithValue("@idcast", idcast);
                    SqlParameter ot = cmd.Parameters.Add("@err", SqlDbType.Int);
                    ot.Direction = ParameterDirection.Output;
                    cmd.ExecuteNonQuery();
                 int i = ((int)cmd.Parameters["@err"].Value);
                 if (i == 0)
                   return true;
                 return false;
             }
             catch (SqlException ex)
             {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "update_prctmp_lastprice_sp", extention.setlenformsg(ex.Message), "1");
             }
             catch (Exception ex)
             {
                 set_exception_log("run_sp(class)", "no_sp,update_prctmp_lastprice()", extention.setlenformsg(ex.Message),"");
             }
             finally
             {
                 con.Close();
             }
        return false;
        }
        public static DataSet selprcq_haval_s(int idanbar,string srch,int ns)
        {
            try
            {
                SqlCommand cmd = new SqlCommand("prcq_haval_s", mainclass.ConnectionString());
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@idanbar", idanbar);
                cmd.Parameters.AddWithValue("@ns", ns);
                cmd.Parameters.AddWithValue("@sstr", srch);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                DataSet ds = new DataSet();
                ds.Clear();
                da.Fill(ds);
                return ds;
            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp", "prcq_haval_s", extention.setlenformsg(ex.Message),"0");
            }
            catch (Exception ex)
            {
                set_exception_log("run_sp", "no_sp,selprcq_haval_s()", extention.setlenformsg(ex.Message),"");
            }
            DataSet fds = new DataSet();
            fds = null;
            return null;
        }
        /// <summary>
        /// Searches the temporary dispatch lines of one item by the text sstr. The method returns
        /// null after a caught error.
        /// </summary>
        public static DataSet selprctmpq_haval_des(int idcast, string sstr)
        {
            try
            {
                SqlCommand cmd = new SqlCommand("prctmpq_haval_d", mainclass.ConnectionString());
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@idcast",idcast);
                cmd.Parameters.AddWithValue("@sstr", sstr);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                DataSet ds = new DataSet();
                ds.Clear();
                da.Fill(ds);
                return ds;
            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp", "prctmpq_haval_d", extention.setlenformsg(ex.Message),"0");
            }
            catch (Exception ex)
            {
                set_exception_log("run_sp", "no_sp,selprctmpq_haval_des()", extention.setlenformsg(ex.Message),"");
            }
            DataSet fds = new DataSet();
            fds = null;
            return null;
        }
        public static DataSet selnumbq_numbq_haval (int idkala)
        {
            try
            {
                SqlCommand cmd = new SqlCommand("numbq_haval", mainclass.ConnectionString());
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@idprc",idkala); 
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                DataSet ds = new DataSet();
                ds.Clear();
                da.Fill(ds);
                return ds;
            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp", "numbq_haval", extention.setlenformsg(ex.Message),"0");
            }
            catch (Exception ex)
            {
                set_exception_log("run_sp", "no_sp,selnumbq_numbq_haval()", extention.setlenformsg(ex.Message),"");
            }
            DataSet fds = new DataSet();
            fds = null;
            return null;
        }

        /// <summary>
        /// Works like selnumbq_numbq_haval but uses procedure numbq_havalkh. Its log entries reuse
        /// the numbq_haval and selnumbq_numbq_haval() names, so log lines from the two methods look
        /// the same.
        /// </summary>
        public static DataSet selnumbq_numbq_havalkh(int idkala)
        {
            try
            {
                SqlCommand cmd = new SqlCommand("numbq_havalkh", mainclass.ConnectionString());
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@idprc", idkala);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                DataSet ds = new DataSet();
                ds.Clear();
                da.Fill(ds);
                return ds;
            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp", "numbq_haval", extention.setlenformsg(ex.Message), "0");
            }
            catch (Exception ex)
            {
                set_exception_log("run_sp", "no_sp,selnumbq_numbq_haval()", extention.setlenformsg(ex.Message), "");
            }
            DataSet fds = new DataSet();
            fds = null;
            return null;
        }
        public static DataSet anbar_haval(int st, int id)
        {
            SqlConnection con = new SqlConnection(mainclass.ConString());
            DataSet ds = new DataSet();
            ds.Clear();
            try
            {
                con.Open();
                SqlCommand cmd = con.CreateCommand();
                cmd.CommandText = "anbar_haval";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", st);
                cmd.Parameters.AddWithValue("@id", id);
                cmd.Parameters.Add("@outvar", SqlDbType.Int);
                cmd.Parameters["@outvar"].Direction = ParameterDirection.Output;
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(ds);
               
            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp", "anbar_haval", extention.setlenformsg(ex.Message), st.ToString());
            }
            catch (Exception ex)
            {
                set_exception_log("run_sp", "no_sp,anbar_haval()", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                con.Close();
            }
            return ds;
        }
        /// <summary>
        /// Works like anbar_haval but uses procedure anbar_havalkh. After an error it also returns
        /// an empty or partly filled DataSet rather than null.
        /// </summary>
        public static DataSet anbar_havalkh(int st, int id)
        {
            SqlConnection con = new SqlConnection(mainclass.ConString());
            DataSet ds = new DataSet();
            ds.Clear();
            try
            {
                con.Open();
                SqlCommand cmd = con.CreateCommand();
                cmd.CommandText = "anbar_havalkh";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", st);
                cmd.Parameters.AddWithValue("@id", id);
                cmd.Parameters.Add("@outvar", SqlDbType.Int);
                cmd.Parameters["@outvar"].Direction = ParameterDirection.Output;
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(ds);
            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp", "anbar_havalkh", extention.setlenformsg(ex.Message), st.ToString());
            }
            catch (Exception ex)
            {
                set_exception_log("run_sp", "no_sp,anbar_havalkh()", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                con.Close();
            }
            return ds;
        }
        /// <summary>
        /// Deletes the temporary dispatch lines that match cod and idcast. It returns true once the
        /// procedure runs without an exception, whatever number of rows it removed.
        /// </summary>
        public static bool run_sp_del_from_prctmp_haval(int cod, int idcast)
        {
            SqlConnection con = mainclass.ConnectionString();
            try
            {
                // This replaces the connection created just above it. Only this second connection
                // is opened, and it is the one the finally block closes.
                con = mainclass.ConnectionString();
                SqlCommand cmd = new SqlCommand("del_from_prctmp_haval", con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@idcast", idcast);
                cmd.Parameters.AddWithValue("@cod", cod);
                con.Open();
                cmd.ExecuteNonQuery();
                return true;

            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp", "del_from_prctmp_haval", extention.setlenformsg(ex.Message),"0");
                return false;
            }
            catch (Exception ex)
            {
                set_exception_log("run_sp", "no_sp,run_sp_del_from_prctmp_haval()", extention.setlenformsg(ex.Message),"");
                return false;
            }
            finally
            {
                con.Close();
            }

        }
        public static int anbnar_havalins_sp(int idc, string numf, decimal numft, DateTime dt, int a, int idanbarf, string c, int idcuruser, string curusernam,string anbarg)
        { 
         SqlConnection con = new SqlConnection(mainclass.ConString());
         int t = 0;
             try
             {
                 con.Open();
                 SqlCommand cmd = con.CreateCommand();
                 cmd.CommandText = "anbar_havalins_sp";
                 cmd.CommandTimeout = 15000;
                 cmd.CommandType = CommandType.StoredProcedure;
                 cmd.Parameters.AddWithValue("@idc", idc);
                 cmd.Parameters.AddWithValue("@numf", numf);
                 cmd.Parameters.AddWithValue("@numft", numft);
                 cmd.Parameters.AddWithValue("@dt", dt);
                 cmd.Parameters.AddWithValue("@a", a);
                 cmd.Parameters.AddWithValue("@idanbarf", idanbarf);
                 cmd.Parameters.AddWithValue("@c", c);
                 cmd.Parameters.AddWithValue("@idcuruser", idcuruser);
                 cmd.Parameters.AddWithValue("@curusernam", curusernam);
                 cmd.Parameters.AddWithValue("@anbarg", anbarg);
                 SqlParameter ot = cmd.Parameters.Add("@err", SqlDbType.Int);
                 ot.Direction = ParameterDirection.Output;
                 cmd.ExecuteNonQuery();
                  t = ((int)cmd.Parameters["@err"].Value);
                 if (t > 0)
                 {
                     return t;
                 }
                 return -1;
             }
             catch (SqlException ex)
             {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp", "anbar_havalins_sp", extention.setlenformsg(ex.Message),"0");
             }
             catch (Exception ex)
             {
                 set_exception_log("run_sp", "no_sp,anbnar_havalins_sp()", extention.setlenformsg(ex.Message),"");
             }
             finally
             {
                 con.Close();
             }
        return -1;
        }
         public static bool anbnar_haval_update_sp(int idc, string numf, decimal numft, DateTime dt, int a, int idanbarf, string c, int idcuruser, string curusernam,string anbarg,int idhavale)
        { 
         SqlConnection con = new SqlConnection(mainclass.ConString());
         int t = 0;
             try
             {
                 con.Open();
                 SqlCommand cmd = con.CreateCommand();
                 cmd.CommandText = "anbar_haval_update_sp";
                 cmd.CommandTimeout = 15000;
                 cmd.CommandType = CommandType.StoredProcedure;
                 cmd.Parameters.AddWithValue("@idc", idc);
                 cmd.Parameters.AddWithValue("@numf", numf);
                 cmd.Parameters.AddWithValue("@numft", numft);
                 cmd.Parameters.AddWithValue("@dt", dt);
                 cmd.Parameters.AddWithValue("@a", a);
                 cmd.Parameters.AddWithValue("@idanbarf", idanbarf);
                 cmd.Parameters.AddWithValue("@c", c);
                 cmd.Parameters.AddWithValue("@idcuruser", idcuruser);
                 cmd.Parameters.AddWithValue("@curusernam", curusernam);
                 cmd.Parameters.AddWithValue("@anbarg", anbarg);
                 cmd.Parameters.AddWithValue("@idhaval", idhavale);
                 SqlParameter ot = cmd.Parameters.Add("@err", SqlDbType.Int);
                 ot.Direction = ParameterDirection.Output;
                 cmd.ExecuteNonQuery();
                 t = ((int)cmd.Parameters["@err"].Value);
                 if (t == 0)
                     return true;
                 return false;
             }
             catch (SqlException ex)
             {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp", "anbar_havalins_sp", extention.setlenformsg(ex.Message),"0");
             }
             catch (Exception ex)
             {
                 set_exception_log("run_sp", "no_sp,anbnar_havalins_sp()", extention.setlenformsg(ex.Message),"");
             }
             finally
             {
                 con.Close();
             }
        return false;
        }


        public static bool chk_shfactor_convert(int shfactor)
        {
            SqlConnection con = new SqlConnection(mainclass.ConString());
            try
            {
                con.Open();
                SqlCommand cmd = con.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "copyfactor_convert";
                cmd.Parameters.AddWithValue("@st", 1);
                cmd.Parameters.AddWithValue("@shfactor", shfactor);
                SqlParameter ot = cmd.Parameters.Add("@outvar", SqlDbType.Int);
                ot.Direction = ParameterDirection.Output;
                cmd.ExecuteNonQuery();
                int i = ((int)cmd.Parameters["@outvar"].Value);
                if (i == 0)
                    return false;
                return true;

            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "copyfactor_convert", extention.setlenformsg(ex.Message),"1");
            }
            catch (Exception ex)
            {
                set_exception_log("run_sp(class)", "no_sp,chk_shfactor_convert()", extention.setlenformsg(ex.Message),"");
            }
            finally
            {
                con.Close();
            }
            return false;
        }
    }

    



}
