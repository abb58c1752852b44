using System;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace CYVELIN
{
    partial class run_sp
   
    {
        /// <summary>
        /// Loads the result of g_kharidfrosh. On success it returns the filled DataSet; on any
        /// failure it returns null.
        /// </summary>
        public static DataSet g_kharidfrosh()
        {
            SqlConnection cnn = mainclass.ConnectionString();
            DataSet ds = new DataSet();
            try
            {
                cnn.Open();
                // CommandType is left at its Text default, so the name is sent as a bare batch.
                // SQL Server runs it as a procedure call only because it is the first statement.
                SqlCommand cmd = new SqlCommand("g_kharidfrosh", cnn);
                
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                ds.Clear();
                da.Fill(ds);
                return ds;
   
            }
            catch (SqlException e1)
            {
                // The user sees only database errors. Every other exception type is logged
                // silently.
                MessageBox.Show(extention.setlenformsg(e1.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "g_kharidfrosh", extention.setlenformsg(e1.Message), "0");
            }
            catch (Exception e)
            {
                set_exception_log("run_sp(class)", "no_sp,g_kharidfrosh()", extention.setlenformsg(e.Message), "");
                


            }
            finally
            {
                // Close is also run before the return inside try hands back ds, so the caller
                // receives a DataSet that is already fully loaded and disconnected.
                cnn.Close();

            }
            ds = null;
            // null means failure. A SqlException has already been shown to the user, while other
            // errors were only logged, so callers must check for null before use.
            return null;
        }
        
        public static DataSet gozaresh_factror(int idtot)
        {
            DataSet ds = new DataSet();
            SqlConnection cnn = mainclass.ConnectionString();
            try
            {
                cnn.Open();
                // The procedure name gozaresh_factro differs from the method name
                // gozaresh_factror. Use the procedure name when searching the database.
                SqlCommand cmd = new SqlCommand("gozaresh_factro", cnn);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@idtot", idtot);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                ds.Clear();
                da.Fill(ds);
                return ds;
            }
            catch (SqlException e1)
            {
                MessageBox.Show(extention.setlenformsg(e1.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "gozaresh_factro", extention.setlenformsg(e1.Message), "0");
            }
            catch (Exception e)
            {
                set_exception_log("run_sp(class)", "no_sp,gozaresh_factror()", extention.setlenformsg(e.Message), "");
            }
            finally
            {
                cnn.Close();
            }
            ds = null;
            return null;
        }
        public static DataSet gozaresh_factror2(int idtot)
        {
           DataSet ds = new DataSet();
           SqlConnection cnn = mainclass.ConnectionString();
            try
            {
                cnn.Open();
                SqlCommand cmd = new SqlCommand("gozaresh_factro2", cnn);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@idtot", idtot);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                ds.Clear();
                da.Fill(ds);
                return ds;
            }
            catch (SqlException e1)
            {
                MessageBox.Show(extention.setlenformsg(e1.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)","gozaresh_factro", extention.setlenformsg(e1.Message),"0");
            }
            catch (Exception e)
            {
                // This log label is the same as the one in gozaresh_factror, so log entries from
                // the two methods cannot be told apart.
                set_exception_log("run_sp(class)", "no_sp,gozaresh_factror()", extention.setlenformsg(e.Message), "");
            }
            finally
            {
                cnn.Close();
            }
            ds = null;
            return null;
        }
        public static bool endfactor(string matntmp,string matn1,string matn2)
        {
            // Unlike the readers above, this method builds its own connection from the connection
            // string.
            SqlConnection cnn = new SqlConnection(mainclass.ConString());
            try
            {
                cnn.Open();
                SqlCommand cmd = new SqlCommand("endfactor1", cnn);  
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@matntmp",matntmp );
                cmd.Parameters.AddWithValue("@matn1",matn1 );
                cmd.Parameters.AddWithValue("@matn2",matn2 );
                cmd.ExecuteNonQuery();
                // true only means the procedure ran without raising an error; no result is
                // checked.
                return true;
            }
            catch (SqlException e1)
            {
                MessageBox.Show(extention.setlenformsg(e1.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)","endfactor1", extention.setlenformsg(e1.Message),"0");
            }
            catch (Exception e)
            {
                set_exception_log("run_sp(class)", "no_sp,endfactor()", extention.setlenformsg(e.Message), "");
            }
            finally
            {
                cnn.Close();
            }
            return false;
        }
        public static DataSet sh_unit()
        {
            SqlConnection cnn = mainclass.ConnectionString();
            DataSet ds = new DataSet();
            try
            {
                cnn.Open();
                // Reads all unit names in one column, in no guaranteed order, since there is no
                // ORDER BY.
                SqlCommand cmd = new SqlCommand("select nam from units1 ", cnn); 
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                ds.Clear();
                da.Fill(ds);
                return ds;
            }
            catch (SqlException e1)
            {
                MessageBox.Show(extention.setlenformsg(e1.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "no_sp,sh_unit()", extention.setlenformsg(e1.Message), "0");
            }
            catch (Exception e)
            {
                set_exception_log("run_sp(class)", "no_sp,sh_unit()", extention.setlenformsg(e.Message), "");
            }
            finally
            {
                cnn.Close();
            }
            ds = null;
            return null;
        }
        
        /// <summary>
        /// Repoints fn_tot at the table numbered a. Errors are shown or logged but never returned,
        /// so callers cannot tell whether the switch happened.
        /// </summary>
        public static void chtot(int a,bool erms)
        {
            
            SqlConnection cnn = new SqlConnection(mainclass.ConString());
            try
            {
                cnn.Open();
                SqlCommand cmdt = cnn.CreateCommand();
               // The number is appended into the DDL text rather than passed as a parameter,
               // because a table name cannot be a query parameter. Since a is an int, only digits
               // and a minus sign can reach the text. Example: a = 7 makes fn_tot read
               // [tot].dbo.t7. This changes the function definition in the database, so every
               // later query that reads fn_tot uses the new table, for every session.
               cmdt.CommandText=  "alter FUNCTION fn_tot() RETURNS Table AS RETURN (SELECT * from [tot].dbo.t"+a.ToString()+")";
                cmdt.CommandTimeout = 15000;
                cmdt.CommandType = CommandType.Text;
                cmdt.ExecuteNonQuery();
            }
            catch (SqlException e1)
            {
                MessageBox.Show(extention.setlenformsg(e1.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "no_sp,chtot()", extention.setlenformsg(e1.Message), "0");
            }
            catch (Exception e)
            {
                set_exception_log("run_sp(class)", "no_sp,chtot()", extention.setlenformsg(e.Message), "");
            }
            finally
            {
                cnn.Close();
            }
            // chktot runs even when the alter above failed, because the catch blocks only report
            // and log. It only runs when erms is true, and it has an empty body, so at present
            // this call has no effect.
            if (erms) chktot(a);
        }
        public static void chktot(int a)
        {
        }

        internal static DataSet readtotchkq(int idcast)
        {
          
            SqlConnection cnn = new SqlConnection(mainclass.ConString());
            DataSet ds = new DataSet();
            try
            {
                cnn.Open();
                SqlCommand cmd = cnn.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "s_totchkq";
                cmd.CommandTimeout = 15000;
                cmd.Parameters.AddWithValue("@idcast", idcast);
                // The current local time is read on each call, so the result depends on the moment
                // the method runs.
                cmd.Parameters.AddWithValue("@dat", System.DateTime.Now);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                ds.Clear();
                da.Fill(ds);
                return ds;
            }
            catch (SqlException e1)
            {
                MessageBox.Show(extention.setlenformsg(e1.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "s_totchkq", extention.setlenformsg(e1.Message), "0");
            }
            catch (Exception e)
            {
                set_exception_log("run_sp(class)", "no_sp,readtotchkq()", extention.setlenformsg(e.Message), "");
            }
            finally
            {
                cnn.Close();
            }
            // The set is returned even on failure, so callers get an empty DataSet instead of
            // null. This differs from the other readers here.
            return ds;
        }

        /// <summary>
        /// dt is filled in place and must not be null. If it is null, the NullReferenceException is
        /// logged and the method returns false.
        /// </summary>
        public  static bool chkpass(string username, string password,DataTable dt)
        {
            SqlConnection cnn = mainclass.ConnectionString2();
            string s1 = "select id,password,yallowuser from users where id=@id";
            
            try
            {
                
                cnn.Open();
                SqlCommand cmd = cnn.CreateCommand();
                cmd.CommandText = s1;
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.Text;
                // A null username is sent as DBNull. The comparison id = NULL matches no row, so
                // the result is false without any exception.
                cmd.Parameters.AddWithValue("@id", (object)username ?? DBNull.Value);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                dt.Clear();
                da.Fill(dt);
                // This only checks that the user id exists. The password column is loaded into dt
                // for the caller to compare; this method does not check it. dt is cleared first,
                // so rows from an earlier call cannot remain.
                if (dt.Rows.Count == 0)
                    return false;

                return true;

            }
            catch (SqlException e1)
            {
                MessageBox.Show(extention.setlenformsg(e1.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "no_sp,chkpass()", extention.setlenformsg(e1.Message), "0");
            }
            catch (Exception e)
            {
                set_exception_log("run_sp(class)", "no_sp,chkpass()", extention.setlenformsg(e.Message), "");
            }
            finally
            {
                cnn.Close();
            }
            return false;
        }

        internal static void setcuruser(int uidt, bool yut, string username)
        {
             SqlConnection cnn = mainclass.ConnectionString();
             int tmp = 0;
             // The flag is stored as 1 or 0. Example: yut = true with uidt = 4 writes
             // yallowuser=1, curuserid=4.
             if (yut)  tmp=1;
                // The update has no WHERE clause, so it overwrites curuser, yallowuser and
                // curuserid on every row of currentuser. Only integers are appended into the text;
                // the user name goes in as a parameter.
                string s1 = "update currentuser set curuser=@curuser" +
                    ",yallowuser=" + tmp.ToString() + ",curuserid=" + uidt.ToString() ;
          
            try
            {
                cnn.Open();
                SqlCommand cmd = cnn.CreateCommand();
                cmd.CommandText = s1;
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.Text;
                // A null name is stored as an empty string, not as NULL.
                cmd.Parameters.AddWithValue("@curuser", (object)username ?? string.Empty);
                cmd.ExecuteNonQuery();
            }
            catch (SqlException e1)
            {
                MessageBox.Show(extention.setlenformsg(e1.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "no_sp,setcuruser()", extention.setlenformsg(e1.Message), "0");
            }
            catch (Exception e)
            {
                set_exception_log("run_sp(class)", "no_sp,setcuruser()", extention.setlenformsg(e.Message), "");
            }
            finally
            {
                cnn.Close();
            }
            
        }

        public static bool pivot2_ins(DateTime d1,DateTime d2)
        {
            SqlConnection cnn = new SqlConnection(mainclass.ConString());
            try
            {
                cnn.Open();
                SqlCommand cmd = cnn.CreateCommand();
                cmd.CommandText = "frmpivot2";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@fd", d1);
                cmd.Parameters.AddWithValue("@ed", d2);
                // AddWithValue with 0 gives this output parameter an int type taken from that
                // value. level5_ins and the other methods use an explicit SqlDbType.Int instead.
                SqlParameter pqty = cmd.Parameters.AddWithValue("@err", 0);
                pqty.Direction = ParameterDirection.Output;
                cmd.ExecuteNonQuery();
                // The cast only works while the procedure sets @err to an int. If it leaves the
                // output as NULL, the value is DBNull and the cast throws InvalidCastException.
                // That exception goes to the general catch, so the call returns false and no
                // message is shown.
                int err = (int)cmd.Parameters["@err"].Value;
                if (err == 0) return true; else return false;
            }
            catch (SqlException e1)
            {
                MessageBox.Show(extention.setlenformsg(e1.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "frmpivot2", extention.setlenformsg(e1.Message), "0");
            }
            catch (Exception e)
            {
                set_exception_log("run_sp(class)", "no_sp,pivot2_ins()", extention.setlenformsg(e.Message), "");
            }
            finally
            {
                cnn.Close();
            }
            return false;
        }

        public static bool level5_ins(string lnam)
        {
            SqlConnection cnn = new SqlConnection(mainclass.ConString());
            int err = 0;
            try
            {
                cnn.Open();
                SqlCommand cmd = cnn.CreateCommand();
                cmd.CommandText = "level5_sp";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", 1);
                cmd.Parameters.AddWithValue("@lnam", lnam);
                SqlParameter pqty = cmd.Parameters.Add("@err", System.Data.SqlDbType.Int);
                pqty.Direction = ParameterDirection.Output;
                cmd.ExecuteNonQuery();
                // A nonzero @err is a failure reported by the procedure. It returns false without
                // any message to the user, unlike a SqlException.
                err = (int)cmd.Parameters["@err"].Value;
                if (err == 0) return true; else return false;
            }
            catch (SqlException e1)
            {
                MessageBox.Show(extention.setlenformsg(e1.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "level5_sp", extention.setlenformsg(e1.Message),"1");
            }
            catch (Exception e)
            {
                set_exception_log("run_sp(class)", "no_sp,level5_ins()", extention.setlenformsg(e.Message), "");
            }
            finally
            {
                cnn.Close();
            }
            return false;
        }

        public static bool level6_ins(string lnam)
        {
            SqlConnection cnn = new SqlConnection(mainclass.ConString());
            int err = 0;
            try
            {
                cnn.Open();
                SqlCommand cmd = cnn.CreateCommand();
                cmd.CommandText = "level6_sp";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", 1);
                cmd.Parameters.AddWithValue("@lnam", lnam);
                SqlParameter pqty = cmd.Parameters.Add("@err", System.Data.SqlDbType.Int);
                pqty.Direction = ParameterDirection.Output;
                cmd.ExecuteNonQuery();
                err = (int)cmd.Parameters["@err"].Value;
                if (err == 0) return true; else return false;
            }
            catch (SqlException e1)
            {
                MessageBox.Show(extention.setlenformsg(e1.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)","level6_sp", extention.setlenformsg(e1.Message),"1");
            }
            catch (Exception e)
            {
                set_exception_log("run_sp(class)", "no_sp,level6_ins()", extention.setlenformsg(e.Message), "");
            }
            finally
            {
                cnn.Close();
            }
            return false;
        }
      
 

        /// <summary>
        /// st is passed straight through to monunit_sp and chooses its action. The log code is
        /// fixed at "1" no matter which st was sent.
        /// </summary>
        public static bool monunit(int st, string lnam, decimal price,int id)
        {
            SqlConnection cnn = new SqlConnection(mainclass.ConString());
            int err = 0;
            try
            {
                cnn.Open();
                SqlCommand cmd = cnn.CreateCommand();
                cmd.CommandText = "monunit_sp";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", st);
                cmd.Parameters.AddWithValue("@lnam", lnam);
                cmd.Parameters.AddWithValue("@price", price);
                cmd.Parameters.AddWithValue("@id", id);
                
                SqlParameter pqty = cmd.Parameters.Add("@err", System.Data.SqlDbType.Int);
                pqty.Direction = ParameterDirection.Output;
                cmd.ExecuteNonQuery();
                err = (int)cmd.Parameters["@err"].Value;
                if (err == 0) return true; else return false;
            }
            catch (SqlException e1)
            {
                MessageBox.Show(extention.setlenformsg(e1.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "monunit_sp", extention.setlenformsg(e1.Message),"1");
            }
            catch (Exception e)
            {
                set_exception_log("run_sp(class)", "no_sp,monunit_ins()", extention.setlenformsg(e.Message), "");
            }
            finally
            {
                cnn.Close();
            }
            return false;
        }
       
        public static bool tolidtmp_edit(int id,decimal numb)
        {
            SqlConnection cnn = new SqlConnection(mainclass.ConString());
            int err = 0;
            try
            {
                cnn.Open();
                SqlCommand cmd = cnn.CreateCommand();
                cmd.CommandText = "tolid";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                // Action code 19 selects the edit path inside tolid, and the same code is written
                // to the log on failure. Keep the two in step if either changes.
                cmd.Parameters.AddWithValue("@st", 19);
                // The name is passed exactly as written, with two at signs. The procedure must
                // declare a parameter with that exact name; otherwise the call fails and lands in
                // the SqlException branch.
                cmd.Parameters.AddWithValue("@@idprc", id);
                cmd.Parameters.AddWithValue("@numb", numb);
                SqlParameter pqty = cmd.Parameters.Add("@err", System.Data.SqlDbType.Int);
                pqty.Direction = ParameterDirection.Output;
                cmd.ExecuteNonQuery();
                err = (int)cmd.Parameters["@err"].Value;
                if (err == 0) return true; else return false;
            }
            catch (SqlException e1)
            {
                MessageBox.Show(extention.setlenformsg(e1.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "tolid", extention.setlenformsg(e1.Message), "19");
            }
            catch (Exception e)
            {
                set_exception_log("run_sp(class)", "no_sp,tolidtmp_edit()", extention.setlenformsg(e.Message), "");
            }
            finally
            {
                cnn.Close();
            }
            return false;
        }
        public static bool tolidtmp_ins(string nam, long idprc, decimal numb, string unit, int stut, decimal per)
        {
            SqlConnection cnn = new SqlConnection(mainclass.ConString());
            int err = 0;
            try
            {
                cnn.Open();
                SqlCommand cmd = cnn.CreateCommand();
                cmd.CommandText = "tolid";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", 2);
                cmd.Parameters.AddWithValue("@nam", nam);
                cmd.Parameters.AddWithValue("@idprc", idprc);
                cmd.Parameters.AddWithValue("@numb", numb);
                cmd.Parameters.AddWithValue("@unit", unit);
                cmd.Parameters.AddWithValue("@stut", stut);
                cmd.Parameters.AddWithValue("@per", per);
                SqlParameter pqty = cmd.Parameters.Add("@err", System.Data.SqlDbType.Int);
                pqty.Direction = ParameterDirection.Output;
                cmd.ExecuteNonQuery();
                err = (int)cmd.Parameters["@err"].Value;
                if (err == 0) return true; else return false;
            }
            catch (SqlException e1)
            {
                MessageBox.Show(extention.setlenformsg(e1.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)","tolid", extention.setlenformsg(e1.Message), "2");
            }
            catch (Exception e)
            {
                set_exception_log("run_sp(class)", "no_sp,tolidtmp_ins()", extention.setlenformsg(e.Message), "");
            }
            finally
            {
                cnn.Close();
            }
            return false;
        }

        public static bool tolidtmp_auto_ins(string nam, long idprc, decimal numb, string unit, int stut, decimal per)
        {
            SqlConnection cnn = new SqlConnection(mainclass.ConString());
            int err = 0;
            try
            {
                cnn.Open();
                SqlCommand cmd = cnn.CreateCommand();
                cmd.CommandText = "tolid_auto";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", 2);
                cmd.Parameters.AddWithValue("@nam", nam);
                cmd.Parameters.AddWithValue("@idprc", idprc);
                cmd.Parameters.AddWithValue("@numb", numb);
                cmd.Parameters.AddWithValue("@unit", unit);
                cmd.Parameters.AddWithValue("@stut", stut);
                cmd.Parameters.AddWithValue("@per", per);
                SqlParameter pqty = cmd.Parameters.Add("@err", System.Data.SqlDbType.Int);
                pqty.Direction = ParameterDirection.Output;
                cmd.ExecuteNonQuery();
                err = (int)cmd.Parameters["@err"].Value;
                if (err == 0) return true; else return false;
            }
            catch (SqlException e1)
            {
                MessageBox.Show(extention.setlenformsg(e1.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // The log entry names tolid and code 2, and the general catch uses the
                // tolidtmp_ins label. Entries from this method therefore look the same as entries
                // from tolidtmp_ins.
                set_exception_log("run_sp(class)", "tolid", extention.setlenformsg(e1.Message), "2");
            }
            catch (Exception e)
            {
                set_exception_log("run_sp(class)", "no_sp,tolidtmp_ins()", extention.setlenformsg(e.Message), "");
            }
            finally
            {
                cnn.Close();
            }
            return false;
        }
        
        public static bool kart_tolid_ins_m(string nam, long idprc, decimal numb, string unit, int stut, int per,
            int price, int chb, int rauto, int radd,int nf,int idkart)
        {
            SqlConnection cnn = new SqlConnection(mainclass.ConString());
            try
            {
                cnn.Open();
                SqlCommand cmd = cnn.CreateCommand();
                cmd.CommandText = "kart_tolid_sp";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", 5);
                cmd.Parameters.AddWithValue("@nam", nam);
                cmd.Parameters.AddWithValue("@idprc", idprc);
                cmd.Parameters.AddWithValue("@numb", numb);
                cmd.Parameters.AddWithValue("@unit", unit);
                cmd.Parameters.AddWithValue("@stut", stut);
                cmd.Parameters.AddWithValue("@per", per);
                cmd.Parameters.AddWithValue("@price", price);
                cmd.Parameters.AddWithValue("@rauto", rauto);
                cmd.Parameters.AddWithValue("@radd", radd);
                cmd.Parameters.AddWithValue("@type", chb);
                // nf is already an int, so this cast changes nothing. @idsanad receives nf
                // unchanged.
                cmd.Parameters.AddWithValue("@idsanad", (int)nf);
                cmd.Parameters.AddWithValue("@idkart", idkart);
                // No output parameter is read here, so true only means the procedure ran without
                // raising an error.
                cmd.ExecuteNonQuery();
                return true;
            }
            catch (SqlException e1)
            {
                MessageBox.Show(extention.setlenformsg(e1.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "kart_tolid_sp", extention.setlenformsg(e1.Message),"5");
            }
            catch (Exception e)
            {
                set_exception_log("run_sp(class)", "no_sp,tolidtmpf_ins()", extention.setlenformsg(e.Message), "");
            }
            finally
            {
                cnn.Close();
            }
            return false;
        }

        /// <summary>
        /// Action code 3. The dimension and price values are passed as strings, so any conversion
        /// happens inside the procedure.
        /// </summary>
        public static bool kart_tolid_ins_pish(string nam, long idprc, decimal numb, string unit, int stut, decimal per,
           int nf, string tol, string arz, string tadad, string price)
        {

            SqlConnection cnn = new SqlConnection(mainclass.ConString());
            try
            {
                cnn.Open();
                SqlCommand cmd = cnn.CreateCommand();
                cmd.CommandText = "kart_tolid_pish_sp";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", 3);
                cmd.Parameters.AddWithValue("@nam", nam);
                cmd.Parameters.AddWithValue("@idprc", idprc);
                cmd.Parameters.AddWithValue("@stut", stut);
                cmd.Parameters.AddWithValue("@numb", numb);
                cmd.Parameters.AddWithValue("@tol",tol);
                cmd.Parameters.AddWithValue("@arz",arz);
                cmd.Parameters.AddWithValue("@tadad",tadad);
                cmd.Parameters.AddWithValue("@price",price);
                cmd.Parameters.AddWithValue("@idsanad",(int)nf);
                SqlParameter pqty = cmd.Parameters.Add("@err", System.Data.SqlDbType.Int);
                pqty.Direction = ParameterDirection.Output;
                // @err is declared as an output but never read, so this method returns true
                // whenever the call does not throw, whatever code the procedure sets.
                cmd.ExecuteNonQuery();
                return true;
            }
            catch (SqlException e1)
            {
                MessageBox.Show(extention.setlenformsg(e1.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // The log names kart_tolid_sp although the command runs kart_tolid_pish_sp. Keep
                // this in mind when matching log entries to procedures.
                set_exception_log("run_sp(class)","kart_tolid_sp", extention.setlenformsg(e1.Message),"3");
            }
            catch (Exception e)
            {
                set_exception_log("run_sp(class)", "no_sp,tolidtmp_ins()", extention.setlenformsg(e.Message), "");
            }
            finally
            {
                cnn.Close();
            }
            return false;
        }
    }

}
