/*
 * Shows a dialog listing records from the stored procedure "scale_sp", with buttons to close, open
 * an add dialog, and delete the selected row. Loading the form calls refresh_grid, which runs the
 * procedure with st=2 and binds its first result table to the grid. Deleting runs the same
 * procedure with st=3 and the row's id, then rebinds the grid to whatever that call returns.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using Janus.Windows.UI.Dock;
using Janus.Windows.GridEX;
namespace CYVELIN
{
    public partial class scales : Form
    {
        public scales()
        {
            InitializeComponent();
        }


        private void button3_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void button1_Click(object sender, EventArgs e)
        {
          
            add_scale f = new add_scale();
            f.ShowDialog();
        }
        public void refresh_grid()
        {
            SqlConnection conn = new SqlConnection(mainclass.ConString());
            DataSet ds = new DataSet();
            try
            {
                SqlCommand cmd = new SqlCommand();
                cmd.Connection = conn;
                conn.Open();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "scale_sp";
                // st picks the operation inside scale_sp: 2 is used here for listing, and 3 is
                // used below for deleting.
                cmd.Parameters.AddWithValue("st", 2);

                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(ds);
                // If the procedure returns no result set, Tables[0] throws, and the catch shows
                // that message instead.
                dg_scale.DataSource = ds.Tables[0];

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "");
            }
            finally
            {
                // This runs whether Open or Fill threw or not, so the connection is released on
                // every path.
                conn.Close();
            }
        }

        private void scales_Load(object sender, EventArgs e)
        {
            refresh_grid();
        }

        private void button2_Click(object sender, EventArgs e)
        {
          

            // Deletion is skipped when the grid is empty or when no row is current, which shows as
            // a negative Row.
            if (dg_scale.RowCount == 0)
                return;
            if (dg_scale.Row < 0)
                return;
            int id = Convert.ToInt32(dg_scale.GetRow().Cells["id"].Value);
            // Button2 makes No the default, so pressing Enter keeps the row.
            if (MessageBox.Show("آیا از حذف ردیف انتخاب شده مطمئن هستید", "", MessageBoxButtons.YesNo, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) == DialogResult.No)
                return;
            SqlConnection conn = new SqlConnection(mainclass.ConString());
            DataSet ds = new DataSet();
            try
            {
                SqlCommand cmd = new SqlCommand();
                cmd.Connection = conn;
                conn.Open();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "scale_sp";
                cmd.Parameters.AddWithValue("st", 3);
                cmd.Parameters.AddWithValue("id", id);


                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(ds);
                // The grid takes the table returned by the st=3 call as its new list.
                dg_scale.DataSource = ds.Tables[0];

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "");
            }
            finally
            {
                conn.Close();
            }
        }

        private void scales_FormClosed(object sender, FormClosedEventArgs e)
        {
            CYVELIN.myclass.s.frm_close(this);
        }

        private void scales_FormClosing(object sender, FormClosingEventArgs e)
        {
            // FormClosing fires before FormClosed, so settings are saved before frm_close runs.
            CYVELIN.myclass.s.save_form_setting(this);
        }
    }
}
