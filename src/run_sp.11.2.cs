using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace CYVELIN
{
    partial class run_sp
    {
        public static DataSet list_residkh(int st, int id)
        {
            SqlConnection con = mainclass.ConnectionString();
            DataSet ds = new DataSet();
            try
            {
                con.Open();
                SqlCommand cmd = new SqlCommand("list_residhakh", con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", st);
                cmd.Parameters.AddWithValue("@id", id);
           


                SqlDataAdapter sda = new SqlDataAdapter(cmd);
                sda.Fill(ds);
                return ds;



            }
            catch (SqlException e)
            {
                MessageBox.Show(e.Message, "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                               MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // The log entry names list_havale and not list_residhakh, so logs from this method
                // are filed under that name.
                set_exception_log("run_sp(class)", "list_havale",  e.Message, st.ToString());

            }
            catch (Exception ex)
            {
                set_exception_log("run_sp(class)",  "no_sp,list_havala()", ex.Message, "");

            }
            finally
            {
                con.Close();
            }
            // Reached only from a catch block, because the try block always returns when it
            // succeeds.
            ds = null;
            return null;
        }
        public static DataSet selprctmpq_resid_des(int idcast, int stut)
        {
            SqlCommand cmd ;
            SqlDataAdapter sda;
            DataSet ds ;
            try
            {
                // No connection is opened here. SqlDataAdapter.Fill opens the connection for the
                // call and closes it again, which is why the finally block is empty.
                cmd = new SqlCommand("prctmpq_resid_sp", mainclass.ConnectionString());
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", 3);
                cmd.Parameters.AddWithValue("@idcast", idcast);
                cmd.Parameters.AddWithValue("@stut", stut);
                sda = new SqlDataAdapter(cmd);
                ds = new DataSet();
                ds.Clear();
                sda.Fill(ds);
                return ds;
      
            }
            catch (SqlException e)
            {
                MessageBox.Show(extention.setlenformsg(e.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                               MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp", "prctmpq_resid_sp", extention.setlenformsg(e.Message), "0");
                ds = new DataSet();
                ds = null;
                return null;
            }
            catch (Exception ex)
            {
                set_exception_log("run_sp",  "no_sp,prctmpq_resid_sp()", extention.setlenformsg(ex.Message), "");
              ds = new DataSet();
                ds = null;
                return null;
               


            }
            finally
            {
            }
        }
        /// <summary>
        /// Lists the order lines for idcast using listing mode 3. Returns null after any error.
        /// </summary>
        public static DataSet selprctmpq_sef_des(int idcast)
        {
            SqlCommand cmd;
            SqlDataAdapter sda;
            DataSet ds;
            try
            {
                cmd = new SqlCommand("prctmpq_sefaresh_sp", mainclass.ConnectionString());
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", 3);
                cmd.Parameters.AddWithValue("@idcast", idcast);
                sda = new SqlDataAdapter(cmd);
                ds = new DataSet();
                ds.Clear();
                sda.Fill(ds);
                return ds;

            }
            catch (SqlException e)
            {
                MessageBox.Show(extention.setlenformsg(e.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                               MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp", "prctmpq_sefaresh_sp", extention.setlenformsg(e.Message), "0");
                ds = new DataSet();
                ds = null;
                return null;
            }
            catch (Exception ex)
            {
                set_exception_log("run_sp",  "no_sp,prctmpq_sefaresh_sp()", extention.setlenformsg(ex.Message), "");
                ds = new DataSet();
                ds = null;
                return null;



            }
            finally
            {
            }
        }

        /// <summary>
        /// Has the same shape as selprctmpq_sef_des but calls the PishSefaresh procedure. Returns
        /// null on error.
        /// </summary>
        public static DataSet PishSefaresh_selprctmpq_sef_des(int idcast)
        {
            SqlCommand cmd;
            SqlDataAdapter sda;
            DataSet ds;
            try
            {
                cmd = new SqlCommand("PishSefaresh_prctmpq_sefaresh_sp", mainclass.ConnectionString());
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", 3);
                cmd.Parameters.AddWithValue("@idcast", idcast);
                sda = new SqlDataAdapter(cmd);
                ds = new DataSet();
                ds.Clear();
                sda.Fill(ds);
                return ds;

            }
            catch (SqlException e)
            {
                MessageBox.Show(extention.setlenformsg(e.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                               MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp", "PishSefaresh_prctmpq_sefaresh_sp", extention.setlenformsg(e.Message), "0");
                ds = new DataSet();
                ds = null;
                return null;
            }
            catch (Exception ex)
            {
                // The log label names the plain order procedure, so non-SQL errors from this
                // method are logged under the same name as selprctmpq_sef_des.
                set_exception_log("run_sp", "no_sp,prctmpq_sefaresh_sp()", extention.setlenformsg(ex.Message), "");
                ds = new DataSet();
                ds = null;
                return null;



            }
            finally
            {
            }
        }

        /// <summary>
        /// Deletes one temporary receipt line by its code, using mode 4. Open is called outside the
        /// try block, so a connection failure is thrown to the caller instead of being logged and
        /// returned as false.
        /// </summary>
        public static bool run_sp_del_from_prctmp_resid(int id)
        {
            SqlConnection con = new SqlConnection(mainclass.ConString());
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
            catch (SqlException e)
            {
                MessageBox.Show(extention.setlenformsg(e.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                               MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp", "prctmpq_resid_sp", extention.setlenformsg(e.Message), "4");
                return false;
            }
            catch (Exception ex)
            {
                set_exception_log("run_sp",  "no_sp,prctmpq_resid_sp()", extention.setlenformsg(ex.Message), "");
                return false;


            }
            finally
            {
                con.Close();
            }
        }
        /// <summary>
        /// Deletes the line from the prctmpq_residkh_sp table, but the log labels below name
        /// prctmpq_resid_sp.
        /// </summary>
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
            catch (SqlException e)
            {
                MessageBox.Show(extention.setlenformsg(e.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                               MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp", "prctmpq_resid_sp", extention.setlenformsg(e.Message), "4");
                return false;
            }
            catch (Exception ex)
            {
                set_exception_log("run_sp",  "no_sp,prctmpq_resid_sp()", extention.setlenformsg(ex.Message), "");
                return false;


            }
            finally
            {
                con.Close();
            }
        }
        /// <summary>
        /// Deletes one temporary order line by code, using mode 4. A failed Open is thrown to the
        /// caller instead of being caught.
        /// </summary>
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
            catch (SqlException e)
            {
                MessageBox.Show(extention.setlenformsg(e.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                               MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp", "prctmpq_sefaresh_sp", extention.setlenformsg(e.Message), "4");
                return false;
            }
            catch (Exception ex)
            {
                set_exception_log("run_sp", "no_sp,prctmpq_sefaresh_sp()", extention.setlenformsg(ex.Message), "");
                return false;


            }
            finally
            {
                con.Close();
            }
        }
        /// <summary>
        /// This is the PishSefaresh version of the order line delete. A failed Open is thrown to
        /// the caller instead of being caught.
        /// </summary>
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
            catch (SqlException e)
            {
                MessageBox.Show(extention.setlenformsg(e.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                               MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp", "PishSefaresh_prctmpq_sefaresh_sp", extention.setlenformsg(e.Message), "4");
                return false;
            }
            catch (Exception ex)
            {
                set_exception_log("run_sp", "no_sp,prctmpq_sefaresh_sp()", extention.setlenformsg(ex.Message), "");
                return false;


            }
            finally
            {
                con.Close();
            }
        }
        public static bool run_sp_add_to_prctmp_resid(int cod, decimal numb, int idcast,
         int box, int idtot, int mainid, int idanbar, double wi,
         DateTime dat, string yad, int stut)
        {
            SqlConnection con = new SqlConnection(mainclass.ConString());
            try
            {
                con.Open();
                SqlCommand cmd = con.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "prctmpq_resid_sp";
                // CommandTimeout is in seconds, so 15000 allows about 250 minutes before the call
                // times out.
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
                SqlParameter param = cmd.Parameters.Add("@err", SqlDbType.Int);
                param.Direction = ParameterDirection.Output;


                cmd.ExecuteNonQuery();
                // The output @err is read only after ExecuteNonQuery; any nonzero value means the
                // procedure refused the line, and the caller gets false without a message box. If
                // the procedure never assigns @err, the value comes back as DBNull and the int
                // cast throws, which lands in the general catch and also returns false.
                var err = (int)cmd.Parameters["@err"].Value;
                if (err==0) return true;
                else return false;

               
            }
            catch (SqlException e)
            {
                MessageBox.Show(extention.setlenformsg(e.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                               MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "prctmpq_resid_sp", extention.setlenformsg(e.Message), "2");

            }
            catch (Exception ex)
            {
                set_exception_log("run_sp(class)", "no_sp,run_sp_add_to_prctmp_resid", extention.setlenformsg(ex.Message), "");

            }
            finally
            {
                con.Close();
            }
            return false;
        }
        /// <summary>
        /// Adds one temporary order line, using mode 2, with price, name and unit details. The dat
        /// argument is never sent.
        /// </summary>
        public static bool run_sp_add_to_prctmp_sefaresh(int cod, decimal numb, int idcast,
        int box, int idtot, int mainid, int idanbar, decimal wi,
        DateTime dat, string yad, int stut, decimal pric, int afer,string nam, string unit, string unit2, int prcType)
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
                cmd.Parameters.AddWithValue("@afer",afer);
                cmd.Parameters.AddWithValue("@nam", nam);
                cmd.Parameters.AddWithValue("@unit", unit);
                cmd.Parameters.AddWithValue("@unit2", unit2);
                cmd.Parameters.AddWithValue("@prcType", prcType);

                SqlParameter param = cmd.Parameters.Add("@err", SqlDbType.Int);
                param.Direction = ParameterDirection.Output;


                cmd.ExecuteNonQuery();
                // Any nonzero @err makes this return false, and no message is shown here. An
                // unassigned @err comes back as DBNull, so the cast throws and the general catch
                // returns false after only logging.
                var err = (int)cmd.Parameters["@err"].Value;
                if (err == 0) return true;
                else return false;


            }
            catch (SqlException e)
            {
                MessageBox.Show(extention.setlenformsg(e.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                               MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "run_sp_add_to_prctmp_sefaresh", extention.setlenformsg(e.Message), "2");

            }
            catch (Exception ex)
            {
                set_exception_log("run_sp(class)", "no_sp,run_sp_add_to_prctmp_sefaresh()", extention.setlenformsg(ex.Message), "");

            }
            finally
            {
                con.Close();
            }
            return false;
        }
        public static bool PishSefaresh_run_sp_add_to_prctmp_sefaresh(int cod, decimal numb, int idcast, int box,
           int idtot, int mainid, int idanbar, decimal wi, DateTime dat, string yad, int stut, decimal pric, int afer, string nam, string unit, string unit2, int prcType)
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
                SqlParameter param = cmd.Parameters.Add("@err", SqlDbType.Int);
                param.Direction = ParameterDirection.Output;


                cmd.ExecuteNonQuery();
                // A nonzero @err is reported as false with no message. If @err is left unset, the
                // cast fails and the general catch logs it and returns false.
                var err = (int)cmd.Parameters["@err"].Value;
                if (err == 0) return true;
                else return false;


            }
            catch (SqlException e)
            {
                MessageBox.Show(extention.setlenformsg(e.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                               MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "PishSefaresh_run_sp_add_to_prctmp_sefaresh", extention.setlenformsg(e.Message), "0");

            }
            catch (Exception ex)
            {
                set_exception_log("run_sp(class)", "no_sp,PishSefaresh_run_sp_add_to_prctmp_sefaresh()", extention.setlenformsg(ex.Message), "");

            }
            finally
            {
                con.Close();
            }
            return false;
        }
        /// <summary>
        /// Runs tprintprc for idcast and idtot to prepare the price printing. Returns true once the
        /// procedure runs without throwing; it does not look at any result from the procedure.
        /// </summary>
        public static bool tprintprc(int idcast, int idtot)
        {
            SqlConnection con = new SqlConnection(mainclass.ConString());
            try
            {
                con.Open();
                SqlCommand cmd = new SqlCommand("tprintprc", con);
                cmd.CommandType = CommandType.StoredProcedure;


                cmd.Parameters.AddWithValue("@idcast", idcast);
                cmd.Parameters.AddWithValue("@idtot", idtot);


                cmd.ExecuteNonQuery();
                return true;
            }
            catch (SqlException e)
            {
                MessageBox.Show(extention.setlenformsg(e.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                               MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "tprintprc", extention.setlenformsg(e.Message), "0");

            }
            catch (Exception ex)
            {
                set_exception_log("run_sp(class)", "no_sp,tprintprc()", extention.setlenformsg(ex.Message), "");

            }
            finally
            {
                con.Close();
            }
            return false;
        }

        public static DataSet list_visitory2(Int64 idlist, string sstr, int idgroup)
        {
            SqlConnection con = mainclass.ConnectionString();
            DataSet ds = new DataSet();
            try
            {
                con.Open();
                SqlCommand cmd = new SqlCommand("list_visitroy2", con);
                cmd.CommandType = CommandType.StoredProcedure;

                cmd.Parameters.AddWithValue("@idlist", idlist);
                cmd.Parameters.AddWithValue("@sstr", sstr);
                cmd.Parameters.AddWithValue("@idgroup", idgroup);



                SqlDataAdapter sda = new SqlDataAdapter(cmd);
                ds.Clear();
                sda.Fill(ds);
                // A procedure that returns no result set leaves the DataSet with zero tables.
                // Callers get the result of mainclass.selsql("select 0") instead, so they never
                // receive null from this method.
                if (ds.Tables.Count > 0) return ds;
                else return mainclass.selsql("select 0");



            }
            catch (SqlException e)
            {
                MessageBox.Show(extention.setlenformsg(e.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                               MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "list_visitroy2", extention.setlenformsg(e.Message), "0");

            }
            catch (Exception ex)
            {
                set_exception_log("run_sp(class)",  "no_sp,list_visitory2()", extention.setlenformsg(ex.Message), "");

            }
            finally
            {
                con.Close();
            }
            // This is reached only after an exception was caught and logged, and it gives the same
            // fallback result as the empty case above.
            return mainclass.selsql("select 0");
        }
        
        public static DataSet list_visitory(int st, string sstr, string title, string yad, Int64 idlist, int idgroup)
        {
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
                SqlParameter param = cmd.Parameters.Add("@error", SqlDbType.Int);
                param.Direction = ParameterDirection.Output;
                SqlDataAdapter sda = new SqlDataAdapter(cmd);
                // This reads @error before the adapter has run the command, so it sees the
                // parameter's value from before execution, not anything the procedure sets. The
                // output is only filled in by the Fill call below.
                int err = System.Convert.ToInt32(cmd.Parameters["@error"].Value);
                if (err == 1)
                {
                    MessageBox.Show("عمليات  ايجاد ليست جديد با خطا مواجه شد");
                }
                ds.Clear();
                // Fill opens nothing new here because the connection is already open, and it
                // leaves the connection open. The finally block then closes it.
                sda.Fill(ds);
                if (ds.Tables.Count > 0) return ds;
                else return mainclass.selsql("select 0");

                

            }
            catch (SqlException e)
            {
                MessageBox.Show(extention.setlenformsg(e.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                               MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "list_visitroy", extention.setlenformsg(e.Message), st.ToString());

            }
            catch (Exception ex)
            {
                set_exception_log("run_sp(class)",  "no_sp,list_visitory()", extention.setlenformsg(ex.Message), "");

            }
            finally
            {
                con.Close();
            }
            return mainclass.selsql("select 0");
        }
        /// <summary>
        /// Lists transfers between the source warehouse (idanbarf) and the destination warehouse
        /// (idanbarg). Returns null on error.
        /// </summary>
        public static DataSet list_havale(int idtot, int idanbarf, int idanbarg, int codk, int numb, int st)
        {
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

                SqlDataAdapter sda = new SqlDataAdapter(cmd);
                sda.Fill(ds);
                return ds;



            }
            catch (SqlException e)
            {
                MessageBox.Show(extention.setlenformsg(e.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                               MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "list_havala", extention.setlenformsg(e.Message), st.ToString());

            }
            catch (Exception ex)
            {
                set_exception_log("run_sp(class)", "no_sp,list_havale()", extention.setlenformsg(ex.Message), "");

            }
            finally
            {
                con.Close();
            }
            ds = null;
            return null;

        }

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



                SqlDataAdapter sda = new SqlDataAdapter(cmd);
                ds.Clear();
                sda.Fill(ds);
                // A zero-table result is reported to the user but still returned. Callers must
                // check Tables.Count before indexing Tables[0].
                if (ds.Tables.Count == 0)
                    MessageBox.Show("ايراد در اجراي تابع");

                return ds;


            }
            catch (SqlException e)
            {
                MessageBox.Show(extention.setlenformsg(e.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                               MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "list_entekhabikala", extention.setlenformsg(e.Message), st.ToString());

            }
            catch (Exception ex)
            {
                set_exception_log("run_sp(class)", "no_sp,list_entekhabikala()", extention.setlenformsg(ex.Message), "");

            }
            finally
            {
                con.Close();
            }

            // After an exception, the same DataSet is returned, still empty, rather than null.
            return ds;

        }
        /// <summary>
        /// Asks the user to confirm, then deletes the product and reports the result in message
        /// boxes. Errors are shown and logged, and nothing is returned to the caller.
        /// </summary>
        public static void del_kala(int codt)
        {
            SqlConnection con = mainclass.ConnectionString();
            // Choosing No returns before any connection is opened, so nothing reaches the
            // database.
            if (MessageBox.Show("آيا شما مي خواهيد اين كالا حذف گردد؟", "هشدار", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                return;
            
            try
            {
                con.Open();
                SqlCommand cmd = new SqlCommand("del_kala", con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@id", codt);
                SqlParameter param = cmd.Parameters.Add("@st", SqlDbType.Int);
                param.Direction = ParameterDirection.Output;
                cmd.ExecuteNonQuery();
                // @st is an output status. A value of 1 means the procedure refused the delete and
                // shows the stock warning; a value of 0 means the product was deleted. Any other
                // value gives no message at all.
                int error = System.Convert.ToInt32(cmd.Parameters["@st"].Value);
                if (error == 1)
                {
                    MessageBox.Show("در صورت صفر بودن موجودي كالا در انبار مركزي ممكن است تعداد در بقيه انبار ها صفر نباشد");
                    // The early return still runs the finally block, so the connection is closed
                    // on this path as well.
                    return;
                }
                if (error == 0)
                    MessageBox.Show("كالاي مورد نظر حذف شد");
                cmd.Connection.Close();

            }
            catch (SqlException e)
            {
                MessageBox.Show(extention.setlenformsg(e.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                               MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "del_kala", extention.setlenformsg(e.Message), "0");

            }
            catch (Exception ex)
            {
                set_exception_log("run_sp(class)",  "no_sp,del_kala()", extention.setlenformsg(ex.Message), "");

            }
            finally
            {
                con.Close();
            }

        }
    }
    
}
