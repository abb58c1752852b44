/*
 * Runs two stored-procedure calls for the partial class run_sp, each on its own connection built
 * from mainclass.ConString(). Each method opens the connection, adds its arguments as named
 * parameters, executes the procedure and reports success as a Boolean. A SqlException shows a
 * right-aligned error box and is logged, while any other exception is only logged. Both paths then
 * fall through to return false, and the finally block closes the connection in every case.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Data;
using PosInterface;

namespace CYVELIN
{
    partial class run_sp
    {










     
        public static System.Boolean insintobayprctmp_efte_sp(int cod, string nam, decimal pric, int box, string unit, int idcast, int stut, int mainid, int idanbar, DateTime dat, decimal numb, double wi,decimal numb2,string exp_dat,string bach_number)
        {
            int output;
            SqlConnection cnn = new SqlConnection(mainclass.ConString());
            try
            {

                cnn.Open();
                SqlCommand cmd = cnn.CreateCommand();
                cmd.CommandText = "bayprctmpins_efte_sp";
                // CommandTimeout is counted in seconds, so this allows up to 15000 seconds.
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@cod", cod);
                cmd.Parameters.AddWithValue("@nam", nam);
                cmd.Parameters.AddWithValue("@pric", pric);
                // @price is always sent as 0, whatever pric holds.
                cmd.Parameters.AddWithValue("@price",0);
                cmd.Parameters.AddWithValue("@box", box);
                cmd.Parameters.AddWithValue("@unit", unit);
                cmd.Parameters.AddWithValue("@idcast", idcast);
                cmd.Parameters.AddWithValue("@stut", stut);
                cmd.Parameters.AddWithValue("@mainid", mainid);
                cmd.Parameters.AddWithValue("@idanbar", idanbar);
                cmd.Parameters.AddWithValue("@dat", dat);
                cmd.Parameters.AddWithValue("@numb", numb);
                cmd.Parameters.AddWithValue("@wi", wi);
                cmd.Parameters.AddWithValue("@numb2", numb2);
                cmd.Parameters.AddWithValue("@exp_dat", exp_dat);
                cmd.Parameters.AddWithValue("@bachnumber", bach_number);
                // The procedure must set this output parameter, because the method decides success
                // from it after execution.
                SqlParameter outvar = cmd.Parameters.Add("@outvar", SqlDbType.Int);
                outvar.Direction = ParameterDirection.Output;
                cmd.ExecuteNonQuery();
                // If @outvar comes back as DBNull, this cast throws InvalidCastException. The
                // general catch logs it and the method returns false.
                output = (int)cmd.Parameters["@outvar"].Value;
                if (output == 0)
                    return true;
                else
                    return false;
            }
            catch (SqlException ex)
            {
                // Only SQL errors reach the user. Other exceptions go to the log alone, and the
                // caller sees only false.
                System.Windows.Forms.MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                set_exception_log("mainclass(class)", "bayprctmpins_efte_sp", extention.setlenformsg(ex.Message), "");
            }
            catch (Exception exx)
            {
                set_exception_log("mainclass(class)", "no_sp,insintobayprctmp_efte_sp()", extention.setlenformsg(exx.Message), "");

            }
            finally
            {
                // This runs even after the return inside try, so the connection is closed on
                // success as well as on failure.
                cnn.Close();
            }
            // Reached only after one of the catch blocks has handled an exception.
            return false;

        }


        public static Boolean bayprctmp_update_efte_sp(decimal pric, decimal numb, int idtmp,decimal numb2,string bachnumber,string exp_dat)
        {
            int output=0;
            SqlConnection cnn = new SqlConnection(mainclass.ConString());
            try
            {
                cnn.Open();
                SqlCommand cmd = cnn.CreateCommand();
                cmd.CommandText = "sanad_eftetahiye_sp";
                cmd.CommandTimeout = 1500000;
                cmd.CommandType = CommandType.StoredProcedure;
                // The fixed value 14 is also passed as the last argument of the SQL-error log
                // entry.
                cmd.Parameters.AddWithValue("@st", 14);
                cmd.Parameters.AddWithValue("@pric", pric);
                cmd.Parameters.AddWithValue("@numb", numb);
                cmd.Parameters.AddWithValue("@idbayprctmp", idtmp);
                cmd.Parameters.AddWithValue("@numb2", numb2);
                cmd.Parameters.AddWithValue("@bachnumber", bachnumber);
                cmd.Parameters.AddWithValue("@exp_dat", exp_dat);
                cmd.ExecuteNonQuery();
                // True means only that no exception was thrown. No output or row count is checked.
                return true;
            }
            catch (SqlException ex)
            {
                System.Windows.Forms.MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                set_exception_log("mainclass(class)", "sanad_eftetahiye_sp", extention.setlenformsg(ex.Message), "14");
            }
            catch (Exception exx)
            {
                set_exception_log("mainclass(class)", "no_sp,bayprctmp_update_efte_sp()", extention.setlenformsg(exx.Message), "");

            }
            finally
            {
                cnn.Close();
            }
            return false;

        }


    }
}
