/*
 * Shows deleted records from a database view and, for the current row, four detail grids loaded
 * from the frm_deletedsanad_sp stored procedure. The visible date boxes hold Shamsi text. Their
 * Leave handlers normalise that text and write a Gregorian copy into the hidden t1, t2, t21 and
 * t22 boxes, and the query uses those copies. searchsanad turns the number range, both date
 * ranges, the chosen user and the chosen item into one parenthesised WHERE clause and passes it to
 * select_sanad. Selecting a row in the main grid then reloads the detail grids by that row's id.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace CYVELIN
{
    public partial class deleted_sanad : Form
    {
        public deleted_sanad()
        {
            InitializeComponent();
            // KeyPreview lets the form's KeyDown handler see Escape before the focused control
            // does, so Escape closes the form from any field.
            this.KeyPreview = true;
         }
        /// <summary>
        /// Saved grid layouts are applied before any data is bound. Both deletion-date boxes start
        /// at today, and t1 and t2 are filled straight from DateTime.Now because no Leave handler
        /// has run yet. searchsanad runs before fillcmduser, so the user combo is still unfilled
        /// during the first search.
        /// </summary>
        private void deleted_sanad_Load(object sender, EventArgs e)
        {
            myclass.s.frm_load(this);
            rpti.userset();
           if (globalvarable.grid_setting)
            {
                dg_chk.LoadComponentSettings();
                dg_mainfprc.LoadComponentSettings();
                dg_naghd.LoadComponentSettings();
                dg_deletedsanad.LoadComponentSettings(); 
            }
          tb_az_date.Text = mainclass.ToShamsiDate(DateTime.Now);
          tb_ta_date.Text = mainclass.ToShamsiDate(DateTime.Now);
          t1.Text = DateTime.Now.Date.ToShortDateString();
          t2.Text = DateTime.Now.Date.ToShortDateString();
           searchsanad();
           fillcmduser();
        }
        private void fillcmduser()

        {
            System.Data.SqlClient.SqlConnection Scn = new System.Data.SqlClient.SqlConnection(mainclass.ConString());
            try
            {
                int st = 3;
                DataSet ds = new DataSet();
                ds.Clear();
                Scn.Open();
                System.Data.SqlClient.SqlCommand cmd = Scn.CreateCommand();
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.CommandText = "frm_deletedsanad_sp";
                cmd.Parameters.AddWithValue("@st", st);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(ds);
                cmb_iduser.DataSource = ds.Tables[0];
                cmb_iduser.DisplayMember = "nam";
                cmb_iduser.ValueMember = "id";

            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), mainclass.msgtitle, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "frm_deletedsanad_sp", extention.setlenformsg(ex.Message), "1");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,fillsanadGrid()", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                Scn.Close();
            }

        }
         private void fillsanadGrid2()

         {
              System.Data.SqlClient.SqlConnection Scn = new System.Data.SqlClient.SqlConnection(mainclass.ConString());
              try
              {
                  int st = 3;
                  DataSet ds = new DataSet();
                   ds.Clear();
                   Scn.Open();
                   System.Data.SqlClient.SqlCommand cmd = Scn.CreateCommand();
                   cmd.CommandType = System.Data.CommandType.StoredProcedure;
                   cmd.CommandText = "frm_deletedsanad_sp";
                    cmd.Parameters.AddWithValue("@st", st);
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    da.Fill(ds);
                    dg_deletedsanad.DataSource = ds.Tables[0];
                
                }
               catch (System.Data.SqlClient.SqlException ex)
                {
                    MessageBox.Show(extention.setlenformsg(ex.Message), mainclass.msgtitle, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                     run_sp.set_exception_log(this.Name, "frm_deletedsanad_sp", extention.setlenformsg(ex.Message), "1");
                }
               catch (Exception ex)
                {
                   run_sp.set_exception_log(this.Name, "no_sp,fillsanadGrid()", extention.setlenformsg(ex.Message), "");
                }
               finally
               {
                   Scn.Close();
               }


        }

        private void dg_sanad_SelectionChanged(object sender, EventArgs e)
        {
            int st = 2;
            int id = 0;
            if (dg_deletedsanad.RowCount > 0)
              id = Convert.ToInt32(dg_deletedsanad.CurrentRow.Cells["clm_idsanad_sanad"].Value);

            
           System.Data.SqlClient.SqlConnection Scn = new System.Data.SqlClient.SqlConnection(mainclass.ConString());
            try
            {
                DataSet ds = new DataSet();
                ds.Clear();
                Scn.Open();
                System.Data.SqlClient.SqlCommand cmd = Scn.CreateCommand();
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.CommandText = "frm_deletedsanad_sp";
                cmd.Parameters.AddWithValue("@st", st);
                cmd.Parameters.AddWithValue("@idsanad", id);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(ds);
                // Tables are mapped by position, so the procedure must return at least four result
                // sets in the order dg_mainfprc, dg_chk, dg_havale, dg_naghd. With fewer, the
                // indexer throws and the general catch only logs it; grids assigned before the
                // failure keep their new data.
                dg_mainfprc.DataSource = ds.Tables[0];
                dg_chk.DataSource = ds.Tables[1];
                dg_havale.DataSource = ds.Tables[2];
                dg_naghd.DataSource = ds.Tables[3];

            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), mainclass.msgtitle, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                 run_sp.set_exception_log(this.Name, "frm_deletedsanad_sp", extention.setlenformsg(ex.Message), "2");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,dg_sanad_SelectionChanged()", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                Scn.Close();
             }

        }

        private void btn_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void deleted_sanad_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                this.Close();
        }
        private void dg_sanad_KeyDown(object sender, KeyEventArgs e)
        {
            // Pause calls myclass.s.remove_gridex_sorts for this grid; the four handlers below do
            // the same, each for its own grid.
            if (e.KeyCode == Keys.Pause)
                myclass.s.remove_gridex_sorts(dg_deletedsanad);
        }
        private void dg_mainfprc_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Pause)
                myclass.s.remove_gridex_sorts(dg_mainfprc);
        }
        private void dg_naghd_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Pause)
                myclass.s.remove_gridex_sorts(dg_naghd);
        }
        private void dg_chk_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Pause)
                myclass.s.remove_gridex_sorts(dg_chk);
        }
        private void dg_havale_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Pause)
                myclass.s.remove_gridex_sorts(dg_havale);
        }

        private void deleted_sanad_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }

        private void btn_send_Click(object sender, EventArgs e)
        {
             // Only the main list is exported; the detail grids are not passed.
             myclass.s.sendToExcell(dg_deletedsanad);

        }

        private void dg_sanad_MouseClick(object sender, MouseEventArgs e)
        {
            // A right click opens a modeless frmgridxsetting for this grid, and each click creates
            // a new instance; the next three handlers repeat this for their own grids.
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting f = new frmgridxsetting(dg_deletedsanad);
                f.Show();
            }

        }

        private void dg_mainfprc_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting f = new frmgridxsetting(dg_mainfprc);
                f.Show();
            }

        }

        private void dg_naghd_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting f = new frmgridxsetting(dg_naghd);
                f.Show();
            }

        }

        private void dg_chk_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting f = new frmgridxsetting(dg_chk);
                f.Show();
            }
        }

        /// <summary>
        /// FormClosing fires before FormClosed, so save_form_setting runs while the form is still
        /// open and frm_close runs after it.
        /// </summary>
        private void deleted_sanad_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);
        }
      
       /// <summary>
       /// Toggling the box triggers no search. select_sanad reads checkBox1.Checked on the next
       /// search to choose between del_sanad_v and del_sanad_v2.
       /// </summary>
       private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
      
        }
      
 
     

        private void ntb_az_sanad_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Every non-digit key is swallowed. Char.IsDigit accepts any Unicode decimal digit,
            // not only 0-9, and pasted text never passes through KeyPress, so searchsanad still
            // checks both boxes with mainclass.IsNumeric.
            if (!Char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        private void ntb_ta_sanad_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }
       
        private void tb_az_date_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            // An empty box returns early and leaves t1 as it was. searchsanad uses t1 only when
            // the box text passes main.isdatep.
            if (string.IsNullOrEmpty(tb_az_date.Text.Trim())) return;
            string az_dat2 = main.machdate(tb_az_date.Text);
            // On failure, t1 is cleared but the rejected text stays in the box. On success, the
            // box gets the normalised Shamsi text and t1 gets the ToSmalMiladiDate conversion that
            // the query compares against deldate.
            if (!main.isdatep(az_dat2))
            {
                MessageBox.Show("اين تاريخ معتبر نيست", mainclass.msgtitle, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                t1.Text = "";
                return;
            }
            t1.Text =mainclass.ToSmalMiladiDate(az_dat2);
            tb_az_date.Text = az_dat2;
       }

        /// <summary>
        /// Builds the filter as a chain of conditions. Each block checks st.Length to decide
        /// whether a leading "and" is needed. Example: from 100, to 200, no valid dates and user id
        /// 5 gives (idsanad&gt;=100 and idsanad&lt;=200 and idcuruser =  5).
        /// </summary>
        private void searchsanad()
        {
            decimal az_sanad;
            decimal ta_sanad;
            string st ="";
            #region check input

          
           // A non-empty range box must pass mainclass.IsNumeric. If it fails, the box is focused
           // and selected, no query runs, and the grid keeps its previous rows.
           if (!string.IsNullOrEmpty(ntb_az_sanad.Text.Trim()) && !mainclass.IsNumeric(ntb_az_sanad.Text.Trim(), "", 0, 1))
            {
                MessageBox.Show("لطفا شماره ثبت را اصلاح كنيد", mainclass.msgtitle, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                ntb_az_sanad.Focus();
                ntb_az_sanad.SelectAll();
                return;
            }
           if (!string.IsNullOrEmpty(ntb_ta_sanad.Text.Trim()) && !mainclass.IsNumeric(ntb_ta_sanad.Text.Trim(), "", 0, 1))
            {
                MessageBox.Show("لطفا شماره ثبت را اصلاح كنيد", mainclass.msgtitle, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                ntb_ta_sanad.Focus();
                ntb_ta_sanad.SelectAll();
                return;
            }
           // Empty boxes fall back to "0" through mainclass.Nz. A bound of 0 or less adds no
           // condition, so only a positive number limits the range.
           az_sanad = Convert.ToDecimal(mainclass.Nz(ntb_az_sanad.Text , "0"));
           ta_sanad = Convert.ToDecimal(mainclass.Nz(ntb_ta_sanad.Text, "0"));
           if (az_sanad > 0)
               st = "idsanad>=" + az_sanad;
            if (st.Length == 0)
            {
                if (ta_sanad > 0)
                  st = "idsanad<=" + ta_sanad;
            }
            else
            {
                if (ta_sanad > 0)
                 st = st + " and idsanad<=" + ta_sanad;
            }
            // Whether a date bound is used depends on the visible Shamsi box passing main.isdatep,
            // but the literal compared comes from the hidden Gregorian box. The deletion-date
            // group filters deldate and the record-date group filters dat1.
            if (st.Length == 0)
            {
                if ((main.isdatep(tb_az_date.Text)))
                    st = "deldate >='" + t1.Text  + "' ";
            }
            else
            {
                if ((main.isdatep(tb_az_date.Text)))
                    st = st + " and deldate >='" + t1.Text + "' ";
            }
            if (st.Length == 0)
            {
                if ((main.isdatep(tb_ta_date.Text)))
                    st = "deldate <='" + t2.Text + "' ";
            }
            else
            {
                if ((main.isdatep(tb_ta_date.Text)))
                    st = st + " and deldate <='" + t2.Text + "' ";
            }
             if (st.Length == 0)
            {
                if ((main.isdatep(az_dat2.Text)))
                    st = "dat1 >='" + t21.Text  + "' ";
            }
            else
            {
                if ((main.isdatep(az_dat2.Text)))
                    st = st + " and dat1 >='" + t21.Text  + "' ";
            }
            if (st.Length == 0)
             {
                if ((main.isdatep(ta_dat2.Text)))
                    st = "dat1 <='" + t22.Text  + "' ";
             }
             else
             {
                if ((main.isdatep(ta_dat2.Text)))
                    st = st + " and dat1 <='" + t22.Text  + "' ";
             }
             // SelectedIndex -1 means no user is chosen; otherwise the combo's id value is
             // appended.
             if (cmb_iduser.SelectedIndex != -1)
             {
                 if (st.Length == 0)
                     st = " idcuruser = " + cmb_iduser.SelectedValue.ToString().Trim();
                 else
                     st = st + " and idcuruser =  " + cmb_iduser.SelectedValue.ToString().Trim();
             }
            #endregion  check input
            if (st.Length == 0)
             {
                // id_kala is filled only by tb_kala's search dialog. A record is kept only if
                // deleted_mainfprc has a row with that mainid whose idtot equals the record id.
                if (id_kala.Text != "")
                    st = " idsanad in (select idtot from deleted_mainfprc where  mainid=" + id_kala.Text + ") ";
             }
              else
             {
               if (id_kala.Text != "")
                 st = st + " and  idsanad in (select idtot from deleted_mainfprc where  mainid=" + id_kala.Text + ") ";
              }
            // The parentheses keep the whole filter as one group after WHERE. An empty filter
            // stays empty, so select_sanad leaves out WHERE entirely.
            if (st.Length > 0)
                st = "(" + st + ")";
            select_sanad(st);

        }

        /// <summary>
        /// Uses del_sanad_v, or del_sanad_v2 when the checkbox is ticked, adds WHERE only for a
        /// non-blank filter, and always orders by id.
        /// </summary>
        private void select_sanad(string str)
        {
 
            DataSet ds = new DataSet();
            if (checkBox1.Checked == false)
            {
                if (str.Trim().Length > 0)
                {
                    ds = mainclass.selsql(" select * from del_sanad_v where " + str + " order by id ");
                }
                else
                {
                    ds = mainclass.selsql(" select * from del_sanad_v order by id  ");
                }
            }

            if (checkBox1.Checked == true)
            {
                if (str.Trim().Length > 0)
                {
                    ds = mainclass.selsql(" select * from del_sanad_v2 where " + str + " order by id ");
                }
                else
                {
                    ds = mainclass.selsql(" select * from del_sanad_v2 order by id  ");
                }
            }

             // If mainclass.selsql returns null, the grid keeps its previous data source.
             if (ds != null)
             {
                 dg_deletedsanad.DataSource = ds.Tables[0];
             }
             ds.Dispose();
            // Because rows are ordered by id, MoveLast makes the row with the highest id current.
            if (dg_deletedsanad.RowCount > 0)
            {
                this.dg_deletedsanad.MoveLast();
            }
        }
 
        /// <summary>
        /// Does the same as tb_az_date_Leave for the upper deletion-date bound, writing the
        /// Gregorian form into t2.
        /// </summary>
        private void tb_ta_date_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            if (string.IsNullOrEmpty(tb_ta_date.Text.Trim())) return;
            // Inside this method the local ta_dat2 hides the form's ta_dat2 text box and holds
            // only the normalised text.
            string ta_dat2 = main.machdate(tb_ta_date.Text);
            if (!main.isdatep(ta_dat2))
            {
                MessageBox.Show("اين تاريخ معتبر نيست", mainclass.msgtitle, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                t2.Text = "";
                return;
            }
            t2.Text =mainclass.ToSmalMiladiDate(ta_dat2);
            tb_ta_date.Text = ta_dat2;

        }

        /// <summary>
        /// Handles Leave for ta_dat2, despite its name: the upper record-date bound is converted
        /// into t22 the same way.
        /// </summary>
        private void textBox2_Leave(object sender, EventArgs e)
        {

            myclass.s.leave(sender);

            if (string.IsNullOrEmpty(ta_dat2.Text.Trim())) return;
            string ta_dat2_str = main.machdate(ta_dat2.Text);
            if (!(main.isdatep(ta_dat2_str)))
            {
                MessageBox.Show("اين تاريخ معتبر نيست", mainclass.msgtitle, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                t22.Text = "";
                return;
            }
            t22.Text = mainclass.ToSmalMiladiDate(ta_dat2_str);
            ta_dat2.Text = ta_dat2_str;

        }

        /// <summary>
        /// Handles Leave for az_dat2: the lower record-date bound is converted into t21 the same
        /// way.
        /// </summary>
        private void textBox1_Leave(object sender, EventArgs e)
        {

            myclass.s.leave(sender);
 
            if (string.IsNullOrEmpty(az_dat2.Text.Trim())) return;
            string az_dat2_str = main.machdate(az_dat2.Text);
            if (!(main.isdatep(az_dat2_str)))
            {
                MessageBox.Show("اين تاريخ معتبر نيست", mainclass.msgtitle, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                t21.Text = "";
                return;
            }
            t21.Text = mainclass.ToSmalMiladiDate(az_dat2_str);
            az_dat2.Text = az_dat2_str;

        }

        private void tb_az_date_TextChanged(object sender, EventArgs e)
        {

        }

        private void tb_az_date_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter is suppressed and replaced by a Tab keystroke, so Enter moves focus to the
            // next control in tab order. The later KeyDown handlers repeat this for their own
            // fields.
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{tab}");
            }
        }

        private void tb_ta_date_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{tab}");
            }
        }

        private void textBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{tab}");
            }
        }

        private void textBox2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{tab}");
            }
        }
        private void ntb_az_sanad_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{tab}");
            }

        }
        private void ntb_ta_sanad_KeyDown(object sender, KeyEventArgs e)
        {

            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{tab}");
            }

        }
        private void cmb_iduser_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{tab}");
            }

        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            // Besides form Load, this button is the only place a search is started.
            searchsanad();
        }
        private void ntb_az_sanad_Leave(object sender, EventArgs e)
        {
            // The number, user and item fields get only the shared myclass.s.leave call; none of
            // them converts its text.
            myclass.s.leave(sender);

        }

        private void ntb_ta_sanad_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);

        }

        private void cmb_iduser_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void t22_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);

        }

        private void t21_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

 

        private void tb_az_date_Enter(object sender, EventArgs e)
        {
            // Each Enter handler forwards its control to myclass.s.enter, paired with the
            // myclass.s.leave calls in the Leave handlers.
            myclass.s.enter(sender);
        }

        private void az_dat2_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_ta_date_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void ta_dat2_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void ntb_az_sanad_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void ntb_ta_sanad_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void cmb_iduser_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void t22_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void t21_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);

        }

        private void btn_help_Click(object sender, EventArgs e)
        {

            helpsaba.show(this);

        }

        private void deleted_sanad_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }

        private void tb_kala_ButtonClick(object sender, EventArgs e)
        {
            // Opens the search dialog modally at tb_kala's position and reads the result from its
            // Tag after it closes. The text "enything" clears id_kala, so no item filter applies,
            // while tb_kala keeps its text. Any other value is taken as an id: it is stored in
            // id_kala and used to look up the item name from fn_prc().
            var searchform = new search(1, 0);
            searchform.Owner = this;
            searchform.Top = tb_kala.Top;
            searchform.Left = tb_kala.Left;
            searchform.ShowDialog();
            // The dialog must leave a non-null Tag, because ToString is called on it without a
            // check.
            string s = searchform.Tag.ToString();
            if (s == "enything")
            {
                id_kala.Text = "";
                return;
            }
            else
            {
                id_kala.Text = s;
                tb_kala.Text = mainclass.DLookup("nam", "fn_prc()", "id=" + s.ToString());
            }
        }

        private void tb_kala_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_kala_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_kala_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }

        }

        private void checkBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }

        }
    }

}
