using System;
using System.Data;
using System.Data.SqlClient;
using System.Threading;
using System.Windows.Forms;

namespace CYVELIN
{
    public partial class master : Form
    {
        /// <summary>
        /// After an invoice is posted (kind 1 sale, 2 purchase), recalculates the profit of that
        /// invoice (idtot) through sood.calc_sood_thread on a background thread, so the closing
        /// form does not wait for it.
        /// </summary>
        public void start_thread_calculation(long idtot, int kind)
        {
            Thread th = new Thread(() => sood.calc_sood_thread(idtot));
            th.IsBackground = true;
            th.Start();
        }

        /// <summary>
        /// After a posting for a customer, brings that customer's invoice settlement up to date
        /// through tasvie_thread_sp on a background thread. Errors are only logged.
        /// </summary>
        public void start_thread_tasvie(int idcast)
        {
            Thread th = new Thread(() => tasvie_thread(idcast));
            th.IsBackground = true;
            th.Start();
        }

        private static void tasvie_thread(int idcast)
        {
            SqlConnection conn = new SqlConnection(mainclass.ConString());
            try
            {
                conn.Open();
                SqlCommand command = conn.CreateCommand();
                command.CommandText = "tasvie_thread_sp";
                command.CommandType = CommandType.StoredProcedure;
                command.CommandTimeout = 15000;
                command.Parameters.AddWithValue("@idcast", idcast);
                command.ExecuteNonQuery();
            }
            catch (SqlException err)
            {
                run_sp.set_exception_log("master", "tasvie_thread_sp", extention.setlenformsg(err.Message), "0");
            }
            catch (Exception err)
            {
                run_sp.set_exception_log("master", "no_sp,tasvie_thread()", extention.setlenformsg(err.Message), "");
            }
            finally
            { conn.Close(); }
        }
    }
}
