/*
 * Fetches new numbers from SQL Server stored procedures and vets them. numf1 and numf2 each call a
 * numbering procedure to get a number through an output parameter, then pass that number to
 * extra_nf. They keep requesting until extra_nf returns a non-zero result. numf_tejarat makes one
 * call with no such check. Each method opens and closes its own connection. Database errors show a
 * message box and are logged; other exceptions are only logged. A failed call leaves the result at
 * 0.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace CYVELIN
{
    partial class run_sp
    {
        #region select_tables...
        /// <summary>
        /// Calls the same bayclose_sp as bayclose_visitor but with the full parameter set, so
        /// changes to the procedure's signature affect both methods.
        /// </summary>
        /// <summary>
        /// Same load-and-return pattern as bayclose_visitor against trans_hesab; an error yields an
        /// empty DataSet.
        /// </summary>
        /// <summary>
        /// Same pattern against newsanad_sp.
        /// </summary>
        /// <summary>
        /// Same pattern against prctmp_mprc_sp.
        /// </summary>
        #endregion

        #region exec_func...






        public static decimal numf1()
        {
            // Declared outside the loop so the while condition can test the value produced by the
            // last pass.
            decimal ret;
            // Each pass asks add_nf for a number and stops once extra_nf returns non-zero. For
            // example, if extra_nf gives 0 for the first number and 1 for the second, the second
            // number is returned.
            do
            {
                // Reset on every pass so a failed call yields 0 rather than the previous number;
                // that 0 still goes to extra_nf.
                ret = 0;
                SqlConnection cn = mainclass.ConnectionString();
                System.Data.DataSet ds = new System.Data.DataSet();
                try
                {
                    cn.Open();
                    System.Data.SqlClient.SqlCommand selectCommand1 = new System.Data.SqlClient.SqlCommand("add_nf", cn);
                    selectCommand1.CommandType = System.Data.CommandType.StoredProcedure;
                    // AddWithValue with a decimal 0 makes the parameter decimal-typed; the
                    // direction set next turns it into an output-only slot.
                    selectCommand1.Parameters.AddWithValue("@a", ret);
                    selectCommand1.Parameters["@a"].Direction = System.Data.ParameterDirection.Output;
                    System.Data.SqlClient.SqlDataAdapter dap1 = new System.Data.SqlClient.SqlDataAdapter(selectCommand1);
                    ds.Clear();
                    // The adapter's SelectCommand and InsertCommand are now the same object, so
                    // reading InsertCommand's parameters after Fill reads the values this call
                    // returned.
                    dap1.InsertCommand = selectCommand1;
                    // Fill runs the procedure through SelectCommand and closes its reader, after
                    // which the output parameter holds the procedure's value.
                    dap1.Fill(ds);
                    // If @a comes back as DBNull, Convert.ToDecimal throws. The general catch
                    // below takes it and ret stays 0.
                    ret = Convert.ToDecimal(dap1.InsertCommand.Parameters["@a"].Value);
                }
                catch (SqlException ex)
                {
                    // Only SQL errors reach the user, with a fixed right-aligned caption, and are
                    // also logged under the procedure's name.
                    System.Windows.Forms.MessageBox.Show(CYVELIN.extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                    set_exception_log("run_sp(class)", "add_nf", CYVELIN.extention.setlenformsg(ex.Message), "0");
                }
                catch (Exception ex)
                {
                    set_exception_log("run_sp(class)", "no_sp,numf1()", CYVELIN.extention.setlenformsg(ex.Message), "");
                }
                finally { cn.Close(); }
            }
            while (extra_nf(ret) == 0);

            return ret;
        }
        /// <summary>
        /// Runs extra_nf for one number and returns its "res" value; any failure returns 1. Because
        /// both loops stop on non-zero, an error here ends them instead of forcing another request.
        /// </summary>
        public static int extra_nf(decimal idsanad)
        {
            int ret = 0;
            System.Data.DataSet ds = new System.Data.DataSet();
            System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection();
            // Builds the connection from the connection string rather than taking the ready-made
            // connection the other methods use.
            conn.ConnectionString = mainclass.ConString();

            try
            {
                conn.Open();
                System.Data.SqlClient.SqlCommand selectCommand1 = conn.CreateCommand();
                selectCommand1.CommandText = "extra_nf";
                // CommandTimeout is in seconds, so this allows 15000 seconds before the command is
                // abandoned.
                selectCommand1.CommandTimeout = 15000;
                selectCommand1.CommandType = CommandType.StoredProcedure;
                selectCommand1.Parameters.AddWithValue("@idsanad", idsanad);
                System.Data.SqlClient.SqlDataAdapter dap1 = new System.Data.SqlClient.SqlDataAdapter(selectCommand1);
                dap1.Fill(ds);
                // Reads the first row of the first result set. An empty result, or a "res" value
                // that does not parse as an integer, throws and falls to the catch blocks, giving
                // 1.
                ret = Convert.ToInt32(ds.Tables[0].Rows[0]["res"].ToString());
            }

            catch (System.Data.SqlClient.SqlException ex)
            {
                // 1 is the non-zero result that lets numf1 and numf2 leave their loops.
                ret = 1;
                System.Windows.Forms.MessageBox.Show(CYVELIN.extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "add_nf2", CYVELIN.extention.setlenformsg(ex.Message), "0");
            }
            catch (Exception ex)
            {
                ret = 1;
                set_exception_log("run_sp(class)", "no_sp,numf2()", CYVELIN.extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                conn.Close();
            }
            return ret;
        }
        public static decimal numf_tejarat(int idtot, int idperiod)
        {
            decimal ret = 0;
            SqlConnection cn = mainclass.ConnectionString();
            System.Data.DataSet ds = new System.Data.DataSet();
            try
            {
                cn.Open();
                System.Data.SqlClient.SqlCommand selectCommand1 = new System.Data.SqlClient.SqlCommand("add_nf_tajarat", cn);
                selectCommand1.CommandType = System.Data.CommandType.StoredProcedure;
                selectCommand1.Parameters.AddWithValue("@idtot", idtot);
                selectCommand1.Parameters.AddWithValue("@idperiod", idperiod);
                selectCommand1.Parameters.AddWithValue("@nf", ret);
                selectCommand1.Parameters["@nf"].Direction = System.Data.ParameterDirection.Output;
                System.Data.SqlClient.SqlDataAdapter dap1 = new System.Data.SqlClient.SqlDataAdapter(selectCommand1);
                ds.Clear();
                dap1.InsertCommand = selectCommand1;
                dap1.Fill(ds);
                // @nf was typed decimal by AddWithValue(ret) and is read back the same way. A
                // DBNull value throws, is caught, and leaves 0.
                ret = Convert.ToDecimal(dap1.InsertCommand.Parameters["@nf"].Value);
            }
            catch (SqlException ex)
            {
                System.Windows.Forms.MessageBox.Show(CYVELIN.extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "add_nf_tajarat", CYVELIN.extention.setlenformsg(ex.Message), "0");
            }
            catch (Exception ex)
            {
                set_exception_log("run_sp(class)", "no_sp,numf_tejarat()", CYVELIN.extention.setlenformsg(ex.Message), "");
            }
            finally { cn.Close(); }

            return ret;
        }

        
        public static double numf2(double nf, int stut)
        {
            double ret;
            do
            {
                // A fresh connection is made on each pass and closed in finally, so no connection
                // outlives an iteration.
                ret = 0;
                System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection();
                conn.ConnectionString = mainclass.ConString();

                try
                {
                    conn.Open();
                    System.Data.SqlClient.SqlCommand selectCommand1 = conn.CreateCommand();
                    selectCommand1.CommandText = "add_nf2";
                    selectCommand1.CommandTimeout = 15000;
                    selectCommand1.CommandType = CommandType.StoredProcedure;
                    // nf and stut are inputs that stay the same on every pass.
                    selectCommand1.Parameters.AddWithValue("@a", nf);
                    selectCommand1.Parameters.AddWithValue("@stut", stut);
                    // AddWithValue(0) infers an int parameter; the procedure's value comes back in
                    // it and is converted to double below.
                    selectCommand1.Parameters.AddWithValue("@nf2", 0);
                    selectCommand1.Parameters["@nf2"].Direction = System.Data.ParameterDirection.Output;
                    // Runs the procedure without a result set, unlike the adapter Fill used in
                    // numf1, since only the output parameter is needed.
                    selectCommand1.ExecuteNonQuery();
                    ret = Convert.ToDouble(selectCommand1.Parameters["@nf2"].Value);
                }

                catch (System.Data.SqlClient.SqlException ex)
                {
                    System.Windows.Forms.MessageBox.Show(CYVELIN.extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                    set_exception_log("run_sp(class)", "add_nf2", CYVELIN.extention.setlenformsg(ex.Message), "0");
                }
                catch (Exception ex)
                {
                    set_exception_log("run_sp(class)", "no_sp,numf2()", CYVELIN.extention.setlenformsg(ex.Message), "");
                }
                finally
                {
                    conn.Close();
                }
            }
            while (run_sp.extra_nf(Convert.ToDecimal(ret)) == 0);

            // Returns the number from the last pass: either one extra_nf accepted, or 0 when that
            // pass failed and extra_nf returned non-zero.
            return ret;
        }
        #endregion
    }
}
