/*
 * Runs the "report_resid_list" stored procedure for the id given to the constructor and binds its
 * first result table to the read-only grid when the form loads; any error is shown in a message
 * box.
 */
using System;
using System.Data; 
using System.Windows.Forms;
using System.Data.SqlClient;

namespace CYVELIN
{
    public partial class report_resid_list : orginal1
    {
        int cod;
        public report_resid_list(int codt)
        {
            InitializeComponent();
            cod = codt;
        }

        private void report_resid_list_Load(object sender, EventArgs e)
        {
            SqlConnection con = new SqlConnection(mainclass.ConString());
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = con;
            DataSet ds = new DataSet();
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "report_resid_list";
                // CommandTimeout is in seconds, so 15000 allows about four hours.
                cmd.CommandTimeout = 15000;
                cmd.Parameters.AddWithValue("@id", cod);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(ds);
                // If the procedure returns no result set, Tables[0] throws, and the general catch
                // reports it.
                dg_report_listkh.DataSource = ds.Tables[0];

            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                con.Close();
            }

        }

    }
}
