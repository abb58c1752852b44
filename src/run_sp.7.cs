/*
 * Wraps stored procedures of the accounting database behind static methods. Nearly every method
 * opens its own SqlConnection, builds a stored-procedure command with named parameters, runs it
 * with ExecuteNonQuery or fills a DataSet through a SqlDataAdapter, and closes the connection in a
 * finally block. Errors are turned into return values instead of being thrown. A SqlException
 * shows a right-aligned error box and is logged through set_exception_log under the procedure's
 * name. Any other exception is only logged, tagged "no_sp," plus the method name. set_radif
 * differs: it sends plain SQL text through mainclass.runsql and catches nothing.
 */
using System;
using System.Data;

using System.Data.SqlClient;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace CYVELIN
{
    partial class run_sp
    {
        /// <summary>
        /// Runs chsanad_tmp for a single idsanad, which is passed as a string. Returns true once
        /// the procedure completes and false after any exception. This variant builds its
        /// connection from the mainclass.ConString() string instead of taking a ready
        /// SqlConnection.
        /// </summary>
        public static bool run_sp_insert_into_sanadtmp(string idsanad)
        {
            // The connection is created before the try, so the finally block can close it on every
            // path, including the early return true.
            SqlConnection cnn1 = new SqlConnection(mainclass.ConString());
            try
            {
                cnn1.Open();

                SqlCommand sqlC = new SqlCommand("chsanad_tmp", cnn1); 
                sqlC.CommandType = CommandType.StoredProcedure;
                sqlC.Parameters.AddWithValue("@idsanad", idsanad);
                sqlC.ExecuteNonQuery();

                // Because the return sits inside the try, the finally block's Close still runs
                // before the caller receives true.
                return true;
            }
            catch (SqlException e)
            {
                // On a database error the user sees the message shortened by setlenformsg, and the
                // log entry records the procedure name with the marker "0". Control then falls
                // through to return false.
                MessageBox.Show(extention.setlenformsg(e.Message), "نرم افزار حسابداري ستاره", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)","chsanad_tmp", extention.setlenformsg(e.Message), "0");
            }
            catch (Exception e)
            {
                // Any other failure, such as a NullReferenceException, is logged without a dialog.
                // The "no_sp," prefix keeps these entries apart from procedure errors.
                set_exception_log("run_sp(class)", "no_sp,run_sp_insert_into_sanadtmp()", extention.setlenformsg(e.Message), "");
            }
            finally
            {
                cnn1.Close();
            }

            return false;
            }
        public static bool run_sp_edit_sanad_tmp(int idkol,double idmoin,double idtafseal, string sharh, long bed,long bas,long typet,string bank,string sh,string shhasab,string dat, long idbank,double id)
        {
            // mainclass.ConnectionString() hands back a SqlConnection object. This method opens it
            // and closes it in finally.
            SqlConnection cnn1 = mainclass.ConnectionString();
            try
            {
                cnn1.Open();

                SqlCommand sqlC = new SqlCommand("edit_sanad_tmp", cnn1);
                sqlC.CommandType = CommandType.StoredProcedure;
                sqlC.Parameters.AddWithValue("@idkol", idkol);
                sqlC.Parameters.AddWithValue("@idmoin", idmoin);
                sqlC.Parameters.AddWithValue("@idtafseal", idtafseal);
                // The four text values are trimmed of surrounding whitespace, but dat is passed
                // exactly as given.
                sqlC.Parameters.AddWithValue("@sharh", sharh.Trim());
                sqlC.Parameters.AddWithValue("@bed", bed);
                sqlC.Parameters.AddWithValue("@bas", bas);
                sqlC.Parameters.AddWithValue("@typet", typet);
                sqlC.Parameters.AddWithValue("@bank", bank.Trim());
                sqlC.Parameters.AddWithValue("@sh", sh.Trim());
                sqlC.Parameters.AddWithValue("@shhasab", shhasab.Trim());
                sqlC.Parameters.AddWithValue("@dat", dat);
                sqlC.Parameters.AddWithValue("@idbank", idbank);
                // @id is the only value here that run_sp_add_chsanad_tmp does not send.
                sqlC.Parameters.AddWithValue("@id", id);
                sqlC.ExecuteNonQuery();

                return true;
            }
            catch (SqlException e)
            {
                MessageBox.Show(extention.setlenformsg(e.Message), "نرم افزار حسابداري ستاره", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "edit_sanad_tmp", extention.setlenformsg(e.Message), "0");
            }
            catch (Exception e)
            {
                set_exception_log("run_sp(class)", "no_sp,run_sp_edit_sanad_tmp()", extention.setlenformsg(e.Message), "");
            }
            finally
            {
                cnn1.Close();
            }

            return false;
        }
        public static bool run_sp_add_chsanad_tmp(int idkol, int idmoin, int idtafseal, string sharh, long bed, long bas, long typet, string bank, string sh, string shhasab, string dat, long idbank)
        {
            SqlConnection cnn1 = mainclass.ConnectionString();
            try
            {
                cnn1.Open();

                SqlCommand sqlC = new SqlCommand("add_chsanad_tmp", cnn1);
                sqlC.CommandType = CommandType.StoredProcedure;
                sqlC.Parameters.AddWithValue("@idkol", idkol);
                sqlC.Parameters.AddWithValue("@idmoin", idmoin);
                sqlC.Parameters.AddWithValue("@idtafseal", idtafseal);
                // Trimming happens on the client, so " cash " is stored as "cash".
                sqlC.Parameters.AddWithValue("@sharh", sharh.Trim());
                sqlC.Parameters.AddWithValue("@bed", bed);
                sqlC.Parameters.AddWithValue("@bas", bas);
                sqlC.Parameters.AddWithValue("@typet", typet);
                sqlC.Parameters.AddWithValue("@bank", bank.Trim());
                sqlC.Parameters.AddWithValue("@sh", sh.Trim());
                sqlC.Parameters.AddWithValue("@shhasab", shhasab.Trim());
                sqlC.Parameters.AddWithValue("@dat", dat);
                sqlC.Parameters.AddWithValue("@idbank", idbank);
                sqlC.ExecuteNonQuery();

                return true;
            }
            catch (SqlException e)
            {
                MessageBox.Show(extention.setlenformsg(e.Message), "نرم افزار حسابداري ستاره", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "add_chsanad_tmp", extention.setlenformsg(e.Message), "0");
            }
            catch (Exception e)
            {
                set_exception_log("run_sp(class)", "no_sp,run_sp_add_chsanad_tmp()", extention.setlenformsg(e.Message), "");
            }
            finally
            {
                cnn1.Close();
            }

            return false;
        }
        /// <summary>
        /// Passes idsanad, trimmed sharh and the decimal amounts bed and bas to edit_to_sanad.
        /// Returns true on completion and false after any exception.
        /// </summary>
        public static bool run_sp_edit_sanad(int idsanad, string sharh, decimal bed, decimal bas)
        {
            SqlConnection cnn1 = mainclass.ConnectionString();
            try
            {
                cnn1.Open();

                SqlCommand sqlC = new SqlCommand("edit_to_sanad", cnn1);
                sqlC.CommandType = CommandType.StoredProcedure;
                sqlC.Parameters.AddWithValue("@idsanad", idsanad);
                sqlC.Parameters.AddWithValue("@sharh", sharh.Trim());
                sqlC.Parameters.AddWithValue("@bed", bed);
                sqlC.Parameters.AddWithValue("@bas", bas);
                sqlC.ExecuteNonQuery();

                return true;
            }
            catch (SqlException e)
            {
                MessageBox.Show(extention.setlenformsg(e.Message), "نرم افزار حسابداري ستاره", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "edit_to_sanad", extention.setlenformsg(e.Message), "0");
            }
            catch (Exception e)
            {
                set_exception_log("run_sp(class)", "no_sp,run_sp_edit_sanad()", extention.setlenformsg(e.Message), "");
            }
            finally
            {
                cnn1.Close();
            }

            return false;
        }
        /// <summary>
        /// Returns the expr1 column of the first row from lastsandogh for the given date. Returns 0
        /// when the result table has no rows and -1 after any exception, so -1 signals failure
        /// while 0 is a real empty answer.
        /// </summary>
        public static decimal run_sp_lastsandogh(DateTime dat)
        {

            DataSet ds = new DataSet();
            SqlConnection cnn1 = new SqlConnection(mainclass.ConString());
            try
            {
                    cnn1.Open();
                    SqlCommand cmd = cnn1.CreateCommand();

                    cmd.CommandText = "lastsandogh";
                    // CommandTimeout is counted in seconds, so this call may run for up to 15000
                    // seconds before timing out.
                    cmd.CommandTimeout = 15000;
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.AddWithValue("@dat", dat);

                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    ds.Clear();
                    // Fill opens no connection of its own here; it reuses the one already opened
                    // above and leaves it open for the finally block.
                    da.Fill(ds);

                    // The value goes through ToString and is then parsed with the current culture.
                    // For example, expr1 = 2500 becomes "2500" and then 2500m. A DBNull expr1
                    // turns into an empty string, which throws FormatException and yields -1. If
                    // the procedure returns no result set, Tables[0] throws and the result is also
                    // -1.
                    if (ds != null && ds.Tables[0].Rows.Count > 0) return Convert.ToDecimal(ds.Tables[0].Rows[0]["expr1"].ToString());
                    else return 0;
            }
            catch (SqlException e)
            {
                MessageBox.Show(extention.setlenformsg(e.Message), "نرم افزار حسابداري ستاره", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "lastsandogh", extention.setlenformsg(e.Message), "0");
            }
            catch (Exception e)
            {
                set_exception_log("run_sp(class)", "no_sp,run_sp_lastsandogh()", extention.setlenformsg(e.Message), "");
            }
            finally
            {
                cnn1.Close();
            }
            return -1;
            
        }
        public static decimal run_sp_lastsandogh_select(DateTime dat, double b,int id)
        {

            DataSet ds = new DataSet();
            SqlConnection cnn1 = mainclass.ConnectionString();
            try
            {
                cnn1.Open();

                SqlCommand cmd = new SqlCommand("lastsandogh_select", cnn1);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@dat", dat);
                cmd.Parameters.AddWithValue("@id", id);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                ds.Clear();
                da.Fill(ds);
                // The same ToString-then-parse path as run_sp_lastsandogh applies, so a DBNull
                // value also ends in the catch and returns 0.
                return Convert.ToDecimal(ds.Tables[0].Rows[0]["expr1"].ToString());
            }
            catch (SqlException e)
            {
                MessageBox.Show(extention.setlenformsg(e.Message), "نرم افزار حسابداري ستاره", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "lastsandogh_select", extention.setlenformsg(e.Message), "0");
            }
            catch (Exception e)
            {
                set_exception_log("run_sp(class)", "no_sp,run_sp_lastsandogh_select()", extention.setlenformsg(e.Message), "");
            }
            finally
            {
                cnn1.Close();
            }
            return 0;
            
        }
       
        /// <summary>
        /// Hands oldmoin, idcast and newmoin to edit_obdato_cast. Returns true once the procedure
        /// finishes and false after any exception.
        /// </summary>
        public static bool run_sp_edit_obdato_cast(int oldmoin, int idcast, int newmoin)
        {

            SqlConnection cnn1 = mainclass.ConnectionString();
            try
            {
                cnn1.Open();

                SqlCommand sqlC = new SqlCommand("edit_obdato_cast", cnn1);
                sqlC.CommandType = CommandType.StoredProcedure;

                sqlC.Parameters.AddWithValue("@oldmoin", oldmoin);
                sqlC.Parameters.AddWithValue("@idcast", idcast);
                sqlC.Parameters.AddWithValue("@newmoin", newmoin);

                sqlC.ExecuteNonQuery();
                return true;
            }
            catch (SqlException e)
            {
                MessageBox.Show(extention.setlenformsg(e.Message), "نرم افزار حسابداري ستاره", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "edit_obdato_cast", extention.setlenformsg(e.Message), "0");
            }
            catch (Exception e)
            {
                set_exception_log("run_sp(class)", "no_sp,run_sp_edit_obdato_cast()", extention.setlenformsg(e.Message), "");
            }
            finally
            {
                cnn1.Close();
            }

            return false;
        }
      
        public static bool run_sp_chinputnumb(long cod, decimal addnumb,long idmainfprc,int err)
        {
            SqlConnection cnn1 = new SqlConnection(mainclass.ConString());
            try
            {
                
                    cnn1.Open();
                    SqlCommand cmd = cnn1.CreateCommand();
                    cmd.CommandText = "chinputnumb";
                    cmd.CommandTimeout = 15000;
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.AddWithValue("@cod", cod);
                    cmd.Parameters.AddWithValue("@addnumb", addnumb);
                    cmd.Parameters.AddWithValue("@idmainfprc", idmainfprc);
                    // The incoming err value only lets AddWithValue type the parameter as int.
                    // With Output direction the procedure's value replaces it after execution.
                    SqlParameter err1 = cmd.Parameters.AddWithValue("@err", err);
                    err1.Direction = ParameterDirection.Output;
                    cmd.ExecuteNonQuery();
                    // If the procedure leaves @err unset, its value is DBNull. Convert.ToInt32
                    // then throws InvalidCastException, and the method returns false.
                    err = Convert.ToInt32(cmd.Parameters["@err"].Value);

                    if (err == 0)
                       
                        return true;
                    return false;
            }
            catch (SqlException e)
            {
                MessageBox.Show(extention.setlenformsg(e.Message), "نرم افزار حسابداري ستاره", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "chinputnumb", extention.setlenformsg(e.Message), "0");
            }
            catch (Exception e)
            {
                set_exception_log("run_sp(class)", "no_sp,run_sp_chinputnumb()", extention.setlenformsg(e.Message), "");
            }
            finally
            {
                cnn1.Close();
            }

            return false;
        }
        /// <summary>
        /// Runs transtosenddetale for one date and reports true on completion or false after any
        /// exception.
        /// </summary>
        public static bool run_sp_trans_to_senddetale(DateTime dat)
        {
            SqlConnection cnn1 = mainclass.ConnectionString();
            try
            {
                cnn1.Open();

                SqlCommand cmd = new SqlCommand("transtosenddetale", cnn1);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@dat", dat);
                cmd.ExecuteNonQuery();

                return true;
            }
            catch (SqlException e)
            {
                MessageBox.Show(extention.setlenformsg(e.Message), "نرم افزار حسابداري ستاره", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "transtosenddetale", extention.setlenformsg(e.Message), "0");
            }
            catch (Exception e)
            {
                set_exception_log("run_sp(class)", "no_sp,run_sp_trans_to_senddetale()", extention.setlenformsg(e.Message), "");
            }
            finally
            {
                cnn1.Close();
            }

            return false;
        }
        /// <summary>
        /// Runs transbaytomainfprc with no parameters. Returns true on completion and false after
        /// any exception.
        /// </summary>
        public static bool run_sp_transbaytomainfprc()
        {
            SqlConnection cnn1 = mainclass.ConnectionString();
            try
            {
                cnn1.Open();

                SqlCommand cmd = new SqlCommand("transbaytomainfprc", cnn1);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.ExecuteNonQuery();

                return true;
            }
            catch (SqlException e)
            {
                MessageBox.Show(extention.setlenformsg(e.Message), "نرم افزار حسابداري ستاره", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "transbaytomainfprc", extention.setlenformsg(e.Message), "0");
            }
            catch (Exception e)
            {
                set_exception_log("run_sp(class)", "no_sp,run_sp_transbaytomainfprc()", extention.setlenformsg(e.Message), "");
            }
            finally
            {
                cnn1.Close();
            }

            return false;
        }
        /// <summary>
        /// Closes the gap in radif numbering left by a deleted row in tablename by shifting every
        /// later row down one step. For example, radif_removed = 3 and dg_rowcount = 5 run three
        /// updates: 4 becomes 3, 5 becomes 4, and 6 becomes 5. When dg_rowcount is 0 or less,
        /// nothing runs. Exceptions from runsql are not caught here.
        /// </summary>
        public static void set_radif(int radif_removed, int dg_rowcount, string tablename)
        {
            if (dg_rowcount > 0)
            {
                // The ascending order matters: each update fills slot i only after the row that
                // held i has been moved or deleted, so two rows never share a radif during the
                // loop.
                for (int i = radif_removed; i <= dg_rowcount; i++)
                {

                    // The statement is built by string concatenation, so tablename must be the
                    // bare name of a table that has a radif column.
                    mainclass.runsql("update " + tablename + " set radif= " + i + " where radif= " + (i + 1));


                }


            }


        }
        public static void set_radif1(int radif_removed, int dg_rowcount, int idcast)
        {
            SqlConnection cnn1 = new SqlConnection(mainclass.ConString());
            try
            {
                int st = 4;

                cnn1.Open();
                SqlCommand cmd1 = cnn1.CreateCommand();
                cmd1.CommandType = CommandType.StoredProcedure;
                cmd1.CommandText = "bay_sp";
                cmd1.CommandTimeout = 15000;
                cmd1.Parameters.AddWithValue("@st", st);
                cmd1.Parameters.AddWithValue("@delradif", radif_removed);
                cmd1.Parameters.AddWithValue("@dg_rowcount", dg_rowcount);
                cmd1.Parameters.AddWithValue("@idcast", idcast);
                cmd1.ExecuteNonQuery();
            }
            catch (SqlException e)
            {
                MessageBox.Show(extention.setlenformsg(e.Message), "نرم افزار حسابداري ستاره", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // The log marker here is "4", matching the @st value, where the other methods
                // write "0".
                set_exception_log("run_sp(class)", "bay_sp", extention.setlenformsg(e.Message), "4");
            }
            catch (Exception e)
            {
                set_exception_log("run_sp(class)", "no_sp,set_radif1()", extention.setlenformsg(e.Message), "");
            }
            finally
            {
                cnn1.Close();
            }
        }
        public static int  run_sp_add_to_mainfrc(long cod, long stut, decimal numb, DateTime dat,
         long  mainid,long idanbar,long box,long idtot,decimal price,decimal pric,long idcast,string numfacto,int err)
         
        {
            SqlConnection cnn1 = mainclass.ConnectionString();
            DataSet ds = new DataSet();
            try
            {
                cnn1.Open();

                SqlCommand cmd = new SqlCommand("add_to_mainfprc",cnn1);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@cod", cod);
                cmd.Parameters.AddWithValue("@stut", stut);
                cmd.Parameters.AddWithValue("@numb", numb);
                cmd.Parameters.AddWithValue("@dat", dat);
                cmd.Parameters.AddWithValue("@mainid", mainid);
                cmd.Parameters.AddWithValue("@idanbar", idanbar);
                cmd.Parameters.AddWithValue("@box", box);
                cmd.Parameters.AddWithValue("@idtot", idtot);
                cmd.Parameters.AddWithValue("@price", price);
               cmd.Parameters.AddWithValue("@pric", pric);
               cmd.Parameters.AddWithValue("@idcast", idcast);
               cmd.Parameters.AddWithValue("@numfacto", numfacto);
                // @err is typed from the err argument and set to Output, so only the value written
                // by the procedure is read back.
                SqlParameter err1 = cmd.Parameters.AddWithValue("@err", err);
                err1.Direction = ParameterDirection.Output;
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                ds.Clear();
                // Fill executes the stored procedure through the adapter's SelectCommand, which is
                // this same cmd object, and any rows it returns land in ds.
                da.Fill(ds);
                // InsertCommand is set to the very same SqlCommand, so
                // da.InsertCommand.Parameters["@err"] reads the output parameter of cmd after
                // execution.
                da.InsertCommand = cmd;
               da.Update(ds);
               // An unset @err arrives as DBNull, which makes Convert.ToInt32 throw; the method
               // then returns 1.
               err = Convert.ToInt32(da.InsertCommand.Parameters["@err"].Value);
                return err;
            }
            catch (SqlException e)
            {
                MessageBox.Show(extention.setlenformsg(e.Message), "نرم افزار حسابداري ستاره", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "add_to_mainfprc", extention.setlenformsg(e.Message), "0");
            }
            catch (Exception e)
            {
                set_exception_log("run_sp(class)", "no_sp,run_sp_add_to_mainfrc()", extention.setlenformsg(e.Message), "");
            }
            finally
            {
               cnn1.Close();
            }
            return 1;
        }

        public static bool chklowprice(int cod, decimal pricet)
        {
            SqlConnection cnn1 = new SqlConnection(mainclass.ConString());
            try
            {

                DataSet ds = new DataSet();
                cnn1.Open();
                SqlCommand cmd = cnn1.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "chklowprice";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@id", cod);


                SqlDataAdapter da = new SqlDataAdapter(cmd);
              
                ds.Clear();
                da.Fill(ds);

                // The zero test must match on both columns: if only one limit is zero, the range
                // test below still applies, so low 0 with high 200 accepts 0 through 200.
                if ((Convert.ToDecimal(ds.Tables[0].Rows[0]["lowprice"]) == 0) && (Convert.ToDouble(ds.Tables[0].Rows[0]["hightprice"]) == 0))
                {
                    ds.Dispose();

                    return true;
                }
                else if ((pricet >= Convert.ToDecimal(ds.Tables[0].Rows[0]["lowprice"])) && (pricet <= Convert.ToDecimal(ds.Tables[0].Rows[0]["hightprice"])))
                {
                    ds.Dispose();
                    return true;
                }
                ds.Dispose();
                return false;
                     
            }
            catch (SqlException e)
            {
                MessageBox.Show(extention.setlenformsg(e.Message), "نرم افزار حسابداري ستاره", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "chklowprice", extention.setlenformsg(e.Message), "0");
            }
            catch (Exception e)
            {
                set_exception_log("run_sp(class)", "no_sp,chklowprice()", extention.setlenformsg(e.Message), "");
            }
            finally
            {
                cnn1.Close();
            }
            return false;
        }

        

        public static bool run_sp_z_mainfprc(long mainid)
        {
             
            SqlConnection cnn1 =mainclass.ConnectionString ();
            try
            {
                cnn1.Open();
                SqlCommand cmd = new SqlCommand("z_mainfprc", cnn1);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@cod", mainid);

                cmd.ExecuteNonQuery();
                return true;
            }
           catch (SqlException e)
            {
                MessageBox.Show(extention.setlenformsg(e.Message), "نرم افزار حسابداري ستاره", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "z_mainfprc", extention.setlenformsg(e.Message), "0");
            }
            catch (Exception e)
            {
                set_exception_log("run_sp(class)", "no_sp,run_sp_z_mainfprc()", extention.setlenformsg(e.Message), "");
            }
            finally
            {
                cnn1.Close();
            }
            return false;
        }


        /// <summary>
        /// Runs tasvia for one idcast with the long 15000-second timeout. Returns true on
        /// completion and false after any exception.
        /// </summary>
        public static bool run_sp_tasvia(int idcast)
        {


            SqlConnection cnn1 = new SqlConnection(mainclass.ConString());
            try
            {

                cnn1.Open();
                SqlCommand cmd = cnn1.CreateCommand();
                cmd.CommandText = "tasvia";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@idcast", idcast);


                cmd.ExecuteNonQuery();

                return true;
            }
            catch (SqlException e)
            {
                MessageBox.Show(extention.setlenformsg(e.Message), "نرم افزار حسابداري ستاره", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "tasvia", extention.setlenformsg(e.Message), "0");
            }
            catch (Exception e)
            {
                set_exception_log("run_sp(class)", "no_sp,run_sp_tasvia()", extention.setlenformsg(e.Message), "");
            }
            finally
            {
                cnn1.Close();
            }
            return false;
        }
        public static bool lt2(int idcast, decimal mand, string tsh, DateTime dat)
        {

            SqlConnection cnn1 = new SqlConnection(mainclass.ConString());
            try
            {

                cnn1.Open();
                SqlCommand cmd = cnn1.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "lt2_sp";
                cmd.CommandTimeout = 15000;
                cmd.Parameters.AddWithValue("@idcast", idcast);
                cmd.Parameters.AddWithValue("@mand", mand);
                cmd.Parameters.AddWithValue("@tsh", tsh);
                cmd.Parameters.AddWithValue("@dat", dat);
                // This output parameter is given SqlDbType.Int explicitly, not inferred from a
                // value, because no input value is supplied.
                SqlParameter error1 = cmd.Parameters.Add("@error", SqlDbType.Int);
                error1.Direction = ParameterDirection.Output;
                cmd.ExecuteNonQuery();
                // The direct cast needs a boxed int. If the procedure leaves @error as DBNull, the
                // cast throws InvalidCastException and the method returns false.
                int error = (int)cmd.Parameters["@error"].Value;
                if (error == 0)
                    return true;
                return false;
            }
            catch (SqlException e)
            {
                MessageBox.Show(extention.setlenformsg(e.Message), "نرم افزار حسابداري ستاره", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "lt2_sp", extention.setlenformsg(e.Message), "0");
            }
            catch (Exception e)
            {
                set_exception_log("run_sp(class)", "no_sp,lt2()", extention.setlenformsg(e.Message), "");
            }
            finally
            {
                cnn1.Close();
            }
            return false;


        }

        /// <summary>
        /// Runs asltot for one idcast and returns nothing. Failures surface only as the error
        /// dialog for database errors, or as a log entry for both kinds.
        /// </summary>
        public static void asltot(int idcast)
        {

            SqlConnection cnn1 = new SqlConnection(mainclass.ConString());
            try
            {

                cnn1.Open();
                SqlCommand cmd = cnn1.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "asltot";
                cmd.CommandTimeout = 15000;
                cmd.Parameters.AddWithValue("@idcast", idcast);

                cmd.ExecuteNonQuery();

            }
            catch (SqlException e)
            {
                MessageBox.Show(extention.setlenformsg(e.Message), "نرم افزار حسابداري ستاره", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "asltot", extention.setlenformsg(e.Message), "0");
            }
            catch (Exception e)
            {
                set_exception_log("run_sp(class)", "no_sp,asltot()", extention.setlenformsg(e.Message), "");
            }
            finally
            {
                cnn1.Close();
            }

        }
        public static DataSet sanad_sp(int st, int nf)
        {
            SqlConnection cnn1 = new SqlConnection(mainclass.ConString());
            DataSet ds = new DataSet();
            try
            {

                cnn1.Open();
                SqlCommand cmd = cnn1.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "sanad_sp";
                cmd.CommandTimeout = 15000;
                cmd.Parameters.AddWithValue("@st", st);
                cmd.Parameters.AddWithValue("@numfact", nf);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(ds);
                return ds;

            }
            catch (SqlException e)
            {
                MessageBox.Show(extention.setlenformsg(e.Message), "نرم افزار حسابداري ستاره", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // The log entry carries st as its marker, so failures can be matched to the @st
                // value that was sent.
                set_exception_log("run_sp(class)", "sanad_sp", extention.setlenformsg(e.Message), st.ToString());
            }
            catch (Exception e)
            {
                set_exception_log("run_sp(class)", "no_sp,sanad_sp()", extention.setlenformsg(e.Message), "");
            }
            finally
            {
                cnn1.Close();
            }
            return ds;
        }
        public static DataSet lastsansogh_sp(int st, int iduser)
        {
            SqlConnection cnn1 = new SqlConnection(mainclass.ConString());
            DataSet ds = new DataSet();
            try
            {

                cnn1.Open();
                SqlCommand cmd = cnn1.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "sanad_sp";
                cmd.CommandTimeout = 15000;
                cmd.Parameters.AddWithValue("@st", st);
                cmd.Parameters.AddWithValue("@iduser", iduser);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(ds);
                return ds;

            }
            catch (SqlException e)
            {
                MessageBox.Show(extention.setlenformsg(e.Message), "نرم افزار حسابداري ستاره", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // Database errors are logged under the procedure name sanad_sp. Only the non-SQL
                // branch names this method, so SQL errors from the two DataSet methods look alike
                // in the log except for the st marker.
                set_exception_log("run_sp(class)", "sanad_sp", extention.setlenformsg(e.Message), st.ToString());
            }
            catch (Exception e)
            {
                set_exception_log("run_sp(class)", "no_sp,lastsansogh_sp()", extention.setlenformsg(e.Message), "");
            }
            finally
            {
                cnn1.Close();
            }
            return ds;
        }
    }
}
