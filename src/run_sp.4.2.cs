/*
 * Runs the stored procedure del_presanad_sp for one numfact value on its own connection. It uses
 * the same error display and logging as the other run_sp methods.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace CYVELIN
{
    partial class run_sp
    {
        /// <summary>
        /// Returns 2 on every path, whether the procedure ran or an exception was caught.
        /// </summary>
        internal static int del_presanad_sp(string numfact)
        {
            SqlConnection cnn = new SqlConnection(mainclass.ConString());
            try
            {
                cnn.Open();
                SqlCommand cmd = cnn.CreateCommand();
                cmd.CommandText = "del_presanad_sp";
                // The timeout is 15000 seconds, matching the edit methods, about 4.2 hours.
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@numfact", numfact);
                cmd.ExecuteNonQuery();
            }
            catch (SqlException exp)
            {
                MessageBox.Show(extention.setlenformsg(exp.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "", extention.setlenformsg(exp.Message),"0");
            }
            catch (Exception exn)
            {
                set_exception_log("run_sp(class)", "no_sp,del_presanad_sp()", extention.setlenformsg(exn.Message), "");
            }
            finally
            {
                cnn.Close();
            }
            return 2;
        }
    }
}
