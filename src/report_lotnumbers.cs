/*
 * Shows the rows of report_lot_v whose stut is 101 or 102 in the dg_report_lot grid. On load the
 * form restores the saved grid layout when that setting is on, calls myclass.s.frm_load, then
 * queries and binds the data once. The other buttons close the form, pass the grid to
 * sendToExcell, or open help. On close, WinForms raises FormClosing before FormClosed, so
 * save_form_setting runs before frm_close.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using Janus.Windows.GridEX.EditControls;
using CYVELIN;
using System.Data.SqlClient;

namespace CYVELIN
{
    public partial class report_lotnumbers : orginal1
    {
        public report_lotnumbers()
        {
            InitializeComponent();
        }

        private void bt_enseraf_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void report_lotnumbers_Load(object sender, EventArgs e)
        {
            // The saved grid layout is restored only when globalvarable.grid_setting is true, and
            // before refrsh_dg binds data.
            if (globalvarable.grid_setting)
            {
                this.dg_report_lot.LoadComponentSettings();
            }



            CYVELIN.myclass.s.frm_load(this);
            refrsh_dg();
        }

        private void refrsh_dg()
        {
            System.Data.SqlClient.SqlConnection cn = new System.Data.SqlClient.SqlConnection(mainclass.ConString());
            SqlCommand Cmd = new SqlCommand();
            DataSet ds = new DataSet();
            Cmd.Connection = cn;
            try
            {
                cn.Open();
                Cmd.CommandType = CommandType.Text;
                // CommandTimeout is in seconds, so 1500000 allows about 17 days.
                Cmd.CommandTimeout = 1500000;
                Cmd.CommandText = "select * from report_lot_v where stut=101 or stut=102";

                SqlDataAdapter adapter = new SqlDataAdapter(Cmd);

                adapter.Fill(ds);
            }
            catch (SqlException)
            {
            }
            catch (Exception)
            {
            }
            finally
            {
                // The connection is closed whether Fill succeeded or threw.
                cn.Close();
            }


            // If Fill threw, the exception is swallowed and ds has no tables, so the grid keeps
            // its previous DataSource.
            if (ds.Tables.Count > 0)
            {
                this.dg_report_lot.DataSource = ds.Tables[0];
            }
        }

        private void bt_sabt_Click(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.sendToExcell(this.dg_report_lot);
        }

        private void dg_report_lot_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // A right-click opens a non-modal settings window for this grid.
                frmgridxsetting frm_grid = new frmgridxsetting(dg_report_lot);
                frm_grid.Show();
            }
        }

        private void report_lotnumbers_FormClosed(object sender, FormClosedEventArgs e)
        {
            CYVELIN.myclass.s.frm_close(this);
        }

        private void report_lotnumbers_FormClosing(object sender, FormClosingEventArgs e)
        {
            CYVELIN.myclass.s.save_form_setting(this);
        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }

        private void report_lotnumbers_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }



    }
}
