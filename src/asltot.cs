/*
 * Runs the stored procedure "totd_sp" with a code, a long value and the current time, and loads
 * its result into a shared static DataSet. SQL errors are shown to the user and logged, while
 * other errors are only logged.
 */
using System; 
using System.Data; 
using System.Data.SqlClient; 
using System.Windows.Forms;

namespace CYVELIN
{
    class asltot
    {
        /// <summary>
        /// One static connection is shared by every call, so calls must not overlap.
        /// </summary>
        private static SqlConnection conn = new SqlConnection(mainclass.ConString());
        private static DataSet ds = new DataSet();
        private static DataSet q = new DataSet();

        public asltot()
        { 
        }

        internal static void totd(int cod, long a)
        {
            try
            {

                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandText = "totd_sp";
                // CommandTimeout is in seconds, so 15000 allows over four hours.
                cmd.CommandTimeout = 15000;
                cmd.Parameters.AddWithValue("@cod", cod);
                cmd.Parameters.AddWithValue("@a", a);
                cmd.Parameters.AddWithValue("@date", System.DateTime.Now);
                cmd.Parameters.AddWithValue("@error", 0);
                cmd.Parameters["@error"].Direction = ParameterDirection.Output;
                cmd.CommandType = CommandType.StoredProcedure;
                SqlDataAdapter adp = new SqlDataAdapter(cmd);
                // Clearing first keeps rows from an earlier call from mixing with the new result.
                q.Clear();
                adp.Fill(q);

            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري آوند", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("asltot(class)", "totd_sp", extention.setlenformsg(ex.Message), "0");
            }

            catch (Exception ex)
            {
                run_sp.set_exception_log("asltot(class)", "no_sp,totd()", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                // Runs even after an exception, leaving the shared connection closed for the next
                // call.
                conn.Close();
            }
        }

    }
}
