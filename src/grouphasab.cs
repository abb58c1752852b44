/*
 * Maintains account groups under a chosen top-level heading, with every database step going
 * through the stored procedure newcast1_sp and the @st code choosing the action: 9 lists headings,
 * 10 checks for a duplicate name, 11 lists one heading's groups and 13 deletes a group. The hidden
 * cmb_edit combo holds the save mode: index 0 adds and index 1 edits. Double-clicking a grid row,
 * or pressing Enter on it, switches to edit mode, and the save button switches back after an
 * update. The loadf flag keeps selection changes from querying the grid until Load has finished,
 * and idkolm optionally preselects a heading. On closing, the form either refreshes an open
 * newcast1 form or saves its own settings.
 */
using System;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using Stimulsoft.Report;
using System.Data;
using System.Data.SqlClient;
using Stimulsoft.Report.Dictionary;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Print;
using CYVELIN.myclass;

namespace CYVELIN
{
    public partial class grouphasab : System.Windows.Forms.Form
    {
        /// <summary>
        /// Leaves idkolm at -1, so Load preselects no heading and the grid starts empty.
        /// </summary>
        public grouphasab()
        {
            InitializeComponent();
        }



        /// <summary>
        /// The heading id is only stored here and is applied at the end of Load, after
        /// fillcmbsandoghgroup has bound the combo's data source.
        /// </summary>
        public grouphasab(int idkol)
        {
            InitializeComponent();
            idkolm = idkol;

        }




        public bool repeatyname(string b)
        {
            int p = 0;
            SqlConnection cnn = new SqlConnection(mainclass.ConString());
            int text = 10;
            try
            {
                cnn.Open();
                SqlCommand sql = cnn.CreateCommand();
                sql.CommandType = CommandType.StoredProcedure;
                sql.CommandText = "newcast1_sp";
                sql.Parameters.AddWithValue("@st", text);
                sql.Parameters.AddWithValue("@name1", b);
                SqlParameter par = sql.Parameters.Add("@outvar", SqlDbType.Int);
                par.Direction = ParameterDirection.Output;
                // The scalar result is discarded; only the @outvar output parameter is read after
                // execution.
                sql.ExecuteScalar();
                // If @outvar comes back as DBNull the cast throws, the general catch logs it, and
                // the method returns false.
                p = (int)sql.Parameters["@outvar"].Value;


            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "new_sandogh_sp", ex.Message.setlenformsg(), text.ToString());
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,repeatyname()", ex.Message.setlenformsg(), "");

            }

            finally
            {
                // Closing in finally releases the connection on success and on both error paths.
                cnn.Close();
            }

            if (p > 0) return true;

            return false;
        }
        private void btn_enseraf_newsandogh_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// KeyPreview, set in Load, lets the form see Escape before the focused control does, so
        /// Escape closes the form from any field.
        /// </summary>
        private void newsandogh_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    {
                        this.Close();
                        break;
                    }
                    
