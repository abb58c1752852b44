/*
 * Wraps SQL Server stored procedure calls in static methods. Each method opens its own connection,
 * sends an @st selector plus key values, runs the procedure, and reduces the outcome to a bool, an
 * int, a DataSet or nothing. Many methods share one procedure and differ only in the @st number,
 * so that number decides which server-side branch runs. Most methods that read results use an
 * integer @err output parameter, where 0 means success. Exceptions raised while the procedure runs
 * are caught: a SqlException shows a message box and is logged through set_exception_log, while
 * any other exception is only logged, and the method then returns its failure value.
 */
namespace CYVELIN
{
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Windows.Forms;

    internal partial class run_sp
    {
        #region changes_ent

        public static bool setchanges_For_deletedchk(string numfact)
        {

            // The connection is built from mainclass.ConString() before the try, so an exception
            // from this constructor reaches the caller instead of the catch blocks below.
            SqlConnection conn = new SqlConnection(mainclass.ConString());
            try
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "chk_daryaftani_edit_sp";
                // The @st value picks the branch inside the procedure. The same number means
                // different things in different procedures.
                cmd.Parameters.AddWithValue("@st", 8);
                cmd.Parameters.AddWithValue("@numfact", numfact);
                // @err is declared with no input value. The procedure must assign it for the read
                // below to succeed.
                SqlParameter prm3 = cmd.Parameters.Add("@err", SqlDbType.Int);
                prm3.Direction = System.Data.ParameterDirection.Output;

                cmd.ExecuteNonQuery();
                // If the procedure never assigns @err, Value is DBNull and this cast throws
                // InvalidCastException. The general catch then logs it and the method returns
                // false.
                int Err = (int)cmd.Parameters["@err"].Value;
                if (Err == 0) return true;
                return false;
            }
            catch (System.Data.SqlClient.SqlException sq)
            {
                // Shows the message as processed by extention.setlenformsg under a fixed caption,
                // right-aligned. The call blocks until the user dismisses the box.
                System.Windows.Forms.MessageBox.Show(extention.setlenformsg(sq.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // Log arguments are the class tag, the procedure name, the message and the @st
                // value as text, so the log shows which branch failed.
                set_exception_log("run_sp(class)", "chk_daryaftani_edit_sp", extention.setlenformsg(sq.Message), "8");

                return false;

            }
            catch (System.Exception es)
            {
                // Non-SQL exceptions, such as the @err cast failing, are logged without a message
                // box. The procedure slot holds a "no_sp," prefix followed by the method name.
                set_exception_log("run_sp(class)", "no_sp,setchanges_For_deletedchk()", extention.setlenformsg(es.Message), "");

                return false;

            }


            finally
            {
                // Runs on every path, including the returns inside try and catch, so the
                // connection is closed whether the call succeeded or not.
                conn.Close();
            }
        }

        /// <summary>
        /// Runs chk_pardakhtani_edit_sp with a selector the caller chooses. It returns nothing, so
        /// success or failure is visible only through the message box or the log, which records st
        /// as text.
        /// </summary>
        public static void close_tempCh_par_edit(int st,string numfact)
        {

            SqlConnection conn = new SqlConnection(mainclass.ConString());
            try
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "chk_pardakhtani_edit_sp";
                cmd.Parameters.AddWithValue("@st", st);
                cmd.Parameters.AddWithValue("@numfact", numfact);
            
                // No @err parameter is declared here, so no output the chosen branch might set is
                // read back.
                cmd.ExecuteNonQuery();
            }
            catch (System.Data.SqlClient.SqlException sq)
            {
                System.Windows.Forms.MessageBox.Show(extention.setlenformsg(sq.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "chk_pardakhtani_edit_sp", extention.setlenformsg(sq.Message), st.ToString());

            }
            catch (System.Exception es)
            {
                set_exception_log("run_sp(class)", "no_sp,close_tempCh_par_edit()", extention.setlenformsg(es.Message), "");

            }


            finally
            {
                conn.Close();
            }
        }

        public static bool insert_tempCh_par_edit(string numfact)
        {

            SqlConnection conn = new SqlConnection(mainclass.ConString());
            try
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "chk_pardakhtani_edit_sp";
                cmd.Parameters.AddWithValue("@st", 1);
                cmd.Parameters.AddWithValue("@numfact", numfact);
                SqlParameter prm3 = cmd.Parameters.Add("@err", SqlDbType.Int);
                prm3.Direction = System.Data.ParameterDirection.Output;

                cmd.ExecuteNonQuery();
                int Err = (int)cmd.Parameters["@err"].Value;
                if (Err == 0) return true;
                return false;
            }
            catch (System.Data.SqlClient.SqlException sq)
            {
                System.Windows.Forms.MessageBox.Show(extention.setlenformsg(sq.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "chk_pardakhtani_edit_sp", extention.setlenformsg(sq.Message), "1");

                return false;

            }
            catch (System.Exception es)
            {
                set_exception_log("run_sp(class)", "no_sp,insert_tempCh_par_edit()", extention.setlenformsg(es.Message), "");

                return false;

            }


            finally
            {
                conn.Close();
            }
        }

        /// <summary>
        /// Runs chk_parinslast_sp with idchk and numfact and returns nothing. The caller learns of
        /// a failure only through the message box or log entry raised here.
        /// </summary>
        public static void insert_chkpar_last(string numfact,int idchk)
        {

            SqlConnection conn = new SqlConnection(mainclass.ConString());
            try
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "chk_parinslast_sp";
                cmd.Parameters.AddWithValue("@idchk", idchk);
                cmd.Parameters.AddWithValue("@numfact", numfact);
                cmd.ExecuteNonQuery();
         
            }
            catch (System.Data.SqlClient.SqlException sq)
            {
                System.Windows.Forms.MessageBox.Show(extention.setlenformsg(sq.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "chk_parinslast_sp", extention.setlenformsg(sq.Message), "1");

            }
            catch (System.Exception es)
            {
                set_exception_log("run_sp(class)", "no_sp,insert_chkpar_last()", extention.setlenformsg(es.Message), "");
            }
            finally
            {
                conn.Close();
            }
        }

        public static int  sendto_tempCh_par_edit(int idchk,string numfact)
        {
            SqlConnection conn = new SqlConnection(mainclass.ConString());
            try
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "chk_pardakhtani_edit_sp";
                cmd.Parameters.AddWithValue("@st", 3);
                cmd.Parameters.AddWithValue("@idchk", idchk);
                cmd.Parameters.AddWithValue("@numfact", numfact);
                SqlParameter prm3 = cmd.Parameters.Add("@err", SqlDbType.Int);
                prm3.Direction = System.Data.ParameterDirection.Output;

                cmd.ExecuteNonQuery();
                int Err = (int)cmd.Parameters["@err"].Value;
                // The procedure's code is passed on unchanged. A call that throws returns -1
                // below, so if the procedure itself ever set -1, the caller could not tell the two
                // cases apart.
                return Err;
            }
            catch (System.Data.SqlClient.SqlException sq)
            {
                System.Windows.Forms.MessageBox.Show(extention.setlenformsg(sq.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "chk_pardakhtani_edit_sp", extention.setlenformsg(sq.Message), "5");

                // -1 marks a failed call in both catch blocks.
                return -1;

            }
            catch (System.Exception es)
            {
                set_exception_log("run_sp(class)", "no_sp,sendto_tempCh_par_edit()", extention.setlenformsg(es.Message), "");

                return -1;

            }


            finally
            {
                conn.Close();
            }
        }

        public static bool del_tempchk_par_edit(int idchk,int idtempchk)
        {
            SqlConnection conn = new SqlConnection(mainclass.ConString());
            try
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "chk_pardakhtani_edit_sp";
                cmd.Parameters.AddWithValue("@st", 6);
                cmd.Parameters.AddWithValue("@idchk", idchk);
                cmd.Parameters.AddWithValue("@idtempchk", idtempchk);
                SqlParameter prm3 = cmd.Parameters.Add("@err", SqlDbType.Int);
                prm3.Direction = System.Data.ParameterDirection.Output;

                cmd.ExecuteNonQuery();
                int Err = (int)cmd.Parameters["@err"].Value;
                if (Err == 0) return true;
                return false;
            }
            catch (System.Data.SqlClient.SqlException sq)
            {
                System.Windows.Forms.MessageBox.Show(extention.setlenformsg(sq.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "chk_pardakhtani_edit_sp", extention.setlenformsg(sq.Message), "6");

                return false;

            }
            catch (System.Exception es)
            {
                set_exception_log("run_sp(class)", "no_sp,del_tempchk_par_edit()", extention.setlenformsg(es.Message), "");

                return false;

            }


            finally
            {
                conn.Close();
            }


        }

        public static bool update_sanad_chkpar(float ids, double bedt, double bast, DateTime datt, long stutt, string sharht, double naghdt, double sumchkt, int locktype, int mchk, int fchk, int vchk)
        {
            System.Data.SqlClient.SqlConnection conn = mainclass.ConnectionString();
            try
            {
                conn.Open();
                SqlCommand cmd = new SqlCommand("update_sanad_chkpar", conn);
                cmd.CommandType = CommandType.StoredProcedure;

                cmd.Parameters.AddWithValue("@idsanad", ids);
                // Leading and trailing spaces are trimmed before sending. A null sharht throws
                // here, before the procedure runs, and ends in the general catch with false.
                cmd.Parameters.AddWithValue("@sharh", sharht.Trim());
                // Parameters for a stored procedure command are matched by name, so @bas being
                // added before @bed does not change which value each receives.
                cmd.Parameters.AddWithValue("@bas",bast);
                cmd.Parameters.AddWithValue("@bed", bedt);
                cmd.Parameters.AddWithValue("@dat", datt);
                cmd.Parameters.AddWithValue("@stut", stutt);
                cmd.Parameters.AddWithValue("@locktype", locktype);
                cmd.Parameters.AddWithValue("@mchk", mchk);
                cmd.Parameters.AddWithValue("@fchk", fchk);
                cmd.Parameters.AddWithValue("@vchk", vchk);

                SqlParameter prm3 = cmd.Parameters.Add("@err", SqlDbType.Int);
                prm3.Direction = System.Data.ParameterDirection.Output;
                // ids is a float and stutt a long, so the server receives them as real and bigint
                // values, and the procedure must accept those types.
                cmd.ExecuteNonQuery();
                int Err = (int)cmd.Parameters["@err"].Value;
                if (Err == 0) return true;
                return false;
            }
            catch (System.Data.SqlClient.SqlException sq)
            {
                System.Windows.Forms.MessageBox.Show(extention.setlenformsg(sq.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "update_sanad_chkpar", extention.setlenformsg(sq.Message), "0");

            }
            catch (System.Exception es)
            {
                set_exception_log("run_sp(class)", "no_sp,update_sanad_chkpar()", extention.setlenformsg(es.Message), ""); 
            }
            finally
            {
                conn.Close();
            }
            // Reached only after one of the catch blocks ran, since the try block returns on both
            // of its paths.
            return false;

        }

        public static bool setchanges_For_deletedchk_par(string numfact)
        {

            SqlConnection conn = new SqlConnection(mainclass.ConString());
            try
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "chk_pardakhtani_edit_sp";
                cmd.Parameters.AddWithValue("@st", 8);
                cmd.Parameters.AddWithValue("@numfact", numfact);
                SqlParameter prm3 = cmd.Parameters.Add("@err", SqlDbType.Int);
                prm3.Direction = System.Data.ParameterDirection.Output;

                cmd.ExecuteNonQuery();
                int Err = (int)cmd.Parameters["@err"].Value;
                if (Err == 0) return true;
                return false;
            }
            catch (System.Data.SqlClient.SqlException sq)
            {
                System.Windows.Forms.MessageBox.Show(extention.setlenformsg(sq.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "chk_pardakhtani_edit_sp", extention.setlenformsg(sq.Message), "8");

                return false;

            }
            catch (System.Exception es)
            {
                set_exception_log("run_sp(class)", "no_sp,setchanges_For_deletedchk_par()", extention.setlenformsg(es.Message), "");

                return false;

            }


            finally
            {
                conn.Close();
            }
        }

        /// <summary>
        /// Runs chk_darinslast_sp with idchk and numfact. Unlike insert_chkpar_last, it returns
        /// true once the call finishes without an exception; no output from the procedure is read.
        /// </summary>
        public static bool insert_chkdar_last(string numfact, int idchk)
        {

            SqlConnection conn = new SqlConnection(mainclass.ConString());
            try
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "chk_darinslast_sp";
                cmd.Parameters.AddWithValue("@idchk", idchk);
                cmd.Parameters.AddWithValue("@numfact", numfact);
                cmd.ExecuteNonQuery();
                return true;
            }
            catch (System.Data.SqlClient.SqlException sq)
            {
                System.Windows.Forms.MessageBox.Show(extention.setlenformsg(sq.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "chk_darinslast_sp", extention.setlenformsg(sq.Message), "1");

                return false;

            }
            catch (System.Exception es)
            {
                set_exception_log("run_sp(class)", "no_sp,insert_chkdar_last()", extention.setlenformsg(es.Message), "");

                return false;

            }
            finally
            {
                conn.Close();
            }
        }

        /// <summary>
        /// Reads the lockstate column from the first row chk_permis_sanad_sp returns for selector
        /// 1. It returns true only when that value converts to true; an empty result or any error
        /// gives false.
        /// </summary>
        public static bool chk_permis_sanad()
        {
            SqlConnection conn = new SqlConnection(mainclass.ConString());

            try
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandText = "chk_permis_sanad_sp";
                // CommandTimeout is in seconds, so 15000 allows the call to run for over four
                // hours before ADO.NET gives up.
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", 1);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                DataSet ds = new DataSet();
                ds.Clear();
                // Fill uses the connection already opened above and adds one table for each result
                // set the procedure returns.
                da.Fill(ds);
                
                
                    // If the procedure returns no result set, Tables[0] throws and the general
                    // catch yields false. Only the first row is consulted; any further rows are
                    // ignored.
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        // Convert.ToBoolean accepts a bit or integer column, where any nonzero
                        // value is true. A DBNull value throws InvalidCastException, which ends in
                        // the general catch with false.
                        if (Convert.ToBoolean(ds.Tables[0].Rows[0]["lockstate"]) == false)
                        {
                            return false;
                        }
                        else
                            return true;
                    }
                    else
                        return false;
                
            }
            catch (System.Data.SqlClient.SqlException sq)
            {
                System.Windows.Forms.MessageBox.Show(extention.setlenformsg(sq.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "chk_permis_sanad_sp", extention.setlenformsg(sq.Message), "1");

            }
            catch (System.Exception es)
            {
                set_exception_log("run_sp(class)", "no_sp,chk_permis_sanad()", extention.setlenformsg(es.Message), "");

            }
            finally
            {
                conn.Close();
            }
            // Reached only when an exception was caught, because every path through the try
            // returns.
            return false;
        
        }


        #endregion

       #region Hessab_Module_Reports
        
     
      
        /// <summary>
        /// Runs periodlock_sp with selector 2 to store lockstate for period idp. It returns true
        /// once the call finishes without an exception; the procedure reports no result back.
        /// </summary>
        public static bool set_lock_periods(int idp,bool lockstate)
        {
            SqlConnection conn = new SqlConnection(mainclass.ConString());
            try
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "periodlock_sp";
                cmd.Parameters.AddWithValue("@st", 2);
                cmd.Parameters.AddWithValue("@idp", idp);
                cmd.Parameters.AddWithValue("@lockstate", lockstate);
                cmd.ExecuteNonQuery();
                return true;

            }
            catch (System.Data.SqlClient.SqlException sq)
            {
                System.Windows.Forms.MessageBox.Show(extention.setlenformsg(sq.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "periodlock_sp", extention.setlenformsg(sq.Message), "1");

                return false;

            }
            catch (System.Exception es)
            {
                set_exception_log("run_sp(class)", "no_sp,set_lock_periods()", extention.setlenformsg(es.Message), ""); 

                return false;

            }
            finally
            {
                conn.Close();
            }
        }

     
         public static bool chk_sood_calculation_state()
        {

            SqlConnection conn = new SqlConnection(mainclass.ConString());
            try
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "totreport_nosood";
                cmd.Parameters.AddWithValue("@st", 2);
                SqlParameter prm3 = cmd.Parameters.Add("@err", SqlDbType.Int);
                prm3.Direction = System.Data.ParameterDirection.Output;

                cmd.ExecuteNonQuery();
                int Err = (int)cmd.Parameters["@err"].Value;
                if (Err == 0) return true;
                return false;
            }
            catch (System.Data.SqlClient.SqlException sq)
            {
                System.Windows.Forms.MessageBox.Show(extention.setlenformsg(sq.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "totreport_nosood", extention.setlenformsg(sq.Message), "2");

                return false;

            }
            catch (System.Exception es)
            {
                set_exception_log("run_sp(class)", "no_sp,chk_sood_calculation_state()", extention.setlenformsg(es.Message), "");

                return false;

            }
            finally
            {
                conn.Close();
            }
        }
       #endregion
       #region visitor
         public static bool send_to_prctmprevisitor()
        {

            SqlConnection conn = new SqlConnection(mainclass.ConString());
            try
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "receivefactor_visitor2_sp";
                cmd.Parameters.AddWithValue("@st", 1);
                SqlParameter prm3 = cmd.Parameters.Add("@err", SqlDbType.Int);
                prm3.Direction = System.Data.ParameterDirection.Output;

                cmd.ExecuteNonQuery();
                int Err = (int)cmd.Parameters["@err"].Value;
                if (Err == 0) return true;
                return false;
            }
            catch (System.Data.SqlClient.SqlException sq)
            {
                System.Windows.Forms.MessageBox.Show(extention.setlenformsg(sq.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "receivefactor_visitor2_sp", extention.setlenformsg(sq.Message), "1");

                return false;

            }
            catch (System.Exception es)
            {
                set_exception_log("run_sp(class)", "no_sp,send_to_prctmprevisitor()", extention.setlenformsg(es.Message), "");

                return false;

            }
            finally
            {
                conn.Close();
            }
        }
      
       #endregion

       #region Blacklist_Cast

         /// <summary>
         /// Runs a1_sp with a caller-chosen selector, a row id and idcast_new, and returns nothing.
         /// Success is assumed unless a message box or log entry appears.
         /// </summary>
         public static void a1_sp_changecast(int st, int id, int idcast_new)
         {
             SqlConnection conn = new SqlConnection(mainclass.ConString());
             try
             {
                 conn.Open();
                 SqlCommand cmd = conn.CreateCommand();
                 cmd.CommandText = "a1_sp";
                 // 15000 seconds, the same long timeout used by the other heavy calls in this
                 // file.
                 cmd.CommandTimeout = 15000;
                 cmd.CommandType = CommandType.StoredProcedure;
                 cmd.Parameters.AddWithValue("@st", st);
                 cmd.Parameters.AddWithValue("@id", id);          
                 cmd.Parameters.AddWithValue("@idcast_new", idcast_new);
                 cmd.ExecuteNonQuery();
                   
             }
             catch (System.Data.SqlClient.SqlException sq)
             {
                 System.Windows.Forms.MessageBox.Show(extention.setlenformsg(sq.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                 set_exception_log("run_sp(class)", "a1_sp", extention.setlenformsg(sq.Message), st.ToString());

             }
             catch (System.Exception es)
             {
                 set_exception_log("run_sp(class)", "no_sp,a1_sp_changecast()", extention.setlenformsg(es.Message), "");

             }
             finally
             {
                 conn.Close();
             }
         }

         public static DataSet sel_allcast(string srch)
         {
            try{

             // The connection is handed to the command unopened. SqlDataAdapter.Fill opens a
             // closed connection itself and closes it again when it finishes, so no explicit Open
             // or Close appears here.
             SqlCommand cmd = new SqlCommand("blacklist_cast", mainclass.ConnectionString());

             cmd.CommandType = CommandType.StoredProcedure;
             cmd.Parameters.AddWithValue("@st", 1);
             cmd.Parameters.AddWithValue("@sstr", srch);
             SqlDataAdapter ada = new SqlDataAdapter(cmd);
             DataSet ds = new DataSet();
             ds.Clear();
             ada.Fill(ds);
             return ds;
     
     
 }
 catch (System.Data.SqlClient.SqlException sq)
             {
                 System.Windows.Forms.MessageBox.Show(extention.setlenformsg(sq.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                 set_exception_log("run_sp", "blacklist_cast", extention.setlenformsg(sq.Message), "1");
                 DataSet ds = new DataSet();
                 ds = null;
                 // The caller receives null here, not an empty DataSet.
                 return null;

             }
             catch (System.Exception es)
             {
                 set_exception_log("run_sp", "no_sp,sel_allcast()", extention.setlenformsg(es.Message), "");
                 
                  DataSet ds = new DataSet();
                 ds = null;
                 return null;
             }
         }
       
        
       

         public static DataSet sel_blacklist_cast(string srch)
         {
            try{

             SqlCommand cmd = new SqlCommand("blacklist_cast", mainclass.ConnectionString());

             cmd.CommandType = CommandType.StoredProcedure;
             cmd.Parameters.AddWithValue("@st", 2);
             cmd.Parameters.AddWithValue("@sstr2", srch);
             SqlDataAdapter ada = new SqlDataAdapter(cmd);
             DataSet ds = new DataSet();
             ds.Clear();
             ada.Fill(ds);
             return ds;
     
     
 }
 catch (System.Data.SqlClient.SqlException sq)
             {
                 System.Windows.Forms.MessageBox.Show(extention.setlenformsg(sq.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                 set_exception_log("run_sp", "blacklist_cast", extention.setlenformsg(sq.Message), "2");
                 DataSet ds = new DataSet();
                 ds = null;
                 return null;

             }
             catch (System.Exception es)
             {
                 set_exception_log("run_sp", "no_sp,sel_blacklist_cast()", extention.setlenformsg(es.Message), "");

                  DataSet ds = new DataSet();
                 ds = null;
                 return null;
             }
         }

         /// <summary>
         /// Asks blacklist_cast, using the caller's selector and id, for a row and returns true
         /// only when that row's stut is 0. For example, stut "0" gives true and stut "1" gives
         /// false. No rows, no tables, or a failed call all give false.
         /// </summary>
         public static bool chk_stut_to_blacklist_cast(int id,int st)
         {

             bool x = false;
             SqlConnection conn = new SqlConnection(mainclass.ConString());
             // Created before the try so it still exists after a failure. A failed Fill leaves it
             // with no tables, which the checks below turn into false.
             DataSet ds = new DataSet();
             try
             {
                 conn.Open();
                 SqlCommand cmd = conn.CreateCommand();
                 cmd.CommandType = CommandType.StoredProcedure;
                 cmd.CommandText = "blacklist_cast";
                 cmd.Parameters.AddWithValue("@st", st);
                 cmd.Parameters.AddWithValue("@id", id);
                 SqlDataAdapter da = new SqlDataAdapter(cmd);
                 da.Fill(ds);
             }
             catch (System.Data.SqlClient.SqlException sq)
             {
                 System.Windows.Forms.MessageBox.Show(extention.setlenformsg(sq.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                 set_exception_log("run_sp(class)", "chk_stut_to_blacklist_cast", extention.setlenformsg(sq.Message), st.ToString());

             }
             catch (System.Exception es)
             {
                 set_exception_log("run_sp(class)", "no_sp,send_to_blacklist_cast()", extention.setlenformsg(es.Message), "");

             }
             finally
             {
                 conn.Close();
             }
             // These checks run after the connection is closed and outside the try, so any
             // exception from the conversion below reaches the caller directly.
             if (ds.Tables.Count != 0)
             {
                 if (ds.Tables[0].Rows.Count != 0)
                 {
                     // The value goes through ToString and then Convert.ToInt32, so the column may
                     // hold a number or numeric text. Only the first row is read.
                     int stut = Convert.ToInt32(ds.Tables[0].Rows[0]["stut"].ToString());
                     if (stut == 0)
                     {
                         x = true;
                     }
                 }
             }
             return x;
          

         }

         /// <summary>
         /// Runs blacklist_cast with a caller-chosen selector and id and returns nothing. It uses
         /// the same procedure as the list and check methods above; the selector alone picks the
         /// branch.
         /// </summary>
         public static void send_to_blacklist_cast(int id, int st)
         {

             SqlConnection conn = new SqlConnection(mainclass.ConString());
             try
             {
                 conn.Open();
                 SqlCommand cmd = conn.CreateCommand();

                 cmd.CommandType = CommandType.StoredProcedure;
                 cmd.CommandText = "blacklist_cast";
                 cmd.Parameters.AddWithValue("@st", st);
                 cmd.Parameters.AddWithValue("@id", id);

                 cmd.ExecuteNonQuery();
             }
             catch (System.Data.SqlClient.SqlException sq)
             {
                 System.Windows.Forms.MessageBox.Show(extention.setlenformsg(sq.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                 set_exception_log("run_sp(class)", "blacklist_cast", extention.setlenformsg(sq.Message),st.ToString());
                 
             }
             catch (System.Exception es)
             {
                 set_exception_log("run_sp(class)", "no_sp,send_to_blacklist_cast()", extention.setlenformsg(es.Message), "");

             }
             finally
             {
                 conn.Close();
             }

         }

       #endregion

         /// <summary>
         /// Returns what negetivnumb_sp yields for selector 1. When the procedure returns no result
         /// set, or any error occurs, it instead returns the DataSet from mainclass.selsql("select
         /// 0"), so callers normally receive a DataSet rather than null.
         /// </summary>
         public static DataSet select_negetivnumb()
         {
             DataSet ds = new DataSet();
             // As in update_sanad_chkpar, the connection object comes from
             // mainclass.ConnectionString() and is opened here.
             SqlConnection conn = mainclass.ConnectionString();
             try
             {

                 conn.Open();
                 SqlCommand cmd = new SqlCommand("negetivnumb_sp", conn);
                 cmd.CommandType = CommandType.StoredProcedure;
                 cmd.Parameters.AddWithValue("@st", 1);
                 SqlDataAdapter da = new SqlDataAdapter(cmd);
                 
                 ds.Clear();
                 da.Fill(ds);
                 // A result with at least one table, even an empty one, is returned as is. The
                 // fallback applies only when no result set came back.
                 if(ds.Tables.Count>0) 
                 return ds;
                 else
                     return mainclass.selsql("select 0");
             }
             catch (System.Data.SqlClient.SqlException sq)
             {
                 System.Windows.Forms.MessageBox.Show(extention.setlenformsg(sq.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                 set_exception_log("run_sp(class)", "negetivnumb_sp", extention.setlenformsg(sq.Message), "0");
                
             }
             catch (System.Exception es)
             {
                 set_exception_log("run_sp(class)", "no_sp,select_negetivnumb()", extention.setlenformsg(es.Message), "");

             }
             finally
             {
                 conn.Close();

             }
             // Reached only after a catch block. This fallback call sits outside the try, so a
             // failure inside selsql reaches the caller.
             return mainclass.selsql("select 0");
         }
    
         #region last_sansogh
        /// <summary>
        /// Runs lastsandogh_memory_sp with selector 1 for one iduser. It returns the filled DataSet
        /// on success, and the same object on failure, so callers get a DataSet that may have no
        /// tables instead of null.
        /// </summary>
        public static DataSet lastsansogh_memory_sp(int iduser)
        {
            SqlConnection conn =new SqlConnection(mainclass.ConString());
            // Declared before the try so the final return can hand back the same instance after an
            // exception.
            DataSet ds = new DataSet();
            try
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "lastsandogh_memory_sp";
                // Timeout of 15000 seconds, matching the other long-running calls in this file.
                cmd.CommandTimeout = 15000;
                cmd.Parameters.AddWithValue("@st", 1);
                cmd.Parameters.AddWithValue("@iduser", iduser);
                
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                ds.Clear();
                da.Fill(ds);
                return ds;

            }
            catch (System.Data.SqlClient.SqlException sq)
            {
                System.Windows.Forms.MessageBox.Show(extention.setlenformsg(sq.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "lastsandogh_memory_sp", extention.setlenformsg(sq.Message), "1");
                
            }
            catch (System.Exception es)
            {
                set_exception_log("run_sp(class)", "no_sp,lastsansogh_memory_sp()", extention.setlenformsg(es.Message), "");
             
            }
            finally
            {
                conn.Close();
            }
            // Reached only after a catch block. Whatever Fill had added before the failure,
            // possibly nothing, is returned.
            return ds;


        }
        #endregion
   }

}
