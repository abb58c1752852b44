using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace CYVELIN
{
    partial class run_sp
    {
        /// <summary>
        /// Lists the order lines for idcast using listing mode 3. Returns null after any error.
        /// </summary>

        /// <summary>
        /// Has the same shape as selprctmpq_sef_des but calls the PishSefaresh procedure. Returns
        /// null on error.
        /// </summary>

        /// <summary>
        /// Deletes one temporary receipt line by its code, using mode 4. Open is called outside the
        /// try block, so a connection failure is thrown to the caller instead of being logged and
        /// returned as false.
        /// </summary>
        /// <summary>
        /// Deletes the line from the prctmpq_residkh_sp table, but the log labels below name
        /// prctmpq_resid_sp.
        /// </summary>
        /// <summary>
        /// Deletes one temporary order line by code, using mode 4. A failed Open is thrown to the
        /// caller instead of being caught.
        /// </summary>
        /// <summary>
        /// This is the PishSefaresh version of the order line delete. A failed Open is thrown to
        /// the caller instead of being caught.
        /// </summary>
        public static bool run_sp_add_to_prctmp_resid(int cod, decimal numb, int idcast,
         int box, int idtot, int mainid, int idanbar, double wi,
         DateTime dat, string yad, int stut)
        {
            SqlConnection con = new SqlConnection(mainclass.ConString());
            try
            {
                con.Open();
                SqlCommand cmd = con.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "prctmpq_resid_sp";
                // CommandTimeout is in seconds, so 15000 allows about 250 minutes before the call
                // times out.
                cmd.CommandTimeout = 15000;
                cmd.Parameters.AddWithValue("@st", 2);
                cmd.Parameters.AddWithValue("@cod", cod);
                cmd.Parameters.AddWithValue("@numb", numb);
                cmd.Parameters.AddWithValue("@idcast", idcast);
                cmd.Parameters.AddWithValue("@box", box);
                cmd.Parameters.AddWithValue("@idtot", idtot);
                cmd.Parameters.AddWithValue("@mainid", mainid);
                cmd.Parameters.AddWithValue("@idanbar", idanbar);
                cmd.Parameters.AddWithValue("@wi", wi);
                cmd.Parameters.AddWithValue("@stut", stut);
                cmd.Parameters.AddWithValue("@yad", yad);
                SqlParameter param = cmd.Parameters.Add("@err", SqlDbType.Int);
                param.Direction = ParameterDirection.Output;


                cmd.ExecuteNonQuery();
                // The output @err is read only after ExecuteNonQuery; any nonzero value means the
                // procedure refused the line, and the caller gets false without a message box. If
                // the procedure never assigns @err, the value comes back as DBNull and the int
                // cast throws, which lands in the general catch and also returns false.
                var err = (int)cmd.Parameters["@err"].Value;
                if (err==0) return true;
                else return false;

               
            }
            catch (SqlException e)
            {
                MessageBox.Show(extention.setlenformsg(e.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                               MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "prctmpq_resid_sp", extention.setlenformsg(e.Message), "2");

            }
            catch (Exception ex)
            {
                set_exception_log("run_sp(class)", "no_sp,run_sp_add_to_prctmp_resid", extention.setlenformsg(ex.Message), "");

            }
            finally
            {
                con.Close();
            }
            return false;
        }
        /// <summary>
        /// Adds one temporary order line, using mode 2, with price, name and unit details. The dat
        /// argument is never sent.
        /// </summary>
        /// <summary>
        /// Runs tprintprc for idcast and idtot to prepare the price printing. Returns true once the
        /// procedure runs without throwing; it does not look at any result from the procedure.
        /// </summary>

        
        /// <summary>
        /// Lists transfers between the source warehouse (idanbarf) and the destination warehouse
        /// (idanbarg). Returns null on error.
        /// </summary>

        /// <summary>
        /// Asks the user to confirm, then deletes the product and reports the result in message
        /// boxes. Errors are shown and logged, and nothing is returned to the caller.
        /// </summary>
    }
    
}
