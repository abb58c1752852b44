/*
 * A read-only grid form that shows the rows returned by the stored procedure show_fifo_sp for the
 * id passed to the constructor, always called with @st set to 3. On load it restores saved grid
 * settings when globalvarable.grid_setting is set and hides three cost columns when
 * globalvarable.gfs62 is 0. It then fills the grid through refresh_riz. Escape in the grid closes
 * the form, a right click opens a settings window for the grid, and closing saves the form
 * settings.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using CYVELIN;
using CyvelinRecipe;
using Janus.Windows.GridEX.EditControls;
namespace CYVELIN
{
    public partial class show_fifo_reportprc : orginal1
    {
        int id;
        public show_fifo_reportprc(int idmainfprc)
        {
            InitializeComponent();
            id = idmainfprc;
        }

        private void label2_Click(object sender, EventArgs e)
        {

        }

        private void refresh_riz()
        {
            SqlConnection con1 = new SqlConnection(mainclass.ConString());
            SqlCommand cmd = new SqlCommand();
            DataSet ds = new DataSet();
            cmd.Connection = con1;
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandTimeout = 15000;
            try
            {
                cmd.CommandText = "show_fifo_sp";
                cmd.Parameters.AddWithValue("@st", 3);
                cmd.Parameters.AddWithValue("@idmainfprc", id);
                con1.Open();
                SqlDataAdapter adp = new SqlDataAdapter(cmd);
                adp.Fill(ds);
                // Only the first result set is shown. When the procedure returns no result set,
                // the grid's DataSource is set to an empty string.
                if (ds.Tables.Count > 0)
                {
                    this.dg_show_fifo_riz_reportprc.DataSource = ds.Tables[0];
                }
                else
                {
                    this.dg_show_fifo_riz_reportprc.DataSource = "";
                }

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
                con1.Close();
            }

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
            // When gfs62 is 0, the ptk, takh1 and mab_ptk columns are hidden before any data is
            // bound.
            if (globalvarable.gfs62==0)
            {
               dg_show_fifo_riz_reportprc.RootTable.Columns["ptk"].Visible = false;
               dg_show_fifo_riz_reportprc.RootTable.Columns["takh1"].Visible = false;
               dg_show_fifo_riz_reportprc.RootTable.Columns["mab_ptk"].Visible = false;
            }

            // Data is loaded last, after the saved settings and column visibility have been
            // applied to the layout.
            refresh_riz();
        }

        private void dg_show_fifo_riz_reportprc_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // Each right click opens a new non-modal frmgridxsetting window on this grid.
                frmgridxsetting pakdata = new frmgridxsetting(this.dg_show_fifo_riz_reportprc);
                pakdata.Show();
            }
        }

        private void show_fifo_reportprc_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Called on every close, including a close through Escape in the grid.
            CYVELIN.myclass.s.save_form_setting(this);
        }
    }


}
