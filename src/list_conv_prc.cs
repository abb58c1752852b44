/*
 * Shows conversion documents in an upper grid and their items in a lower grid, all read through
 * the convert_prc stored procedure with an @st code choosing the action. Load fills the upper grid
 * (@st 18), and each selection change there reloads the lower grid for the selected row's idsanad
 * (@st 19). The edit button first asks convert_prc (@st 20) whether the selected document may be
 * changed; if so it opens the convert_prc form for it and closes this one. Each database call
 * opens its own connection, closes it in a finally block and shows any error in a message box.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using CYVELIN.myclass;

namespace CYVELIN
{
    public partial class list_conv_prc : orginal1
    {
        public list_conv_prc()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Wired to the exit button; it closes the form without touching data.
        /// </summary>
        private void bt_copy_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            // Row is negative when the grid has no current row, for example when the list is
            // empty.
            if (dg_list_conv.Row < 0)
            {
                MessageBox.Show("لطفا تبدیل مورد نظر را انتخاب کنید");
                return;
            }
            if (MessageBox.Show("آیا مایل به تغییر  تبدیل انتخاب شده هستید", "cyvelin", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.No)
            {
                return;
            }
            // idsanad from the current row is both the check parameter and the document handed to
            // the edit form.
            int idsanad = Convert.ToInt32(dg_list_conv.GetValue("idsanad").ToString());
            SqlConnection con = new SqlConnection(mainclass.ConString());
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = con;
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandTimeout = 15000;
                cmd.CommandText = "convert_prc";
                cmd.Parameters.AddWithValue("@st", 20);
                cmd.Parameters.AddWithValue("@idsanad", idsanad);
                // The procedure answers through this output parameter, which is read back after
                // execution.
                SqlParameter err = cmd.Parameters.Add("@err", SqlDbType.Int);
                err.Direction = ParameterDirection.Output;
                con.Open();
                cmd.ExecuteNonQuery();
                int result = Convert.ToInt32(cmd.Parameters["@err"].Value.ToString());
                // Only the value 1 blocks the edit, with a message that the conversion's item list
                // is not empty. The finally block still closes the connection on this return.
                if (result == 1)
                {
                    MessageBox.Show("امکان تغییر این تولید وجود ندارد چون لیست تعریف تبدیل خالی نیست");
                    return;
                }
                string dat = dg_list_conv.GetValue("dat").ToString();
                // The edit form gets the document id, its date text and 0; this form closes right
                // after showing it.
                convert_prc frm = new convert_prc(idsanad, dat, 0);
                CYVELIN.myclass.s.showf(frm);
                Close();
            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message));
            }
            catch (Exception ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message));
            }
            finally
            {
                con.Close();
            }
        }

        private void uiButton2_Click(object sender, EventArgs e)
        {
            if (dg_list_conv.Row < 0)
            {
                MessageBox.Show("لطفا تبدیل مورد نظر را انتخاب کنید");
                return;
            }
            if (MessageBox.Show("آیا از حذف تبدیل انتخاب شده مطمئن هستید", "cyvelin", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.No)
            {
                return;
            }
            int id = Convert.ToInt32(dg_list_conv.GetValue("id").ToString());
            SqlConnection con = new SqlConnection(mainclass.ConString());
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = con;
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandTimeout = 15000;
                cmd.CommandText = "tolid_auto";
                cmd.Parameters.AddWithValue("@st", 22);
                cmd.Parameters.AddWithValue("@idtolid", id);
                con.Open();
                cmd.ExecuteNonQuery();
            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message));
            }
            catch (Exception ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message));
            }
            finally
            {
                con.Close();
            }
            // The index is read before the reload so the cursor can be put back. Example: with row
            // 4 selected among five rows, the reload leaves four, so 4 > 3 moves it to 3; if the
            // list empties the index becomes -1 and the lower grid is cleared instead.
            int row = dg_list_conv.Row;
            refresh_list_tolid();
            if (row > dg_list_conv.RowCount - 1)
            {
                row = row - 1;
            }
            if (row >= 0)
            {
                dg_list_conv.Row = row;
            }
            else
            {
                dg_kala_conv.DataSource = null;
            }
        }

        private void refresh_list_tolid()
        {
            SqlConnection con = new SqlConnection(mainclass.ConString());
            SqlCommand cmd = new SqlCommand();
            DataSet ds = new DataSet();
            cmd.Connection = con;
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandTimeout = 15000;
                cmd.CommandText = "convert_prc";
                cmd.Parameters.AddWithValue("@st", 18);
                con.Open();
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(ds);
                dg_list_conv.DataSource = ds.Tables[0];
            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message));
            }
            catch (Exception ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message));
            }
            finally
            {
                con.Close();
            }
        }

        private void refresh_list_kala()
        {
            // With no current row the lower grid keeps whatever it showed before.
            if (dg_list_conv.Row < 0)
            {
                return;
            }
            int idsanad = Convert.ToInt32(dg_list_conv.GetValue("idsanad").ToString());
            SqlConnection con = new SqlConnection(mainclass.ConString());
            SqlCommand cmd = new SqlCommand();
            DataSet ds = new DataSet();
            cmd.Connection = con;
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandTimeout = 15000;
                cmd.CommandText = "convert_prc";
                cmd.Parameters.AddWithValue("@st", 19);
                cmd.Parameters.AddWithValue("@idsanad", idsanad);
                con.Open();
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(ds);
                dg_kala_conv.DataSource = ds.Tables[0];
            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message));
            }
            catch (Exception ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message));
            }
            finally
            {
                con.Close();
            }
        }

        /// <summary>
        /// The upper grid is filled before frm_load runs; saved grid layouts are applied only when
        /// the global grid_setting flag is on.
        /// </summary>
        private void list_conv_prc_Load(object sender, EventArgs e)
        {
            refresh_list_tolid();
            CYVELIN.myclass.s.frm_load(this);
            if (globalvarable.grid_setting)
            {
                dg_list_conv.LoadComponentSettings();
                dg_kala_conv.LoadComponentSettings();
            }
        }

        /// <summary>
        /// Keeps the lower grid in step with the upper grid's current row.
        /// </summary>
        private void dg_list_auto_SelectionChanged(object sender, EventArgs e)
        {
            refresh_list_kala();
        }
    }
}
