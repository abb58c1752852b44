/*
 * Lets the user add, list and delete site notices through the stored procedure news_sp, whose @st
 * parameter picks the operation: 1 inserts the typed text, 2 returns the rows shown in grid_news,
 * and 3 deletes by id. Each database method builds its own connection, opens it and closes it in
 * finally, and any error is shown in a message box and swallowed. Each button that changes data
 * calls refresh_grid afterwards, so the grid reloads from the database instead of being edited in
 * place.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace CYVELIN
{
    public partial class news : Form
    {
        public news()
        {
            InitializeComponent();
        }

        private void uiButton2_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Inserts the trimmed text of tb_matn; uiButton1_Click has already rejected empty text, so
        /// this method does no check of its own.
        /// </summary>
        private void sabt_news()
        {
            SqlConnection con = new SqlConnection(mainclass.ConString());
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = con;
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "news_sp";
                cmd.Parameters.AddWithValue("@st", 1);
                cmd.Parameters.AddWithValue("@matn", tb_matn.Text.Trim());
                con.Open();
                cmd.ExecuteNonQuery();
            }
            catch (SqlException sqlEx)
            {
                MessageBox.Show(sqlEx.Message);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                // Runs on success and failure alike, so the connection is closed even when
                // ExecuteNonQuery throws.
                con.Close();
            }
        }

        private void refresh_grid()
        {
            SqlConnection con = new SqlConnection(mainclass.ConString());
            SqlCommand cmd = new SqlCommand();
            DataSet ds = new DataSet();
            cmd.Connection = con;
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "news_sp";
                cmd.Parameters.AddWithValue("@st", 2);
                con.Open();
                // The connection is already open, so Fill leaves it open and the finally block
                // closes it; Tables[0] is the first result set of news_sp.
                SqlDataAdapter adapter = new SqlDataAdapter(cmd);
                adapter.Fill(ds);
                grid_news.DataSource = ds.Tables[0];
            }
            catch (SqlException sqlEx)
            {
                MessageBox.Show(sqlEx.Message);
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

        private void del_news()
        {
            // Row is below zero when the grid has no current row, for example when news_sp
            // returned no notices.
            if (grid_news.Row < 0)
            {
                MessageBox.Show("لطفا ابتدا خبر مورد نظر را انتخاب کنید");
                return;
            }
            if (MessageBox.Show("آیا از حذف ردیف انتخاب شده مطمئن هستید", "cyvelin", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.No)
            {
                return;
            }

            int id = Convert.ToInt32(grid_news.GetRow().Cells["id"].Value.ToString());
            SqlConnection con = new SqlConnection(mainclass.ConString());
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = con;
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "news_sp";
                cmd.Parameters.AddWithValue("@st", 3);
                cmd.Parameters.AddWithValue("@id", id);
                con.Open();
                cmd.ExecuteNonQuery();
            }
            catch (SqlException sqlEx)
            {
                MessageBox.Show(sqlEx.Message);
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

        /// <summary>
        /// Saved grid layout is restored only when globalvarable.grid_setting is set, and before
        /// refresh_grid binds data.
        /// </summary>
        private void news_Load(object sender, EventArgs e)
        {
            if (globalvarable.grid_setting)
            {
                grid_news.LoadComponentSettings();
            }
            CYVELIN.myclass.s.frm_load(this);
            refresh_grid();
        }

        private void news_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        private void news_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Settings are saved before frm_close is called on the same form.
            CYVELIN.myclass.s.save_form_setting(this);
            CYVELIN.myclass.s.frm_close(this);
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            // Whitespace-only text counts as empty, matching the trimmed value that sabt_news
            // stores.
            if (tb_matn.Text.Trim().Length == 0)
            {
                MessageBox.Show("لطفا ابتدا متن را وارد کنید");
                tb_matn.Focus();
                return;
            }
            sabt_news();
            refresh_grid();
        }

        private void uiButton3_Click(object sender, EventArgs e)
        {
            // refresh_grid runs even when del_news returned early, so a cancelled or refused
            // delete still reloads the grid.
            del_news();
            refresh_grid();
        }
    }
}
