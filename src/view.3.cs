/*
 * Lets the user resize the bank grid by dragging its bottom edge while Ctrl is held, save the four
 * grid heights as per-user settings, look up and open an account's group, move between tabs with
 * arrow keys, and open dialogs from the item grid by key or button. The drag uses the shared
 * fields ctrl, cm4, stut4, x4 and y4: ctrl gates it, cm4 marks that the pointer is at the bottom
 * edge, stut4 must be 1 for a move to resize, and y4 holds the last pointer Y. MouseUp resets cm4
 * and stut4, ending the drag.
 */
using System;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using System.Data.Linq;
using Janus.Windows.GridEX;
using Janus.Windows.GridEX.EditControls;

namespace CYVELIN
{ 
    public partial class view:orginal1
    {    
        /// <summary>
        /// Does nothing unless ctrl is 1; view_KeyUp sets it back to 0 when Ctrl is released.
        /// </summary>
        private void dg_bankview_MouseMove(object sender, MouseEventArgs e)
        {
            if (ctrl == 1)
            {

                // Within 25 pixels of the bottom, resize mode turns on. The navigator is hidden
                // and only vertical scroll bars are kept, so the bottom strip stays clear for
                // dragging.
                if (cm4 == 0 && (dg_bankview.Height - e.Y) < 25)
                {
                    cm4 = 2;
                    dg_bankview.Cursor = System.Windows.Forms.Cursors.SizeNS;
                    dg_bankview.RecordNavigator = false;
                    dg_bankview.ScrollBars = Janus.Windows.GridEX.ScrollBars.Vertical;
                }
                // More than 40 pixels below the top and more than 25 above the bottom, resize mode
                // turns off and the grid's normal look comes back. At exactly 25 pixels from the
                // bottom, neither branch runs and the mode is left as it was.
                if (e.Y > 40 && (dg_bankview.Height - e.Y) > 25)
                {
                    cm4 = 0;
                    dg_bankview.Cursor = System.Windows.Forms.Cursors.Default;
                    dg_bankview.RecordNavigator = true;
                    dg_bankview.ScrollBars = Janus.Windows.GridEX.ScrollBars.Automatic;
                }




                if ((stut4 == 1) && (cm4 == 2))
                {
                    int x = e.X;
                    int y = e.Y;
                     // Stops shrinking once the grid is under 30 pixels tall.
                     if (e.Y < y4 && dg_bankview.Height < 30) return;
                    // Stops growing once the four stacked grids' combined height reaches panel3's
                    // top.
                    if (e.Y > y4 && (dg_sanadview .Height + dg_kasr_ezafe_view.Height+dg_kalaveiw.Height + dg_bankview.Height) >= panel3.Top)
                    {
                        return;
                    }
                    
                    // Changes the height by the distance the pointer moved since the last event.
                    // For example, y4=200 and y=210 give 200-(200-210)=210 if the height was 200,
                    // so the grid grows by 10.
                    dg_bankview.Height = dg_bankview.Height - (y4 - y);
                    // Stores the current Y so the next move applies only the new distance.
                    y4 = y;
                }
              
            }
           
        }

        private void dg_bankview_MouseUp(object sender, MouseEventArgs e)
        {
            // Ends any drag and records the release point in x4/y4. Resetting cm4 means the next
            // drag needs the pointer at the edge again.
            stut4 = 0; x4 = e.X; y4 = e.Y; cm4 = 0;
            dg_bankview.RecordNavigator = true;
            dg_bankview.ScrollBars = Janus.Windows.GridEX.ScrollBars.Automatic;
            dg_bankview.Cursor = System.Windows.Forms.Cursors.Default;
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
         
           int h1 = dg_sanadview.Height;
           int h2 = dg_kasr_ezafe_view.Height;
           int h3 = dg_kalaveiw.Height;
           int h4 = dg_bankview.Height;
           // Builds the update by joining the four integer heights into the SQL text. It writes
           // only to the current user's row in dbo.localusersetting.
           mainclass.runsql("update dbo.localusersetting set hsanad=" + h1.ToString() + ",hke=" + h2.ToString() + ",hkala=" + h3.ToString() + ",hbank=" + h4.ToString() + "  where iduser=" + rpti.curuserid().ToString());
        }

        private void view_KeyUp(object sender, KeyEventArgs e)
        {
            // Key value 17 is the Ctrl key. Releasing it disables the edge-drag resizing.
            if (e.KeyValue == 17)
                ctrl = 0;
        }

        private void panel2_Paint(object sender, PaintEventArgs e)
        {

        }

        private void label9_Click(object sender, EventArgs e)
        {

        }

        private void btn_send_Click(object sender, EventArgs e)
        {
            myclass.s.sendToExcell(dg_sanadview);

        }

        private void uiButton2_Click(object sender, EventArgs e)
        {
            // Sets the print mode text and the form's Tag to "4", and shows and enables ntb_az.
            tb_printkoli_stut.Text = "4";
            ntb_az.Visible = true; ntb_az.Enabled = true;
            this.Tag = "4";
        }
        private void dg_kalaveiw_LoadingRow(object sender, RowLoadEventArgs e)
        {
        }

