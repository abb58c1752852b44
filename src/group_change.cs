/*
 * Lets the user pick a new group for the record passed in as idkol, using the change_group stored
 * procedure in two modes. Once permission is confirmed on Shown, mode 1 loads candidate groups
 * filtered by the typed text held in sstr. Typing appends to sstr and reloads the list, and the
 * Left key clears it. Pressing Return in the grid runs mode 2 with the selected row's id, then the
 * form closes with DialogResult OK.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

using Janus.Windows.GridEX;




namespace CYVELIN
{
    public partial class group_change : orginal1
    {

        int idkol;
        private void sabt()
        {
            var conn = new SqlConnection(mainclass.ConString());
            var idgroup = Convert.ToDecimal( dg_group_change.GetValue("id").ToString());
            var dsList = new DataSet();
            try
            {
                conn.Open();
                SqlCommand comm = conn.CreateCommand();
                comm.CommandText = "change_group";
                comm.CommandTimeout = 15000000;
                comm.CommandType = CommandType.StoredProcedure;
                comm.Parameters.AddWithValue("@st", 2);
                comm.Parameters.AddWithValue("@idkol", idkol);
                comm.Parameters.AddWithValue("@newidgroup", idgroup);


                comm.ExecuteNonQuery();
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(Name, "change_group", ex.Message.setlenformsg(),"1");
            }
            catch (Exception exx)
            {
                run_sp.set_exception_log(Name, "no_sp,list_select()", exx.Message.setlenformsg(), "");
            }
            finally
            {
                conn.Close();
            }
            // Reached after success or after a caught failure, so the caller sees OK once the call
            // has been attempted.
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Fills a fresh DataSet from change_group in mode 1, passing the current filter text, and
        /// binds its first table to the grid.
        /// </summary>
        private void list_select()
        {
            var conn = new SqlConnection(mainclass.ConString());
            var dsList = new DataSet();
            try
            {
                conn.Open();
                SqlCommand comm = conn.CreateCommand();
                comm.CommandText = "change_group";
                comm.CommandTimeout = 15000;
                comm.CommandType = CommandType.StoredProcedure;
                comm.Parameters.AddWithValue("@st", 1);
                // sstr is the text typed so far; Shown and the Left key reset it to an empty
                // string before reloading.
                comm.Parameters.AddWithValue("@sstr" , sstr);
                var adapter = new SqlDataAdapter(comm);
                dsList.Clear();
                adapter.Fill(dsList);
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(Name, "change_group", ex.Message.setlenformsg(), "1");
            }
            catch (Exception exx)
            {
                run_sp.set_exception_log(Name, "no_sp,list_select()", exx.Message.setlenformsg(), "");
            }
            finally
            {
                conn.Close();
            }
            dg_group_change.DataSource = dsList.Tables[0];
        }

        private AccessToDB db = new AccessToDB();

        public group_change(int idm)
        {
            InitializeComponent();
            idkol = idm;
        }

        private void viewmoin_Shown(object sender, EventArgs e)
        {
            // The list is loaded only after mainclass.cup accepts the permission number; otherwise
            // a message is shown and the form closes without loading anything.
            if(!mainclass.cup(1249))
            {
                MessageBox.Show("شما مجوز ورود به اين قسمت را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                Close();
            }
            else
            {
                rpti.userset();
                sstr = "";
                list_select();
                
            }
        }




        private void viewmoin_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                    break;
                case Keys.Left:
                    sstr = "";
                    list_select();
                    break;
            }
        }

        private void dg_list_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                sabt();
            }

        }
        private void dg_list_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {

        }
        private void dg_list_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.dg_e(dg_group_change);
        }
        private void dg_list_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.dg_l(dg_group_change);
        }
        /// <summary>
        /// Restores saved grid settings when globalvarable.grid_setting is set, then runs the
        /// shared form-load routine; the data itself is loaded later, in Shown.
        /// </summary>
        private void viewmoin_Load(object sender, EventArgs e)
        {
            rpti.userset();
            if (globalvarable.grid_setting)
            {
                dg_group_change.LoadComponentSettings();
            }
            CYVELIN.myclass.s.frm_load(this);
        }

        /// <summary>
        /// A right click opens the grid settings window for this grid without blocking the form.
        /// </summary>
        private void dg_list_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting FRM = new frmgridxsetting(dg_group_change);
                FRM.Show();
            }
        }


        private void viewmoin_FormClosed(object sender, FormClosedEventArgs e)
        {
            CYVELIN.myclass.s.frm_close(this);
        }
        /// <summary>
        /// Pause removes any sorting through remove_gridex_sorts. Return saves the selected group
        /// and closes with OK. Left clears the typed filter but does not reload the list here.
        /// </summary>
        private void dg_listviewmoin_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Pause)
            {
                CYVELIN.myclass.s.remove_gridex_sorts(dg_group_change);
            }
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                sabt();
                DialogResult = DialogResult.OK;
                Close();
            }
            if (e.KeyCode == Keys.Left)
            {
                sstr = "";
            }

        }
        private void lbl22_Click(object sender, EventArgs e)
        {

        }

        private void btn_send_Click(object sender, EventArgs e)
        {
            myclass.s.sendToExcell(dg_group_change);
        }



        private void viewmoin_FormClosing(object sender, FormClosingEventArgs e)
        {
            CYVELIN.myclass.s.save_form_setting(this);
        }

        private void dg_listviewmoin_SelectionChanged(object sender, EventArgs e)
        {

        }

        string sstr;
        /// <summary>
        /// Appends each accepted character to sstr and reloads the list after every keystroke.
        /// Accepted are ASCII letters, code points 128 to 254 and 1515 to 1740, and ASCII 40 to 57
        /// except '/', which covers the digits plus ( ) * + , - and the period. Anything else, such
        /// as Backspace or space, is ignored, so the filter only grows until Left clears it.
        /// </summary>
        private void obdato_change_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar >= 'A' && e.KeyChar <= 'Z') || (e.KeyChar >= 'a' && e.KeyChar <= 'z') || (e.KeyChar > (char)127 && e.KeyChar < (char)255) || (e.KeyChar > (char)1514 && e.KeyChar < (char)1741) || (e.KeyChar > 39 && e.KeyChar < 58 && e.KeyChar != '/'))
            {
                sstr += e.KeyChar;
                list_select();
            }

        }

        private void group_change_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }
    }
}
