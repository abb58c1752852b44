/*
 * Lets the user pull weighings from one of two scales into a staging list, prune that list, and
 * push it into an invoice for a chosen warehouse. Every database call goes to the stored procedure
 * get_from_scale_fancy, and the @st value picks the operation: 1 imports from a scale, 2 lists
 * rows, 3 clears all, 4 deletes one row, 6 sends to the invoice. Each action method opens its own
 * connection, shows any exception in a message box and closes the connection in finally. Because
 * errors are not rethrown, the caller's next step, usually refresh_list, still runs.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Janus.Windows.GridEX;

namespace CYVELIN
{
    public partial class get_from_scale_fancy : Form
    {
        int idcast = 0;
        public get_from_scale_fancy(int idcastt)
        {
            InitializeComponent();
            idcast = idcastt;
        }

        AccessToDB db = new AccessToDB();
        private void uiButton4_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        void refresh_list()
        {
            System.Data.SqlClient.SqlConnection cn = new System.Data.SqlClient.SqlConnection(mainclass.ConString());
            System.Data.SqlClient.SqlCommand cm = new System.Data.SqlClient.SqlCommand();
            cm.Connection = cn;
            DataSet ds = new DataSet();
            try
            {
                cn.Open();
                cm.CommandType = CommandType.StoredProcedure;
                cm.CommandText = "get_from_scale_fancy";
                // SqlCommand.CommandTimeout is in seconds, so this allows a long-running
                // procedure.
                cm.CommandTimeout = 15000;
                cm.Parameters.AddWithValue("@st", 2);
                System.Data.SqlClient.SqlDataAdapter sqldatareaD1 = new System.Data.SqlClient.SqlDataAdapter(cm);
                sqldatareaD1.Fill(ds);
                dg_get_from_scale.DataSource = ds.Tables[0];
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
            finally
            {
                cn.Close();
            }
        }
        void get_from_scale11(int idscale)
        {
            System.Data.SqlClient.SqlConnection cn = new System.Data.SqlClient.SqlConnection(mainclass.ConString());
            System.Data.SqlClient.SqlCommand cm = new System.Data.SqlClient.SqlCommand();
            cm.Connection = cn;
            DataSet ds = new DataSet();
            try
            {
                cn.Open();
                cm.CommandType = CommandType.StoredProcedure;
                cm.CommandText = "get_from_scale_fancy";
                cm.CommandTimeout = 15000;
                cm.Parameters.AddWithValue("@st", 1);
                cm.Parameters.AddWithValue("@idscale", idscale);
                cm.ExecuteNonQuery();
              
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
            finally
            {
                cn.Close();
            }
        }

        /// <summary>
        /// The grid is filled first, then the warehouse combo is loaded through AccessToDB.
        /// </summary>
        private void get_from_scale_Load(object sender, EventArgs e)
        {
            refresh_list();
            db.Select_Anbar(this.cb_anbar);
            // Clears the selection so bt_send_Click can detect that no warehouse has been chosen
            // yet.
            cb_anbar.SelectedIndex = -1;
        }

        

        /// <summary>
        /// Wired to btn_get, which reads from scale one, despite the handler's name.
        /// </summary>
        private void btn_send_Click(object sender, EventArgs e)
        {
            get_from_scale11(1);
            refresh_list();
        }

       void del_all()
        {
            System.Data.SqlClient.SqlConnection cn = new System.Data.SqlClient.SqlConnection(mainclass.ConString());
            System.Data.SqlClient.SqlCommand cm = new System.Data.SqlClient.SqlCommand();
            cm.Connection = cn;
            DataSet ds = new DataSet();
            try
            {
                cn.Open();
                cm.CommandType = CommandType.StoredProcedure;
                cm.CommandText = "get_from_scale_fancy";
                cm.CommandTimeout = 15000;
                cm.Parameters.AddWithValue("@st", 3);
                cm.ExecuteNonQuery();
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
            finally
            {
                cn.Close();
            }
        }
        void del_one()
        {
            if (dg_get_from_scale.Row < 0 )
            {
                return;
            }
            int id = Convert.ToInt32(dg_get_from_scale.GetRow().Cells["id"].Value.ToString());

            System.Data.SqlClient.SqlConnection cn = new System.Data.SqlClient.SqlConnection(mainclass.ConString());
            System.Data.SqlClient.SqlCommand cm = new System.Data.SqlClient.SqlCommand();
            cm.Connection = cn;
            DataSet ds = new DataSet();
            try
            {
                cn.Open();
                cm.CommandType = CommandType.StoredProcedure;
                cm.CommandText = "get_from_scale_fancy";
                cm.CommandTimeout = 15000;
                cm.Parameters.AddWithValue("@st", 4);
                cm.Parameters.AddWithValue("@id", id);
                cm.ExecuteNonQuery();
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
            finally
            {
                cn.Close();
            }
        }

        /// <summary>
        /// Wired to tb_dell_all. The second button, No, is the default, so pressing Enter cancels.
        /// Only a Yes answer reaches del_all.
        /// </summary>
        private void uiButton3_Click(object sender, EventArgs e)
        {
            DialogResult q = MessageBox.Show("از حذف کامل لیست مطمئن هستید", "پیام", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign);
            if (q == DialogResult.No)
                return;
            del_all();
            refresh_list();
        }

        /// <summary>
        /// Requires a warehouse choice before sending. After the send, the list is reloaded and the
        /// form closes, even if send_to_factor showed an error.
        /// </summary>
        private void bt_send_Click(object sender, EventArgs e)
        {

            if (cb_anbar.SelectedIndex == -1)
            {
                MessageBox.Show("لطفا نام انبار دریافت کننده کالا را مشخص کنید");
                cb_anbar.Focus();
                return;
            }
            else
            {
                send_to_factor();
                refresh_list();
                Close();
            }
        }

        void send_to_factor()
        {

            int idanbar= Convert.ToInt32( cb_anbar.SelectedValue.ToString());

            System.Data.SqlClient.SqlConnection cn = new System.Data.SqlClient.SqlConnection(mainclass.ConString());
            System.Data.SqlClient.SqlCommand cm = new System.Data.SqlClient.SqlCommand();
            cm.Connection = cn;
            DataSet ds = new DataSet();
            try
            {
                cn.Open();
                cm.CommandType = CommandType.StoredProcedure;
                cm.CommandText = "get_from_scale_fancy";
                cm.CommandTimeout = 15000;
                cm.Parameters.AddWithValue("@st", 6);
                cm.Parameters.AddWithValue("@idcast", idcast);
                cm.Parameters.AddWithValue("@idanbar", idanbar);
                cm.ExecuteNonQuery();
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
            finally
            {
                cn.Close();
            }
        }

        /// <summary>
        /// Wired to tb_del_one. The row check repeats the one inside del_one so that
        /// CurrentRow.Delete is also skipped when there is no row.
        /// </summary>
        private void tb_del_one_Click(object sender, EventArgs e)
        {
            if (dg_get_from_scale.Row < 0)
                return;
            del_one();
            // Removes the row from the grid locally instead of reloading the list from the server.
            dg_get_from_scale.CurrentRow.Delete();
        }

        /// <summary>
        /// Same flow as btn_send_Click but imports from scale two.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            get_from_scale11(2);
            refresh_list();
        }

    }
}
