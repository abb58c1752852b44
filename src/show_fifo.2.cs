/*
 * Browses FIFO cost data through the stored procedure show_fifo_sp, which is called in three modes
 * on a new connection each time. With @st=1 and a LIKE pattern built from typed keys, it fills the
 * upper grid. With @st=2 and the id of that grid's current row, it fills the middle grid. With
 * @st=3 and the id of the middle grid's current row, it fills the bottom grid. The shared field
 * sstr links the key handlers to refresh_kala, and the middle grid stays empty until a row is
 * current in the upper grid and the view button is pressed.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace CYVELIN
{
    public partial class show_fifo : orginal1
    {
        /// <summary>
        /// Search text built up one key at a time in the upper grid. refresh_kala wraps it in
        /// percent signs, so the starting empty value loads every row the procedure returns for the
        /// pattern "%%".
        /// </summary>
        string sstr = "";
        public show_fifo()
        {
            InitializeComponent();
        }

        private void btn_send_Click(object sender, EventArgs e)
        {
            myclass.s.sendToExcell(dg_show_fifo_mainfprc);
        }

        private void bt_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The upper grid is bound before saved grid layouts are loaded. The column hiding below
        /// runs after those layouts, so on every load it overrides them whenever the matching
        /// global flag is zero.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            myclass.s.frm_load(this);
            refresh_kala();
            if (globalvarable.grid_setting)
            {
                dg_show_fifo_kala.LoadComponentSettings();
                dg_show_fifo_mainfprc.LoadComponentSettings();
                dg_show_fifo_riz.LoadComponentSettings();
            }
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

        void refresh_kala()
        {
            // For example, after the keys 'a' and 'b' are typed, sstr is "ab" and the pattern sent
            // as @sstr is "%ab%".
            string t2 = "%" + sstr + "%";
            SqlConnection conn = new SqlConnection(mainclass.ConString());
            SqlCommand cmd = new SqlCommand();
            DataSet ds1 = new DataSet();
            cmd.Connection = conn;
            cmd.CommandType = System.Data.CommandType.StoredProcedure;
            // CommandTimeout is counted in seconds.
            cmd.CommandTimeout = 15000;
            try
            {
                cmd.CommandText = "show_fifo_sp";
                cmd.Parameters.AddWithValue("@st", 1);
                cmd.Parameters.AddWithValue("@sstr", t2);

                // If opening, querying or binding fails, the message is shown and the grid keeps
                // its previous data source. The finally block closes the connection either way.
                conn.Open();
                SqlDataAdapter da1 = new SqlDataAdapter(cmd);
                da1.Fill(ds1);

                this.dg_show_fifo_kala.DataSource = ds1.Tables[0];


            }
            catch (SqlException t)
            {
                MessageBox.Show(t.Message);
            }
            catch (Exception t)
            {
                MessageBox.Show(t.Message);
            }
            finally
            {
                conn.Close();
            }
        }

        private void dg_show_fifo_kala_KeyDown(object sender, KeyEventArgs e)
        {
            // Left arrow is the only way to clear the search text, which then reloads the
            // unfiltered list.
            if (e.KeyCode == Keys.Left)
            {
                sstr = "";
                refresh_kala();
            }
        }

        private void dg_show_fifo_kala_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Accepted key codes are ASCII letters, 128 to 254, 1515 to 1740, and 40 to 57 except
            // '/'. The last range covers the digits and ( ) * + , - . so, for example, '5' (53) is
            // appended but a space (32) or Backspace (8) is not. Each accepted key triggers a new
            // database query.
            if ((e.KeyChar >= 'A' && e.KeyChar <= 'Z') || (e.KeyChar >= 'a' && e.KeyChar <= 'z') || (e.KeyChar > 127 && e.KeyChar < 255) || (e.KeyChar > 1514 && e.KeyChar < 1741) || (e.KeyChar > 39 && e.KeyChar < 58 && e.KeyChar != '/'))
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

        void refresh_list_mainfprc()
        {
            // Row below zero means the upper grid has no current row, so a message is shown and no
            // query runs.
            if (dg_show_fifo_kala.Row < 0)
            {
                MessageBox.Show("لطفا ابتدا کالا را مشخص کنید");
            }
            else
            {
                // The id cell of the current upper-grid row becomes @idkala for mode 2.
                int idkala= Convert.ToInt32(dg_show_fifo_kala.GetRow().Cells["id"].Value.ToString());
                SqlConnection conn = new SqlConnection(mainclass.ConString());
                SqlCommand cmd = new SqlCommand();
                DataSet ds1 = new DataSet();
                cmd.Connection = conn;
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.CommandTimeout = 15000;
                try
                {
                    cmd.CommandText = "show_fifo_sp";
                    cmd.Parameters.AddWithValue("@st", 2);
                    cmd.Parameters.AddWithValue("@idkala", idkala);


                    conn.Open();
                    SqlDataAdapter da1 = new SqlDataAdapter(cmd);
                    da1.Fill(ds1);

                    this.dg_show_fifo_mainfprc.DataSource = ds1.Tables[0];
                }
                catch (SqlException t)
                {
                    MessageBox.Show(t.Message);
                }
                catch (Exception t)
                {
                    MessageBox.Show(t.Message);
                }
                finally
                {
                    conn.Close();
                }

            }
        }

        /// <summary>
        /// Every selection change in the middle grid queries the database again for the bottom
        /// grid.
        /// </summary>
        private void dg_show_fifo_mainfprc_SelectionChanged(object sender, EventArgs e)
        {
            refresh_riz();
        }

        void refresh_riz()
        {
            // With no current row in the middle grid, the bottom grid is left as it is.
            if (dg_show_fifo_mainfprc.Row < 0)
            {
            }
            else
            {
                int idmainfprc = Convert.ToInt32(dg_show_fifo_mainfprc.GetRow().Cells["id"].Value.ToString());
                SqlConnection conn = new SqlConnection(mainclass.ConString());
                SqlCommand cmd = new SqlCommand();
                DataSet ds1 = new DataSet();
                cmd.Connection = conn;
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.CommandTimeout = 15000;
                try
                {
                    cmd.CommandText = "show_fifo_sp";
                    cmd.Parameters.AddWithValue("@st", 3);
                    cmd.Parameters.AddWithValue("@idmainfprc", idmainfprc);

                    conn.Open();
                    SqlDataAdapter da1 = new SqlDataAdapter(cmd);
                    da1.Fill(ds1);
                    // The first result table is bound only when the procedure returned at least
                    // one table.
                    if (ds1.Tables.Count > 0)
                    {
                        this.dg_show_fifo_riz.DataSource = ds1.Tables[0];
                    }
                    else
                    {
                        this.dg_show_fifo_riz.DataSource = "";
                    }
                }
                catch (SqlException t)
                {
                    MessageBox.Show(t.Message);
                }
                catch (Exception t)
                {
                    MessageBox.Show(t.Message);
                }
                finally
                {
                    conn.Close();
                }
            }
        }

        private void dg_show_fifo_kala_MouseClick(object sender, MouseEventArgs e)
        {
            // A right click opens a non-modal grid settings window for this grid. The middle and
            // bottom grids do the same for themselves.
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting s = new frmgridxsetting(dg_show_fifo_kala);
                s.Show();
            }
        }

        private void dg_show_fifo_mainfprc_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting s = new frmgridxsetting(dg_show_fifo_mainfprc);
                s.Show();
            }
        }

        private void dg_show_fifo_riz_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting s = new frmgridxsetting(dg_show_fifo_riz);
                s.Show();
            }
        }

        private void show_fifo_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }

        private void show_fifo_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Form settings are saved while closing, before the FormClosed handler passes the form
            // to frm_close.
            myclass.s.save_form_setting(this);
        }
    }
}
