/*
 * Maintains the list of goods units. The grid is loaded from the prcunit_sp procedure, and a
 * single text box plus the save button either adds a new unit or renames the unit picked from the
 * grid. The hidden combo box cmb_edit holds the mode that the handlers share: index 0 means add
 * and index 1 means edit. A grid double-click switches to edit, and finishing an edit switches
 * back. Add, edit and delete then call filldg_kala to reload the grid from the database. Helpers
 * on myclass.s are called on load, on focus changes and on close to apply and persist the form's
 * shared look and settings.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Janus.Windows.GridEX;

namespace CYVELIN
{
    public partial class prc_unit : Form
    {
        public prc_unit()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The grid is filled first, then index 0 puts the form in add mode, which button1_Click
        /// reads to choose its branch.
        /// </summary>
        private void kala_group_Load(object sender, EventArgs e)
        {
               filldg_kala();
               cmb_edit.SelectedIndex = 0;
               myclass.s.frm_load(this);
        }

        /// <summary>
        /// Passing st = 3 to prcunit_sp returns the unit list, and its first table becomes the
        /// grid's data source. No Open call is needed because SqlDataAdapter.Fill opens and closes
        /// a closed connection itself. An SqlException is shown and logged with code "3"; any other
        /// exception is only logged, and the grid keeps its previous rows.
        /// </summary>
        private void filldg_kala()
        {
            SqlConnection Con = new SqlConnection(mainclass.ConString());
            try
            {
                SqlCommand SpSql = Con.CreateCommand();
                SpSql.CommandType = CommandType.StoredProcedure;
                SpSql.CommandText = "prcunit_sp";
                SpSql.Parameters.AddWithValue("st", 3);
                SqlDataAdapter AdpSql = new SqlDataAdapter(SpSql);
                DataSet DsSql = new DataSet();
                DsSql.Clear();
                AdpSql.Fill(DsSql);
                dgunit_prc.DataSource = DsSql.Tables[0];

                DsSql.Dispose();
                SpSql.Dispose();
            }
            catch (SqlException exs)
            {
                MessageBox.Show(extention.setlenformsg(exs.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(Name, "prcunit_sp", extention.setlenformsg(exs.Message), "3");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(Name, "no_sp,filldg_kala()", extention.setlenformsg(ex.Message), "");
            }

        }

        /// <summary>
        /// A name that is empty or only whitespace stops the save with a warning and returns focus
        /// to the text box; otherwise cmb_edit's index picks add or edit.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {

            int State;
            int Outvar = 0;
            int ErrCode = 0;
            if (String.IsNullOrEmpty(tb_unitnam.Text.Trim()))
            {
                MessageBox.Show("لطفا نام واحد کالا را وارد كنيد", "اخطار");
                                tb_unitnam.Focus();
            }
            else
            {
                // Nz is given an empty fallback and the result is trimmed, so leading or trailing
                // spaces are never sent to the procedure.
                string Nam = mainclass.Nz(tb_unitnam.Text, "");
                Nam = Nam.Trim();

                //add
                if (cmb_edit.SelectedIndex == 0)
                {
                    //chech repet
                    SqlConnection Con = new SqlConnection(mainclass.ConString());
                    // st = 1 asks the procedure whether this name already exists. Its answer comes
                    // back in the output parameter @outvar, and any value above 0 shows a message
                    // and returns before the insert runs.
                    State = 1;//exitem
                    try
                    {

                        Con.Open();
                        SqlCommand SpSql = Con.CreateCommand();
                        SpSql.CommandType = CommandType.StoredProcedure;
                        SpSql.CommandText = "prcunit_sp";
                        SpSql.CommandTimeout = 15000;
                        SpSql.Parameters.Add("@st", SqlDbType.Int);
                        SpSql.Parameters["@st"].Value = State;
                        SpSql.Parameters.AddWithValue("@nam", Nam);
                        
                        SqlParameter SpPa = SpSql.Parameters.Add("@outvar", SqlDbType.Int);
                        SpPa.Direction = ParameterDirection.Output;
                        SpSql.ExecuteScalar();
                        Outvar = (int)SpSql.Parameters["@outvar"].Value;
                    }
                    catch (SqlException exs)
                    {
                        MessageBox.Show(extention.setlenformsg(exs.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        run_sp.set_exception_log(Name, "prcunit_sp", extention.setlenformsg(exs.Message), "1");
                    }
                    catch (Exception ex)
                    {
                        run_sp.set_exception_log(Name, "no_sp,button1_Click()", extention.setlenformsg(ex.Message), "");
                    }
                    finally
                    {
                        Con.Close();
                    }
                    if (Outvar > 0)
                    {
                        MessageBox.Show("اين واحد قبلا ثبت شده است", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }

                    //insert
                    State = 2;//insert
                    // The same connection object is reopened here after the finally above closed
                    // it. st = 2 inserts the trimmed name, and @err returns 0 on success. A
                    // nonzero value shows a retry message and returns, leaving the typed name in
                    // the box.
                    try
                    {

                        Con.Open();
                        SqlCommand SpSql = Con.CreateCommand();
                        SpSql.CommandType = CommandType.StoredProcedure;
                        SpSql.CommandText = "prcunit_sp";
                        SpSql.CommandTimeout = 15000;
                        SpSql.Parameters.Add("@st", SqlDbType.Int);
                        SpSql.Parameters["@st"].Value = State;
                        SpSql.Parameters.AddWithValue("@nam", Nam);
                        SqlParameter SpPa = SpSql.Parameters.Add("@err", SqlDbType.Int);
                        SpPa.Direction = ParameterDirection.Output;
                        SpSql.ExecuteScalar();
                        ErrCode = (int)SpSql.Parameters["@err"].Value;

                    }
                    catch (SqlException exs)
                    {
                        MessageBox.Show(extention.setlenformsg(exs.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        run_sp.set_exception_log(Name, "prcunit_sp", extention.setlenformsg(exs.Message), "2");
                    }
                    catch (Exception ex)
                    {
                        run_sp.set_exception_log(Name, "no_sp,button1_Click()", extention.setlenformsg(ex.Message), "");
                    }
                    finally
                    {
                        Con.Close();
                    }

                    if (ErrCode == 0)
                        MessageBox.Show("واحد جديد ثبت شد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    else
                    {
                        MessageBox.Show("واحد جديد ثبت نشد دوباره امتحان كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }

                    // Reloads so the new unit appears in the grid.
                    filldg_kala();
        
                }
                else if (cmb_edit.SelectedIndex == 1)
                {
                    // Edit mode takes the id from the grid's current row, or 0 when the grid is
                    // empty. Because the double-click disabled the grid, this is the row whose
                    // name was loaded into the box.
                    int ida = 0;
                    if (dgunit_prc.RowCount > 0)
                        ida = Convert.ToInt32(dgunit_prc.GetRow().Cells["id"].Value);
                    SqlConnection UpCon = new SqlConnection(mainclass.ConString());
                    try
                    {
                        UpCon.Open();
                        SqlCommand UpSql = UpCon.CreateCommand();
                        // Renames through dbo.fn_units() with parameters @nam and @id. Any
                        // exception is only logged, with no message shown.
                        UpSql.CommandText = "update dbo.fn_units() set nam=@nam where id=@id";
                        UpSql.Parameters.AddWithValue("@nam", tb_unitnam.Text.ToString().Trim());
                        UpSql.Parameters.AddWithValue("@id", ida);
                        UpSql.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        run_sp.set_exception_log(Name, "no_sp,button1_Click()", extention.setlenformsg(ex.Message), "");
                    }
                    finally
                    {
                        UpCon.Close();
                    }
                    // Whatever the update's outcome, the grid is reloaded and the form returns to
                    // add mode: index 0, the button caption copied from that combo item, and the
                    // grid re-enabled.
                    filldg_kala();
                    {
                        cmb_edit.SelectedIndex = 0;
                        button1.Text = cmb_edit.SelectedItem.Text.ToString();
                        dgunit_prc.Enabled = true;
                    }
                }
                // Both branches that reach this point clear the box and focus it for the next
                // entry.
                tb_unitnam.Text = "";
                tb_unitnam.Focus();
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void kala_group_KeyDown(object sender, KeyEventArgs e)
        {
            // Shift+F11 opens the calculator and Escape closes the form. KeyPreview is set on the
            // form, so these keys work whichever control has focus.
            if ((e.Modifiers & Keys.Shift) == Keys.Shift && e.KeyCode == Keys.F11)
                myclass.s.showcalculator();

            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }

        private void kala_group_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }

        private void bt_del_Click(object sender, EventArgs e)
        {
            // Runs only when the grid has rows. The confirmation quotes the current row's name,
            // and on Yes that row's id is converted to int before being appended to a delete on
            // dbo.fn_units(), run through mainclass.runsql, then the grid is reloaded.
            if (dgunit_prc.RowCount > 0)
                if (MessageBox.Show("آيا از حذف واحد کالای  " + dgunit_prc.GetRow().Cells["nam"].Value.ToString() + "  مطمئن هستيد؟", "نرم افزار حسابداري صبا", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.Yes)
                {
                    int ida = Convert.ToInt32(dgunit_prc.GetRow().Cells["id"].Value);
                    mainclass.runsql("delete from dbo.fn_units() where id=" + ida);
                    filldg_kala();
                }
        }

        private void dataGridView1_DoubleClick(object sender, EventArgs e)
        {
            // Disabling the grid locks the current row until button1_Click's edit branch
            // re-enables it, so the id it saves matches the name loaded here. Index 1 switches to
            // edit mode, and the button takes that combo item's text as its caption.
            dgunit_prc.Enabled = false;
            if (dgunit_prc.RowCount > 0)
                tb_unitnam.Text = dgunit_prc.GetRow().Cells["nam"].Value.ToString();
            cmb_edit.SelectedIndex = 1;
            button1.Text = cmb_edit.SelectedItem.Text.ToString();
        }

        private void textBox1_Enter(object sender, EventArgs e)
        {
            // Calls the shared enter helpers with both the sender and the text box; Leave calls
            // the matching pair.
            myclass.s.enter(sender); myclass.s.tb_ew(tb_unitnam);
        }

        private void textBox1_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender); myclass.s.tb_lw(tb_unitnam);
        }

        private void textBox1_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter only moves focus to the save button; it does not click it.
            if (e.KeyCode == Keys.Enter) button1.Focus();
        }

        private void dataGridView1_KeyDown(object sender, KeyEventArgs e)
        {
            // Pause clears any column sorting on the grid through the shared helper.
            if (e.KeyCode == Keys.Pause) myclass.s.remove_gridex_sorts(dgunit_prc);
        }

        private void prc_unit_FormClosing(object sender, FormClosingEventArgs e)
        {
            // FormClosing fires before FormClosed, so settings are saved before frm_close runs.
            myclass.s.save_form_setting(this);
        }

        private void cmb_edit_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void cmb_edit_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }

        private void prc_unit_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }
    }
       
}
