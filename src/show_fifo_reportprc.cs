/*
 * Shows, in a grid, the rows that stored procedure show_fifo_sp returns in mode 3 for one id
 * passed to the constructor. On load the form may restore a saved grid layout, hides three columns
 * when globalvarable.gfs62 is 0, and then queries and binds the data. Escape closes the form, a
 * right-click opens a grid settings window, and closing saves the form settings.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace CYVELIN
{
    public partial class show_fifo_reportprc : CYVELIN.orginal1
    {
        int id;
        public show_fifo_reportprc(int idmainfprc)
        {
            InitializeComponent();
            this.id = idmainfprc;
        }

        private void label2_Click(object sender, EventArgs e)
        {

        }
        private void refresh_riz()
        {

            SqlConnection conn = new SqlConnection(mainclass.ConString());
            SqlCommand cmd = new SqlCommand();
            DataSet dst = new DataSet();

            cmd.Connection = conn;
            cmd.CommandType = System.Data.CommandType.StoredProcedure;
            cmd.CommandTimeout = 15000;

            try
            {

                cmd.CommandText = "show_fifo_sp";
                cmd.Parameters.AddWithValue("@st", 3);
                cmd.Parameters.AddWithValue("@idmainfprc", id);
                conn.Open();

                SqlDataAdapter adapter = new SqlDataAdapter(cmd);
                adapter.Fill(dst);
                // When the procedure returns no result set, the grid is given an empty string
                // instead of a table.
                if (dst.Tables.Count > 0)
                {
                    dg_show_fifo_riz_reportprc.DataSource = dst.Tables[0]; ;
                }
                else
                {
                    dg_show_fifo_riz_reportprc.DataSource = "";
                }
            }
            catch (SqlException ex) { MessageBox.Show(ex.Message); }
            catch (Exception ex) { MessageBox.Show(ex.Message); }
            finally { conn.Close(); }
        }

        private void dg_show_fifo_riz_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }

        private void show_fifo_reportprc_Load(object sender, EventArgs e)
        {
            if (globalvarable.grid_setting)
            {
                dg_show_fifo_riz_reportprc.LoadComponentSettings();

            }


            // Columns are hidden here, before refresh_riz binds the data.
            if (globalvarable.gfs62 == 0)
            {
                dg_show_fifo_riz_reportprc.RootTable.Columns["ptk"].Visible = false;
                dg_show_fifo_riz_reportprc.RootTable.Columns["takh1"].Visible = false;
                dg_show_fifo_riz_reportprc.RootTable.Columns["mab_ptk"].Visible = false;
            }

            refresh_riz();

        }

        private void dg_show_fifo_riz_reportprc_MouseClick(object sender, MouseEventArgs e)
        {

            if (e.Button == MouseButtons.Right)
            {
                // The settings window receives this grid instance, so its changes act on this
                // form's grid.
                frmgridxsetting t = new frmgridxsetting(dg_show_fifo_riz_reportprc);
                t.Show();
            }
        }

        private void show_fifo_reportprc_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs on every close, including one started by Escape.
            CYVELIN.myclass.s.save_form_setting(this);
        }
    }
}
