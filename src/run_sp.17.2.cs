using System;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;

namespace CYVELIN
{
    partial class run_sp
    {
        /// <summary>
        /// Reads the monthly price for one item through the select_monprice procedure. Only the
        /// "monprice" column of the first row of the first result table is used, and any further
        /// rows are ignored. It returns 0 when there are no rows, when the column is empty, and
        /// after any caught error, so a caller cannot tell a real zero price from a failure.
        /// </summary>


        /// <summary>
        /// Returns the id of the active database taken from the first column of the first row of
        /// activedb_sp. It returns 0 after any error. That includes no rows at all, because
        /// ExecuteScalar then returns null and the int cast throws.
        /// </summary>

       
        /// <summary>
        /// Lists the minimum stock levels. This method uses mainclass.ConnectionString(), which
        /// returns a connection object, and not ConString(), which returns the connection text the
        /// other methods use. If the procedure gives no table, or an error is caught, the method
        /// returns whatever mainclass.selsql("select 0") produces. Callers therefore get a DataSet
        /// rather than null in those cases.
        /// </summary>


        public static DataSet selprcq_haval_s(int idanbar,string srch,int ns)
        {
            try
            {
                SqlCommand cmd = new SqlCommand("prcq_haval_s", mainclass.ConnectionString());
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@idanbar", idanbar);
                cmd.Parameters.AddWithValue("@ns", ns);
                cmd.Parameters.AddWithValue("@sstr", srch);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                DataSet ds = new DataSet();
                ds.Clear();
                da.Fill(ds);
                return ds;
            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp", "prcq_haval_s", extention.setlenformsg(ex.Message),"0");
            }
            catch (Exception ex)
            {
                set_exception_log("run_sp", "no_sp,selprcq_haval_s()", extention.setlenformsg(ex.Message),"");
            }
            DataSet fds = new DataSet();
            fds = null;
            return null;
        }
        /// <summary>
        /// Searches the temporary dispatch lines of one item by the text sstr. The method returns
        /// null after a caught error.
        /// </summary>

        /// <summary>
        /// Works like selnumbq_numbq_haval but uses procedure numbq_havalkh. Its log entries reuse
        /// the numbq_haval and selnumbq_numbq_haval() names, so log lines from the two methods look
        /// the same.
        /// </summary>
        /// <summary>
        /// Works like anbar_haval but uses procedure anbar_havalkh. After an error it also returns
        /// an empty or partly filled DataSet rather than null.
        /// </summary>
        /// <summary>
        /// Deletes the temporary dispatch lines that match cod and idcast. It returns true once the
        /// procedure runs without an exception, whatever number of rows it removed.
        /// </summary>


        public static bool chk_shfactor_convert(int shfactor)
        {
            SqlConnection con = new SqlConnection(mainclass.ConString());
            try
            {
                con.Open();
                SqlCommand cmd = con.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "copyfactor_convert";
                cmd.Parameters.AddWithValue("@st", 1);
                cmd.Parameters.AddWithValue("@shfactor", shfactor);
                SqlParameter ot = cmd.Parameters.Add("@outvar", SqlDbType.Int);
                ot.Direction = ParameterDirection.Output;
                cmd.ExecuteNonQuery();
                int i = ((int)cmd.Parameters["@outvar"].Value);
                if (i == 0)
                    return false;
                return true;

            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "copyfactor_convert", extention.setlenformsg(ex.Message),"1");
            }
            catch (Exception ex)
            {
                set_exception_log("run_sp(class)", "no_sp,chk_shfactor_convert()", extention.setlenformsg(ex.Message),"");
            }
            finally
            {
                con.Close();
            }
            return false;
        }
    }

    



}
