/*
 * Shows phone book entries from the stored procedure phonebook_sp in a grid and lets the user
 * filter, add, edit, delete and export them. Every read goes through FillDgPhonebook with a mode
 * number in @st and a pattern in @txt_srch: 0 for the full list, 1, 2 and 3 for the name, address
 * and phone boxes, and 4 for the letter toolbar. Deletion sends mode 5 with the row id. The grid
 * is rebuilt on load, on every keystroke in a search box and each time the form is activated, so
 * edits made in the add/edit window show up when focus returns here.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace CYVELIN
{
    public partial class frm_phonebook : Form
    {
        public frm_phonebook()
        {
            InitializeComponent();
        }

        private void btn_register_Click(object sender, EventArgs e)
        {
            // The first constructor argument is 0 here and 1 in btn_edit_Click, which also passes
            // the row id; a new entry passes id 0.
            CYVELIN.phonebook.addtel ob_addtel = new phonebook.addtel(0, 0);
            myclass.s.showf_center(ob_addtel);
        }

        private void frm_phonebook_Load(object sender, EventArgs e)
        {
            int st=0;
            FillDgPhonebook(st, "");
            txt_nam.Focus();
            
            
            // Set at load so frm_phonebook_KeyDown sees Escape before the focused control does.
            this.KeyPreview = true;
            myclass.s.frm_load(this);
            

        }

        /// <summary>
        /// Rebuilds the grid whenever the form is activated, including when focus returns from the
        /// add/edit window. The last non-empty box wins because each check overwrites the previous
        /// one: with both name and phone filled, st ends as 3 and the phone text is used. With all
        /// three empty, st stays 0 but the pattern is still built from the empty text.
        /// </summary>
        private void frm_phonebook_Activated(object sender, EventArgs e)
        {
            int st = 0;
            string txt_srch = "";
            if (txt_nam.Text.Length != 0)
            {
                st = 1;
                txt_srch = txt_nam.Text;
            }
            if (txt_address.Text.Length != 0)
            {
                st = 2;
                txt_srch = txt_address.Text;
            }
            if (txt_tel.Text.Length != 0)
            {
                st = 3;
                txt_srch = txt_tel.Text;
            }

            txt_srch = "%" + mainclass.uch(txt_srch) + "%";
            FillDgPhonebook(st, txt_srch);
            // Paired with get_row_location in btn_edit_Click, which is called before the editor
            // opens; this call comes after the refill.
            myclass.s.set_row_location(dg_phonebook);
            dg_phonebook.Focus();
        }

        /// <summary>
        /// Opens a new connection for each call, runs phonebook_sp and binds the first returned
        /// table. If no table comes back, the grid keeps its previous data source. A SqlException
        /// is shown to the user and logged with the mode number. Any other exception is only
        /// logged, with no message shown. The finally block closes the connection on every path.
        /// </summary>
        private void FillDgPhonebook(int st, string txt_srch)
        {
            SqlConnection connecton = new SqlConnection(mainclass.ConString());
            try
            {
                connecton.Open();
                SqlCommand cmd = connecton.CreateCommand();
                cmd.CommandText = "phonebook_sp";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", st);
                cmd.Parameters.AddWithValue("@txt_srch", txt_srch);
                DataSet thisDataSet = new DataSet();
                SqlDataAdapter thisDataAdapter = new SqlDataAdapter(cmd);
                thisDataAdapter.Fill(thisDataSet);
                if (thisDataSet.Tables.Count > 0)
                {
                    dg_phonebook.DataSource = (DataTable)thisDataSet.Tables[0];
                }
                // The adapter and data set are disposed only on success; the bound DataTable stays
                // referenced by the grid.
                thisDataAdapter.Dispose();
                thisDataSet.Dispose();
               
            }
            catch (SqlException Ex)
            {
                MessageBox.Show(Ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                        MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "phonebook_sp", Ex.Message.setlenformsg(), st.ToString());
               
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,FillDgPhonebook()", ex.Message.setlenformsg(), "");
               
            }
            finally
            {
                connecton.Close();
            }
        }

        private void bt_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void txt_nam_KeyDown(object sender, KeyEventArgs e)
        {
            // SuppressKeyPress stops Enter from reaching the text box. The search is rerun, then
            // focus moves on along the chain name, address, phone, grid.
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                int st=1;
                string txt_srch = "%" + mainclass.uch(txt_nam.Text) + "%";
                FillDgPhonebook(st, txt_srch);
                txt_address.Focus();
            }
        }

        /// <summary>
        /// Fires on every character typed, so each keystroke runs one query. The search uses only
        /// this box; text in the other two boxes is ignored. With uch returning "ab", the parameter
        /// becomes "%ab%".
        /// </summary>
        private void txt_nam_TextChanged(object sender, EventArgs e)
        {
            int st = 1;
            string txt_srch = "%" + mainclass.uch(txt_nam.Text) + "%";
            FillDgPhonebook(st, txt_srch);
        }

        private void txt_address_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                int st = 2;
                string txt_srch = "%" + mainclass.uch(txt_address.Text) + "%";
                FillDgPhonebook(st, txt_srch);
                txt_tel.Focus();
            }
        }

        private void txt_address_TextChanged(object sender, EventArgs e)
        {
            int st = 2;
            string txt_srch = "%" + mainclass.uch(txt_address.Text) + "%";
            FillDgPhonebook(st, txt_srch);
        }

        private void txt_tel_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                int st = 3;
                string txt_srch = "%" + mainclass.uch(txt_tel.Text) + "%";
                FillDgPhonebook(st, txt_srch);
                dg_phonebook.Focus();
            }
        }

        private void txt_tel_TextChanged(object sender, EventArgs e)
        {
            int st = 3;
            string txt_srch = "%" + mainclass.uch(txt_tel.Text) + "%";
            FillDgPhonebook(st, txt_srch);
        }

        /// <summary>
        /// Builds a prefix pattern from the clicked button's caption, so a button with text X sends
        /// "X%" in mode 4. The % is added only at the end, unlike the box searches, which wrap both
        /// sides. uch is not applied here.
        /// </summary>
        private void toolBar3_ButtonClick(object sender, ToolBarButtonClickEventArgs e)
        {
            int result = this.toolBar_horoof.Buttons.IndexOf(e.Button);
            int st = 4;
            string txt_srch = this.toolBar_horoof.Buttons[result].Text + "%";
            FillDgPhonebook(st, txt_srch);
        }

        private void dg_phonebook_KeyDown(object sender, KeyEventArgs e)
        {
            // Pause calls remove_gridex_sorts, Delete goes through the confirmed delete, Left
            // reloads the unfiltered list, and Enter copies the note cell into the read-only
            // txt_yad.
            switch (e.KeyCode)
            {
                case Keys.Pause:
                    {
                        myclass.s.remove_gridex_sorts(dg_phonebook);
                        break;
                    }
                case Keys.Delete:
                    {
                        if (dg_phonebook.RowCount > 0)
                            this.DeleteTel();
                        break;
                    }
                case Keys.Left:
                    {
                        int st = 0;
                        FillDgPhonebook(st, "");
                        break;
                    }

                case Keys.Enter:
                     // The RowCount guard stops CurrentRow being read on an empty grid. The same
                     // guard appears in the mouse and selection handlers.
                     if (dg_phonebook.RowCount > 0) 
                txt_yad.Text = dg_phonebook.CurrentRow.Cells["yad"].Value.ToString();
                    break;
            }
        }

        private void frm_phonebook_KeyDown(object sender, KeyEventArgs e)
        {
            //****** با زدن کلید اسکیپ صفحه بسته می شود
            if (e.KeyCode == Keys.Escape)
                this.Close();
        }


        private void dg_phonebook_MouseClick(object sender, MouseEventArgs e)
        {
            // A right click opens frmgridxsetting for this grid without waiting for it to close. A
            // left click shows the current row's note.
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting ob_frmgridxsetting = new frmgridxsetting(dg_phonebook);
                ob_frmgridxsetting.Show();
            }
            if (e.Button == MouseButtons.Left)
            {
                if (dg_phonebook.RowCount > 0)
                    txt_yad.Text = dg_phonebook.CurrentRow.Cells["yad"].Value.ToString();
            }
        }

        private void btn_del_Click(object sender, EventArgs e)
        {
            if (dg_phonebook.RowCount == 0)
                return;
            this.DeleteTel();
        }

        /// <summary>
        /// Callers check RowCount first, because this method reads the id from GetRow() and the
        /// name from CurrentRow without any guard. Nothing is sent unless the user answers Yes.
        /// </summary>
        private void DeleteTel()
        {
            
                int id = Convert.ToInt32(dg_phonebook.GetRow().Cells["id"].Value);
                string nam = dg_phonebook.CurrentRow.Cells["nam"].Value.ToString();
                
                

                if (MessageBox.Show("آيا شما مي خواهيد شماره تلفن هاي " + nam + "  حذف گردد؟ ", "نرم افزار حسابداري صبا", MessageBoxButtons.YesNo,
                              MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.Yes)
                {
                    SqlConnection connecton = new SqlConnection(mainclass.ConString());
                    try
                    {
                        int st = 5;
                        connecton.Open();
                        SqlCommand command = connecton.CreateCommand();
                        command.CommandType = CommandType.StoredProcedure;
                        command.CommandText = "phonebook_sp";
                        // CommandTimeout is measured in seconds.
                        command.CommandTimeout = 15000;
                        command.Parameters.AddWithValue("@st", st);
                        command.Parameters.AddWithValue("@id", id);
                        // ExecuteNonQuery returns the affected row count. On 0 no message is shown
                        // and the grid is left as it was.
                        int result = command.ExecuteNonQuery();
                        if (result != 0)
                        {
                            MessageBox.Show(".حذف شد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information,
                                    MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            // Reloads with mode 0, so any active filter is dropped from the grid
                            // while the search boxes keep their text.
                            this.FillDgPhonebook(0, "");
                           
                        }
                    }
                    catch (SqlException Ex)
                    {
                        MessageBox.Show(Ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                            MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "phonebook_sp", Ex.Message.setlenformsg(), "5");
                   
                    }
                    catch (Exception ex)
                    {
                        run_sp.set_exception_log(this.Name, "no_sp,DeleteTel()", ex.Message.setlenformsg(), "");
                    
                    }
                    finally
                    {
                        connecton.Close();
                    }
                }
        }

        private void btn_edit_Click(object sender, EventArgs e)
        {
            if (dg_phonebook.RowCount == 0)
                return;
            // Called before the editor opens; Activated calls set_row_location after the grid is
            // refilled.
            myclass.s.get_row_location(dg_phonebook);
            int id = Convert.ToInt32(dg_phonebook.GetRow().Cells["id"].Value);
            CYVELIN.phonebook.addtel ob_addtel = new CYVELIN.phonebook.addtel(1,id);
            myclass.s.showf_center(ob_addtel);
        }

        private void dg_phonebook_SelectionChanged(object sender, EventArgs e)
        {
            if (dg_phonebook.RowCount > 0)
                txt_yad.Text = dg_phonebook.CurrentRow.Cells["yad"].Value.ToString();
        }

        private void frm_phonebook_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }

        /// <summary>
        /// Passes the grid as currently filtered to sendToExcell.
        /// </summary>
        private void btn_send_Click(object sender, EventArgs e)
        {
            myclass.s.sendToExcell(dg_phonebook);
        }

        /// <summary>
        /// FormClosing runs before FormClosed, so save_form_setting is called before frm_close.
        /// </summary>
        private void frm_phonebook_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);
        }

        /// <summary>
        /// Each search box hands itself as sender to the shared enter and leave calls; the boxes'
        /// Tag values have the form "labelN,se".
        /// </summary>
        private void txt_address_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void txt_nam_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void txt_tel_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void txt_nam_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void txt_address_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void txt_tel_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }

        private void frm_phonebook_Resize(object sender, EventArgs e)
        {
            // ResumeLayout() with no argument also performs any pending layout, so it runs again
            // after every resize.
            this.ResumeLayout();
   }
 
    }
}
