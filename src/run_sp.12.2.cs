/*
 * Runs the "tolid" stored procedure with a fixed @st of 2 plus the caller's values, and returns
 * true only when its @err output is 0; SQL errors are shown and logged, other errors only logged.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace CYVELIN
{
    partial class run_sp
   
    {
        
        






      
 

       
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
                // The same "2" is written to the log when a SqlException occurs.
                cmd.Parameters.AddWithValue("@st", 2);
                cmd.Parameters.AddWithValue("@nam", nam);
                cmd.Parameters.AddWithValue("@idprc", idprc);
                cmd.Parameters.AddWithValue("@numb", numb);
                cmd.Parameters.AddWithValue("@unit", unit);
                cmd.Parameters.AddWithValue("@stut", stut);
                cmd.Parameters.AddWithValue("@per", per);
                // @err is registered as output before execution so its value can be read
                // afterwards.
                SqlParameter pqty = cmd.Parameters.Add("@err", System.Data.SqlDbType.Int);
                pqty.Direction = ParameterDirection.Output;
                cmd.ExecuteNonQuery();
                // A DBNull @err makes this cast throw, which the general catch logs, returning
                // false.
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
                // Also runs on the early returns above, so every path closes the connection.
                cnn.Close();
            }
            return false;
        }

        

    }

}
