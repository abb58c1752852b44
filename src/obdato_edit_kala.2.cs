/*
 * A selection dialog that links one row from the list returned by viewmoin_sp to the goods group
 * passed to the constructor, then saves that link through obdato_relation_sp. The constructor
 * stores the arguments, Load restores grid and form settings, and Shown checks permission before
 * loading data. Shown fills and locks the group combo, fills the grid, and moves to the row whose
 * id matches input_id. Typed keys narrow the grid and a selection change fills the two description
 * labels. Enter or double-click saves with sabt and closes the form. Queries share conn, opening
 * and closing it each time, and dsr is replaced by each query so it holds only the latest result.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using Janus.Windows.GridEX;
using Stimulsoft.Report.Main;

using CYVELIN.myclass;
using CYVELIN.register;
namespace CYVELIN
{
    public partial class obdato_edit_kala : orginal1
    {
        public obdato_edit_kala(int st_moint, int idgroupt, int idmoin)
        {            
            InitializeComponent();         
            // st_obdato is only forwarded to the save call in sabt; idgroup is used both to load
            // the combo and to save; input_id only picks the starting row.
            st_obdato = st_moint;
            idgroup = idgroupt;
            input_id = idmoin;
        }

        /// <summary>
        /// Shared by cod_select, list_select and list_select_cmb, each of which opens it and closes
        /// it in finally, so no two of them can run at once on it.
        /// </summary>
        SqlConnection conn = new SqlConnection(mainclass.ConString());
        DataSet ds = new DataSet();
        AccessToDB db = new AccessToDB();
        /// <summary>
        /// Recreated at the start of each load method, so a grid or combo bound to an earlier
        /// instance keeps its old table.
        /// </summary>
        DataSet dsr = new DataSet();
        int st_obdato;
        int idgroup;
        int input_id; //id entekhab shode
        void cod_select()
        {
            dsr = new DataSet();
            int x = -1;
            
            try
            {
                conn.Open();

                SqlCommand comm = conn.CreateCommand();
                comm.CommandText = "viewmoin_sp";
                comm.CommandTimeout = 15000;
                comm.CommandType = CommandType.StoredProcedure;
                comm.Parameters.AddWithValue("@st", 8);
                comm.Parameters.AddWithValue("@idkol", x);
                SqlDataAdapter da = new SqlDataAdapter(comm);
                dsr.Clear();
                da.Fill(dsr);
            }
            catch (SqlException exc)
            {
                // SQL errors are shown to the user and logged, while any other exception is only
                // logged, so the user sees nothing for those.
                MessageBox.Show(exc.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                
                run_sp.set_exception_log(this.Name, "viewmoin_sp", exc.Message.setlenformsg(), "8");
            }
            catch (Exception exc)
            {
                run_sp.set_exception_log(this.Name, "no_sp,list_select()", exc.Message.setlenformsg(), "");
            }
            finally
            {
                conn.Close();
            }
        }
        /// <summary>
        /// Search text built up one key at a time by the grid's KeyPress handler and reset to empty
        /// by the Left key.
        /// </summary>
        string sstr = "";
        void list_select()
        {
            dsr = new DataSet();
            // The text is wrapped in percent signs before it is sent, so "ab" goes to @sstr as
            // "%ab%" and an empty search goes as "%%".
            string sstrl = "%" + sstr + "%";
            try
            {
                conn.Open();

                SqlCommand comm = conn.CreateCommand();
                comm.CommandText = "viewmoin_sp";
                comm.CommandTimeout = 15000;
                comm.CommandType = CommandType.StoredProcedure;
                comm.Parameters.AddWithValue("@st", 10);
                comm.Parameters.AddWithValue("@sstr", sstrl);
                SqlDataAdapter da = new SqlDataAdapter(comm);
                dsr.Clear();
                da.Fill(dsr);
            }
            catch (SqlException exc)
            {
                MessageBox.Show(exc.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                run_sp.set_exception_log(this.Name, "viewmoin_sp", exc.Message.setlenformsg(), "2");
            }
            catch (Exception exc)
            {
                run_sp.set_exception_log(this.Name, "no_sp,list_select()", exc.Message.setlenformsg(), "");
            }
            finally
            {
                conn.Close();
            }
            // Clearing the source and refreshing before rebinding makes the grid drop its old
            // binding, because dsr is a new DataSet each time.
            dg_obdato_change_kala.DataSource = null;
            dg_obdato_change_kala.Refresh();
            dg_obdato_change_kala.DataSource = dsr.Tables[0];
        }

        void list_select_cmb()
        {            
            dsr = new DataSet();
            
            try
            {
                conn.Open();

                SqlCommand comm = conn.CreateCommand();
                comm.CommandText = "obdato_relation_sp";
                comm.CommandTimeout = 15000;
                comm.CommandType = CommandType.StoredProcedure;                
                comm.Parameters.AddWithValue("@st", 13);
                comm.Parameters.AddWithValue("@idgroup",idgroup);
                SqlDataAdapter da = new SqlDataAdapter(comm);
                dsr.Clear();
                da.Fill(dsr);
            }
            catch (SqlException exc)
            {
                MessageBox.Show(exc.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                run_sp.set_exception_log(this.Name, "obdato_relation_sp", exc.Message.setlenformsg(), "13");
            }
            catch (Exception exc)
            {
                run_sp.set_exception_log(this.Name, "no_sp,list_select_cmb()", exc.Message.setlenformsg(), "");
            }           
            finally
            {
                conn.Close();
            }
          
            // The combo shows "nam" and returns "id". It is set to the first row and disabled, so
            // the user cannot move the group away from the one passed in.
            cmb_group.DataSource = null;
            cmb_group.DataSource = dsr.Tables[0];
            cmb_group.DisplayMember = "nam";
            cmb_group.ValueMember = "id";
            cmb_group.SelectedIndex = 0;
            cmb_group.Enabled = false;
        }

        

        private void viewmoin_Shown(object sender, EventArgs e)
        {
            // Without permission the form closes before any query runs, and the return stops the
            // loads below from running on a closing form.
            if (mainclass.cup(0) == false)
            {
                MessageBox.Show("شما مجوز ورود به اين قسمت را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                Close();
                return;
            }
            
            rpti.userset();
            // The combo is loaded before the grid, so a group is already selected by the time a
            // save can be triggered.
            list_select_cmb();
            list_select();


            // Moves the grid to the row whose id equals input_id, so the dialog opens on the
            // caller's current choice.
            dg_obdato_change_kala.Find(dg_obdato_change_kala.RootTable.Columns["id"], Janus.Windows.GridEX.ConditionOperator.Equal,
                           input_id, 0, 1);

        }

        private void viewmoin_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    {
                       
                        Close();
                        break;
                    }
               
                case Keys.Left:
                    {
                        // Clearing the search and reloading brings back the full list after typed
                        // filtering.
                        sstr = "";
                        list_select();
                        break;
                    }
                
            }
           
        }    

        private void dg_list_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (dg_obdato_change_kala.Row < 0)
                    return;
                int id = Convert.ToInt32(dg_obdato_change_kala.GetValue("id"));

                // Enter in this handler closes the form without calling sabt, so nothing is saved
                // on this path.
                Close();
                
                
                return;
            }
        }

        private void dg_list_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {

        }

        private void dg_list_Enter(object sender, EventArgs e)
        {
            myclass.s.dg_e(dg_obdato_change_kala);
        }

        private void dg_list_Leave(object sender, EventArgs e)
        {
            myclass.s.dg_l(dg_obdato_change_kala);
        }

        private void viewmoin_Load(object sender, EventArgs e)
        {
            rpti.userset();
            // Saved grid layout is restored only when the global grid_setting flag is on.
            if (globalvarable.grid_setting == true)
            {
                dg_obdato_change_kala.LoadComponentSettings();
            }
            myclass.s.frm_load(this);
        }

        private void dg_list_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // A right click opens the grid settings window without blocking the form.
                frmgridxsetting frm = new frmgridxsetting(dg_obdato_change_kala);
                frm.Show();
            }
        }

        private void viewmoin_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }

        private void dg_listviewmoin_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Pause)
            {
                myclass.s.remove_gridex_sorts(dg_obdato_change_kala);
            }

            if (e.KeyCode == Keys.Enter)
            {
                // Enter is routed to the double-click handler, so the keyboard and the mouse share
                // one save path.
                dg_listviewmoin_DoubleClick(sender, e);
            }


        }

        private void dg_listviewmoin_DoubleClick(object sender, EventArgs e)
        {

            // The guards stop sabt from reading a row when the grid is empty or has no current
            // row.
            if (dg_obdato_change_kala.RowCount == 0)
                return;

            if (dg_obdato_change_kala.Row < 0)
                return;

            // An index of -1 means no group is chosen. The user is sent back to the combo and
            // nothing is saved.
            if (cmb_group.SelectedIndex == -1)
            {
                MessageBox.Show("لطفا گروه کالا را مشخص کنید");
                cmb_group.Focus();
                return;

            }
            // sabt catches its own errors, so Close runs even when the save fails. After an SQL
            // error the user has seen the message; after any other error the form closes with no
            // message.
            sabt();
          
            Close();

        }

        /// <summary>
        /// Saves the current grid row's account for idgroup, together with st_obdato. It uses its own
        /// connection, not the shared one.
        /// </summary>
        void sabt()
        {


            // The double-click guards make sure a current row exists before this read.
            int id = Convert.ToInt32(dg_obdato_change_kala.GetRow().Cells["id"].Value);

            SqlConnection conn = new SqlConnection(mainclass.ConString());
            try
            {
                conn.Open();

                SqlCommand comm = conn.CreateCommand();
                comm.CommandText = "obdato_relation_sp";
                comm.CommandTimeout = 15000;
                comm.CommandType = CommandType.StoredProcedure;
                comm.Parameters.AddWithValue("@st", 14);
                comm.Parameters.AddWithValue("@idmoin", id);
                comm.Parameters.AddWithValue("@idgroup",idgroup);
                comm.Parameters.AddWithValue("@st_obdato",st_obdato);
                // Runs as a non-query, so nothing returned by the procedure is read.
                comm.ExecuteNonQuery();
            }
            catch (SqlException exc)
            {
                MessageBox.Show(exc.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
               
                run_sp.set_exception_log(this.Name, "obdato_relation_sp", exc.Message.setlenformsg(), "14");
            }
            catch (Exception exc)
            {
                run_sp.set_exception_log(this.Name, "no_sp,sabt()", exc.Message.setlenformsg(), "");
            }
            finally
            {
                conn.Close();
            }
        }
    

        private void lbl22_Click(object sender, EventArgs e)
        {

        }

        private void btn_send_Click(object sender, EventArgs e)
        {
            myclass.s.sendToExcell(dg_obdato_change_kala);
        }

        private void viewmoin_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);
        }

        private void dg_listviewmoin_SelectionChanged(object sender, EventArgs e)
        {
            long id = 0;
            DataSet ds = new DataSet();

            id = Convert.ToInt64(dg_obdato_change_kala.GetRow().Cells["id"].Value);
            ds = db.coding_search(3, id);
            // Both labels are cleared first, so when the lookup finds no table or no row they stay
            // empty rather than showing the previous row's text.
            lbl_kol.Text = "";
            lbl_obdato.Text = "";

            if (ds.Tables.Count == 0) return;
            if (ds.Tables[0].Rows.Count == 0) return;

            // sharh_type goes to lbl_kol and sharh_kol goes to lbl_obdato, from the first row of
            // the first table only.
            lbl_kol.Text = ds.Tables[0].Rows[0]["sharh_type"].ToString();
            lbl_obdato.Text = ds.Tables[0].Rows[0]["sharh_kol"].ToString();
            ds.Dispose();
        }

        private void obdato_change_KeyPress(object sender, KeyPressEventArgs e)
        {
         
        }

        private void dg_obdato_change_kala_FormattingRow(object sender, RowLoadEventArgs e)
        {

        }

        private void dg_obdato_change_kala_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Accepts letters, codes 128 to 254, codes 1515 to 1740, and codes 40 to 57 except 47.
            // For example, '5' (53) is added, but '/' (47) and space (32) are ignored.
            if ((e.KeyChar >= 'A' && e.KeyChar <= 'Z') || (e.KeyChar >= 'a' && e.KeyChar <= 'z') ||
                 (e.KeyChar > 127 && e.KeyChar < 255) || (e.KeyChar > 1514 && e.KeyChar < 1741) ||
                 (e.KeyChar > 39 && e.KeyChar < 58 && e.KeyChar != 47))
            {
                // Each accepted key appends to the text and queries again, so typing "ab" runs
                // "%a%" and then "%ab%". Backspace is not accepted, so the text never gets shorter
                // here.
                sstr = sstr + e.KeyChar;
                list_select();

            }
        }

        private void cmb_group_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void cmb_group_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void obdato_edit_kala_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }
    }//end of class
}//end of namespace
