/*
 * Loads the rows returned by the stored procedure read_exceptoin_log_sp into a read-only grid when
 * the form opens, and offers Excel export, help, grid settings and a sort reset from that grid. On
 * load, myclass.s.frm_load runs first, then the query fills a DataSet whose first table becomes
 * the grid's data source. On close, FormClosing calls save_form_setting before FormClosed calls
 * frm_close.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using CYVELIN.myclass;
using System.Data.Sql;

namespace CYVELIN
{
    public partial class exception_log : Form
    {
        public exception_log()
        {
            InitializeComponent();
        }

        private void bt_exit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void exception_log_Load(object sender, EventArgs e)
        {
            // This runs before the query, so it happens even when the query fails.
            myclass.s.frm_load(this);

            DataSet detaset = new DataSet();

            SqlConnection con = new SqlConnection(mainclass.ConString());

            try
            {
                con.Open();
                SqlCommand cmd = con.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "read_exceptoin_log_sp";

                SqlDataAdapter adapter = new SqlDataAdapter(cmd);
                detaset.Clear();

                adapter.Fill(detaset);

                // With zero rows the grid is given no data source.
                if (detaset.Tables[0].Rows.Count > 0)
                {
                    dg_exception_log.DataSource = detaset.Tables[0];
                }
            }
            catch (SqlException ex)
            {
                // Only SqlException is caught here; the message is shown right-aligned with an
                // error icon.
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري " + "صبا",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }

            finally
            {
                // This runs after both success and the early return above, so the connection is
                // always closed.
                con.Close();
            }
        }

        private void dg_exception_log_KeyDown(object sender, KeyEventArgs e)
        {
            // Pressing Pause hands the grid to remove_gridex_sorts.
            if (e.KeyCode == Keys.Pause) myclass.s.remove_gridex_sorts(this.dg_exception_log);
        }

        private void dg_exception_log_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // This opens a non-modal window, so each right-click opens another one.
                frmgridxsetting grid_setting = new frmgridxsetting(dg_exception_log);
                grid_setting.Show();
            }
        }

        private void exception_log_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }

        private void btn_send_Click(object sender, EventArgs e)
        {
            myclass.s.sendToExcell(dg_exception_log);
        }

        private void exception_log_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);
        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }

        private void bt_exit_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }

    }
}
