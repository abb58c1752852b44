/*
 * Runs single stored procedures on a fresh connection and turns each one's output into a simple
 * result. Most methods send a fixed @st selector along with their own arguments and read an
 * integer output parameter (@err or @outvar). Three differ: sendfactor returns the filled DataSet,
 * chk_anbar_permision tests the first returned row through mainclass.cup, and calculate_numbprc
 * returns nothing. compar_sabt is called by two methods with different @st values. Every method
 * handles failure the same way: a SqlException is shown in a message box and logged through
 * set_exception_log, other exceptions are only logged, and the connection is closed in finally.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
namespace CYVELIN
{
    internal partial class run_sp
    {
        public static int insert_castchoice(string nam)
        {
            // err starts at 0 so the final return always has a value. After any caught exception
            // the caller therefore receives 0.
            int err = 0;
            SqlConnection cnn = new SqlConnection(mainclass.ConString());
            try
            {
                cnn.Open();
                SqlCommand cmd = cnn.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "totcastchoic_sp";
                cmd.Parameters.AddWithValue("@st", 5);
                cmd.Parameters.AddWithValue("@nam", nam);
                SqlParameter para = cmd.Parameters.Add("@err", SqlDbType.Int);
                para.Direction = ParameterDirection.Output;
                cmd.ExecuteNonQuery();
                // If the procedure leaves @err unassigned, the DBNull value makes this cast throw.
                // The general catch handles it, and the method returns 0.
                err = (int)cmd.Parameters["@err"].Value;
                return err;
            }
            catch (SqlException exp)
            {
                MessageBox.Show(extention.setlenformsg(exp.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // The logged state "5" matches the @st value sent above.
                set_exception_log("run_sp(class)", "totcastchoic_sp", extention.setlenformsg(exp.Message), "5");
            }
            catch (Exception exn)
            {
                set_exception_log("run_sp(class)", "no_sp,insert_castchoice()", extention.setlenformsg(exn.Message), "");
            }
            finally
            {
                cnn.Close();
            }
            return err;
        }
        public static DataSet sendfactor(string numfacto)
        {
            DataSet dt = new DataSet();
            SqlConnection cnn = new SqlConnection(mainclass.ConString());
            try
            {
                cnn.Open();
                SqlCommand cmd = cnn.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "sendfactor_sp";
                cmd.CommandTimeout = 15000;
                cmd.Parameters.AddWithValue("@st", 2);
                cmd.Parameters.AddWithValue("@numfacto", numfacto);
                // The adapter wraps the prepared command. Because the connection is already open,
                // Fill leaves it open, and the finally block closes it.
                SqlDataAdapter dap=new SqlDataAdapter(cmd);
                dt.Clear();
                // Each result set becomes one table, named Table, Table1 and so on.
                dap.Fill(dt);
                return dt;
            }
            catch (SqlException exp)
            {
                MessageBox.Show(extention.setlenformsg(exp.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "sendfactor_sp", extention.setlenformsg(exp.Message), "2");
            }
            catch (Exception exn)
            {
                set_exception_log("run_sp(class)", "no_sp,sendfactor()", extention.setlenformsg(exn.Message), "");
            }
            finally
            {
                cnn.Close();
            }
            // After a caught exception the same DataSet is returned. It has no tables if the
            // failure happened before Fill added any.
            return dt;
        }
        public static bool update_getprc(int idcast, int cod)
        {
            SqlConnection cnn = new SqlConnection(mainclass.ConString());
            try
            {
                cnn.Open();
                SqlCommand cmd = cnn.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "compar_sabt";
                cmd.Parameters.AddWithValue("@st", 3);
                cmd.Parameters.AddWithValue("@idcast", idcast);
                cmd.Parameters.AddWithValue("@cod", cod);
                SqlParameter para = cmd.Parameters.Add("@err", SqlDbType.Int);
                para.Direction = ParameterDirection.Output;
                cmd.ExecuteNonQuery();
                int err = (int)cmd.Parameters["@err"].Value;
                // A nonzero @err, a DBNull @err (through the cast exception) or any other
                // exception all give false.
                if (err == 0)
                    return true;
                else
                    return false;

            }
            catch (SqlException exp)
            {
                MessageBox.Show(extention.setlenformsg(exp.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "compar_sabt", extention.setlenformsg(exp.Message), "3");
            }
            catch (Exception exn)
            {
                set_exception_log("run_sp(class)", "no_sp,update_getprc()", extention.setlenformsg(exn.Message), "");
            }
            finally
            {
                cnn.Close();
            }
            return false;
        }
        public static bool set_memory(int idcast,int codd,int boxd,int idgetprc,int iduser)
        {
            SqlConnection cnn = new SqlConnection(mainclass.ConString());
            try
            {
                cnn.Open();
                SqlCommand cmd = cnn.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "set_memory";
                cmd.Parameters.AddWithValue("@st", 1);
                cmd.Parameters.AddWithValue("@idcast", idcast);
                cmd.Parameters.AddWithValue("@codd", codd);
                cmd.Parameters.AddWithValue("@boxd", boxd);
                cmd.Parameters.AddWithValue("@idgetprc", idgetprc);
                cmd.Parameters.AddWithValue("@iduser", iduser);
                SqlParameter para = cmd.Parameters.Add("@err", SqlDbType.Int);
                para.Direction = ParameterDirection.Output;
                cmd.ExecuteNonQuery();
                int err = (int)cmd.Parameters["@err"].Value;
                if (err == 0)
                    return true;
                else
                    return false;

            }
            catch (SqlException exp)
            {
                MessageBox.Show(extention.setlenformsg(exp.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "set_memory", extention.setlenformsg(exp.Message), "1");
            }
            catch (Exception exn)
            {
                set_exception_log("run_sp(class)", "no_sp,set_memory()", extention.setlenformsg(exn.Message), "");
            }
            finally
            {
                cnn.Close();
            }
            return false;
        }
        public static bool send_to_bayprctmp(int st,int idcast)
        {
            SqlConnection cnn = new SqlConnection(mainclass.ConString());
            try
            {
                cnn.Open();
                SqlCommand cmd = cnn.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "compar_sabt";
                cmd.Parameters.AddWithValue("@st", st);
                cmd.Parameters.AddWithValue("@idcast",idcast);
                SqlParameter para = cmd.Parameters.Add("@err", SqlDbType.Int);
                para.Direction = ParameterDirection.Output;
                cmd.ExecuteNonQuery();
                int err = (int)cmd.Parameters["@err"].Value;
                if (err == 0)
                    return true;
                else
                    return false;

            }
            catch (SqlException exp)
            {
                MessageBox.Show(extention.setlenformsg(exp.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "compar_sabt", extention.setlenformsg(exp.Message), "5");
            }
            catch (Exception exn)
            {
                set_exception_log("run_sp(class)", "no_sp,send_to_bayprctmp()", extention.setlenformsg(exn.Message), "");
            }
            finally
            {
                cnn.Close();
            }
            return false;
        }
        public static bool chk_anbar_permision(int idanbar)
        {
            SqlConnection cnn = new SqlConnection(mainclass.ConString());
            DataSet dt = new DataSet();
            try
            {
                cnn.Open();
                SqlCommand cmd = cnn.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "anbar_permision";
                cmd.CommandTimeout = 15000;
                cmd.Parameters.AddWithValue("@idanbar", idanbar);
                cmd.Parameters.AddWithValue("@st", 1);
                SqlDataAdapter dap = new SqlDataAdapter(cmd);
                dt.Clear();
                dap.Fill(dt);
                // If the procedure returns no result set at all, Tables[0] throws
                // IndexOutOfRangeException. The general handler catches it, so the result is still
                // false.
                if (dt.Tables[0].Rows.Count > 0)
                {
                    // Only the first row is read. A DBNull idchild makes Convert.ToInt32 throw
                    // InvalidCastException, which also ends in false.
                    int idchild = Convert.ToInt32(dt.Tables[0].Rows[0]["idchild"]);
                    if (mainclass.cup(idchild))
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
                
            }
            catch (SqlException exp)
            {
                MessageBox.Show(extention.setlenformsg(exp.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "anbar_permision", extention.setlenformsg(exp.Message), "1");
            }
            catch (Exception exn)
            {
                set_exception_log("run_sp(class)", "no_sp,chk_anbar_permision()", extention.setlenformsg(exn.Message), "");
            }
            finally
            {
                cnn.Close();
            }
            return false;
        }
        public static void calculate_numbprc(int st, int cod)
        {
            SqlConnection cnn = new SqlConnection(mainclass.ConString());
            try
            {
                cnn.Open();
                SqlCommand cmd = cnn.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "calculate_numbprc";
                cmd.Parameters.AddWithValue("@st", st);
                cmd.Parameters.AddWithValue("@cod", cod);
                cmd.ExecuteNonQuery();

            }
            catch (SqlException exp)
            {
                MessageBox.Show(extention.setlenformsg(exp.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // Here the logged state is the actual @st value converted to text.
                set_exception_log("run_sp(class)", "calculate_numbprc", extention.setlenformsg(exp.Message),st.ToString());
            }
            catch (Exception exn)
            {
                set_exception_log("run_sp(class)", "no_sp,calculate_numbprc()", extention.setlenformsg(exn.Message), "");
            }
            finally
            {
                cnn.Close();
            }
        }
        public static bool chk_permis_delete_user(int iduser)
        {
            SqlConnection cnn = new SqlConnection(mainclass.ConString());
            try
            {
                cnn.Open();
                SqlCommand cmd = cnn.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "delete_user_permis";
                cmd.Parameters.AddWithValue("@st", 1);
                cmd.Parameters.AddWithValue("@iduser", iduser);
                SqlParameter para = cmd.Parameters.Add("@outvar", SqlDbType.Int);
                para.Direction = ParameterDirection.Output;
                cmd.ExecuteNonQuery();
                int err = (int)cmd.Parameters["@outvar"].Value;
                if (err == 0)
                    return true;
                else
                    return false;

            }
            catch (SqlException exp)
            {
                MessageBox.Show(extention.setlenformsg(exp.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "delete_user_permis", extention.setlenformsg(exp.Message), "1");
            }
            catch (Exception exn)
            {
                set_exception_log("run_sp(class)", "no_sp,chk_permis_delete_user()", extention.setlenformsg(exn.Message), "");
            }
            finally
            {
                cnn.Close();
            }
            return false;
        }
        public static bool update_localmatch(string pcnam)
        {
            int err = 0;
            SqlConnection cnn = new SqlConnection(mainclass.ConString());
            try
            {
                int st = 2;
                cnn.Open();
                SqlCommand cmd = cnn.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "chk_pcnam_sp";
                cmd.Parameters.AddWithValue("@st", st);
                cmd.Parameters.AddWithValue("@pcnam", pcnam);
                SqlParameter para = cmd.Parameters.Add("@outvar", SqlDbType.Int);
                para.Direction = ParameterDirection.Output;
                // The scalar result is discarded. The output parameter is filled once the call
                // completes, so @outvar can be read on the next line.
                cmd.ExecuteScalar();

                err = (int)cmd.Parameters["@outvar"].Value;
                if (err != 0)
                    return true;
                else
                    return false;
            }
            catch (SqlException exp)
            {
                MessageBox.Show(extention.setlenformsg(exp.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "chk_pcnam_sp", extention.setlenformsg(exp.Message), "2");
            }
            catch (Exception exn)
            {
                set_exception_log("run_sp(class)", "no_sp,update_localmatch()", extention.setlenformsg(exn.Message), "");
            }
            finally
            {
                cnn.Close();
            }
            // This line is reached only after a caught exception, so a false result means either a
            // 0 from the procedure or a failure.
            return false;
        }
    }
}