        private void uiButton3_Click(object sender, EventArgs e)
        {

            SqlConnection con = new SqlConnection(mainclass.ConString());
            SqlCommand cmd = new SqlCommand();
            DataSet datas = new DataSet();
            // y starts as "0", so a failed query or an exception falls through to the "no group"
            // message.
            string y="0";
            cmd.Connection = con;

            try
            {
                con.Open();
                cmd.CommandType = CommandType.StoredProcedure;

                cmd.CommandText = "group_mand_sp";
                // Add Parameters to Command Parameters collection
                cmd.Parameters.AddWithValue("@st", 4);
                // Passes the text of tb_idcast as @id with @st fixed at 4. The first cell of the
                // first result table is read as the group id.
                cmd.Parameters.AddWithValue("@id", tb_idcast.Text);

                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(datas);
                y = datas.Tables[0].Rows[0][0].ToString();
               
                       }

            catch (Exception msg)
            {
                 // The exception text goes through setlenformsg before it is shown. The connection
                 // is still closed in finally.
                 MessageBox.Show(msg.Message.setlenformsg());
            }
            

            finally
            {
                con.Close();
            }

            // A result of "0" means the account has no group, and an information box is shown.
            if (y == "0")
            {
                MessageBox.Show("این حساب گروهی ندارد", "حسابداری صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                // Otherwise the id is converted to int and passed to the group form.
                frm_mand_group f = new frm_mand_group(Convert.ToInt32(y));
                myclass.s.showf(f);
            }

           
        }

        private void ntb_pardakht_kart_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        /// <summary>
        /// Each Leave handler, like the Enter handler above, passes the control to the shared
        /// myclass.s routine.
        /// </summary>
        private void ntb_pardakhtnaghd_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void ntb_checkvagozari_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void ntb_az_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void ntb_ta_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void ntb_pardakht_kart_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void ntb_pardakhtnaghdi2_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);

        }

        private void ntb_pardakhtteychk_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void dg_sanad_view_KeyDown(object sender, KeyEventArgs e)
        {
            // Right selects tab 0 and focuses dg_kasr_ezafe_view. Left selects tab 2 and focuses
            // dg_yadfactor_view.
            if (e.KeyCode == Keys.Right)
            { tbc_view.SelectedIndex = 0; dg_kasr_ezafe_view.Focus(); }
            if (e.KeyCode == Keys.Left)
            { tbc_view.SelectedIndex = 2; dg_yadfactor_view.Focus(); }

        }

        private void tbc_view_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void dg_yadfactor_view_KeyDown(object sender, KeyEventArgs e)
        {
            // From this grid, Right goes to tab 4 and dg_sanad_view. Left goes to tab 6 and the
            // ntb_pardakhtnaghd box.
            if (e.KeyCode == Keys.Right)
            { tbc_view.SelectedIndex = 4; dg_sanad_view.Focus(); }
            if (e.KeyCode == Keys.Left)
            { tbc_view.SelectedIndex = 6; ntb_pardakhtnaghd.Focus(); }
        }
         
        private void dg_sanad_view_MouseClick(object sender, MouseEventArgs e)
        {
            // A right-click opens a non-modal settings form for whichever grid raised the event.
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {

                GridEX gri = (GridEX)sender;
                frmgridxsetting f = new frmgridxsetting(gri);
                f.Show();

            }

        }

        private void dg_yadfactor_view_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {

                GridEX gri = (GridEX)sender;
                frmgridxsetting f = new frmgridxsetting(gri);
                f.Show();

            }

        }

        private void dg_kalaveiw2_KeyDown(object sender, KeyEventArgs e)
        {
            // Pause clears this grid's sorting.
            if (e.KeyCode == Keys.Pause)
                myclass.s.remove_gridex_sorts(dg_kalaveiw2);

            if (e.KeyCode == Keys.Right)
            { tbc_view.SelectedIndex = 0; dg_sanadview.Focus(); }
            if (e.KeyCode == Keys.Left)
            { tbc_view.SelectedIndex = 2; dg_bankview.Focus(); }

            // The arrow keys above work even with no row selected. F5 and F2 below need a current
            // row, and Row below 0 means there is none.
            if (dg_kalaveiw2.Row < 0)
                return;

            if (e.KeyCode == Keys.F5)
            {
                // F5 opens list_lot modally for the row's id and disposes it after it closes.
                int fid = Convert.ToInt32(dg_kalaveiw2.GetValue("id").ToString());
                list_lot ck = new list_lot(fid);
                myclass.s.showf_showdialog(ck);
                ck.Dispose(); 
            }
            if (e.KeyCode == Keys.F2)
            {
                int fid = Convert.ToInt32(dg_kalaveiw2.GetValue("id").ToString());
                // F2 looks up mainid in mainfprc using the row id and opens the chprice dialog for
                // that mainid.
                int mainid = Convert.ToInt32(mainclass.DLookup("mainid","mainfprc","id=" + fid));
                chprice ck = new chprice(mainid);
                myclass.s.showf_showdialog(ck);
                ck.Dispose();
            }
        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }

        private void view_SizeChanged(object sender, EventArgs e)
        {

        }

        private void view_ResizeEnd(object sender, EventArgs e)
        {

        }

        private void panel1_LocationChanged(object sender, EventArgs e)
        {
            // Sizes the tab control to the form width less 25 and to the space above panel1 less a
            // 10-pixel gap.
            tbc_view.Width = this.Width - 25;
            tbc_view.Height = panel1.Top - 10;
        }

        private void view_Resize(object sender, EventArgs e)
        {
           
            // Resumes layout logic on every resize, without any other sizing.
            this.ResumeLayout();
        }

        private void dg_kalaveiw2_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {

                frmgridxsetting f = new frmgridxsetting(dg_kalaveiw2);
                f.Show();

            }
        }

        private void uiButton7_Click(object sender, EventArgs e)
        {
            // Does the same as F5 but from a button, returning when no row is selected. This
            // dialog is not disposed here.
            if (dg_kalaveiw2.Row < 0) return;
            int fid;
            fid= Convert.ToInt32(dg_kalaveiw2.GetRow().Cells["id"].Value.ToString());
            list_lot s = new list_lot(fid);
            myclass.s.showf_showdialog(s);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's components only when called with disposing true, then lets
            // the base form release its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    
    }
    }
