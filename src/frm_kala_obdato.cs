/*
 * Shows grid rows from the stored procedure kala_obdato_sp for one item id, and lets the user open
 * a row for editing or confirm and close. When the form is built with a nonzero id, Load selects
 * that id in the combo, calls the procedure with st=1 for it, then reads rows back with st=3 into
 * the grid. Pressing Enter on a row opens obdato_change for the row's st_taf value and reloads the
 * grid afterwards, while button1 sends st=4 for the same id before closing. Each database call
 * opens its own connection and closes it in finally.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using CYVELIN.myclass;

namespace CYVELIN
{
    public partial class frm_kala_obdato : CYVELIN.orginal1
    {
        AccessToDB db = new AccessToDB();
        /// <summary>
        /// Item id passed to the constructor; 0 means none was given, in which case Load loads
        /// nothing and button1 still sends 0 as id_kala.
        /// </summary>
        int idkala = 0;

        public frm_kala_obdato()
        {
            InitializeComponent();
        }
        public frm_kala_obdato(int id)
        {
            InitializeComponent();
            idkala = id;
        }
        private void frm_kala_obdato_Load(object sender, EventArgs e)
        {
           
          cmb_kala.SelectedIndex = -1;
          if (idkala != 0)
          {
              // refresh_list reads the id back from the combo's SelectedValue rather than from
              // idkala, so the selection must be set before that call.
              cmb_kala.SelectedValue =idkala;
              refresh_list();
              // get_list runs only after the st=1 call has finished and closed its connection, so
              // the grid shows rows as that call left them.
              get_list();
              // The designer already disables the combo; disabling it again here keeps the user
              // from switching to another item after loading.
              cmb_kala.Enabled = false;
          }
        }
        /// <summary>
        /// Fills a DataSet through st=3 and binds its first table to the grid; no id_kala parameter
        /// is passed here.
        /// </summary>
        void get_list()
        {
            DataSet dt = new DataSet();
            SqlConnection myconnect = new SqlConnection(mainclass.ConString());
            SqlCommand cmd = new SqlCommand();
            try
            {
                myconnect.Open();
                cmd.Connection = myconnect;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "kala_obdato_sp";
                cmd.Parameters.AddWithValue("st", 3);
                SqlDataAdapter myda = new SqlDataAdapter(cmd);
                myda.Fill(dt);
            }
            catch (SqlException sqlexp)
            {
                // SQL errors are both shown to the user and logged with code "3".
                MessageBox.Show(sqlexp.Message.setlenformsg(), "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "dg_kala_obdato", sqlexp.Message.setlenformsg(),"3");
            }
            catch (Exception exp)
            {
                // Any other exception is only logged, so the user sees no message and the grid
                // keeps its old data.
                run_sp.set_exception_log(this.Name, "no_sp,edit_prc()", exp.Message.setlenformsg(), "");
            }
            finally
            {
                myconnect.Close();
            }
            // When Fill produced no table, for example because Open failed, the grid keeps its
            // previous data source.
            if (dt.Tables.Count > 0)
                dg_kala_obdato.DataSource = dt.Tables[0];
        }
        void refresh_list()
        {
            DataSet dt = new DataSet();
           // Convert.ToInt32 turns a null SelectedValue into 0, so with nothing selected the
           // procedure receives id_kala 0.
           int id_kala=Convert .ToInt32 ( cmb_kala.SelectedValue);

            SqlConnection myconnect = new SqlConnection(mainclass.ConString());
            SqlCommand cmd = new SqlCommand();
            try
            {
                myconnect.Open();
                cmd.Connection = myconnect;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "kala_obdato_sp";
                cmd.Parameters.AddWithValue("st", 1);
                cmd.Parameters.AddWithValue("id_kala", id_kala);
                // Runs st=1 for its effect only; no result is read back.
                cmd.ExecuteNonQuery();
               
            }
            catch (SqlException sqlexp)
            {
                MessageBox.Show(sqlexp.Message.setlenformsg(), "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                // Logged with code "1", unlike the "3" used by get_list.
                run_sp.set_exception_log(this.Name, "dg_kala_obdato", sqlexp.Message.setlenformsg(), "1");
            }
            catch (Exception exp)
            {
                run_sp.set_exception_log(this.Name, "no_sp,edit_prc()", exp.Message.setlenformsg(), "");

            }
            finally
            {
                myconnect.Close(); 
            }
        }

        private void cmb_kala_SelectionChangeCommitted(object sender, EventArgs e)
        {
            refresh_list();
            get_list();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void dg_kala_obdato_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Marks the Enter key press as handled so it is not processed further.
                e.SuppressKeyPress = true;
                int id = Convert.ToInt32(dg_kala_obdato.GetRow().Cells["st_taf"].Value);
                obdato_change obdato=new obdato_change(id,0);
                // ShowDialog blocks until the dialog closes, so the reload below sees whatever the
                // dialog changed.
                obdato.ShowDialog(); 
                // The current row index is saved before get_list rebinds the grid and restored
                // afterwards, so the cursor returns to the same position in the reloaded list.
                int rowindex = dg_kala_obdato.Row ;
                get_list();
                dg_kala_obdato.Row=rowindex ;
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            SqlConnection myconnect = new SqlConnection(mainclass.ConString());
            SqlCommand cmd = new SqlCommand();
            try
            {
                myconnect.Open();
                cmd.Connection = myconnect;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "kala_obdato_sp";
                cmd.Parameters.AddWithValue("st",4 );
                // Uses idkala from the constructor, not the combo's selected value.
                cmd.Parameters.AddWithValue("id_kala", idkala);
                cmd.ExecuteNonQuery();
            }
            catch (SqlException sqlexp)
            {
                MessageBox.Show(sqlexp.Message.setlenformsg(), "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "dg_kala_obdato",sqlexp.Message.setlenformsg() ,"1");
            }
            catch (Exception exp)
            {
                run_sp.set_exception_log(this.Name, "no_sp,edit_prc()", exp.Message.setlenformsg(), "");
            }
            
            finally
            {
                myconnect.Close();
            }
        // The form closes whether or not the st=4 call succeeded; on an SQL error the message box
        // is shown first.
        this.Close();
        }

        private void cmb_kala_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void cmb_kala_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void frm_kala_obdato_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);

        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }
        private void frm_kala_obdato_Resize(object sender, EventArgs e)
        {
            ResumeLayout();
        }
    }
}
