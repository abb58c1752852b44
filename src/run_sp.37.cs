/*
 * Static helpers on run_sp that run SQL Server stored procedures. asl_numb_all_kala walks the ids
 * returned by check_numb_final and passes each to calculate_numbprc. change_actype and
 * set_tafseal_relation each run one procedure for its side effects. select_maxnumb returns the
 * result of maxnumb_sp, or the result of "select 0" when that procedure yields no table or fails.
 * The methods that catch errors log them through set_exception_log and do not rethrow them, so
 * callers get no sign of failure.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Xml.Serialization;
namespace CYVELIN
{
    partial class run_sp
    {



        /// <summary>
        /// Rows are read by index i - 1, so with 3 rows the loop reads rows 0, 1 and 2 in order.
        /// With no rows calculate_numbprc is never called. Nothing is caught here, so a missing
        /// table or an id that Convert.ToInt32 rejects ends the loop and goes to the caller.
        /// </summary>
        public static void asl_numb_all_kala()
        {
            DataSet da = check_numb_final();
            int sm = da.Tables[0].Rows.Count;
          int k;
            for (int i = 1; i <= sm; i++)
            {
                k = Convert.ToInt32(da.Tables[0].Rows[i - 1]["id"].ToString());
                calculate_numbprc(1, Convert.ToInt32(k));

            }
            // Reached only when every row has been processed without an exception.
            da.Dispose();
        }

        public static void change_actype(int new_ac_type)
        {
            DataSet da = new DataSet();
            SqlConnection cn = new SqlConnection(mainclass.ConString());
            try
            {
                cn.Open();
                SqlCommand cmd = cn.CreateCommand();
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.CommandText = "change_actype_sp";
                // CommandTimeout is in seconds, so this value lets the procedure run for a very
                // long time before ADO.NET gives up.
                cmd.CommandTimeout = 1000000000;
                cmd.Parameters.AddWithValue("@new_ac_type", new_ac_type);
                cmd.ExecuteNonQuery();


            }
            catch (SqlException error)
            {
                MessageBox.Show(extention.setlenformsg(error.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // These log entries carry change_rb_stut names rather than change_actype_sp, so
                // search the log by those names.
                set_exception_log("run_sp(class)", "change_rb_stut_sp", extention.setlenformsg(error.Message), "0");
            }
            catch (Exception error1)
            {
                MessageBox.Show(extention.setlenformsg(error1.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "no_sp,change_rb_stut()", extention.setlenformsg(error1.Message), "");
            }
            finally
            {
                // Runs after success and after either catch, so the connection is closed on every
                // path.
                cn.Close();

            }
        }
        public static void set_tafseal_relation()
        {

            SqlConnection cn = new SqlConnection(mainclass.ConString());
            try
            {
                cn.Open();
                SqlCommand cmd = cn.CreateCommand();
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.CommandText = "set_tafseal_relation";
                // Runs with no parameters and no result check. Errors are logged under
                // set_obdato_relation names.
                cmd.ExecuteNonQuery();


            }
            catch (SqlException error)
            {
                MessageBox.Show(extention.setlenformsg(error.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "set_obdato_relation", extention.setlenformsg(error.Message), "0");
            }
            catch (Exception error1)
            {
                MessageBox.Show(extention.setlenformsg(error1.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "no_sp,set_obdato_relation()", extention.setlenformsg(error1.Message), "");
            }
            finally
            {
                cn.Close();

            }
        }
        public static  DataSet select_maxnumb()
        {
            DataSet da = new DataSet();
            // Gets its connection from mainclass.ConnectionString(), while the methods above build
            // one from ConString().
            SqlConnection cn = mainclass.ConnectionString();
            try
            {
                cn.Open();
                System.Data.SqlClient.SqlCommand selectCMD = new System.Data.SqlClient.SqlCommand("maxnumb_sp", cn);
                selectCMD.CommandType = CommandType.StoredProcedure;
                selectCMD.Parameters.AddWithValue("@st", 1);
                System.Data.SqlClient.SqlDataAdapter selectadapter = new System.Data.SqlClient.SqlDataAdapter(selectCMD);
                da.Clear();
                selectadapter.Fill(da);

                // A procedure that produces no result set leaves da with no tables. The fallback
                // result means callers can still read Tables[0]. Returning from inside try still
                // runs the finally block, which closes cn.
                if (da.Tables.Count > 0)
                    return da;
                else return mainclass.selsql("select 0");
            }
            catch (SqlException error)
            {
                MessageBox.Show(extention.setlenformsg(error.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "maxnumb_sp", extention.setlenformsg(error.Message), "0");
            }
            catch (Exception error1)
            {
                // Non-SQL errors are only logged here, with no message box.
                set_exception_log("run_sp(class)", "no_sp,select_maxnumb()", extention.setlenformsg(error1.Message), "");
            }
            finally
            {
                cn.Close();

            }
            // Reached only after one of the catch blocks has run.
            return mainclass.selsql("select 0");
        }
  




    }
}
