/*
 * Wraps SQL Server stored procedures for the accounting application as static methods on the
 * partial run_sp class. Each call creates its own connection, builds a StoredProcedure command
 * with named parameters, runs it with ExecuteNonQuery or fills a DataSet through a SqlDataAdapter,
 * and closes the connection in a finally block, so the methods keep no state between calls and can
 * be called in any order. Results come back as success flags, integer codes read from output
 * parameters, or DataSets. Failures are caught in place: a SqlException shows a right-aligned
 * error box and is logged through set_exception_log, while any other exception is only logged
 * under a label prefixed "no_sp,". Callers therefore learn of a failure only through the fallback
 * return value.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Linq;
using System.Windows.Forms;
namespace CYVELIN
{
    partial class run_sp
    {
        public static int run_sp_add_to_mainfrc(long cod, long stut, decimal numb, DateTime dat, long mainid, long idanbar,
            long box, long idtot, decimal price, decimal pric, long idcast,string numfacto, int err)
        {
            // This connection comes ready-made from mainclass.ConnectionString(). Several other
            // methods instead build a new SqlConnection from the string returned by
            // mainclass.ConString().
            SqlConnection mysqlconnection = mainclass.ConnectionString();
            // Declared before the try so that it exists for the adapter calls. It is never
            // returned to the caller.
            DataSet myaccessset = new DataSet();
            try
            {
                mysqlconnection.Open();
                SqlCommand sp_cmd = new SqlCommand("add_to_mainfprc", mysqlconnection);                //(استفاده از )اس پزاژر
                sp_cmd.CommandType = CommandType.StoredProcedure;

                sp_cmd.Parameters.AddWithValue("@cod", cod);
                sp_cmd.Parameters.AddWithValue("@stut", stut);
                sp_cmd.Parameters.AddWithValue("@numb", numb);
                sp_cmd.Parameters.AddWithValue("@dat", dat);
                sp_cmd.Parameters.AddWithValue("@mainid", mainid);
                sp_cmd.Parameters.AddWithValue("@idanbar", idanbar);
                sp_cmd.Parameters.AddWithValue("@box", box);
                sp_cmd.Parameters.AddWithValue("@idtot", idtot);
                sp_cmd.Parameters.AddWithValue("@price", price);
                sp_cmd.Parameters.AddWithValue("@pric", pric);
                sp_cmd.Parameters.AddWithValue("@idcast", idcast);
                sp_cmd.Parameters.AddWithValue("@numfacto", numfacto);
                // The err argument only sizes this parameter. Once the direction is set to Output
                // on the next line, ADO.NET does not send this value to the server.
                sp_cmd.Parameters.AddWithValue("@err", err);

                // The direction must be set before the command executes so that the provider
                // writes the procedure's value back into this parameter.
                sp_cmd.Parameters["@err"].Direction = ParameterDirection.Output;   // تعریف خروجی
                SqlDataAdapter da = new SqlDataAdapter(sp_cmd);
                myaccessset.Clear();
                // The connection is already open, so Fill runs sp_cmd as its SelectCommand and
                // leaves the connection open. Any result sets the procedure returns land in
                // myaccessset.
                da.Fill(myaccessset);
                // InsertCommand points at the same command object that Fill executed. Because of
                // that, the read below sees the output value that Fill's execution stored.
                da.InsertCommand = sp_cmd;
                da.Update(myaccessset);
                // If the procedure leaves @err as DBNull, Convert.ToInt32 throws an
                // InvalidCastException. The general catch then handles it, and the method falls
                // through to return 1.
                err = Convert.ToInt32(da.InsertCommand.Parameters["@err"].Value);    // خواندن خروجی

                return err;

            }
            catch (SqlException enp)
            {
                // Database errors are shown to the user with right-to-left alignment and also
                // logged. The last log argument "0" is the context value this file passes when it
                // has none to give.
                MessageBox.Show(extention.setlenformsg(enp.Message), "نرم افزار حسابداري نمونه",
                              MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "add_to_mainfprc", extention.setlenformsg(enp.Message), "0");
            }
            catch (Exception ex1)
            {
                // Non-database errors are only logged; the user sees no message. The "no_sp,"
                // prefix marks them apart from the procedure-level entries logged above.
                set_exception_log("run_sp(class)", "no_sp,run_sp_add_to_mainfrc()", extention.setlenformsg(ex1.Message), "");
            }
            finally
            {
                // The finally block runs on both the return and the exception paths, so the
                // connection is closed before the caller gets any value.
                mysqlconnection.Close();
            }
            // This line is reached only after a caught exception. A procedure that itself returns
            // @err = 1 looks the same to the caller.
            return 1;
        }

        /// <summary>
        /// Asks chklowprice for the stored price bounds of item cod and tells whether pricet is
        /// acceptable. A pair of zero bounds accepts any price. Otherwise the price must fall
        /// inclusively between the bounds, and any exception yields false.
        /// </summary>
        public static bool chklowprice(int cod, decimal pricet)
        {
            // This method builds its connection from mainclass.ConString(), not from the
            // ready-made connection used above.
            SqlConnection connection = new SqlConnection(mainclass.ConString());

            try
            {
                DataSet dtset = new DataSet();
                connection.Open();
                SqlCommand cmd = connection.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "chklowprice";
                // CommandTimeout is measured in seconds, so 15000 lets the procedure run for more
                // than four hours before the client gives up. The same value is used throughout
                // this file.
                cmd.CommandTimeout = 15000;
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                // The cod argument is sent under the name @id.
                cmd.Parameters.AddWithValue("@id", cod);


                SqlDataAdapter myadpicture = new SqlDataAdapter(cmd);
                dtset.Clear();
                myadpicture.Fill(dtset);
                // Only the first row of the first table is read. If the procedure returns no rows,
                // Rows[0] throws, the general catch logs the error, and the method returns false.
                // When lowprice = 0 and hightprice = 0, the item counts as having no price limit.
                if (Convert.ToDecimal(dtset.Tables[0].Rows[0]["lowprice"]) == 0 && Convert.ToDouble(dtset.Tables[0].Rows[0]["hightprice"]) == 0)
                {
                    dtset.Dispose(); 
                    return true;
                }
                else
                {
                    // The check is inclusive at both ends. For example, with lowprice 100 and
                    // hightprice 200, a price of 100, 150 or 200 returns true, while 99.99 or 250
                    // returns false.
                    if ((pricet >= Convert.ToDecimal(dtset.Tables[0].Rows[0]["lowprice"])) && (pricet <= Convert.ToDecimal(dtset.Tables[0].Rows[0]["hightprice"])))
                    {
                        dtset.Dispose();
                        return true;
                    }
                    else
                    { 
                        dtset.Dispose(); 
                        return false;
                    }
                }
                
            }
            catch (SqlException enp)
            {
                MessageBox.Show(extention.setlenformsg(enp.Message), "نرم افزار حسابداري نمونه",
                              MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "chklowprice", extention.setlenformsg(enp.Message), "0");
            }
            catch (Exception ex1)
            {
                set_exception_log("run_sp(class)", "no_sp,chklowprice()", extention.setlenformsg(ex1.Message), "");
            }
            finally
            {
                connection.Close();
            }
            // Reached only after an exception, so a failed lookup is reported the same way as a
            // price outside the range.
            return false;
        }

        /// <summary>
        /// Runs z_mainfprc for one record and returns true once ExecuteNonQuery completes. It
        /// returns false after any caught exception.
        /// </summary>
        public static bool run_sp_z_mainfprc(long mainid)
        {
            SqlConnection mysqlconnection = mainclass.ConnectionString();
            try
            {
                mysqlconnection.Open();
                SqlCommand sp_cmd = new SqlCommand("z_mainfprc", mysqlconnection);                //(استفاده از )اس پزاژر
                sp_cmd.CommandType = CommandType.StoredProcedure;
                // The mainid argument is sent under the parameter name @cod.
                sp_cmd.Parameters.AddWithValue("@cod", mainid);
                // No timeout is set on this command, so the SqlCommand default of 30 seconds
                // applies. Rows affected are not checked, so a call that changes nothing still
                // returns true.
                sp_cmd.ExecuteNonQuery();
                return true;

            }
            catch (SqlException enp)
            {
                MessageBox.Show(extention.setlenformsg(enp.Message), "نرم افزار حسابداري نمونه",
                              MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "z_mainfprc", extention.setlenformsg(enp.Message), "0");
            }
            catch (Exception ex1)
            {
                set_exception_log("run_sp(class)", "no_sp,run_sp_z_mainfprc()", extention.setlenformsg(ex1.Message), "");
            }
            finally
            {
                mysqlconnection.Close();
            }
            return false;
        }
        /// <summary>
        /// Runs tasvia for idcast. It returns true when the procedure completes and false after any
        /// caught exception, without reading any result.
        /// </summary>
        public static bool run_sp_tasvia(int idcast)
        {
            SqlConnection connection = new SqlConnection(mainclass.ConString());
            try
            {
                connection.Open();
                SqlCommand cmd = connection.CreateCommand();
                cmd.CommandText = "tasvia";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@idcast", idcast);

                cmd.ExecuteNonQuery();

                return true;

            }
            catch (SqlException enp)
            {
                MessageBox.Show(extention.setlenformsg(enp.Message), "نرم افزار حسابداري نمونه",
                              MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "tasvia", extention.setlenformsg(enp.Message), "0");
            }
            catch (Exception ex1)
            {
                set_exception_log("run_sp(class)", "no_sp,run_sp_tasvia()", extention.setlenformsg(ex1.Message), "");
            }
            finally
            {
                connection.Close();
            }
            return false;
        }

        public static bool lt2(int idcast, decimal mand, string tsh, DateTime dat)
        {
            SqlConnection connection = new SqlConnection(mainclass.ConString());

            try
            {
                 
                connection.Open();
                SqlCommand cmd = connection.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "lt2_sp";
                cmd.CommandTimeout = 15000;

                cmd.Parameters.AddWithValue("@idcast", idcast);
                cmd.Parameters.AddWithValue("@mand", mand);
                cmd.Parameters.AddWithValue("@tsh", tsh);
                cmd.Parameters.AddWithValue("@dat", dat);
                // Unlike the AddWithValue outputs elsewhere in this file, this parameter is
                // declared with an explicit SqlDbType.Int, so its type does not depend on a
                // placeholder value.
                SqlParameter error = cmd.Parameters.Add("@error", SqlDbType.Int);
                error.Direction = ParameterDirection.Output;
                cmd.ExecuteNonQuery();

                // The direct (Int32) cast throws an InvalidCastException if the procedure leaves
                // @error as DBNull. That case is caught below and ends in false.
                int han = (Int32)cmd.Parameters["@error"].Value;
                // Any nonzero code, whether 1, -1 or anything else, maps to false, so the caller
                // cannot tell which code was returned.
                if (han == 0)
                    return true;
                else
                    return false;

            }
            catch (SqlException enp)
            {
                MessageBox.Show(extention.setlenformsg(enp.Message), "نرم افزار حسابداري نمونه",
                              MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "lt2_sp", extention.setlenformsg(enp.Message), "0");
            }
            catch (Exception ex1)
            {
                set_exception_log("run_sp(class)", "no_sp,lt2()", extention.setlenformsg(ex1.Message), "");
            }
            finally
            {
                connection.Close();
            }
            return false;
        }
        /// <summary>
        /// Runs asltot for idcast and returns nothing, so callers cannot tell success from failure.
        /// run_sp_asltot below calls the same procedure and reports a flag instead.
        /// </summary>
        public static void asltot(int idcast)
        {
            SqlConnection connection = new SqlConnection(mainclass.ConString());
            try
            {
                connection.Open();
                SqlCommand cmd = connection.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "asltot";
                cmd.CommandTimeout = 15000;
                cmd.Parameters.AddWithValue("@idcast", idcast);
                cmd.ExecuteNonQuery();
            }
            catch (SqlException enp)
            {
                MessageBox.Show(extention.setlenformsg(enp.Message), "نرم افزار حسابداري نمونه",
                              MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "asltot", extention.setlenformsg(enp.Message), "0");
            }
            catch (Exception ex1)
            {
                set_exception_log("run_sp(class)", "no_sp,asltot()", extention.setlenformsg(ex1.Message), "");
            }
            finally
            {
                connection.Close();
            }
        }
        public static DataSet sanad_sp(int st, int nf)
        {
            SqlConnection connection = new SqlConnection(mainclass.ConString());
            DataSet dtset = new DataSet();
            try
            {
                connection.Open();
                SqlCommand cmd = connection.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "sanad_sp";
                cmd.CommandTimeout = 15000;

                cmd.Parameters.AddWithValue("@st", st);
                // The nf argument travels as @numfact. lastsansogh_sp calls the same procedure
                // with @iduser in this position.
                cmd.Parameters.AddWithValue("@numfact", nf);


                SqlDataAdapter da = new SqlDataAdapter(cmd);
                 
                // The adapter reads every result set the procedure returns into its own table,
                // Table, Table1 and so on, in order.
                da.Fill(dtset);
                return dtset;
            }
            catch (SqlException enp)
            {
                MessageBox.Show(extention.setlenformsg(enp.Message), "نرم افزار حسابداري نمونه",
                              MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // The st value is logged as the context, so the log shows which mode of the
                // procedure failed.
                set_exception_log("run_sp(class)", "sanad_sp", extention.setlenformsg(enp.Message), st.ToString());
            }
            catch (Exception ex1)
            {
                set_exception_log("run_sp(class)", "no_sp,sanad_sp()", extention.setlenformsg(ex1.Message), "");
            }
            finally
            {
                connection.Close();
            }
            return dtset;
        }

        public static DataSet lastsansogh_sp(int st, int iduser)
        {
            SqlConnection connection = new SqlConnection(mainclass.ConString());
            DataSet dtset = new DataSet();
            try
            {
                connection.Open();
                SqlCommand cmd = connection.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "sanad_sp";
                cmd.CommandTimeout = 15000;

                cmd.Parameters.AddWithValue("@st", st);
                cmd.Parameters.AddWithValue("@iduser", iduser);

                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(dtset);
                return dtset;
            }
            catch (SqlException enp)
            {
                MessageBox.Show(extention.setlenformsg(enp.Message), "نرم افزار حسابداري نمونه",
                              MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "sanad_sp", extention.setlenformsg(enp.Message), st.ToString());
            }
            catch (Exception ex1)
            {
                set_exception_log("run_sp(class)", "no_sp,lastsansogh_sp()", extention.setlenformsg(ex1.Message), "");
            }
            finally
            {
                connection.Close();
            }
            return dtset;
        }
        public static DataSet bayclose_visitor(int st)
        {
            SqlConnection connection = new SqlConnection(mainclass.ConString());
            DataSet dtset = new DataSet();
            try
            {
                connection.Open();
                SqlCommand cmd = connection.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "bayclose_sp";
                cmd.CommandTimeout = 15000;

                cmd.Parameters.AddWithValue("@st", st);


                SqlDataAdapter da = new SqlDataAdapter(cmd);

                da.Fill(dtset);
                return dtset;
            }
            catch (SqlException enp)
            {
                MessageBox.Show(extention.setlenformsg(enp.Message), "نرم افزار حسابداري نمونه",
                              MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "bayclose_sp", extention.setlenformsg(enp.Message), st.ToString());
            }
            catch (Exception ex1)
            {
                set_exception_log("run_sp(class)", "no_sp,bayclose_visitor()", extention.setlenformsg(ex1.Message), "");
            }
            finally
            {
                connection.Close();
            }
            return dtset;
        }
        public static DataSet bayclose_sel(int st, string numfact, int stut, int idkol)
        {
            SqlConnection connection = new SqlConnection(mainclass.ConString());
            DataSet dtset = new DataSet();
            try
            {
                connection.Open();
                SqlCommand cmd = connection.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "bayclose_sp";
                cmd.CommandTimeout = 15000;

                cmd.Parameters.AddWithValue("@st", st);
                cmd.Parameters.AddWithValue("@numfact", numfact);
                cmd.Parameters.AddWithValue("@stut", stut);
                cmd.Parameters.AddWithValue("@idkol", idkol);


                SqlDataAdapter da = new SqlDataAdapter(cmd);
                // Clearing a newly created DataSet has no effect. Fill still appends to whatever
                // the DataSet holds, which here is nothing.
                dtset.Clear();
                da.Fill(dtset);
                return dtset;
            }
            catch (SqlException enp)
            {
                MessageBox.Show(extention.setlenformsg(enp.Message), "نرم افزار حسابداري نمونه",
                              MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "bayclose_sp", extention.setlenformsg(enp.Message), st.ToString());
            }
            catch (Exception ex1)
            {
                set_exception_log("run_sp(class)", "no_sp,bayclose_sel()", extention.setlenformsg(ex1.Message), "");
            }
            finally
            {
                connection.Close();
            }
            return dtset;
        }
        public static DataSet sel_visitor(int st)
        {
            SqlConnection connection = new SqlConnection(mainclass.ConString());
            DataSet dtset = new DataSet();
            try
            {
                connection.Open();
                SqlCommand cmd = connection.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "trans_hesab";
                cmd.CommandTimeout = 15000;

                cmd.Parameters.AddWithValue("@st", st);


                SqlDataAdapter da = new SqlDataAdapter(cmd);
                dtset.Clear();
                da.Fill(dtset);
                return dtset;
            }
            catch (SqlException enp)
            {
                MessageBox.Show(extention.setlenformsg(enp.Message), "نرم افزار حسابداري نمونه",
                              MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "trans_hesab", extention.setlenformsg(enp.Message), st.ToString());
            }
            catch (Exception ex1)
            {
                set_exception_log("run_sp(class)", "no_sp,sel_visitor()", extention.setlenformsg(ex1.Message), "");
            }
            finally
            {
                connection.Close();
            }
            return dtset;
        }

        public static DataSet sel_visitor_newsanad(int st)
        {
            SqlConnection connection = new SqlConnection(mainclass.ConString());
            DataSet dtset = new DataSet();
            try
            {
                connection.Open();
                SqlCommand cmd = connection.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "newsanad_sp";
                cmd.CommandTimeout = 15000;

                cmd.Parameters.AddWithValue("@st", st);


                SqlDataAdapter da = new SqlDataAdapter(cmd);
                dtset.Clear();
                da.Fill(dtset);
                return dtset;
            }
            catch (SqlException enp)
            {
                MessageBox.Show(extention.setlenformsg(enp.Message), "نرم افزار حسابداري نمونه",
                              MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "newsanad_sp", extention.setlenformsg(enp.Message), st.ToString());
            }
            catch (Exception ex1)
            {
                set_exception_log("run_sp(class)", "no_sp,sel_visitor_newsanad()", extention.setlenformsg(ex1.Message), "");
            }
            finally
            {
                connection.Close();
            }
            return dtset;
        }

        public static DataSet sel_visitor_mprc(int st)
        {
            SqlConnection connection = new SqlConnection(mainclass.ConString());
            DataSet dtset = new DataSet();
            try
            {
                connection.Open();
                SqlCommand cmd = connection.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "prctmp_mprc_sp";
                cmd.CommandTimeout = 15000;

                cmd.Parameters.AddWithValue("@st", st);


                SqlDataAdapter da = new SqlDataAdapter(cmd);
                dtset.Clear();
                da.Fill(dtset);
                return dtset;
            }
            catch (SqlException enp)
            {
                MessageBox.Show(extention.setlenformsg(enp.Message), "نرم افزار حسابداري نمونه",
                              MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "prctmp_mprc_sp", extention.setlenformsg(enp.Message), st.ToString());
            }
            catch (Exception ex1)
            {
                set_exception_log("run_sp(class)", "no_sp,sel_visitor_mprc()", extention.setlenformsg(ex1.Message), "");
            }
            finally
            {
                connection.Close();
            }
            return dtset;
        }

        /// <summary>
        /// Runs selected_tot for idcast through the ready-made connection. It returns true once the
        /// procedure completes and false after any caught exception.
        /// </summary>
        public static bool run_sp_selected_tot(int idcast)
        {
            SqlConnection mysqlconnection = mainclass.ConnectionString();
            try
            {
                mysqlconnection.Open();
                SqlCommand sp_cmd = new SqlCommand("selected_tot", mysqlconnection);               
                sp_cmd.CommandType = CommandType.StoredProcedure;
                sp_cmd.Parameters.AddWithValue("@idcast", idcast);
                sp_cmd.ExecuteNonQuery();
                return true;

            }
            catch (SqlException enp)
            {
                MessageBox.Show(extention.setlenformsg(enp.Message), "نرم افزار حسابداري نمونه",
                              MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "selected_tot", extention.setlenformsg(enp.Message), "0");
            }
            catch (Exception ex1)
            {
                set_exception_log("run_sp(class)", "no_sp,run_sp_selected_tot()", extention.setlenformsg(ex1.Message), "");
            }
            finally
            {
                mysqlconnection.Close();
            }
            return false;
        }
        /// <summary>
        /// Runs the same asltot procedure as asltot() and reports the outcome as a flag. Unlike
        /// asltot(), it uses mainclass.ConnectionString() and the default command timeout instead
        /// of 15000 seconds.
        /// </summary>
        public static bool run_sp_asltot(int idcast)
        {
            SqlConnection mysqlconnection = mainclass.ConnectionString();
            try
            {
                mysqlconnection.Open();
                SqlCommand sp_cmd = new SqlCommand("asltot", mysqlconnection);               
                sp_cmd.CommandType = CommandType.StoredProcedure;
                sp_cmd.Parameters.AddWithValue("@idcast", idcast);
                sp_cmd.ExecuteNonQuery();
                return true;

            }
            catch (SqlException enp)
            {
                MessageBox.Show(extention.setlenformsg(enp.Message), "نرم افزار حسابداري نمونه",
                              MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "asltot", extention.setlenformsg(enp.Message), "0");
            }
            catch (Exception ex1)
            {
                set_exception_log("run_sp(class)", "no_sp,run_sp_asltot()", extention.setlenformsg(ex1.Message), "");
            }
            finally
            {
                mysqlconnection.Close();
            }
            return false;
        }
        public static int check_mand(int idcast)
        {
            SqlConnection connection = new SqlConnection(mainclass.ConString());
            try
            {
                int x = 0;
                connection.Open();
                SqlCommand cmd = connection.CreateCommand();
                cmd.CommandText = "check_mand_sp";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                
                cmd.Parameters.AddWithValue("@idcast", idcast);
                // The value of x (0) only lets AddWithValue infer an int type. Once the parameter
                // becomes Output on the next line, that value is not sent.
                cmd.Parameters.AddWithValue("@a", x);
                cmd.Parameters["@a"].Direction = ParameterDirection.Output;
                cmd.ExecuteNonQuery();
                // Convert.ToInt32 throws an InvalidCastException on DBNull, so a procedure that
                // never assigns @a ends in the -1 fallback.
                x = Convert.ToInt32(cmd.Parameters["@a"].Value);
               return x;

            }
            catch (SqlException enp)
            {
                MessageBox.Show(extention.setlenformsg(enp.Message), "نرم افزار حسابداري نمونه",
                              MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "check_mand_sp", extention.setlenformsg(enp.Message), "0");
            }
            catch (Exception ex1)
            {
                set_exception_log("run_sp(class)", "no_sp,check_mand()", extention.setlenformsg(ex1.Message), "");
            }
            finally
            {
                connection.Close();
            }
            return -1 ;
        }
        /// <summary>
        /// Passes nine values to the changefactor procedure in one call. It returns true once the
        /// procedure completes and false after any caught exception. Nothing is read back, so the
        /// caller cannot confirm any effect from this method alone.
        /// </summary>
        public static bool run_sp_changefactor(long sty, long chty, long idsanad, decimal newnumb, decimal newprice, decimal newmab,
                            long idmainfprc, long idchk, long idhaval)
        {
            SqlConnection connection = new SqlConnection(mainclass.ConString());
            try
            {
                connection.Open();
                SqlCommand cmd = connection.CreateCommand();
                cmd.CommandText = "changefactor";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@sty", sty);
                cmd.Parameters.AddWithValue("@chty", chty);
                cmd.Parameters.AddWithValue("@idsanad", idsanad);
                cmd.Parameters.AddWithValue("@newnumb", newnumb);
                cmd.Parameters.AddWithValue("@newprice", newprice);
                cmd.Parameters.AddWithValue("@newmab", newmab);
                cmd.Parameters.AddWithValue("@idmainfprc", idmainfprc);
                cmd.Parameters.AddWithValue("@idchk", idchk);
                cmd.Parameters.AddWithValue("@idhaval", idhaval);
 

                cmd.ExecuteNonQuery();
                return true;

            }
            catch (SqlException enp)
            {
                MessageBox.Show(extention.setlenformsg(enp.Message), "نرم افزار حسابداري نمونه",
                              MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "changefactor", extention.setlenformsg(enp.Message), "0");
            }
            catch (Exception ex1)
            {
                set_exception_log("run_sp(class)", "no_sp,run_sp_changefactor()", extention.setlenformsg(ex1.Message), "");
            }
            finally
            {
                connection.Close();
            }
            return false;

        }
        /// <summary>
        /// Runs add_to_sanad with eleven of its thirteen arguments and returns true when the
        /// procedure completes. The naghdt and sumchkt arguments are not sent.
        /// </summary>
        public static bool add_sanad(float ids, double bedt, double bast, DateTime datt, long stutt, string sharht, double naghdt, double sumchkt, int locktype, int mchk, int fchk, int vchk, int mbank)
        {
            SqlConnection connection = mainclass.ConnectionString();
            try
            {
                connection.Open();
                SqlCommand cmd = new SqlCommand("add_to_sanad", connection);
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                // ids is a float, so AddWithValue sends @idsanad as a SQL real. Integer
                // identifiers above 16,777,216 may then lose precision before they reach the
                // server.
                cmd.Parameters.AddWithValue("@idsanad", ids);
                // Trimming happens before execution. A null sharht throws a NullReferenceException
                // here, which the general catch logs before the method returns false.
                cmd.Parameters.AddWithValue("@sharh", sharht.Trim());
                cmd.Parameters.AddWithValue("@bas", bast);
                cmd.Parameters.AddWithValue("@bed", bedt);
                cmd.Parameters.AddWithValue("@dat", datt);
                cmd.Parameters.AddWithValue("@stut", stutt);
                cmd.Parameters.AddWithValue("@locktype", locktype);
                cmd.Parameters.AddWithValue("@mchk", mchk);
                cmd.Parameters.AddWithValue("@fchk", fchk);
                cmd.Parameters.AddWithValue("@vchk", vchk);
                cmd.Parameters.AddWithValue("@mbank", mbank);

                cmd.ExecuteNonQuery();
                return true;

            }
            catch (SqlException enp)
            {
                MessageBox.Show(extention.setlenformsg(enp.Message), "نرم افزار حسابداري نمونه",
                              MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "add_to_sanad", extention.setlenformsg(enp.Message), "0");
            }
            catch (Exception ex1)
            {
                set_exception_log("run_sp(class)", "no_sp,add_sanad()", extention.setlenformsg(ex1.Message), "");
            }
            finally
            {
                connection.Close();
            }
            return false;
        }

        public static double numf()
        {
            double x;
            decimal x1;
            do
            {
                // x is reset on every pass, so a pass whose procedure call fails leaves x at 0.
                // That 0 is then the value checked by extra_nf and, if accepted, returned.
                x = 0;
                SqlConnection connection = new SqlConnection(mainclass.ConString());
            
                try
                {
                    connection.Open();
                    SqlCommand cmd = connection.CreateCommand();
                    cmd.CommandText = "add_nf";
                    cmd.CommandTimeout = 15000;
                    cmd.CommandType = CommandType.StoredProcedure;
                    // The 0 here only gives the parameter its inferred type before it becomes an
                    // output. The value actually used comes back from the procedure.
                    cmd.Parameters.AddWithValue("@a", x);
                    cmd.Parameters["@a"].Direction = ParameterDirection.Output;
                    cmd.ExecuteNonQuery();
                    x = Convert.ToDouble(cmd.Parameters["@a"].Value);
                }
                catch (SqlException enp)
                {
                    MessageBox.Show(extention.setlenformsg(enp.Message), "نرم افزار حسابداري نمونه",
                                  MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    set_exception_log("run_sp(class)", "add_nf", extention.setlenformsg(enp.Message), "0");
                }
                catch (Exception ex1)
                {
                    set_exception_log("run_sp(class)", "no_sp,numf()", extention.setlenformsg(ex1.Message), "");
                }
                finally
                {
                    // The connection is closed at the end of each pass, so a repeated loop never
                    // holds more than one connection open at a time.
                    connection.Close();
                }

                // The double is converted to decimal because extra_nf takes a decimal. Whole
                // numbers such as 1234 convert exactly.
                x1 = Convert.ToDecimal(x);
            }
            while (extra_nf(x1) == 0);
            return x;

        }
      

    }
}
