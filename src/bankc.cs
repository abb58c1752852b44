/*
 * Prepares a stored-procedure command carrying three integer parameters, @id, @id1 and @id2, on a
 * connection that mainclass.ConnectionString supplies and this method opens, and reports the
 * outcome as a bool.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
namespace CYVELIN
{
    class bankc
    {
        /// <summary>
        /// Returns true once the connection opens and the parameters are added; any exception gives
        /// false.
        /// </summary>
        public static bool  chap_bank(int id, int id1, int id2)
        {
            try
            {
                SqlConnection cs = mainclass.ConnectionString();
                
                cs.Open();
                SqlCommand cmd = new SqlCommand("",cs);
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@id", id);
                cmd.Parameters.AddWithValue("@id1",id1);
                cmd.Parameters.AddWithValue("@id2", id2);
            
            
               
            
               
                return true;
            }
            catch (SqlException ex)
            {
                // SQL errors are shown to the user in a right-aligned box and logged; other
                // exceptions are only logged.
                System.Windows.Forms.MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", 
                    MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("asltot(class)", "", extention.setlenformsg(ex.Message),"0");
                return false;

            }
            catch (Exception ex)
            {
                run_sp.set_exception_log("asltot(class)", "no_sp,chap_bank()", extention.setlenformsg(ex.Message),"");
                return false;
            }

        }

    }
}
