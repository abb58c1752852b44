/*
 * Wraps the stored procedure tolid_free with two static helpers, one adding a row from several
 * values and one changing the number for a given id. Both send a fixed @st value to the same
 * procedure, which is 4 for the insert and 15 for the edit. Each call opens its own connection and
 * closes it in finally. Each method returns true when the call succeeds, and false when any
 * exception is caught. A SqlException is shown to the user and logged, while any other exception
 * is only logged.
 */
using System;
using System.Linq;

namespace CYVELIN
{
    partial class run_sp
    {
        
        //***********************insert_sp

        //***********************insert_sp
        public static bool tolidtmpf_ins(string nam, long idprc,
                                        decimal numb, string unit, int stut,
                                        decimal per, decimal price, int chb, int rauto, int radd)
        {
            // The connection is created outside try so that finally can close it even when Open
            // throws.
            System.Data.SqlClient.SqlConnection con = new System.Data.SqlClient.SqlConnection(mainclass.ConString());
            int er = 0;
            try
            {
                con.Open();
                System.Data.SqlClient.SqlCommand cmd = con.CreateCommand();
                cmd.CommandText = "tolid_free";
                // CommandTimeout is in seconds, so the call may block the calling thread for a
                // long time.
                cmd.CommandTimeout = 15000;
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                // @st is fixed at 4 here, while tolidtmpf_edit sends 15 to the same procedure.
                cmd.Parameters.AddWithValue("@st", 4);
                cmd.Parameters.AddWithValue("@nam", nam);
                cmd.Parameters.AddWithValue("@idprc", idprc);
                cmd.Parameters.AddWithValue("@numb", numb);
                cmd.Parameters.AddWithValue("@unit", unit);
                cmd.Parameters.AddWithValue("@stut", stut);
                cmd.Parameters.AddWithValue("@per", per);
                cmd.Parameters.AddWithValue("@price", price);
                cmd.Parameters.AddWithValue("@rauto", rauto);
                cmd.Parameters.AddWithValue("@radd", radd);
                // The chb argument goes to @type, not to a parameter named after it.
                cmd.Parameters.AddWithValue("@type", chb);
                // @err is an output parameter that the procedure fills in, and it decides the
                // return value below.
                System.Data.SqlClient.SqlParameter del = cmd.Parameters.Add("@err", System.Data.SqlDbType.Int);
                del.Direction = System.Data.ParameterDirection.Output;

                cmd.ExecuteNonQuery();
                // If @err comes back as DBNull, this cast throws, so the general catch logs the
                // error and the method returns false.
                er = (int)cmd.Parameters["@err"].Value;


                // Any nonzero @err, for example 1, makes the method return false without an
                // exception.
                if (er == 0)
                    return true;
                return false;
            }
            catch (System.Data.SqlClient.SqlException i)
            {
                // The message box is shown only for SqlException, and the last argument passed to
                // set_exception_log is the @st value that was sent.
                System.Windows.Forms.MessageBox.Show(i.Message.setlenformsg(), "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "tolid_free", i.Message.setlenformsg(), "4");
            }
            catch (Exception ex)
            {
                // Non-SQL exceptions are logged with no user message and no @st value.
                set_exception_log("run_sp(class)", "no_sp,tolidtmpf_ins()", ex.Message.setlenformsg(), "");
            }
            finally
            {

                // Close runs on every path, including the early returns inside try.
                con.Close();
            }
            // This line is reached only after one of the catch blocks has run.
            return false;
        }
        //*****************edit
        public static bool tolidtmpf_edit(int id,decimal numb)
        {
            System.Data.SqlClient.SqlConnection con = new System.Data.SqlClient.SqlConnection(mainclass.ConString());
            int er = 0;
            try
            {
                con.Open();
                System.Data.SqlClient.SqlCommand cmd = con.CreateCommand();
                cmd.CommandText = "tolid_free";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                // @st is 15 here, and the id argument is sent as @idprc together with the new
                // @numb.
                cmd.Parameters.AddWithValue("@st", 15);
                cmd.Parameters.AddWithValue("@idprc", id);
                cmd.Parameters.AddWithValue("@numb", numb);
                System.Data.SqlClient.SqlParameter del = cmd.Parameters.Add("@err", System.Data.SqlDbType.Int);
                del.Direction = System.Data.ParameterDirection.Output;

                cmd.ExecuteNonQuery();
                if (er == 0)
                    return true;
                return false;
            }
            catch (System.Data.SqlClient.SqlException i)
            {
                // As in the insert method, the @st value "15" is logged with the SQL error.
                System.Windows.Forms.MessageBox.Show(i.Message.setlenformsg(), "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "tolid_free", i.Message.setlenformsg(), "15");
            }
            catch (Exception ex)
            {
                set_exception_log("run_sp(class)", "no_sp,tolidtmpf_ins()", ex.Message.setlenformsg(), "");
            }
            finally
            {

                con.Close();
            }
            // This line is reached only after one of the catch blocks has run.
            return false;
        }
        //***********************insert_sp
        //***********************insert_sp
        //******************************edit_tolid
        //******************************edit_tolid_auto
        //******************************base_to_new
        //***********************************
        //***********************************
        //**************************************
        //***********************************
        //***********************************
        //*************sel_sarfasl
        //*********************
        //*************sel_sarfasl2
        //**************************************
    }

    
}
