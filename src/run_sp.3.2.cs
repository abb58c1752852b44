/*
 * Records an error in two steps. It first shows the message to the user, then inserts a row
 * through set_exception_log_sp containing the form name, procedure name, message, state and the id
 * returned by readidpc1. Failures in the id lookup and in the insert are caught and swallowed.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace CYVELIN
{
    partial class run_sp
    {
        public static void set_exception_log(string form_name, string sp_name, string exp_message,string state)
        {
            MessageBox.Show(extention.setlenformsg(exp_message), "cyvelin");
            int idpc = 0;
            SqlConnection cnn = new SqlConnection(mainclass.ConString());
            try
            {
                int readpc;
                // If readidpc1 returns false, the user is told and nothing is logged. If it throws
                // instead, idpc stays 0 and logging continues.
                if (!readidpc1(out readpc))
                {
                    MessageBox.Show("اشكال در اجراي تابع readidpc1", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    // This return happens before cnn is opened, so there is nothing to close.
                    return;
                }
                idpc = readpc;
            }
            catch (Exception)
            {
            }
            try
            {
                cnn.Open();
                SqlCommand cmd = cnn.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "set_exception_log_sp";
                cmd.Parameters.AddWithValue("@form_name", form_name);
                cmd.Parameters.AddWithValue("@sp_name", sp_name);
                cmd.Parameters.AddWithValue("@exp_message", exp_message);
                cmd.Parameters.AddWithValue("@state", state);
                // The numeric id from readidpc1, not a name, is bound to @pc_name.
                cmd.Parameters.AddWithValue("@pc_name", idpc);
                int res = cmd.ExecuteNonQuery();
            }
            catch (SqlException)
            {
            }
            catch (Exception)
            {
            }
            finally
            {
                cnn.Close();
            }
        }
    }
}
