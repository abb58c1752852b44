/*
 * Lists, adds and deletes entries for one customer id passed to the constructor, all through the
 * stored procedure naghsh_sp, whose @st parameter picks the operation: this form passes 3 to list,
 * 1 to save and 2 to delete. refresh_list fills the grid and the name label; it runs on load and
 * after each successful save, while a delete only removes the grid row locally. Pressing Enter in
 * the code box moves focus to the postal code box, and from there to the save button. On load and
 * on close the form is handed to myclass.s, and its settings are saved while it is closing.
 */
using System;
using System.Data;
using System.Windows.Forms;


namespace CYVELIN
{
    public partial class frm_cod_naghsh : CYVELIN.orginal1
    {
        int idcast;
        
        public frm_cod_naghsh( int idcastt)
        {
            InitializeComponent();
            idcast = idcastt;
        }

        private void frm_cod_naghsh_Load(object sender, EventArgs e)
        {
            // The saved grid layout is restored only when the global grid_setting flag is on, and
            // the form is handed to myclass.s before any data is loaded.
            if (globalvarable.grid_setting)
            {
                grid_cod_naghsh.LoadComponentSettings();
            }
            myclass.s.frm_load(this);
            refresh_list();
        }

        private void refresh_list()
        {
            // One call returns two result sets: the first becomes the grid source, and the nam
            // column of the second set's first row fills lbl_nam. If the second set has no rows,
            // the indexer throws, the general catch shows the message, and the grid keeps the rows
            // already bound. Errors are shown and never passed to the caller, and the finally
            // block closes the connection even when Open fails.
            System.Data.SqlClient.SqlConnection ConnectionSql = new System.Data.SqlClient.SqlConnection(mainclass.ConString());
            System.Data.SqlClient.SqlCommand Command = new System.Data.SqlClient.SqlCommand();
            Command.Connection = ConnectionSql;
            Command.CommandType = System.Data.CommandType.StoredProcedure;
            Command.CommandText = "naghsh_sp";
            Command.CommandTimeout = 15000;
            DataSet ds = new DataSet();
            try
            {
                ConnectionSql.Open();
                Command.Parameters.AddWithValue("@st", 3);
                Command.Parameters.AddWithValue("@idcast", idcast );
                System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter(Command);               
              
                da.Fill(ds); 
                grid_cod_naghsh.DataSource = ds.Tables[0];
                lbl_nam.Text = ds.Tables[1].Rows[0]["nam"].ToString();      
            }
            catch (System.Data.SqlClient.SqlException exp)
            {               
                System.Windows.Forms.MessageBox.Show(exp.Message);
            }
            catch (Exception exp)
            {
                System.Windows.Forms.MessageBox.Show(exp.Message);
            }
            finally
            {
                ConnectionSql.Close();
            }
            
        }

        private void bt_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void bt_del_Click(object sender, EventArgs e)
        {
            // A negative Row means no row is current, so nothing is sent to the database.
            if (grid_cod_naghsh.Row < 0)
            {
                System.Windows.Forms.MessageBox.Show("لطفا ابتدا ردیف مورد نظر را انتخاب کنید ");
                return;
            }
            int id = System.Convert.ToInt32(grid_cod_naghsh.GetRow().Cells["id"].Value.ToString()) ;

            System.Data.SqlClient.SqlConnection ConnectionSql = new System.Data.SqlClient.SqlConnection(mainclass.ConString());
            System.Data.SqlClient.SqlCommand Command = new System.Data.SqlClient.SqlCommand();
            Command.Connection = ConnectionSql;
            Command.CommandType = System.Data.CommandType.StoredProcedure;
            Command.CommandText = "naghsh_sp";
            Command.CommandTimeout = 15000;
            try
            {
                ConnectionSql.Open();
                Command.Parameters.AddWithValue("@st",2);
                Command.Parameters.AddWithValue("@id", id );
                
                System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter(Command);
                Command.ExecuteNonQuery();
                // The grid row is removed only after ExecuteNonQuery returns without throwing, so
                // a failed delete leaves the list unchanged. No reload follows, so the grid is not
                // re-read from the database.
                grid_cod_naghsh.CurrentRow.Delete();
            }
            catch (System.Data.SqlClient.SqlException exp)
            {
                System.Windows.Forms.MessageBox.Show(exp.Message);
            }
            catch (Exception exp)
            {
                System.Windows.Forms.MessageBox.Show(exp.Message);
            }
            finally
            {
                ConnectionSql.Close();
            }
        }

        private void bt_sabt_Click(object sender, EventArgs e)
        {
           
            // The blank check runs first and then mainclass.IsNumeric, and each one stops the
            // method before any connection is made.
            if (tb_cod.Text.Trim() == "")
            {
                System.Windows.Forms.MessageBox.Show("لطفا کد نقش را وارد کنید");
                tb_cod.Focus();
                return;
            }

            if (!mainclass.IsNumeric(tb_cod.Text, "", 0, 0))
            {
                MessageBox.Show("کد وارد شده ارزش عددی ندارد");
                return;
            }

            string cod = tb_cod.Text.Trim();

            System.Data.SqlClient.SqlConnection ConnectionSql = new System.Data.SqlClient.SqlConnection(mainclass.ConString());
            System.Data.SqlClient.SqlCommand Command = new System.Data.SqlClient.SqlCommand();
            Command.Connection = ConnectionSql;
            Command.CommandType = System.Data.CommandType.StoredProcedure;
            Command.CommandText = "naghsh_sp";
            Command.CommandTimeout = 15000;
            try
            {
                ConnectionSql.Open();
                Command.Parameters.AddWithValue("@st", 1);
                Command.Parameters.AddWithValue("@idcast", idcast);
                Command.Parameters.AddWithValue("@cod", tb_cod.Text);
                Command.Parameters.AddWithValue("@cod_posti", tb_cod_posti.Text.Trim());

                Command.ExecuteNonQuery();
            }
            catch (System.Data.SqlClient.SqlException exp)
            {
                System.Windows.Forms.MessageBox.Show(exp.Message);
                // Returning here skips the clearing and the reload below, so the typed values stay
                // in the boxes after a failed save.
                return;
            }
            catch (Exception exp)
            {
                System.Windows.Forms.MessageBox.Show(exp.Message);
                return;
            }
            finally
            {
                ConnectionSql.Close();
            }

            // Only the code box is cleared, so the postal code stays for the next entry, and the
            // list is reloaded so the new row appears.
            tb_cod.Text = "";
            refresh_list();
        }

        private void tb_cod_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Suppressing the key press keeps the Enter from reaching the box once focus has
                // moved on.
                e.SuppressKeyPress = true;
                tb_cod_posti.Focus();
            }
        }

        private void tb_cod_posti_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                bt_sabt.Focus();
            }
        }

        private void frm_cod_naghsh_FormClosed(object sender, FormClosedEventArgs e)
        {
            CYVELIN.myclass.s.frm_close(this);
        }

        private void frm_cod_naghsh_FormClosing(object sender, FormClosingEventArgs e)
        {
            // FormClosing fires before FormClosed, so the settings are saved while the form is
            // still open, before myclass.s.frm_close is called.
            CYVELIN.myclass.s.save_form_setting(this);
        }

    }
}
