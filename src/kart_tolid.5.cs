/*
 * Part of the kart_tolid form: one helper runs a parameterized SQL statement and reports and logs
 * any error instead of throwing, and a grid key handler clears sorts on Pause or deletes the
 * current row by its id on Delete.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Janus.Data;
using Janus.Windows.EditControls;
using Janus.Windows.GridEX;
using Janus.Windows.GridEX.EditControls;
using Stimulsoft.Report;
using Stimulsoft.Report.Components;

namespace CYVELIN
{
    public partial class kart_tolid : Form
    {








        

    

        
       










        private void run_param_sql(string sql, params SqlParameter[] prms)
        {
            // A new connection is made for each call, and the finally block closes it whether the
            // command succeeds or fails.
            SqlConnection cn = new SqlConnection(mainclass.ConString());
            try
            {
                SqlCommand cmd = cn.CreateCommand();
                cmd.CommandText = sql;
                cmd.Parameters.AddRange(prms);
                cn.Open();
                cmd.ExecuteNonQuery();
            }
            catch (Exception up)
            {
                // The error is shown and then logged, so callers never get an exception and cannot
                // tell that the statement failed.
                MessageBox.Show(up.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(Name, "no_sp,run_param_sql()", up.Message.setlenformsg(), "");
            }
            finally
            {
                cn.Close();
            }
        }

       




       



        private void dg_sarfasl_bed_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Pause) myclass.s.remove_gridex_sorts(dg_sarfasl_bed_kart);
            if (e.KeyCode == Keys.Delete)
            {

                if (dg_sarfasl_bed_kart.RowCount == 0)
                    return;

                // A negative Row means no data row is current, so nothing is deleted.
                if (dg_sarfasl_bed_kart.Row < 0) return;
                int id = Convert.ToInt32(dg_sarfasl_bed_kart.GetRow().Cells["id"].Value.ToString());
                del_haz(id);
                // The grid is reloaded only after del_haz returns.
                refresh_dg_haz();
            }
        }

    }
}
