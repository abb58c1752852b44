/*
 * Maintains the rows of table kalagroup4 through a grid and a single name box. The list comes from
 * stored procedure kalagroup4_sp with st=1, and an insert goes through the same procedure with
 * st=2. Edits run a direct UPDATE, and deletes only set stut=1. The hidden cmb_edit holds the mode
 * (index 0 insert, index 1 edit), which the grid's double-click or Enter sets and button1_Click
 * reads and then resets. Every write also stores ver as one more than what mainclass.Dmax returns
 * for the ver column.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using Janus.Windows.UI;
using Janus.Windows.GridEX;
namespace CYVELIN
{
    public partial class kala_group4 : Form
    {
        public kala_group4()
        {
            InitializeComponent();
        }
        /// <summary>
        /// If mainclass.cup(183) is false the form shows a message and closes, and the return keeps
        /// the grid from being filled.
        /// </summary>
        private void kala_group_Load(object sender, EventArgs e)
        {   
            if (!mainclass.cup(183))
            {
                MessageBox.Show("شما مجوز ورود به اين قسمت را نداريد", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); Close(); return;
            }

            filldg_kala();
            // Starting in index 0 makes the first press of button1 an insert.
            cmb_edit.SelectedIndex = 0;
            CYVELIN.myclass.s.frm_load(this);
        }

        /// <summary>
        /// Binds the first result table of kalagroup4_sp (st=1, empty nam) to the grid. A
        /// SqlException is shown and logged with "1", while any other exception is only logged, so
        /// the grid keeps its previous data.
        /// </summary>
        private void filldg_kala()
        {
            try
            {
                SqlConnection sqlcon = new SqlConnection(mainclass.ConString());
                SqlCommand sqlcmd = sqlcon.CreateCommand();
                sqlcmd.CommandType = CommandType.StoredProcedure;
                sqlcmd.CommandText = "kalagroup4_sp";
                sqlcmd.Parameters.AddWithValue("st",1 );
                sqlcmd.Parameters.AddWithValue("nam", "");              
                SqlDataAdapter da = new SqlDataAdapter(sqlcmd);
                DataSet ds = new DataSet();
                ds.Clear();
                // Fill opens the closed connection itself and closes it again, so no explicit Open
                // is needed here.
                da.Fill(ds);
                dg_kalagroup4.DataSource = ds.Tables[0];
                ds.Dispose();
                sqlcmd.Dispose();
            }
            catch (SqlException ss)
            {
                MessageBox.Show(ss.Message.setlenformsg(), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(Name, "kalagroup4_sp", ss.Message.setlenformsg(), "1");
            }
            catch (Exception w)
            {
                run_sp.set_exception_log(Name, "no_sp,filldg_kala()", w.Message.setlenformsg(), "");               
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Trimming makes a name of only spaces count as empty, and this check runs before
            // either mode branch.
            if (string.IsNullOrEmpty(textBox1.Text.Trim()))
            {
                MessageBox.Show("لطفا نام گروه را وارد كنيد", "اخطار");
                textBox1.Focus();
                return;
            }

            if (cmb_edit.SelectedIndex == 0)
            {
                // The name goes through mainclass.uch and is compared on the server with
                // dbo.fn_unam(nam), counting only rows with stut=0. Any match returns early, so
                // the text box keeps its text.
                int r = count_group_name(mainclass.uch(textBox1.Text));
                if (r > 0)
                {
                    MessageBox.Show("نام تکراری اسست");
                    return;
                }
                SqlConnection sqlcon = new SqlConnection(mainclass.ConString());
                try
                {
                    SqlCommand sqlcmd = sqlcon.CreateCommand();
                    sqlcon.Open();                   
                    sqlcmd.CommandType = CommandType.StoredProcedure;
                    sqlcmd.CommandText = "kalagroup4_sp";
                    sqlcmd.Parameters.AddWithValue("st",2 );
                    // The insert sends the text as typed, while the edit branch sends it trimmed.
                    sqlcmd.Parameters.AddWithValue("nam", textBox1.Text);                  
                    sqlcmd.ExecuteNonQuery();                

                    sqlcmd.Dispose();
                    // The list is reloaded on the still-open connection instead of through
                    // filldg_kala.
                    SqlCommand sqlcmdf = sqlcon.CreateCommand();
                    sqlcmdf.CommandType = CommandType.StoredProcedure;
                    sqlcmdf.CommandText = "kalagroup4_sp";
                    sqlcmdf.Parameters.AddWithValue("st", 1);
                    SqlDataAdapter dim = new SqlDataAdapter(sqlcmdf);
                    DataSet ds5 = new DataSet();
                    dim.Fill(ds5);
                    dg_kalagroup4.DataSource = ds5.Tables[0];
                    ds5.Dispose();
                    sqlcmdf.Dispose();
                }
                catch (SqlException se)
                {
                    MessageBox.Show(se.Message.setlenformsg(), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(Name, "kalagroup4_sp", se.Message.setlenformsg(), "2");
                }
                catch (Exception b)
                {
                    run_sp.set_exception_log(Name, "no_sp,button1_Click()", b.Message.setlenformsg(), "");
                }
                finally
                {
                    // Runs whether the insert and reload succeeded or threw.
                    sqlcon.Close();
                }
                
            }
            else if (cmb_edit.SelectedIndex == 1)
            {

               // The grid was disabled when edit mode began, so the current row is still the one
               // whose name was loaded into the text box.
               if( dg_kalagroup4.RowCount>0)
				{
				   int id = Convert.ToInt32(dg_kalagroup4.GetRow().Cells["id"].Value);
                   // The new version is the Dmax result plus one. If Dmax returns 41, the row is
                   // saved with ver 42, and rowv and rowv2 become 2.
                   long ver = mainclass.Dmax("ver", "kalagroup4", "");
                   ver =ver+ 1;
                   SqlConnection sqlconu = new SqlConnection(mainclass.ConString());
                   try
                   {
                       SqlCommand sqlcmdu = sqlconu.CreateCommand();
                       sqlcmdu.CommandType = CommandType.Text;
                       sqlcmdu.CommandText = "update dbo.kalagroup4 set rowv2=2,rowv=2, nam=@nam ,ver=@ver  where id=@id";
                       sqlcmdu.Parameters.AddWithValue("@nam", textBox1.Text.ToString().Trim());
                       sqlcmdu.Parameters.AddWithValue("@ver", ver);
                       sqlcmdu.Parameters.AddWithValue("@id", id);
                       sqlconu.Open();
                       sqlcmdu.ExecuteNonQuery();
                       sqlcmdu.Dispose();
                   }
                   catch (SqlException se)
                   {
                       MessageBox.Show(se.Message.setlenformsg(), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                       run_sp.set_exception_log(Name, "no_sp,button1_Click()", se.Message.setlenformsg(), "");
                   }
                   finally
                   {
                       sqlconu.Close();
                   }

				   // Reloads the list after the finally block, whether or not the update
				   // succeeded.
				   filldg_kala();
                }
                
                // Edit mode is always left here, even with an empty grid: the button caption is
                // copied from the combo item and the grid is enabled again.
                cmb_edit.SelectedIndex = 0;
                button1.Text = cmb_edit.SelectedItem.Text.ToString();
                dg_kalagroup4.Enabled = true;
			}
            // Both branches end here unless they returned early, so the box is cleared and focused
            // for the next entry.
            textBox1.Text = "";
            textBox1.Focus();
        }


        /// <summary>
        /// Returns the count from ExecuteScalar. On a SqlException it shows and logs the error and
        /// returns 0, which lets the caller go on with the insert.
        /// </summary>
        private int count_group_name(string nam)
        {
            try
            {
                using (SqlConnection con = new SqlConnection(mainclass.ConString()))
                using (SqlCommand cmd = con.CreateCommand())
                {
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = "select count(id) from kalagroup4 where stut=0 and dbo.fn_unam(nam)=@nam";
                    cmd.Parameters.AddWithValue("@nam", nam);
                    con.Open();
                    return Convert.ToInt32(cmd.ExecuteScalar());
                }
            }
            catch (SqlException se)
            {
                MessageBox.Show(se.Message.setlenformsg(), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(Name, "no_sp,count_group_name()", se.Message.setlenformsg(), "");
                return 0;
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The designer sets KeyPreview, so Escape closes the form from any control.
        /// </summary>
        private void kala_group_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            } 
        }

        private void kala_group_FormClosed(object sender, FormClosedEventArgs e)
        {
            CYVELIN.myclass.s.frm_close(this);
        }

        private void bt_del_Click(object sender, EventArgs e)
        {
            // An empty grid has no current row to read.
            if (dg_kalagroup4.RowCount == 0) return;
            if (MessageBox.Show("آيا از حذف گروه کالای  " + dg_kalagroup4.GetRow().Cells["nam"].Value.ToString() + "  مطمئن هستيد؟", "نرم افزار حسابداري نمونه", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.Yes)
            {
                int id = Convert.ToInt32(dg_kalagroup4.GetRow().Cells["id"].Value);
                // The delete is refused while any prc row with stut=0 has this id in groupid3.
                int t = mainclass.Dcount("id", "prc", "stut=0 and groupid3=" + id + "");
                if (t > 0)
                {
                   MessageBox.Show("از این گروه دوم کالا در تعریف کالاها استفاده شده است و امکان حذف آن وجود ندارد");
                   return;
                }                
                // This is a soft delete: the row stays in the table with stut=1, rowv and rowv2
                // set to 1, and ver raised the same way as in an edit. filldg_kala then redraws
                // the list.
                long ver =mainclass.Dmax("ver","kalagroup4","");
                ver = ver + 1;
                mainclass.runsql("update dbo.kalagroup4 set rowv=1,rowv2=1, stut=1,ver=" + ver + " where id=" + id + "");
                filldg_kala();
            }
        }

        /// <summary>
        /// Switches to edit mode. The grid stays disabled until button1_Click enables it again, and
        /// the caret is placed after the loaded name.
        /// </summary>
        private void dataGridView1_DoubleClick(object sender, EventArgs e)
        {
            if (dg_kalagroup4.RowCount == 0) return;
            dg_kalagroup4.Enabled = false;
            textBox1.Text = dg_kalagroup4.GetRow().Cells["nam"].Value.ToString();            
            cmb_edit.SelectedIndex = 1;
            button1.Text = cmb_edit.SelectedItem.Text.ToString();
            textBox1.Focus();
            textBox1.SelectionStart = textBox1.Text.Length;
        }

        private void textBox1_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
            CYVELIN.myclass.s.tb_ew(textBox1);
        }

        private void textBox1_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
            CYVELIN.myclass.s.tb_lw(textBox1);
        }

       
        private void textBox1_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves focus to button1 instead of saving. SuppressKeyPress keeps the key from
            // reaching the text box.
            if (e.KeyCode == Keys.Return)
            {
                button1.Focus();
                e.SuppressKeyPress = true;
            }
        }

        private void dataGridView1_KeyDown(object sender, KeyEventArgs e)
        {
            // Pause passes the grid to remove_gridex_sorts, and Enter takes the same path as a
            // double-click.
            if (e.KeyCode == Keys.Pause) CYVELIN.myclass.s.remove_gridex_sorts(dg_kalagroup4);
            if (e.KeyCode == Keys.Return)
            {
                dataGridView1_DoubleClick(sender, e);
                e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// Closing raises FormClosing first, so settings are saved before kala_group_FormClosed
        /// calls frm_close.
        /// </summary>
        private void kala_group_FormClosing(object sender, FormClosingEventArgs e)
        {
            CYVELIN.myclass.s.save_form_setting(this);
        }

        private void cmb_edit_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void cmb_edit_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }

        private void kala_group_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }
        

       

    }
}
