/*
 * Wraps SQL Server stored procedures as static methods of the partial run_sp class, for Windows
 * Forms screens that read data through list_residhakh, list_havala, list_visitroy, list_visitroy2
 * and list_entekhabikala and that add or delete rows through the prctmpq procedures. Each method
 * builds a StoredProcedure command with AddWithValue parameters, then either fills a DataSet or
 * runs ExecuteNonQuery, and reads an Int output parameter where one is declared. Database errors
 * are shown to the user in a right-aligned error box and passed to set_exception_log, while other
 * exceptions are only logged. Exceptions raised inside the try blocks are caught, so callers see
 * null, a fallback DataSet or false instead and must check the return value. Three procedures are
 * each shared by a select, an add and a delete method that differ in the @st mode they pass: 3, 2
 * and 4 respectively.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Management;
using Janus.Windows.GridEX;
namespace CYVELIN
{
    partial class run_sp
    {
        #region linstresidhkhala
        
        ////////////////////////////////////listresidh/////////////////////
        public static DataSet list_residkh(int st, int id )
        {
            // Runs list_residhakh with the caller's @st and @id and returns every result set it
            // yields. After any caught exception it returns null, so callers must test for null
            // before reading Tables. The connection comes ready-made from
            // mainclass.ConnectionString() and is opened here.
            SqlConnection con = mainclass.ConnectionString();
            DataSet ds = new DataSet();
            try
            {
                // With an explicit Open the connection stays open across Fill, and the finally
                // block closes it on the success path and after either catch. On success the
                // return inside the try is evaluated before the finally runs.
                con.Open();
                SqlCommand cmd = new SqlCommand("list_residhakh", con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", st);
                cmd.Parameters.AddWithValue("@id", id);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                // Fill adds one DataTable to ds for each result set the procedure returns.
                da.Fill(ds);
                return ds;

            }
            catch (SqlException es)
            {
                MessageBox.Show(es.Message, "نرم افزار حسابداري آروین", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // The SQL error is logged together with the @st mode as text, so st = 5 is logged
                // as "5".
                set_exception_log("run_sp(class)", "list_havale", es.Message, st.ToString());
            }
            catch (Exception ex)
            {
                // Non-SQL exceptions produce no message box, so the user only sees the effect of
                // the null result.
                set_exception_log("run_sp(class)", "no_sp,list_havala()", ex.Message, "");


            }

            finally
            {
                con.Close();
            }
            // Reached only after a caught exception, because a successful Fill returns from inside
            // the try.
            ds = null;
            return null;

        }
        #endregion

        #region prctmpq
        
        ///////////////////////prctmpq//////////////////////
        public static DataSet selprctmpq_resid_des(int idcast, int stut)
        {
            // Reads from prctmpq_resid_sp in mode @st 3, filtered by @idcast and @stut. Returns
            // null after any exception.
            SqlCommand com;

            SqlDataAdapter da;
            DataSet ds;
            try
            {
                // The connection is passed to the command unopened. SqlDataAdapter.Fill opens a
                // closed connection for the duration of the fill and closes it again, so no
                // explicit Open or Close is needed here.
                com = new SqlCommand("prctmpq_resid_sp", mainclass.ConnectionString());

                com.CommandType = CommandType.StoredProcedure;
                com.Parameters.AddWithValue("@st", 3);
                com.Parameters.AddWithValue("@idcast", idcast);
                com.Parameters.AddWithValue("@stut", stut);

                da = new SqlDataAdapter(com);
                ds = new DataSet();
                ds.Clear();
                da.Fill(ds);
                return ds;
            }
            catch (SqlException es)
            {
                MessageBox.Show(es.Message.setlenformsg(), "نرم افزار حسابداري آروین", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp", "prctmpq_resid_sp", es.Message.setlenformsg(), "0");
                ds = new DataSet();
                ds = null;
                return null;

            }
            catch (Exception ex)
            {
                // Other exceptions are logged without a message box. Both catch paths return null.
                set_exception_log("run_sp", "no_sp,prctmpq_resid_sp()", ex.Message.setlenformsg(), "");
                ds = new DataSet();
                ds = null;
                return null;

            }

        }
        public static DataSet selprctmpq_sef_des(int idcast)
        {
            SqlCommand com;

            SqlDataAdapter da;
            DataSet ds;
            try
            {
                com = new SqlCommand("prctmpq_sefaresh_sp", mainclass.ConnectionString());

                com.CommandType = CommandType.StoredProcedure;
                com.Parameters.AddWithValue("@st", 3);
                com.Parameters.AddWithValue("@idcast", idcast);


                da = new SqlDataAdapter(com);
                ds = new DataSet();
                ds.Clear();
                da.Fill(ds);
                return ds;
            }
            catch (SqlException es)
            {
                MessageBox.Show(es.Message.setlenformsg(), "نرم افزار حسابداري آروین", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp", "prctmpq_sefaresh_sp", es.Message.setlenformsg(), "0");
                ds = new DataSet();
                ds = null;
                return null;

            }
            catch (Exception ex)
            {
                set_exception_log("run_sp", "no_sp,prctmpq_sefaresh_sp()", ex.Message.setlenformsg(), "");
                ds = new DataSet();
                ds = null;
                return null;

            }

        }
        /// <summary>
        /// Has the same parameters and null-on-failure contract as selprctmpq_sef_des, but calls
        /// PishSefaresh_prctmpq_sefaresh_sp.
        /// </summary>
        public static DataSet PishSefaresh_selprctmpq_sef_des(int idcast)
        {
            SqlCommand com;

            SqlDataAdapter da;
            DataSet ds;
            try
            {
                com = new SqlCommand("PishSefaresh_prctmpq_sefaresh_sp", mainclass.ConnectionString());

                com.CommandType = CommandType.StoredProcedure;
                com.Parameters.AddWithValue("@st", 3);
                com.Parameters.AddWithValue("@idcast", idcast);


                da = new SqlDataAdapter(com);
                ds = new DataSet();
                ds.Clear();
                da.Fill(ds);
                return ds;
            }
            catch (SqlException es)
            {
                MessageBox.Show(es.Message.setlenformsg(), "نرم افزار حسابداري آروین", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp", "PishSefaresh_prctmpq_sefaresh_sp", es.Message.setlenformsg(), "0");
                ds = new DataSet();
                ds = null;
                return null;

            }
            catch (Exception ex)
            {
                set_exception_log("run_sp", "no_sp,prctmpq_sefaresh_sp()", ex.Message.setlenformsg(), "");
                ds = new DataSet();
                ds = null;
                return null;

            }

        }
        public static bool run_sp_del_from_prctmp_resid(int id)
        {

            SqlConnection con = new SqlConnection(mainclass.ConString());

            // Open runs before the try, so an exception while connecting is not caught by this
            // method and reaches the caller as an exception rather than as false.
            con.Open();


            SqlCommand cmd = con.CreateCommand();

            try
            {
                cmd.CommandText = "prctmpq_resid_sp";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", 4);
                cmd.Parameters.AddWithValue("@cod", id);

                cmd.ExecuteNonQuery();
                return true;
            }

            catch (SqlException sqlEx)
            {

                MessageBox.Show(sqlEx.Message.setlenformsg(), "نرم افزار حسابداري آروین", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp", "prctmpq_resid_sp", sqlEx.Message.setlenformsg(), "4");
                return false;
            }

            catch (Exception er)
            {

                set_exception_log("run_sp", "no_sp,prctmpq_resid_sp()", er.Message.setlenformsg(), "");
                return false;
            }

            finally
            {
                con.Close();
            }
        }
        public static bool run_sp_del_from_prctmpkh_resid(int id)
        {

            SqlConnection con = new SqlConnection(mainclass.ConString());

            con.Open();


            SqlCommand cmd = con.CreateCommand();

            try
            {
                cmd.CommandText = "prctmpq_residkh_sp";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", 4);
                cmd.Parameters.AddWithValue("@cod", id);

                cmd.ExecuteNonQuery();
                return true;
            }

            catch (SqlException sqlEx)
            {

                MessageBox.Show(sqlEx.Message.setlenformsg(), "نرم افزار حسابداري آروین", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp", "prctmpq_resid_sp", sqlEx.Message.setlenformsg(), "4");
                return false;
            }

            catch (Exception er)
            {

                set_exception_log("run_sp", "no_sp,prctmpq_resid_sp()", er.Message.setlenformsg(), "");
                return false;
            }

            finally
            {
                con.Close();
            }
        }
        public static bool run_sp_del_from_sefaresh(int id)
        {

            SqlConnection con = new SqlConnection(mainclass.ConString());

            con.Open();


            SqlCommand cmd = con.CreateCommand();

            try
            {
                cmd.CommandText = "prctmpq_sefaresh_sp";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", 4);
                cmd.Parameters.AddWithValue("@cod", id);

                cmd.ExecuteNonQuery();
                return true;
            }

            catch (SqlException sqlEx)
            {
                MessageBox.Show(sqlEx.Message.setlenformsg(), "نرم افزار حسابداري آروین", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp", "prctmpq_sefaresh_sp", sqlEx.Message.setlenformsg(), "4");
                return false;
            }

            catch (Exception er)
            {

                set_exception_log("run_sp", "no_sp,prctmpq_sefaresh_sp()", er.Message.setlenformsg(), "");
                return false;
            }

            finally
            {
                con.Close();
            }
        }
        public static bool PishSefaresh_run_sp_del_from_sefaresh(int id)
        {

            SqlConnection con = new SqlConnection(mainclass.ConString());

            con.Open();


            SqlCommand cmd = con.CreateCommand();

            try
            {
                cmd.CommandText = "PishSefaresh_prctmpq_sefaresh_sp";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", 4);
                cmd.Parameters.AddWithValue("@cod", id);

                cmd.ExecuteNonQuery();
                return true;
            }

            catch (SqlException sqlEx)
            {
                MessageBox.Show(sqlEx.Message.setlenformsg(), "نرم افزار حسابداري آروین", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp", "PishSefaresh_prctmpq_sefaresh_sp", sqlEx.Message.setlenformsg(), "4");
                return false;
            }

            catch (Exception er)
            {

                set_exception_log("run_sp", "no_sp,prctmpq_sefaresh_sp()", er.Message.setlenformsg(), "");
                return false;
            }

            finally
            {
                con.Close();
            }
        }
        public static bool run_sp_add_to_prctmp_resid(int cod, decimal numb, int idcast, int box,
            int idtot, int mainid, int idanbar, double wi, DateTime dat, string yad, int stut,string bach)
        {
            SqlConnection con = new SqlConnection(mainclass.ConString());
            try
            {
                con.Open();
                SqlCommand cmd = con.CreateCommand();

            

                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "prctmpq_resid_sp";
                // CommandTimeout is in seconds, so 15000 lets the procedure run about four hours
                // and ten minutes (15000 / 3600 ≈ 4.17) before ADO.NET aborts it with a
                // SqlException.
                cmd.CommandTimeout = 15000;
                cmd.Parameters.AddWithValue("@st",2);
                cmd.Parameters.AddWithValue("@cod",cod);
                cmd.Parameters.AddWithValue("@numb", numb);
                cmd.Parameters.AddWithValue("@idcast",idcast);
                cmd.Parameters.AddWithValue("@box",box);
                cmd.Parameters.AddWithValue("@idtot",idtot);
                cmd.Parameters.AddWithValue("@mainid",mainid);
                cmd.Parameters.AddWithValue("@idanbar",idanbar);
                cmd.Parameters.AddWithValue("@wi",wi);
                cmd.Parameters.AddWithValue("@stut",stut);
                cmd.Parameters.AddWithValue("@yad",yad);
                cmd.Parameters.AddWithValue("@bach",bach);
                // @err must be added as an Output parameter before execution, and its Value is
                // filled only after ExecuteNonQuery returns.
                SqlParameter par= cmd.Parameters.Add("@err", SqlDbType.Int);
                par.Direction = ParameterDirection.Output;
                
                cmd.ExecuteNonQuery();
                // True only when the procedure sets @err to 0; any other number gives false with
                // no message. An unset @err comes back as DBNull, which makes Convert.ToInt32
                // throw, so the general catch logs it and the method returns false.
                int n = Convert.ToInt32(cmd.Parameters["@err"].Value);
                if (n == 0) return true;
                else return false;
            }

            catch (SqlException sqlEx)
            {
                MessageBox.Show(sqlEx.Message.setlenformsg(), "نرم افزار حسابداري آروین", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "prctmpq_resid_sp", sqlEx.Message.setlenformsg(), "2");
                
            }

            catch (Exception er)
            {
                set_exception_log("run_sp(class)", "no_sp,run_sp_add_to_prctmp_resid", er.Message.setlenformsg(), "");
                

            }
            finally
            {
                con.Close();
            }
            // Reached only after a caught exception, since both outcomes of the @err check return
            // from inside the try.
            return false;
        }
        public static bool run_sp_add_to_prctmp_sefaresh(int cod, decimal numb, int idcast, int box,
          int idtot, int mainid, int idanbar, decimal wi, DateTime dat, string yad, int stut,
          decimal pric, int afer,string nam,string unit,string unit2, int prcType)
        {
            SqlConnection con = new SqlConnection(mainclass.ConString());
            try
            {
                con.Open();
                SqlCommand cmd = con.CreateCommand();



                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "prctmpq_sefaresh_sp";
                cmd.CommandTimeout = 15000;
                cmd.Parameters.AddWithValue("@st", 2);
                cmd.Parameters.AddWithValue("@cod", cod);
                cmd.Parameters.AddWithValue("@numb", numb);
                cmd.Parameters.AddWithValue("@idcast", idcast);
                cmd.Parameters.AddWithValue("@box", box);
                cmd.Parameters.AddWithValue("@idtot", idtot);
                cmd.Parameters.AddWithValue("@mainid", mainid);
                cmd.Parameters.AddWithValue("@idanbar", idanbar);
                cmd.Parameters.AddWithValue("@wi", wi);
                cmd.Parameters.AddWithValue("@stut", stut);
                cmd.Parameters.AddWithValue("@yad", yad);
                cmd.Parameters.AddWithValue("@pric", pric);
                cmd.Parameters.AddWithValue("@afer", afer);
                cmd.Parameters.AddWithValue("@nam",nam);
                cmd.Parameters.AddWithValue("@unit", unit);
                cmd.Parameters.AddWithValue("@unit2", unit2);
                cmd.Parameters.AddWithValue("@prcType", prcType);

                SqlParameter par = cmd.Parameters.Add("@err", SqlDbType.Int);
                par.Direction = ParameterDirection.Output;

                cmd.ExecuteNonQuery();
                // Same contract as run_sp_add_to_prctmp_resid: a procedure that sets @err = 1
                // makes this return false with no message to the user, and only 0 gives true.
                int n = Convert.ToInt32(cmd.Parameters["@err"].Value);
                if (n == 0) return true;
                else return false;


               
                
            }
            catch (SqlException sqlEx)
            {
                MessageBox.Show(sqlEx.Message.setlenformsg(), "نرم افزار حسابداري آروین", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "run_sp_add_to_prctmp_sefaresh", sqlEx.Message.setlenformsg(), "2");
                
            }

            catch (Exception er)
            {
                set_exception_log("run_sp(class)", "no_sp,run_sp_add_to_prctmp_sefaresh()", er.Message.setlenformsg(), "");
               

            }
            finally
            {
                con.Close();
            }
            return false;
        }
        public static bool PishSefaresh_run_sp_add_to_prctmp_sefaresh(int cod, decimal numb, int idcast, int box,
        int idtot, int mainid, int idanbar, decimal wi, DateTime dat, string yad, int stut,
        decimal pric, int afer, string nam, string unit, string unit2, int prcType)
        {
            SqlConnection con = new SqlConnection(mainclass.ConString());
            try
            {
                con.Open();
                SqlCommand cmd = con.CreateCommand();



                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "PishSefaresh_prctmpq_sefaresh_sp";
                cmd.CommandTimeout = 15000;
                cmd.Parameters.AddWithValue("@st", 2);
                cmd.Parameters.AddWithValue("@cod", cod);
                cmd.Parameters.AddWithValue("@numb", numb);
                cmd.Parameters.AddWithValue("@idcast", idcast);
                cmd.Parameters.AddWithValue("@box", box);
                cmd.Parameters.AddWithValue("@idtot", idtot);
                cmd.Parameters.AddWithValue("@mainid", mainid);
                cmd.Parameters.AddWithValue("@idanbar", idanbar);
                cmd.Parameters.AddWithValue("@wi", wi);
                cmd.Parameters.AddWithValue("@stut", stut);
                cmd.Parameters.AddWithValue("@yad", yad);
                cmd.Parameters.AddWithValue("@pric", pric);
                cmd.Parameters.AddWithValue("@afer", afer);
                cmd.Parameters.AddWithValue("@nam", nam);
                cmd.Parameters.AddWithValue("@unit", unit);
                cmd.Parameters.AddWithValue("@unit2", unit2);
                cmd.Parameters.AddWithValue("@prcType", prcType);
                SqlParameter par = cmd.Parameters.Add("@err", SqlDbType.Int);
                par.Direction = ParameterDirection.Output;

                cmd.ExecuteNonQuery();
                int n = Convert.ToInt32(cmd.Parameters["@err"].Value);
                if (n == 0) return true;
                else return false;




            }
            catch (SqlException sqlEx)
            {
                MessageBox.Show(sqlEx.Message.setlenformsg(), "نرم افزار حسابداري آروین", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "PishSefaresh_run_sp_add_to_prctmp_sefaresh", sqlEx.Message.setlenformsg(), "0");

            }

            catch (Exception er)
            {
                set_exception_log("run_sp(class)", "no_sp,PishSefaresh_run_sp_add_to_prctmp_sefaresh()", er.Message.setlenformsg(), "");


            }
            finally
            {
                con.Close();
            }
            return false;
        }
        /// <summary>
        /// Runs tprintprc for the given idcast and idtot and returns true once it completes. No
        /// output parameter or result set is read.
        /// </summary>
        public static bool tprintprc(int idcast,int idtot)
        {
            SqlConnection con = new SqlConnection(mainclass.ConString());
            try
            {
                con.Open();
                SqlCommand cmd = new SqlCommand("tprintprc",con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@idcast", idcast);
                cmd.Parameters.AddWithValue("@idtot", idtot);
               
                cmd.ExecuteNonQuery();
                return true;
            }
            catch (SqlException ss)
            {
                MessageBox.Show(ss.Message.setlenformsg(), "نرم افزار حسابداري آروین", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "tprintprc", ss.Message.setlenformsg(), "0");
            }
            catch (Exception ex)
            {
                set_exception_log("run_sp(class)", "no_sp,tprintprc()", ex.Message.setlenformsg(), "");
                
            }
            finally
            {
                con.Close();
            }
            // False is returned only after a caught exception.
            return false;
        }

        #endregion

        #region visitory2
        /////////////////////////////vistory2///////////////////
        public static DataSet list_visitory2(long idlist, string sstr,int idgroup)
        {
            // Reads list_visitroy2 for @idlist, @sstr and @idgroup. Because idlist is a long,
            // AddWithValue types @idlist as BigInt.
            SqlConnection con = mainclass.ConnectionString();
            DataSet ds=new DataSet();
            try
            {
                con.Open();
                SqlCommand cmd = new SqlCommand("list_visitroy2",con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@idlist", idlist);
                cmd.Parameters.AddWithValue("@sstr", sstr);
                cmd.Parameters.AddWithValue("@idgroup", idgroup);

                SqlDataAdapter da = new SqlDataAdapter(cmd);
              
                ds.Clear();
                da.Fill(ds);
                // A procedure that returns no result set leaves Tables empty. In that case, and
                // after any caught exception, the method returns the DataSet from
                // mainclass.selsql("select 0") instead of null or an empty set.
                if (ds.Tables.Count > 0)
                    return ds;
                else return mainclass.selsql("select 0");

            }
            catch (SqlException sqlEx1)
            {
                MessageBox.Show(sqlEx1.Message.setlenformsg(), "نرم افزار حسابداري آروین", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "list_visitroy2", sqlEx1.Message.setlenformsg(), "0");
            }
            catch (Exception ex)
            {
                set_exception_log("run_sp(class)", "no_sp,list_visitory2()", ex.Message.setlenformsg(), "");
            }
            finally
            {
                con.Close();
            }
            return mainclass.selsql("select 0");
        }
        /////////////////////////////vistory///////////////////
        public static DataSet list_visitory(int st, string sstr, string title, string yad, long idlist, int idgroup)
        {
            // Sends @st, @sstr, @idlist, @idgroup, @title and @yad to list_visitroy and declares
            // @error as an Int output. The result set is returned when one exists; otherwise the
            // method falls back to mainclass.selsql("select 0").
            SqlConnection con = mainclass.ConnectionString();
          
            DataSet ds = new DataSet();
            try
            {
                con.Open();
                SqlCommand cmd = new SqlCommand("list_visitroy", con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", st);
                cmd.Parameters.AddWithValue("@sstr", sstr);
                cmd.Parameters.AddWithValue("@idlist", idlist);
                cmd.Parameters.AddWithValue("@idgroup", idgroup);
                cmd.Parameters.AddWithValue("@title", title);
                cmd.Parameters.AddWithValue("@yad", yad);
                SqlParameter par = cmd.Parameters.Add("@error", SqlDbType.Int);
                par.Direction = ParameterDirection.Output;


                SqlDataAdapter da = new SqlDataAdapter(cmd);
                int n = Convert.ToInt32(cmd.Parameters["@error"].Value);
                // When @error reads 1, a plain message box is shown, but the fill still runs and
                // its data is still returned.
                if (n == 1)
                {
                    MessageBox.Show("عمليات  ايجاد ليست جديد با خطا مواجه شد");
                }
                ds.Clear();
                da.Fill(ds);
                if (ds.Tables.Count > 0)
                    return ds;
                else return mainclass.selsql("select 0");

            }
            catch (SqlException sqlEx1)
            {
                MessageBox.Show(sqlEx1.Message.setlenformsg(), "نرم افزار حسابداري آروین", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // SQL errors are logged with the st mode as text, as in list_residkh.
                set_exception_log("run_sp(class)", "list_visitroy", sqlEx1.Message.setlenformsg(), st.ToString());
                
            }
            catch (Exception ex)
            {
                set_exception_log("run_sp(class)", "no_sp,list_visitory()", ex.Message.setlenformsg(), "");
                

            }
            finally
            {
                con.Close();
            }
            return mainclass.selsql("select 0");
        }
        #endregion

        #region listhave
        
        ////////list_havala//////////
        public static DataSet list_havale(int idtot, int idanbarf, int idanbarg, int codk, int numb, int st)
        {
            // Passes all six arguments to list_havala and returns its result sets. Unlike the
            // visitory lists, it returns null after a caught exception, so callers need a null
            // check.
            SqlConnection con = mainclass.ConnectionString();
            DataSet ds = new DataSet();
            try
            {
                con.Open();
                SqlCommand cmd = new SqlCommand("list_havala", con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@idtot", idtot);
                cmd.Parameters.AddWithValue("@idanbarf", idanbarf);
                cmd.Parameters.AddWithValue("@idanbarg", idanbarg);
                cmd.Parameters.AddWithValue("@codk", codk);
                cmd.Parameters.AddWithValue("@numb", numb);
                cmd.Parameters.AddWithValue("@st", st);

                SqlDataAdapter da = new SqlDataAdapter(cmd);
                // A procedure that yields no result set still comes back as a DataSet with zero
                // tables, not as null.
                da.Fill(ds);

                return ds;
            }
            catch (SqlException e)
            {
                MessageBox.Show(e.Message.setlenformsg(), "نرم افزار حسابداري آروین", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "list_havala", e.Message.setlenformsg(), st.ToString());
            }
            catch (Exception ds1)
            {
                set_exception_log("run_sp(class)", "no_sp,list_havale()", ds1.Message.setlenformsg(), "");


            }
            finally
            {
                con.Close();
            }
            ds = null;
            return null;
        }
        #endregion

        #region listentekhab
        public static DataSet list_entekhabikala(int idanbar, string srch, int st)
        {
            SqlConnection con = mainclass.ConnectionString();
            
            DataSet ds = new DataSet();
            try
            {
                con.Open();
                SqlCommand cmd = new SqlCommand("list_entekhabikala", con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@id", idanbar);
                cmd.Parameters.AddWithValue("@srch", srch);
                cmd.Parameters.AddWithValue("@st", st);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                ds.Clear();
                da.Fill(ds);
                // When the procedure yields no tables, a short message box appears, but the empty
                // DataSet is still returned.
                if (ds.Tables.Count == 0) MessageBox.Show("ايراد در اجراي تابع");
                return ds;


            }

            catch (SqlException sqlEx)
            {
                MessageBox.Show(sqlEx.Message.setlenformsg(), "نرم افزار حسابداري آروین", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "list_entekhabikala", sqlEx.Message.setlenformsg(), st.ToString());

            }
            catch (Exception ex)
            {
                set_exception_log("run_sp(class)", "no_sp,list_entekhabikala()", ex.Message.setlenformsg(), "");


            }
            finally
            {
                con.Close();
            }
            // After a caught exception the same DataSet object is returned, so callers should
            // check Tables.Count rather than null, since it may hold no tables.
            return ds;

        }

        //////////////////////end listEntekhab///////
        #endregion
      
        #region del
        ///////////////////////// del kala///////////////////
        public static void del_kala(int codt)
        {
            // The confirmation is asked before the connection is opened, so answering No returns
            // without touching the database.
            SqlConnection con = mainclass.ConnectionString();
            if (MessageBox.Show("آيا شما مي خواهيد اين كالا حذف گردد؟", "هشدار", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
              return;
            try
            {
                con.Open();
                SqlCommand cmd = new SqlCommand("del_kala", con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@id", codt);
                // Here @st is an output, the reverse of the other methods where @st is an input
                // mode; the procedure reports its outcome through it.
                SqlParameter par = cmd.Parameters.Add("@st", SqlDbType.Int);
                par.Direction = ParameterDirection.Output;
                cmd.ExecuteNonQuery();
                int n = Convert.ToInt32(cmd.Parameters["@st"].Value);
                // A value of 1 shows a notice and returns without a success message, 0 shows the
                // success message, and any other value shows nothing.
                if (n == 1)
                {
                    MessageBox.Show("در صورت صفر بودن موجودي كالا در انبار مركزي ممكن است تعداد در بقيه انبار ها صفر نباشد");
                    return;

                }
                else if (n == 0)
                {
                    MessageBox.Show("كالاي مورد نظر حذف شد");
                }
                // Closing here and again in finally does no harm, because Close on an already
                // closed SqlConnection does nothing. The early return for 1 relies on the finally
                // block alone.
                cmd.Connection.Close();


            }

            catch (SqlException sqlEx)
            {
                // The method returns void, so a failure is visible only through this box and the
                // log.
                MessageBox.Show(sqlEx.Message.setlenformsg(), "نرم افزار حسابداري آروین", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "del_kala", sqlEx.Message.setlenformsg(), "0");

            }
            catch (Exception ex)
            {
                set_exception_log("run_sp(class)", "no_sp,del_kala()", ex.Message.setlenformsg(), "");


            }
            finally
            {
                con.Close();
            }


        }

        #endregion
    }


}
