/*
 * Three linked grids are filled from the one stored procedure show_fifo_sp, with the @st value
 * choosing the query: 1 lists items matching a search pattern, 2 lists the rows for the chosen
 * item, and 3 lists the detail rows for the chosen middle-grid row. Typing in the item grid drives
 * refresh_kala, the show button drives refresh_list_mainfprc, and each selection change in the
 * middle grid drives refresh_riz. The field sstr is the search text these steps share. Each query
 * opens its own connection and closes it in finally, and any exception is shown in a message box
 * while the grid keeps its old data.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace CYVELIN
{
    public partial class show_fifo : CYVELIN.orginal1
    {
        public show_fifo()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Search text grown one character at a time by dg_show_fifo_kala_KeyPress and reset to
        /// empty by the Left arrow key; refresh_kala wraps it in % signs.
        /// </summary>
        string sstr = "";

        private void btn_send_Click(object sender, EventArgs e)
        {
            myclass.s.sendToExcell(dg_show_fifo_mainfprc);
        }

        private void bt_exit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            myclass.s.frm_load(this);
            // The item grid is filled on load while sstr is still empty, so the pattern sent is
            // just "%%".
            refresh_kala();
            // Saved grid layouts are applied only when grid_setting is set, and only after the
            // item grid has been bound.
            if (globalvarable.grid_setting)
            {
                dg_show_fifo_kala.LoadComponentSettings();
                dg_show_fifo_mainfprc.LoadComponentSettings();
                dg_show_fifo_riz.LoadComponentSettings();
            }
            // A zero gfs62 hides three columns of the detail grid, and a zero gfs63 hides three
            // columns of the middle grid.
            if (globalvarable.gfs62 == 0)
            {
                dg_show_fifo_riz.RootTable.Columns["ptk"].Visible = false;
                dg_show_fifo_riz.RootTable.Columns["takh1"].Visible = false;
                dg_show_fifo_riz.RootTable.Columns["mab_ptk"].Visible = false;
            }
            if (globalvarable.gfs63 == 0)
            {
                dg_show_fifo_mainfprc.RootTable.Columns["ptk"].Visible = false;
                dg_show_fifo_mainfprc.RootTable.Columns["price_last"].Visible = false;
                dg_show_fifo_mainfprc.RootTable.Columns["mab_ptk"].Visible = false;
            }
        }

        private void refresh_kala()
        {
            // Example: after the keys "a" then "b", sstr is "ab" and @sstr is sent as "%ab%".
            string sstr_ = "%" + sstr + "%";
            SqlConnection connect = new SqlConnection(mainclass.ConString());
            SqlCommand cmd = new SqlCommand();
            DataSet _ds = new DataSet();
            cmd.Connection = connect;
            cmd.CommandType = CommandType.StoredProcedure;
            // CommandTimeout is counted in seconds, so 15000 allows very long runs.
            cmd.CommandTimeout = 15000;
            try
            {
                cmd.CommandText = "show_fifo_sp";
                cmd.Parameters.AddWithValue("@st", 1);
                cmd.Parameters.AddWithValue("@sstr", sstr_);
                connect.Open();
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(_ds);
                // Only the first result table is bound. If the procedure returns no table,
                // Tables[0] throws and the general catch shows the message.
                dg_show_fifo_kala.DataSource = _ds.Tables[0];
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
                connect.Close();
            }
        }

        private void dg_show_fifo_kala_KeyDown(object sender, KeyEventArgs e)
        {
            // The Left arrow clears the search text and reloads the full item list.
            if (e.KeyCode == Keys.Left)
            {
                sstr = "";
                refresh_kala();
            }
        }

        private void dg_show_fifo_kala_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Accepted codes are ASCII letters (65–90, 97–122), 128–254, 1515–1740 (a range that
            // includes Arabic-script letters), and 40–57 except 47. For example, '5' (53) is
            // accepted, while space (32) and '/' (47) are not. Every accepted key appends a
            // character and runs the procedure again.
            if ((e.KeyChar >= 65 && e.KeyChar <= 90) || (e.KeyChar >= 97 && e.KeyChar <= 122)
                || (e.KeyChar > 127 && e.KeyChar < 255) || (e.KeyChar > 1514 && e.KeyChar < 1741)
                || ((e.KeyChar > 39 && e.KeyChar < 58) && e.KeyChar != 47))
            {
                sstr = sstr + e.KeyChar;
                refresh_kala();
            }
        }

        private void dg_show_fifo_mainfprc_FormattingRow(object sender, Janus.Windows.GridEX.RowLoadEventArgs e)
        {

        }

        private void tb_show_Click(object sender, EventArgs e)
        {
            refresh_list_mainfprc();
        }

        private void refresh_list_mainfprc()
        {
            // Row below zero means no item row is current, so no query is sent.
            if (dg_show_fifo_kala.Row < 0)
            {
                MessageBox.Show("لطفا ابتدا کالا را مشخص کنید");
                return;
            }

            // The id cell of the current item row becomes @idkala.
            int idkala = Convert.ToInt32(dg_show_fifo_kala.GetRow().Cells["id"].Value.ToString());

            SqlConnection connect = new SqlConnection(mainclass.ConString());
            SqlCommand cmd = new SqlCommand();
            DataSet _ds = new DataSet();
            cmd.Connection = connect;
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandTimeout = 15000;
            try
            {
                cmd.CommandText = "show_fifo_sp";
                // @st 2 selects the list of rows for one item.
                cmd.Parameters.AddWithValue("@st", 2);
                cmd.Parameters.AddWithValue("@idkala", idkala);
                connect.Open();
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(_ds);
                dg_show_fifo_mainfprc.DataSource = _ds.Tables[0];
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
                connect.Close();
            }
        }

        private void dg_show_fifo_mainfprc_SelectionChanged(object sender, EventArgs e)
        {
            refresh_riz();
        }

        private void refresh_riz()
        {
            // With no current row in the middle grid, this returns without a message and the
            // detail grid keeps its old data.
            if (dg_show_fifo_mainfprc.Row < 0)
            {
                return;
            }

            int idmainfprc = Convert.ToInt32(dg_show_fifo_mainfprc.GetRow().Cells["id"].Value.ToString());

            SqlConnection connect = new SqlConnection(mainclass.ConString());
            SqlCommand cmd = new SqlCommand();
            DataSet _ds = new DataSet();
            cmd.Connection = connect;
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandTimeout = 15000;
            try
            {
                cmd.CommandText = "show_fifo_sp";
                cmd.Parameters.AddWithValue("@st", 3);
                cmd.Parameters.AddWithValue("@idmainfprc", idmainfprc);
                connect.Open();
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(_ds);
                // When the procedure returns no table, the detail grid is bound to an empty string
                // rather than indexing Tables[0].
                if (_ds.Tables.Count > 0)
                {
                    dg_show_fifo_riz.DataSource = _ds.Tables[0];
                }
                else
                {
                    dg_show_fifo_riz.DataSource = "";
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
                connect.Close();
            }
        }

        private void dg_show_fifo_kala_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // A right-click opens the settings window for this grid. It is opened with Show,
                // so the window does not block this form.
                frmgridxsetting gxs = new frmgridxsetting(dg_show_fifo_kala);
                gxs.Show();
            }
        }

        private void dg_show_fifo_mainfprc_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting gxs = new frmgridxsetting(dg_show_fifo_mainfprc);
                gxs.Show();
            }
        }

        private void dg_show_fifo_riz_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting gxs = new frmgridxsetting(dg_show_fifo_riz);
                gxs.Show();
            }
        }

        private void show_fifo_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Runs after show_fifo_FormClosing, because FormClosed always follows FormClosing.
            myclass.s.frm_close(this);
        }

        private void show_fifo_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Form settings are saved while the form is still closing, before frm_close runs in
            // FormClosed.
            myclass.s.save_form_setting(this);
        }
    }
}
