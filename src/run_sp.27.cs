/*
 * Runs the stored procedure printtbls_sellkala_rp_sp with a trimmed factor number, print and
 * status types, the current time, a number and a call location, and returns true once it
 * completes. SQL errors are shown in a right-aligned message box and logged, other exceptions are
 * only logged, and both return false.
 */
using System;
using System.Linq;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Data;

namespace CYVELIN
{
    internal partial class run_sp
    {




        public static bool insert_printtbls(string numfactor, int type_print_all_withotdat_withotmand_withotyad, long numfact, int type_seal_bay_returnbay_returnseal, int call_location)
        {

            SqlConnection mycon = new SqlConnection(mainclass.ConString());
            try
            {
                mycon.Open();
                SqlCommand mycommand = mycon.CreateCommand();
                mycommand.CommandType = System.Data.CommandType.StoredProcedure;
                mycommand.CommandText = "printtbls_sellkala_rp_sp";
                // A null numfactor throws here, so the general catch logs it and the method
                // returns false.
                mycommand.Parameters.AddWithValue("@numfactor", numfactor.Trim());
                mycommand.Parameters.AddWithValue("@typestut", type_seal_bay_returnbay_returnseal);
                // The timestamp comes from the client machine's local clock, not from the server.
                mycommand.Parameters.AddWithValue("@dat", DateTime.Now);
                mycommand.Parameters.AddWithValue("@ftype", type_print_all_withotdat_withotmand_withotyad);
                mycommand.Parameters.AddWithValue("@numfact", numfact);
                mycommand.Parameters.AddWithValue("@callloc", call_location);
                SqlParameter output = mycommand.Parameters.Add("@err", System.Data.SqlDbType.Int);
                output.Direction = System.Data.ParameterDirection.Output;

                mycommand.ExecuteNonQuery();
                // If the procedure leaves @err unset, its value is DBNull and the cast throws,
                // which also leads to false.
                int ierr = ((int)mycommand.Parameters["@err"].Value);
                return true;

            }
            catch (SqlException sm)
            {
                MessageBox.Show(sm.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // The last argument is "0" here but empty in the general catch.
                set_exception_log("run_sp(class)", "printtbls_sellkala_rp_sp", sm.Message.setlenformsg(), "0");
                return false;
            }
            catch (Exception sm)
            {
                set_exception_log("run_sp(class)", "no_sp,insert_printtbls()", sm.Message.setlenformsg(), "");
                return false;
            }
            finally { mycon.Close(); }

        }














    }
}
