/*
 * Runs stored procedure derkard2_sp for one id with the current local time; SQL errors are shown
 * to the user and logged, other errors only logged.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using System.Data.SqlTypes;
using System.Windows.Forms;



namespace CYVELIN
{
    class calcag
    {
        internal static void derkard2(int id)
        {
            SqlConnection cn = new SqlConnection(mainclass.ConString());
            try
            {
                cn.Open();
                SqlCommand cmd = cn.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "derkard2_sp";
                cmd.Parameters.AddWithValue("@idt", id);
                // @now comes from this machine's clock, not the database server's.
                cmd.Parameters.AddWithValue("@now", DateTime.Now);
                cmd.ExecuteNonQuery();
               
            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("calcag(class)", "derkard2_sp", extention.setlenformsg(ex.Message), "");
            }
            catch (Exception ex)
            {
                // Errors other than SqlException are logged without telling the user.
                run_sp.set_exception_log("calcag(class)", "no_sp,derkard2()", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                // Runs after success or either catch, so the connection is always closed.
                cn.Close();
            }
        }
    }
}
