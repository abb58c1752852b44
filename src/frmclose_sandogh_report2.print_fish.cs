using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace CYVELIN
{
    public partial class frmclose_sandogh_report2
    {
        /// <summary>
        /// Prints one customer's slip of a closed till on the 8 cm receipt: printfact_sandogh
        /// fills the print tables (lines, then title) for the customer's row of that closing,
        /// Rp_sellkala_printprc reads them back and print_mainfactor_8cm prints them. ftype 1
        /// prints every part (and is the sale kind of the title), fishno is the row's idpc, r is 1.
        /// shiftstate 1 opens the print dialog instead and is then reset.
        /// </summary>
        private void print_fish(int idcast, int tnff2, int id_close_sandogh, int ashtrak, int id, int idpc)
        {
            rpti.userset();
            main.printfact_sandogh(idcast, id, 1, 1, idpc, ashtrak, 1, id_close_sandogh, tnff2);

            DataSet ds = new DataSet();
            try
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "Rp_sellkala_printprc";
                SqlDataAdapter sda = new SqlDataAdapter(cmd);
                ds.Clear();
                sda.Fill(ds);
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "Rp_sellkala_printprc", ex.Message.setlenformsg(), "0");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,print_fish()", ex.Message.setlenformsg(), "");
            }
            finally
            {
                conn.Close();
            }

            if (ds != null)
            {
                string ftime = DateTime.Now.TimeOfDay.ToString().Substring(0, 8);
                main.print_mainfactor_8cm(1, ds, shiftstate, "", "", ftime);
                shiftstate = 0;
            }
            ds.Dispose();
        }
    }
}