                default: { break; }
            }


        }

        private void newsandogh_KeyUp(object sender, KeyEventArgs e)
        {

            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }

        }




        public void fillcmbsandoghgroup()
        {

            SqlConnection cnn = new SqlConnection(mainclass.ConString());
            int text = 9;
            try
            {
                DataSet ds = new DataSet();
                ds.Clear();
                cnn.Open();
                SqlCommand sql = cnn.CreateCommand();
                sql.CommandType = CommandType.StoredProcedure;
                sql.CommandText = "newcast1_sp";
                sql.Parameters.AddWithValue("@st", text);





                SqlDataAdapter sda = new SqlDataAdapter(sql);
                sda.Fill(ds);

                this.cmb_sandoghgroup_newsandogh.DataSource = ds.Tables[0];
                this.cmb_sandoghgroup_newsandogh.DisplayMember = "sharh";
                this.cmb_sandoghgroup_newsandogh.ValueMember = "id";

            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "new_sandogh_sp", ex.Message.setlenformsg(), text.ToString());
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,fillcmbsandoghgroup()", ex.Message.setlenformsg(), "");

            }

            finally
            {
                cnn.Close();
            }




        }



        // * filldg_sandogh




        public void filldg_sandogh(int idkol)
        {
            // -1 is the no-heading sentinel: the grid is cleared without a database call.
            if (idkol == -1)
            {
                dg_sandogh.DataSource = null;
                return;
            }

            SqlConnection cnn = new SqlConnection(mainclass.ConString());
            int text = 11;
            try
            {
                DataSet ds = new DataSet();
                ds.Clear();
                cnn.Open();
                SqlCommand sql = cnn.CreateCommand();
                sql.CommandType = CommandType.StoredProcedure;
                sql.CommandText = "newcast1_sp";
                sql.Parameters.AddWithValue("@idkol", idkol);
                sql.Parameters.AddWithValue("@st", text);



                SqlDataAdapter sda = new SqlDataAdapter(sql);
                sda.Fill(ds);



                // The grid binds to the first result table; other handlers read its id and msharh
                // columns from the current row.
                dg_sandogh.DataSource = ds.Tables[0];

            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "new_sandogh_sp", ex.Message.setlenformsg(), text.ToString());
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,filldg_sandogh()", ex.Message.setlenformsg(), "");

            }

            finally
            {
                cnn.Close();
            }
        }






        /// <summary>
        /// Order matters here. The combo is filled, then reset to -1, which disables the name box
        /// through SelectedIndexChanged. Add mode is selected and loadf is then set to 1, so
        /// setting idkolm last fires SelectedIndexChanged and loads that heading's groups.
        /// </summary>
        private void newsandogh_Load(object sender, EventArgs e)
        {
            this.KeyPreview = true;
            fillcmbsandoghgroup();
            cmb_sandoghgroup_newsandogh.SelectedIndex = -1;
            if (cmb_edit.Items.Count > 0) cmb_edit.SelectedIndex = 0;
            myclass.s.frm_load(this);
            loadf = 1;
            if (idkolm != -1)
            {
                cmb_sandoghgroup_newsandogh.SelectedValue = idkolm;
            }

        }

        /// <summary>
        /// Save flow: an empty name is rejected; in add mode a duplicate name asks for
        /// confirmation; a heading must be selected. Add mode calls add_grouphasab(headingId,
        /// name). Edit mode takes the id of the current grid row and calls
        /// update_grouphasab(headingId, rowId, name). A successful edit restores add mode and
        /// returns early; every other path falls through to reload the grid and clear the name.
        /// </summary>
        private void btn_sbt_newsandogh_Click(object sender, EventArgs e)
        {


            if (string.IsNullOrEmpty(tb_nam_sandogh.Text.Trim()))
            {
                MessageBox.Show("لطفا نام گروه را وارد كنيد"); tb_nam_sandogh.Focus();
                return;
            }

            if (cmb_edit.SelectedIndex == 0)
            {//ثبت

                if (tb_nam_sandogh.Text.Trim().Length != 0)
                {
                    string p = tb_nam_sandogh.Text.Trim();
                    if (repeatyname(p))
                    {
                        if (MessageBox.Show("اين نام تكراري است آيا از ادامه ثبت مطمئن هستيد؟ ", "هشدار", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                        {
                            tb_nam_sandogh.Focus();
                            return;
                        }
                    }


                }


            }
            if (cmb_sandoghgroup_newsandogh.SelectedIndex == -1)
            {
                MessageBox.Show("لطفا سر فصل کل را مشخص كنيد"); cmb_sandoghgroup_newsandogh.Focus();
                return;
            }
            string str = this.tb_nam_sandogh.Text.Trim();
            // A heading is selected at this point, so SelectedValue holds its id column value.
            int str1 = Convert.ToInt32(cmb_sandoghgroup_newsandogh.SelectedValue);
            if (cmb_edit.SelectedIndex == 0)
            {
                if (run_sp.add_grouphasab(str1, str))
                {
                    MessageBox.Show(str + " ثبت گرديد ", "توجه");
                    mainclass.ClearAllEdit(this, tb_nam_sandogh);
                    cmb_sandoghgroup_newsandogh.Refresh();
                }
                else
                    MessageBox.Show("گروه جديد اضافه نشد دوباره امتحان كنيد");
            }
            else if
                (cmb_edit.SelectedIndex == 1)
            {// ویرایش
                int opentype = 0;

                if (dg_sandogh.RowCount > 0) str1 = Convert.ToInt32(cmb_sandoghgroup_newsandogh.SelectedValue);
                // The row being edited is the grid's current row, whose id is the group id passed
                // to update_grouphasab.
                opentype = Convert.ToInt32(dg_sandogh.GetRow().Cells["id"].Value.ToString());
                if (run_sp.update_grouphasab(str1, opentype, str))
                {
                    MessageBox.Show("ویرایش با موفقیت انجام شد");
                    cmb_sandoghgroup_newsandogh.Enabled = true;
                    dg_sandogh.Enabled = true;




                    str1 = Convert.ToInt32(cmb_sandoghgroup_newsandogh.SelectedValue);
                    filldg_sandogh(str1);

                    tb_nam_sandogh.Clear();
                    tb_nam_sandogh.Focus();
                    cmb_edit.SelectedIndex = 0;
                    btn_sbt_newsandogh.Text = "ثبت";
                    return;

                }
                else
                {
                    MessageBox.Show("ویرایش انجام نشد دوباره امتحان كنيد");
                    // After a failed update the form returns to add mode and re-enables the grid,
                    // but the heading combo stays disabled.
                    cmb_edit.SelectedIndex = 0;
                    btn_sbt_newsandogh.Text = cmb_edit.SelectedItem.ToString();
                    dg_sandogh.Enabled = true;
                }
            }

            // Reached after an add, whether it succeeded or failed, and after a failed edit. For
            // example, with heading id 5 selected, the grid reloads groups for 5.
            str1 = Convert.ToInt32(this.cmb_sandoghgroup_newsandogh.SelectedValue);
            filldg_sandogh(str1);



            tb_nam_sandogh.Clear();
            tb_nam_sandogh.Focus();



        }

        private void newsandogh_Leave(object sender, EventArgs e)
        {
        }

        private void newsandogh_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }

        private void tb_nam_sandogh_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            myclass.s.tb_ew(tb_nam_sandogh);
        }

        private void tb_nam_sandogh_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);

            myclass.s.tb_lw(tb_nam_sandogh);

        }


        /// <summary>
        /// Starts an edit. The current row's msharh text goes into the name box, and the grid and
        /// heading combo are disabled, so the row and heading can't change before saving. Mode
        /// index 1 is selected and the save button shows that item's value. The save handler
        /// re-enables the grid after the update.
        /// </summary>
        private void dg_sandogh_DoubleClick(object sender, EventArgs e)
        {
            // * dg_sandogh doubleclick
            if (dg_sandogh.RowCount == 0) return;

            dg_sandogh.Enabled = false;
            tb_nam_sandogh.Text = dg_sandogh.GetRow().Cells["msharh"].Value.ToString();
            if (cmb_sandoghgroup_newsandogh.Items.Count > 0) cmb_sandoghgroup_newsandogh.Enabled = false;
            if (cmb_edit.Items.Count > 0) cmb_edit.SelectedIndex = 1;
            btn_sbt_newsandogh.Text = cmb_edit.SelectedItem.Value.ToString();




            tb_nam_sandogh.Focus();
            // Places the caret after the last character so typing appends to the loaded name.
            tb_nam_sandogh.SelectionStart = tb_nam_sandogh.Text.Length;

        }

        /// <summary>
        /// 0 until Load finishes; SelectedIndexChanged queries the grid only when this is 1.
        /// </summary>
        private int loadf = 0;
        /// <summary>
        /// Heading id to preselect in Load; -1 means none.
        /// </summary>
        private int idkolm = -1;

        private void btn_del_sandogh_Click(object sender, EventArgs e)
        {

        }

        private void cmb_sandoghgroup_newsandogh_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    // Suppressing the key keeps Enter from reaching the combo after focus has
                    // moved to the name box.
                    e.SuppressKeyPress = true;

                    tb_nam_sandogh.Focus();

                    break;
                default:
                    break;
            }
        }

        private void cmb_sandoghgroup_newsandogh_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);

            // Convert.ToInt32 turns a null SelectedValue into 0, so leaving the combo with nothing
            // selected also shows this warning.
            if (Convert.ToInt32(cmb_sandoghgroup_newsandogh.SelectedValue) == 0)
            {
                MessageBox.Show("لطفا سر فصل کل را با دقت وارد کنید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

            }

        }

        private void dg_sandogh_KeyDown(object sender, KeyEventArgs e)
        {//dg_sandogh_KeyDown
            switch (e.KeyCode)
            {// حذف فاصله خالی مرتب سازی
                // Pause clears any sorting applied to the grid.
                case Keys.Pause:
                    {
                        myclass.s.remove_gridex_sorts(dg_sandogh);
                        break;
                    }
            }

            // Enter starts an edit the same way as a double-click, and is suppressed so the grid
            // does not act on it as well.
            if (e.KeyCode == Keys.Enter)
            {//* dg_sandogh keydown
                this.dg_sandogh_DoubleClick(sender, e);
                e.SuppressKeyPress = true;
            }
        }

        private void newsandogh_FormClosing(object sender, FormClosingEventArgs e)
        {
            // If a newcast1 form is open, its account combo is refilled so that group changes show
            // up there. Form settings are saved only when no such form is open.
            newcast1 n = (CYVELIN.newcast1)Application.OpenForms["newcast1"];

            if (n != null)
            {
                n.fillhesabcombobox();

            }

            else myclass.s.save_form_setting(this);
        }

        private void cmb_sandoghgroup_newsandogh_SelectedIndexChanged(object sender, EventArgs e)
        {

            // With no heading selected, the name box is disabled. Otherwise it is enabled, and
            // once Load has finished the grid reloads for the newly selected heading.
            if (cmb_sandoghgroup_newsandogh.SelectedIndex == -1)
            {
                tb_nam_sandogh.Enabled = false;
            }
            else
            {
                int str1 = 0;
                tb_nam_sandogh.Enabled = true;

                if (loadf == 1)
                {
                    str1 = Convert.ToInt32(cmb_sandoghgroup_newsandogh.SelectedValue);
                    filldg_sandogh(str1);
                }
            }

        }

        private void tb_nam_sandogh_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    // Enter in the name box moves focus to the save button instead of being typed.
                    btn_sbt_newsandogh.Focus();
                    e.SuppressKeyPress = true;
                    break;

                default:
                    break;

            }

        }





        // حذف بخش فرعی حساب Del ROW from DB

        private void button1_Click(object sender, EventArgs e)
        {

            // Deletes the current grid row's group by calling @st 13 with @asht set to its id. An
            // @outvar of 0 means the group was deleted and the grid is reloaded for the selected
            // heading. Any other value means accounts still belong to the group, and nothing is
            // removed.
            int p = 0;
            int str = 0;
            // With an empty grid there is no row to delete, so the handler returns before opening
            // a connection.
            if (dg_sandogh.RowCount > 0)
            {
                p = Convert.ToInt32(dg_sandogh.GetRow().Cells["id"].Value);
            }
            else return;
            SqlConnection cnn = new SqlConnection(mainclass.ConString());
            SqlCommand sql = new SqlCommand();
            sql.Connection = cnn;

            try
            {
                cnn.Open();
                sql.CommandType = CommandType.StoredProcedure;
                sql.CommandText = "newcast1_sp";
                sql.Parameters.AddWithValue("@st", 13);
                sql.Parameters.AddWithValue("@asht", p);
                SqlParameter par = sql.Parameters.Add("@outvar", SqlDbType.Int);
                par.Direction = ParameterDirection.Output;


                sql.ExecuteNonQuery();
                int id = (int)sql.Parameters["@outvar"].Value;// count accounts
                if (id == 0)
                {
                    MessageBox.Show("حذف شد", "حسابداری صبا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                    str = Convert.ToInt32(cmb_sandoghgroup_newsandogh.SelectedValue);
                    filldg_sandogh(str);
                }
                else { MessageBox.Show("تعدادی حساب در این گروه وجود دارد وامکان حذف آن وجود ندارد", "حسابداری صبا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); }




            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // Errors are shown and then logged under the form name, the procedure name and the
                // @st code 13.
                run_sp.set_exception_log("grouphasab", "newcast1_sp", ex.Message.setlenformsg(), "13");
            }
            finally
            {
                cnn.Close();
            }

        }





        private void cmb_edit_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void cmb_sandoghgroup_newsandogh_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void cmb_edit_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void btn_help_Click(object sender, EventArgs e)
        {

            helpsaba.show(this);
        }


        private void dg_sandogh_FormattingRow(object sender, RowLoadEventArgs e)
        {

        }

        private void grouphasab_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }




    }
}
