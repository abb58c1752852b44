/*
 * Maintains the records listed in dg_tankhah through the stored procedure new_tankhahgardan_sp,
 * where the @st parameter picks what each call does. Load checks a permission, then fills the two
 * lookup combos and the grid. The hidden cmb_edit holds the mode: index 0 inserts a new record
 * through run_sp.add_newTankhahgardan, and index 1 updates the grid row that a double-click or
 * Enter loaded into the edit fields, through run_sp.update_Tankhahgardan. Delete first reads the
 * row's remaining balance and cheque count, and only when both are zero does it set stut=1 on the
 * tafseal row. The key handlers turn Enter into Tab and turn the arrow keys on the buttons into
 * focus moves.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using Microsoft.SqlServer.Management.Smo;
using Microsoft.SqlServer.Management.Common;
namespace CYVELIN
{
    public partial class newtankhahgardan : Form
    {
        public newtankhahgardan()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Sees keys before the focused control only because Load sets KeyPreview. Escape closes
        /// the form. Enter is suppressed so no control receives it, and it becomes a Tab to the
        /// next control. The grid is the exception: Enter there is still suppressed but sends no
        /// Tab, so focus stays in the grid.
        /// </summary>
        private void newtankhahgardan_KeyDown(object sender, KeyEventArgs e)
        {

            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                    break;

                case Keys.Return:
                    e.SuppressKeyPress = true;
                    if (dg_tankhah.Focused)
                        return;

                    SendKeys.Send("{tab}");

                    break;
            }
        }

        /// <summary>
        /// Escape also closes the form on key-up, and then an a1 instance is created and shown.
        /// </summary>
        private void newtankhahgardan_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
                a1 z = new a1(); z.Show();
            }
        }
       
        public bool repeatyname(string nam)
        {  int z = 0;
            SqlConnection conn = new SqlConnection(mainclass.ConString());
            try
            {
                int st = 1;
                    
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "new_tankhahgardan_sp";
                cmd.Parameters.AddWithValue("@st", st);
                cmd.Parameters.AddWithValue("@nam", nam);
                SqlParameter outPutVar = cmd.Parameters.Add("@outvar", SqlDbType.Int);
                outPutVar.Direction = ParameterDirection.Output;
                // The result comes only from @outvar, so the scalar value returned by
                // ExecuteScalar is ignored.
                cmd.ExecuteScalar();
                z = (int)cmd.Parameters["@outvar"].Value;
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري پارسه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // The final "1" in this log call repeats the @st value of this call, as every
                // catch in this form does.
                CYVELIN.run_sp.set_exception_log(this.Name, "new_tankhahgardan_sp", ex.Message.setlenformsg(), "1");
            }
            catch (Exception ex)
            {
                CYVELIN.run_sp.set_exception_log(this.Name, "no_sp,repeatyname()", ex.Message.setlenformsg(), "");
            }
            finally
            {
                conn.Close();
            } if (z > 0) return true; else return false;
        }

        

 public void fillcmbtankhahgroup()
        {
            SqlConnection conn = new SqlConnection(mainclass.ConString());
            try
            {
                int st = 0;
                DataSet ds = new DataSet();
                ds.Clear();
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "new_tankhahgardan_sp";
                cmd.Parameters.AddWithValue("@st", st);
                
                SqlDataAdapter adapter = new SqlDataAdapter(cmd);
                // The procedure must return at least one result set; otherwise Tables[0] throws,
                // and the general catch below logs it.
                adapter.Fill(ds);

                cmb_tankhahgroup_newtankhah.DataSource = ds.Tables[0];
                cmb_tankhahgroup_newtankhah.DisplayMember = "msharh";
                cmb_tankhahgroup_newtankhah.ValueMember = "id";
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري پارسه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                CYVELIN.run_sp.set_exception_log(this.Name, "new_tankhahgardan_sp", ex.Message.setlenformsg(), "0");

            }
            catch (Exception ex)
            {
                CYVELIN.run_sp.set_exception_log(this.Name, "no_sp,fillcmbtankhahgroup()", ex.Message.setlenformsg(), "");
            }
            finally
            {
                conn.Close();
            }
        }

        public void fill_dg_tankhah()
        {
            SqlConnection conn = new SqlConnection(mainclass.ConString());
            try
            {
                int st = 5;
                DataSet ds = new DataSet();
                ds.Clear();
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "new_tankhahgardan_sp";
                cmd.Parameters.AddWithValue("@st", st);
                SqlDataAdapter adapter = new SqlDataAdapter(cmd);
                adapter.Fill(ds);

                dg_tankhah.DataSource = ds.Tables[0];
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري پارسه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                CYVELIN.run_sp.set_exception_log(this.Name, "new_tankhahgardan_sp", ex.Message.setlenformsg(), "5");

            }
            catch (Exception ex)
            {
                CYVELIN.run_sp.set_exception_log(this.Name, "no_sp,fill_dg_tankhah()", ex.Message.setlenformsg(), "");
            }
            finally
            {
                conn.Close();
            }
        }

     /// <summary>
     /// Runs the permission check mainclass.cup(142) first. When it fails, the form shows a message
     /// and closes without loading any data.
     /// </summary>
     private void newtankhahgardan_Load(object sender, EventArgs e)
        {
            if (!mainclass.cup(142))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري پارسه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                Close();
            }
            else
            {
                // KeyPreview must be on so that newtankhahgardan_KeyDown can handle Enter and
                // Escape before the focused control does.
                KeyPreview = true;
                fillcmbtankhahgroup();
                fillcmbtankhahgroup2();
                fill_dg_tankhah();
                // Starts in insert mode (index 0). The save handler checks this index before it
                // chooses insert or update.
                if (cmb_edit.Items.Count > 0) cmb_edit.SelectedIndex = 0;
                myclass.s.frm_load(this);
            }

        }
        private void btn_enseraf_tankhah_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Checks in order that the name is not blank, that in insert mode the name is not a
        /// duplicate (unless the user confirms), and that a group is selected. Only then does it
        /// insert or update. After an insert or update attempt, the four text boxes are cleared and
        /// the grid is reloaded, whichever way the attempt went.
        /// </summary>
        private void btn_sbt_tankhahgardan_Click(object sender, EventArgs e)
        {
            if (String.IsNullOrEmpty(tb_nam_tankhahgardan.Text.Trim()))
            {
                MessageBox.Show("لطفا نام تنخواه گردان را وارد كنيد");
                tb_nam_tankhahgardan.Focus();
            }
            else
            {
            
                    // The duplicate-name check applies only to inserts. In edit mode the record's
                    // own name would match itself.
                    if (cmb_edit.SelectedIndex == 0)
                    {
                        if (tb_nam_tankhahgardan.Text.Trim().Length != 0)
                        {
                            string nm = tb_nam_tankhahgardan.Text.Trim();
                            if (repeatyname(nm))
                            {
                                // Choosing No puts focus back on the name and stops the save.
                                // Choosing Yes lets a second record with the same name be saved.
                                if (MessageBox.Show("اين نام تكراري است آيا از ادامه ثبت مطمئن هستيد؟ ", "هشدار", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.No)
                                {
                                    tb_nam_tankhahgardan.Focus();
                                    return;
                                }
                            }
                        }
                    }

              // SelectedIndex -1 means no group is selected; the save stops and focus moves to the
              // combo.
              if (cmb_tankhahgroup_newtankhah.SelectedIndex == -1)
                  {
                      MessageBox.Show("لطفا نوع گروه تنخواه گردان را مشخص كنيد");
                      cmb_tankhahgroup_newtankhah.Focus();
                  }
            else
            {
            
              string nam = tb_nam_tankhahgardan.Text.Trim();
            // uch is computed from the trimmed name by mainclass.uch and is passed to both the
            // insert and the update calls.
            string uch= mainclass.uch(tb_nam_tankhahgardan.Text.Trim());
            uch=uch.Trim();
              string tel = mainclass.Nz(tb_tel_tankhahgardan.Text.Trim(), "");
              string adr = mainclass.Nz(tb_adr_tankhahgardan.Text.Trim(), "");

              string yad = mainclass.Nz(tb_yad_tankhahgardan.Text.Trim(), "");
              int idmoin =Convert.ToInt32(cmb_tankhahgroup_newtankhah.SelectedValue);

              // Convert.ToInt32 of a null SelectedValue gives 0, so when the second combo has no
              // selection, idmoin2 is sent as 0.
              int idmoin2 = Convert.ToInt32(cmb_tankhahgroup_newtankhah2.SelectedValue);

            
             if (cmb_edit.SelectedIndex == 0)
                    {
                         // The first argument 7 is passed as it stands to
                         // run_sp.add_newTankhahgardan.
                         if (run_sp.add_newTankhahgardan(7, idmoin, idmoin2, nam, tel, adr, yad,uch))
                        {
                            MessageBox.Show(nam + " ثبت گرديد ", "توجه");
                            mainclass.ClearAllEdit(this, tb_nam_tankhahgardan);
                            cmb_tankhahgroup_newtankhah.Refresh();
                        }
                        else
                        {
                            MessageBox.Show("تنخواه گردان جديد اضافه نشد دوباره امتحان كنيد");
                        }
                    }


                    else if (cmb_edit.SelectedIndex == 1)
                    {
                        // The row to update is the grid's current row, the one the double-click
                        // loaded. When the grid is empty, idd stays 0.
                        int idd = 0;
                        if (dg_tankhah.RowCount > 0)
                            idd = Convert.ToInt32(dg_tankhah.GetRow().Cells["id"].Value);


                        if (run_sp.update_Tankhahgardan(idd, idmoin,idmoin2, nam, tel, adr, yad,uch))
                        {
                            MessageBox.Show("ویرایش با موفقیت انجام شد");
                            mainclass.ClearAllEdit(this, tb_nam_tankhahgardan);
                            cmb_tankhahgroup_newtankhah.Refresh();
                            cmb_tankhahgroup_newtankhah2.Refresh();
                        }
                        else
                        {
                            MessageBox.Show("ویرایش انجام نشد دوباره امتحان كنيد");
                        }
                        // After an update attempt, the form goes back to insert mode. The button
                        // caption is taken from the selected cmb_edit item, and the grid is
                        // enabled again because the double-click disabled it.
                        cmb_edit.SelectedIndex = 0; btn_sbt_tankhahgardan.Text = cmb_edit.SelectedItem.Value.ToString();
                        dg_tankhah.Enabled = true;


                    }

                    tb_yad_tankhahgardan.Clear();
                    tb_nam_tankhahgardan.Clear();
                    tb_adr_tankhahgardan.Clear();
                    tb_tel_tankhahgardan.Clear();
                    fill_dg_tankhah();
                }
            }
        }

        private void btn_newgroup_tankhah_Click(object sender, EventArgs e)
        {
            string nam;
            int maxid = 0;
            int xx = 0;

            nam = InputBox.Show("لطفا عنوان گروه جديد را وارد كنيد", "معرفي  گروه جديد");
            // A blank or whitespace-only title ends the method before any database call.
            if (String.IsNullOrEmpty(nam.Trim())) return;

            SqlConnection conn = new SqlConnection(mainclass.ConString());
            try
            {
                int st;
                st = 3;
                maxid = 0;
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "new_tankhahgardan_sp";
                cmd.Parameters.AddWithValue("@st", st);
                SqlParameter outPutVar = cmd.Parameters.Add("@outvar", SqlDbType.Int);
                outPutVar.Direction = ParameterDirection.Output;
                cmd.ExecuteNonQuery();
                Object id = cmd.Parameters["@outvar"].Value;
                // checked arithmetic throws on overflow, and the general catch logs it. For
                // example, @outvar=12 gives maxid=13. If this first call fails in any way, maxid
                // stays 0 and the insert below still runs with 0.
                maxid = checked((int)id + 1);

            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري پارسه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                CYVELIN.run_sp.set_exception_log(this.Name, "new_tankhahgardan_sp", ex.Message.setlenformsg(), "3");

            }
            catch (Exception ex)
            {
                CYVELIN.run_sp.set_exception_log(this.Name, "no_sp,btn_newgroup_tankhah_Click()", ex.Message.setlenformsg(), "");
            }
            finally
            { conn.Close(); }


            try
            {

                int st;

                st = 4;

                // The connection was closed in the finally above, and a closed SqlConnection can
                // be opened again here.
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "new_tankhahgardan_sp";
                cmd.Parameters.AddWithValue("@st", st);
                cmd.Parameters.AddWithValue("@nam", nam.Trim());
                cmd.Parameters.AddWithValue("@idmoin", maxid);
                cmd.Parameters.AddWithValue("@idkol", 7);
                SqlParameter outPutVar = cmd.Parameters.Add("@err", SqlDbType.Int);
                outPutVar.Direction = ParameterDirection.Output;
                cmd.ExecuteNonQuery();
                Object err = cmd.Parameters["@err"].Value;
                xx = (int)err;
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري پارسه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                CYVELIN.run_sp.set_exception_log(this.Name, "new_tankhahgardan_sp", ex.Message.setlenformsg(), "4");

            }
            catch (Exception ex)
            {
                CYVELIN.run_sp.set_exception_log(this.Name, "no_sp,btn_newgroup_tankhah_Click()", ex.Message.setlenformsg(), "");
            }
            finally
            {
                conn.Close();
            }



            // xx holds the @err output of the insert. Zero shows the success message and any other
            // value shows the failure message.
            if (xx == 0)
            {
                MessageBox.Show(" گروه جديد ثبت شد");
            }
            else
            {
                MessageBox.Show(" گروه جديد ثبت نشد");
            }
            fillcmbtankhahgroup();
        }

        /// <summary>
        /// Left jumps straight to the cancel button. Right sends Shift+Tab, which moves focus
        /// backwards in tab order. Setting Handled stops the default handling of these keys.
        /// </summary>
        private void btn_sbt_tankhahgardan_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Left)
            {
                btn_enseraf_tankhah.Focus();
                e.Handled = true;
            }

            if (e.KeyCode == Keys.Right)
            {

                SendKeys.Send("+{Tab}"); e.Handled = true;
            }

        }

        /// <summary>
        /// Buttons do not normally raise KeyDown for arrow keys. Marking Left and Right as input
        /// keys makes btn_sbt_tankhahgardan_KeyDown receive them, and Right also sends a Shift+Tab
        /// here.
        /// </summary>
        private void btn_sbt_tankhahgardan_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Left)
            {
                e.IsInputKey = true;
            }

            if (e.KeyCode == Keys.Right)
            {

                SendKeys.Send("+{Tab}"); e.IsInputKey = true;
            }
        }

        /// <summary>
        /// Left moves focus to the new-group button and Right moves backwards with Shift+Tab.
        /// </summary>
        private void btn_enseraf_tankhah_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Left)
            {
                btn_newgroup_tankhah.Focus();
                e.Handled = true;
            }

            if (e.KeyCode == Keys.Right)
            {

                SendKeys.Send("+{Tab}"); e.Handled = true;
            }
        }

        /// <summary>
        /// Marks the arrows as input keys so that btn_enseraf_tankhah_KeyDown receives them.
        /// </summary>
        private void btn_enseraf_tankhah_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Left || e.KeyCode == Keys.Right)
                e.IsInputKey = true;
            
           
        }

        /// <summary>
        /// Left sends Tab (forward) and Right sends Shift+Tab (backward) through the tab order.
        /// </summary>
        private void btn_newgroup_tankhah_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Left)
            {

                SendKeys.Send("{Tab}"); e.Handled = true;
            }

            if (e.KeyCode == Keys.Right)
            {

                SendKeys.Send("+{Tab}"); e.Handled = true;
            }
        }

        /// <summary>
        /// Lets btn_newgroup_tankhah_KeyDown receive Left and Right.
        /// </summary>
        private void btn_newgroup_tankhah_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Left || e.KeyCode == Keys.Right)
                e.IsInputKey = true;
        }

        private void newtankhahgardan_Leave(object sender, EventArgs e)
        {
           
           
        }

        /// <summary>
        /// Passes the form to myclass.s.frm_close once it has closed. Load paired the form with
        /// myclass.s.frm_load.
        /// </summary>
        private void newtankhahgardan_FormClosed(object sender, FormClosedEventArgs e)
        {
           
            myclass.s.frm_close(this);
        }

        /// <summary>
        /// Each text box hands itself to myclass.s on Enter (enter, tb_ew) and on Leave (leave,
        /// tb_lw). Every text box's Tag names its label followed by ",in".
        /// </summary>
        private void tb_nam_tankhahgardan_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);

            myclass.s.tb_ew(tb_nam_tankhahgardan);
        }

        private void tb_nam_tankhahgardan_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);

            myclass.s.tb_lw(tb_nam_tankhahgardan);
        }

        private void tb_tel_tankhahgardan_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);

            myclass.s.tb_ew(tb_tel_tankhahgardan);
        }

        private void tb_tel_tankhahgardan_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);

            myclass.s.tb_lw(tb_tel_tankhahgardan);
        }

        private void tb_adr_tankhahgardan_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);

            myclass.s.tb_ew(tb_adr_tankhahgardan);
        }

        private void tb_adr_tankhahgardan_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);

            myclass.s.tb_lw(tb_adr_tankhahgardan);
        }

        private void tb_yad_tankhahgardan_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);

            myclass.s.tb_ew(tb_yad_tankhahgardan);
        }

        private void tb_yad_tankhahgardan_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);

            myclass.s.tb_lw(tb_yad_tankhahgardan);
        }

        private void cmb_tankhahgroup_newtankhah_SelectedIndexChanged(object sender, EventArgs e)
        { 
        
            
     }


        /// <summary>
        /// Loads the grid's current row into the edit fields and switches to edit mode. The grid is
        /// disabled so the current row cannot change before the save handler reads its id, and the
        /// save handler enables it again. The call does nothing when the grid has no rows.
        /// </summary>
        private void dg_tankhah_DoubleClick(object sender, EventArgs e)
        {



            if (dg_tankhah.RowCount == 0) return;
            dg_tankhah.Enabled = false;
            tb_nam_tankhahgardan.Text = dg_tankhah.GetRow().Cells["nam"].Value.ToString();
            // The first group is set only when the combo has items. The second group is set either
            // way, from the idmoin2 column.
            if (cmb_tankhahgroup_newtankhah.Items.Count > 0)
                cmb_tankhahgroup_newtankhah.SelectedValue = Convert.ToInt32(dg_tankhah.GetRow().Cells["idmoin"].Value);
            cmb_tankhahgroup_newtankhah2.SelectedValue = Convert.ToInt32(dg_tankhah.GetRow().Cells["idmoin2"].Value); 
            tb_tel_tankhahgardan.Text = mainclass.Nz(dg_tankhah.GetRow().Cells["tel"].Value.ToString(), "");
            tb_adr_tankhahgardan.Text = mainclass.Nz(dg_tankhah.GetRow().Cells["adr"].Value.ToString(), "");
            tb_yad_tankhahgardan.Text = mainclass.Nz(dg_tankhah.GetRow().Cells["yad"].Value.ToString(), "");
            // Index 1 is edit mode, which makes the next save call update_Tankhahgardan for this
            // row.
            if (cmb_edit.Items.Count > 0) cmb_edit.SelectedIndex = 1;
            btn_sbt_tankhahgardan.Text = cmb_edit.SelectedItem.Value.ToString();
            tb_nam_tankhahgardan.Focus();
            // Puts the caret at the end of the name text so the user can type straight on.
            tb_nam_tankhahgardan.SelectionStart = tb_nam_tankhahgardan.Text.Length;
           
        }

        private void btn_del_tankhah_Click(object sender, EventArgs e)
        {


            if (dg_tankhah.RowCount == 0) return;
            if (MessageBox.Show("آيا مي خواهيد   " + dg_tankhah.CurrentRow.Cells["nam"].Value.ToString() + " حذف شود", "نرم  افزار حسابداري پارسه", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == System.Windows.Forms.DialogResult.Yes)
            {

                decimal mand = 0;
                SqlConnection conn = new SqlConnection(mainclass.ConString());
                DataSet ds = new DataSet();
                try
                {
                    int st = 7;
                    ds.Clear();
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandText = "new_tankhahgardan_sp";
                    cmd.Parameters.AddWithValue("@st", st);
                    cmd.Parameters.AddWithValue("@idtaf", Convert.ToInt32(dg_tankhah.CurrentRow.Cells["id"].Value));
                    SqlDataAdapter adapter = new SqlDataAdapter(cmd);
                    adapter.Fill(ds);
                }
                catch (SqlException ex)
                {
                    MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري پارسه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    CYVELIN.run_sp.set_exception_log(this.Name, "new_tankhahgardan_sp", ex.Message.setlenformsg(), "7");

                }
                catch (Exception ex)
                {
                    CYVELIN.run_sp.set_exception_log(this.Name, "no_sp,btn_del_tankhah_Click()", ex.Message.setlenformsg(), "");
                }
                finally
                {
                    conn.Close();
                }

                // With no balance row, mand is treated as 0. When there is a row, its text goes
                // through mainclass.Nz with "0" before the decimal conversion.
                if (ds.Tables[0].Rows.Count > 0)
                    mand = Convert.ToDecimal(mainclass.Nz(ds.Tables[0].Rows[0]["mand"].ToString(), "0"));
                else
                    mand = 0;

                // A non-zero balance blocks the delete. Only after that check is the second result
                // set's count read, and a non-zero count also blocks the delete.
                if (mand != 0)
                {
                    MessageBox.Show("حذف امکان پذیر نیست ، این کارپرداز مانده دارد", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                }
                else
                  if (Convert.ToInt32(ds.Tables[1].Rows[0]["c"]) != 0)
                  {
                      MessageBox.Show("حذف امکان پذیر نیست ، این کارپرداز چک دارد", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                  }
                  else
                  {
                      // Does not remove the row; it sets stut=1 on the tafseal record with this
                      // id. The grid is then reloaded from @st=5.
                      mainclass.runsql("update tafseal set stut=1 where id=" + Convert.ToInt32(dg_tankhah.CurrentRow.Cells["id"].Value).ToString());
                      fill_dg_tankhah();
                  }
            }
        }
        /// <summary>
        /// When the selected value converts to 0, including when nothing is selected, a warning is
        /// shown and focus is pulled back, so the user cannot leave with no group.
        /// </summary>
        private void cmb_tankhahgroup_newtankhah_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            if (Convert.ToInt32(cmb_tankhahgroup_newtankhah.SelectedValue)==0)
            {
                MessageBox.Show("لطفا گروه تنخواه گردان را با دقت وارد کنید","خطا",MessageBoxButtons.OK,MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                cmb_tankhahgroup_newtankhah.Focus();
                
            }
        
        }

        /// <summary>
        /// Enter in the multiline notes box moves focus to the grid. The key is suppressed, so no
        /// new line is added.
        /// </summary>
        private void tb_yad_tankhahgardan_KeyDown(object sender, KeyEventArgs e)
        {

            if (e.KeyCode == Keys.Return)
            {
                dg_tankhah.Focus();
                e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// Pause hands the grid to myclass.s.remove_gridex_sorts. Enter does the same as a
        /// double-click and loads the current row for editing.
        /// </summary>
        private void dg_tankhah_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Pause) { myclass.s.remove_gridex_sorts(dg_tankhah); }
            if (e.KeyCode == Keys.Return) { dg_tankhah_DoubleClick(sender, e); }

        }

        /// <summary>
        /// Hands the form to myclass.s.save_form_setting before it closes.
        /// </summary>
        private void newtankhahgardan_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);
        }

        public void fillcmbtankhahgroup2()
        { 
    SqlConnection conn = new SqlConnection(mainclass.ConString());
            try
            {
                int st = 8;
                DataSet ds = new DataSet();
                ds.Clear();
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "new_tankhahgardan_sp";
                cmd.Parameters.AddWithValue("@st", st);

                SqlDataAdapter adapter = new SqlDataAdapter(cmd);
                adapter.Fill(ds);

                cmb_tankhahgroup_newtankhah2.DataSource = ds.Tables[0];
                cmb_tankhahgroup_newtankhah2.DisplayMember = "msharh";
                cmb_tankhahgroup_newtankhah2.ValueMember = "id";
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري پارسه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // This log entry passes "0" and the method name fillcmbtankhahgroup() as they
                // stand, although this call used @st=8.
                CYVELIN.run_sp.set_exception_log(this.Name, "new_tankhahgardan_sp", ex.Message.setlenformsg(), "0");

            }
            catch (Exception ex)
            {
                CYVELIN.run_sp.set_exception_log(this.Name, "no_sp,fillcmbtankhahgroup()", ex.Message.setlenformsg(), "");
            }
            finally
            {
                conn.Close();
            }

        }

        private void cmb_tankhahgroup_newtankhah2_Leave(object sender, EventArgs e)
        {
           myclass.s.leave(sender);

        }

        private void cmb_edit_Leave(object sender, EventArgs e)
        {
           myclass.s.leave(sender);
        }

        private void cmb_tankhahgroup_newtankhah_Enter(object sender, EventArgs e)
        {
           myclass.s.enter(sender);
        }

        private void cmb_tankhahgroup_newtankhah2_Enter(object sender, EventArgs e)
        {
           myclass.s.enter(sender);
        }

        private void cmb_edit_Enter(object sender, EventArgs e)
        {
           myclass.s.enter(sender);
        }

        /// <summary>
        /// Passes this form to helpsaba.show.
        /// </summary>
        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }

        /// <summary>
        /// Calls ResumeLayout on every resize.
        /// </summary>
        private void newtankhahgardan_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }

       
   }
}
