/*
 * Keeps the list of goods units in a grid and lets the user add, rename and mark units through one
 * text box. Every list load runs the prcunit_sp procedure with st=3. Adding runs st=1 to check for
 * a duplicate name and then st=2 to insert it. Renaming and marking are direct UPDATE statements
 * on dbo.fn_units() that also raise a shared ver counter. The hidden cmb_edit combo holds the
 * form's mode (index 0 adds, index 1 edits), and the save button's caption is copied from the
 * selected item. The shared myclass.s helper handles form registration, focus styling and saved
 * settings.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;

namespace CYVELIN
{
    public partial  class prc_unit : Form
    {
        public prc_unit()
        {
            InitializeComponent();
        }
        private  void kala_group_Load(object sender, EventArgs e)
        {
            filldg_kala();
            // Start in add mode so the first save press inserts a new unit instead of updating a
            // row.
            cmb_edit.SelectedIndex = 0;
            myclass.s.frm_load(this);
        }
        private  void filldg_kala()
        {
            // The connection is never opened here because SqlDataAdapter.Fill opens a closed
            // connection itself and closes it again afterwards.
            SqlConnection cn = new SqlConnection(mainclass.ConString());

            try
            {
           
            SqlCommand c = cn.CreateCommand();
            c.CommandType = CommandType.StoredProcedure;
            c.CommandText = "prcunit_sp";

            // st=3 asks the procedure for the unit list, and the grid is bound to the first table
            // it returns.
            c.Parameters.AddWithValue("st", 3);
            SqlDataAdapter  dap = new SqlDataAdapter(c);
            DataSet  ds = new DataSet();
            ds.Clear();
            dap.Fill(ds);
            this.dgunit_prc.DataSource = ds.Tables[0];
            ds.Dispose();
            c.Dispose();
            }
            catch (SqlException exSql)
            {
                // SQL errors are shown and logged with the step code "3", matching the st value.
                // Other errors are only logged.
                MessageBox.Show(extention.setlenformsg(exSql.Message), "نرم افزار حسابداري آوند", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "prcunit_sp", extention.setlenformsg(exSql.Message), "3");

            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,filldg_kala()", extention.setlenformsg(ex.Message), "");
            }
        }
        private void button1_Click(object sender, EventArgs e)
        {
            // A name made only of spaces counts as empty, so it is rejected the same way as a
            // blank box.
            if (string.IsNullOrEmpty(tb_unitnam.Text.Trim()))
            {
                MessageBox.Show("لطفا نام واحد کالا را وارد كنيد", "اخطار");
                tb_unitnam.Focus();
                return;
            }
            int st = 0;
            int i = 0;
            int j = 0; 
            string nam1 = mainclass.Nz(tb_unitnam.Text, "");
            nam1 = nam1.Trim();

            // In add mode, saving takes two separate round trips on the same connection: a
            // duplicate check, then the insert.
            if (cmb_edit.SelectedIndex == 0)
            {
                 
               
                    SqlConnection cn = new SqlConnection(mainclass.ConString());
                    try
                    {
                        

                        
                            // st=1 is the lookup step, and the procedure reports through @outvar.
                            // A value above zero means the name already exists.
                            st = 1;
                            if (cn.State != ConnectionState.Open)
                                cn.Open();
                            SqlCommand cmd = cn.CreateCommand();
                            cmd.CommandType = CommandType.StoredProcedure;
                            cmd.CommandText = "prcunit_sp";
                            cmd.CommandTimeout = 15000;

                            cmd.Parameters.Add("@st", SqlDbType.Int);
                            cmd.Parameters["@st"].Value = st;

                            cmd.Parameters.AddWithValue("@nam", nam1);
                            SqlParameter _outputValue = cmd.Parameters.Add("@outvar", SqlDbType.Int);
                            _outputValue.Direction = ParameterDirection.Output;
                            cmd.ExecuteScalar();
                            i = (int)cmd.Parameters["@outvar"].Value;
                         
                       

                    }
                    catch (SqlException exSql)
                    {
                        MessageBox.Show(extention.setlenformsg(exSql.Message), "نرم افزار حسابداري آوند", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        run_sp.set_exception_log(this.Name, "prcunit_sp", extention.setlenformsg(exSql.Message), "1");
                    }
                    catch (Exception ex)
                    {
                        run_sp.set_exception_log(this.Name, "no_sp,button1_Click()", extention.setlenformsg(ex.Message), "");
                    }
                    finally
                    {
                        cn.Close();
                    }
                    // Stops before the insert step when the lookup found the name. The typed text
                    // stays in the box so the user can correct it.
                    if (i > 0)
                    {
                        MessageBox.Show("اين واحد قبلا ثبت شده است", "نرم افزار حسابداري آوند", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }

                    // st=2 is the insert step. Here the output parameter is @err, where 0 means
                    // the row was added.
                    st = 2;
                  
                    try
                    {
                        
                           // Reopens the connection that the previous finally block closed.
                           cn.Open();
                            SqlCommand cmd = cn.CreateCommand();
                            cmd.CommandType = CommandType.StoredProcedure;
                            cmd.CommandText = "prcunit_sp";
                            cmd.CommandTimeout = 15000;

                            cmd.Parameters.Add("@st", SqlDbType.Int);
                            cmd.Parameters["@st"].Value = st;

                            cmd.Parameters.AddWithValue("@nam", nam1);

                            SqlParameter _outputValue = cmd.Parameters.Add("@err", SqlDbType.Int);
                            _outputValue.Direction = ParameterDirection.Output;
                            cmd.ExecuteScalar();
                            j = (int)cmd.Parameters["@err"].Value;
                       
                     


                    }
                    catch (SqlException exSql)
                    {
                        MessageBox.Show(extention.setlenformsg(exSql.Message), "نرم افزار حسابداري آوند", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        run_sp.set_exception_log(this.Name, "prcunit_sp", extention.setlenformsg(exSql.Message), "2");
                    }
                    catch (Exception ex)
                    {
                        run_sp.set_exception_log(this.Name, "no_sp,button1_Click()", extention.setlenformsg(ex.Message), "");
                    }
                    finally
                    {
                        cn.Close();
                    }
                    if (j == 0)
                        MessageBox.Show("واحد جديد ثبت شد", "نرم افزار حسابداري آوند", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    else
                    {
                        // On a nonzero @err the method returns early, so the grid is not refreshed
                        // and the text box keeps its contents for a retry.
                        MessageBox.Show("واحد جديد ثبت نشد دوباره امتحان كنيد", "نرم افزار حسابداري آوند", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }

                    filldg_kala();
            }
            else if (cmb_edit.SelectedIndex == 1)
                {
                int id = 0;
                // The row to update is the grid's current row. With an empty grid, id stays 0.
                if (this.dgunit_prc.RowCount > 0)
                    id = Convert.ToInt32(this.dgunit_prc.GetRow().Cells["id"].Value);
                // The new version is one above the current maximum in units1. For example, a
                // maximum of 41 gives the edited row ver 42.
                long ver = mainclass.Dmax("ver", "units1", "");
                ver = ver + 1;
                // Single quotes in the name are doubled so they stay inside the SQL string
                // literal.
                string sql = "update dbo.fn_units() set nam='" + tb_unitnam.Text.ToString().Trim().Replace("'", "''") + "' ,ver=" + ver.ToString() + " where id=" + id.ToString();
                mainclass.runsql(sql);
                filldg_kala();
                // After the update, the form returns to add mode, resets the button caption from
                // the combo, and re-enables the grid that the double-click disabled.
                cmb_edit.SelectedIndex = 0;
                button1.Text = cmb_edit.SelectedItem.Text.ToString();
                dgunit_prc.Enabled = true;
            }
               
            // Reached after a successful add or any edit. Both paths leave an empty box with
            // focus, ready for the next entry.
            tb_unitnam.Text = "";
            tb_unitnam.Focus();
          
            
        }
        private void button2_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void kala_group_KeyDown(object sender, KeyEventArgs e)
        {
            // Because KeyPreview is on, these keys reach the form before the focused control.
            // Shift+F11 opens the calculator from anywhere on the form, and Escape closes it.
            if ((e.Modifiers & Keys.Shift) == Keys.Shift && e.KeyCode == Keys.F11) myclass.s.showcalculator();
            if (e.KeyCode == Keys.Escape)
            {
                Close();
                return;
            }
        }

        private void kala_group_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }

        private void bt_del_Click(object sender, EventArgs e)
        {
            // Asks for confirmation and names the unit from the current row. Nothing happens when
            // the grid is empty.
            if (this.dgunit_prc.RowCount > 0)
                if (MessageBox.Show("آيا از حذف واحد کالای  " + this.dgunit_prc.GetRow().Cells["nam"].Value.ToString() + "  مطمئن هستيد؟", "نرم افزار حسابداري آوند", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.Yes)
                {
                    int id = Convert.ToInt32(this.dgunit_prc.GetRow().Cells["id"].Value);
                    long ver = mainclass.Dmax("ver", "units1", "");
                    ver = ver + 1;
                    // The unit is not removed; its stut is set to 1 and it gets a new ver value,
                    // computed the same way as in an edit.
                    string sql = "update  dbo.fn_units() set stut=1 ,ver="+ver.ToString()+" where id=" + id.ToString();
                    mainclass.runsql(sql);
                    filldg_kala();
                }
        }

        private void dataGridView1_DoubleClick(object sender, EventArgs e)
        {
            // The grid is disabled so the current row, whose id the next save will update, cannot
            // change while the name is being edited.
            dgunit_prc.Enabled = false;
            if (this.dgunit_prc.RowCount > 0)
                tb_unitnam.Text = this.dgunit_prc.GetRow().Cells["nam"].Value.ToString();
            // Switching to index 1 puts the form in edit mode, and the button caption now shows
            // the second combo item.
            cmb_edit.SelectedIndex = 1;
            button1.Text = cmb_edit.SelectedItem.Text.ToString();
        }

        private void textBox1_Enter(object sender, EventArgs e)
        {
            // The shared enter and leave helpers, plus the tb_ew/tb_lw pair, apply the focus
            // styling for this text box.
            myclass.s.enter(sender);
            myclass.s.tb_ew(tb_unitnam);
        }

        private void textBox1_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            myclass.s.tb_lw(tb_unitnam);
        }

        private void textBox1_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves focus to the save button instead of saving. SuppressKeyPress keeps the
            // keystroke from reaching the text box.
            if (e.KeyCode == Keys.Return)
            {
                button1.Focus();
                e.SuppressKeyPress = true;
                return;
            }

              
        }

        private void dataGridView1_KeyDown(object sender, KeyEventArgs e)
        {
            // The Pause key clears any sorting the user applied to the grid.
            if (e.KeyCode == Keys.Pause)
                myclass.s.remove_gridex_sorts(dgunit_prc);
            return;
        }

        private void prc_unit_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Settings are saved in FormClosing, which runs before the FormClosed handler
            // unregisters the form through frm_close.
            myclass.s.save_form_setting(this);   
        }

        private void cmb_edit_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender); 
        }

        private void cmb_edit_Enter(object sender, EventArgs e)
        {
            // The hidden mode combo still gets the shared focus styling if it ever receives focus.
            myclass.s.enter(sender); 
        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this); 
        }

        private void prc_unit_Resize(object sender, EventArgs e)
        {
            // Every resize calls ResumeLayout so pending layout is applied to the anchored
            // controls.
            this.ResumeLayout();
        }
        


          
        
    }
}
