/*
 * Event handlers for a form: with Ctrl held, the bank grid can be resized by dragging its bottom
 * edge. A button saves the heights of four grids to the current user's settings row, and another
 * runs a stored procedure to find an account's group and open a form for it. The resize handlers
 * share the fields ctrl, cm4, stut4 and y4, and y4 is the vertical baseline that each drag step
 * measures from.
 */
using Janus.Windows.GridEX;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace CYVELIN
{
    public partial class view2 : orginal1
    {
        private void dg_bankview_MouseMove(object sender, MouseEventArgs e)
        {
            // Resizing only happens while ctrl is 1. The KeyUp handler sets it back to 0.
            if (this.ctrl == 1)
            {
                checked
                {
                    // Within 25 pixels of the grid's bottom edge, the grid enters resize mode (cm4
                    // = 2). Navigator and scrollbars are hidden there so they don't cover the edge
                    // being dragged.
                    if (this.cm4 == 0 && this.dg_bankview.Height - e.Y < 25)
                    {
                        this.cm4 = 2;
                        this.dg_bankview.Cursor = Cursors.SizeNS;
                        this.dg_bankview.RecordNavigator = false;
                        this.dg_bankview.ScrollBars = Janus.Windows.GridEX.ScrollBars.None;
                    }
                }
                checked
                {
                    // Resize mode ends only when the pointer is more than 40 pixels below the top
                    // and more than 25 above the bottom. Between the top and 40 pixels, the mode
                    // stays as it was.
                    if (e.Y > 40 && this.dg_bankview.Height - e.Y > 25)
                    {
                        this.cm4 = 0;
                        this.dg_bankview.Cursor = Cursors.Default;
                        this.dg_bankview.RecordNavigator = true;
                        this.dg_bankview.ScrollBars = Janus.Windows.GridEX.ScrollBars.Both;
                    }
                }
                checked
                {
                    if (this.stut4 == 1 && this.cm4 == 2)
                    {
                        int y = e.Y;
                        // Shrinking stops once the grid is under 30 pixels high.
                        if (e.Y < this.y4 && this.dg_bankview.Height < 30)
                        {
                            return;
                        }
                        // Growing stops once the four stacked grids together reach the top of
                        // panel3.
                        if (e.Y > this.y4 && this.dg_sanadview.Height + this.dg_kasr_ezafe_view.Height + this.dg_kalaveiw.Height + this.dg_bankview.Height >= this.panel3.Top)
                        {
                            return;
                        }
                        // The height changes by the pointer's movement since the last step. For
                        // example, with y4 = 100 and y = 110, the height grows by 10 and y4
                        // becomes 110.
                        this.dg_bankview.Height -= (this.y4 - y);
                        this.y4 = y;
                    }
                }
            }
        }

        private void dg_bankview_MouseUp(object sender, MouseEventArgs e)
        {
            // Ends the drag and stores the release point as the next baseline. The grid's normal
            // look is restored whatever mode it was in.
            this.stut4 = 0;
            this.x4 = e.X;
            this.y4 = e.Y;
            this.cm4 = 0;
            this.dg_bankview.RecordNavigator = true;
            this.dg_bankview.ScrollBars = Janus.Windows.GridEX.ScrollBars.Both;
            this.dg_bankview.Cursor = Cursors.Default;
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            int height = this.dg_sanadview.Height;
            int height2 = this.dg_kasr_ezafe_view.Height;
            int height3 = this.dg_kalaveiw.Height;
            int height4 = this.dg_bankview.Height;
            // The four heights are integers joined into an update on the current user's row, in
            // the columns hsanad, hke, hkala and hbank.
            mainclass.runsql("update dbo.localusersetting set hsanad=" + height.ToString() + ",hke=" + height2.ToString() + ",hkala=" + height3.ToString() + ",hbank=" + height4.ToString() + "  where iduser=" + CYVELIN.rpti.curuserid().ToString());
        }

        private void view_KeyUp(object sender, KeyEventArgs e)
        {
            // Key value 17 is the Ctrl key.
            if (e.KeyValue == 17)
            {
                this.ctrl = 0;
            }
        }

        private void panel2_Paint(object sender, PaintEventArgs e)
        {
        }

        private void label9_Click(object sender, EventArgs e)
        {
        }

        private void btn_send_Click(object sender, EventArgs e)
        {
            myclass.s.sendToExcell(this.dg_sanadview);
        }

        private void uiButton2_Click(object sender, EventArgs e)
        {
            // Writes mode "4" to tb_printkoli_stut and to the form's Tag, and shows and enables
            // the ntb_az field.
            this.tb_printkoli_stut.Text = "4";
            this.ntb_az.Visible = true;
            this.ntb_az.Enabled = true;
            this.Tag = "4";
        }

        private void dg_kalaveiw_LoadingRow(object sender, RowLoadEventArgs e)
        {
        }

        private void uiButton3_Click(object sender, EventArgs e)
        {
            SqlConnection sqlConnection = new SqlConnection(CYVELIN.mainclass.ConString());
            SqlCommand sqlCommand = new SqlCommand();
            DataSet dataSet = new DataSet();
            // "0" means no group. It stays "0" if the procedure fails or returns no rows, because
            // indexing an empty table throws into the catch block.
            string text = "0";
            sqlCommand.Connection = sqlConnection;
            try
            {
                sqlConnection.Open();
                sqlCommand.CommandType = CommandType.StoredProcedure;
                sqlCommand.CommandText = "group_mand_sp";
                // @st = 4 is passed along with the account id typed in tb_idcast. The first cell
                // of the first result table is taken as the group id.
                sqlCommand.Parameters.AddWithValue("@st", 4);
                sqlCommand.Parameters.AddWithValue("@id", this.tb_idcast.Text);
                new SqlDataAdapter(sqlCommand).Fill(dataSet);
                text = dataSet.Tables[0].Rows[0][0].ToString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message));
            }
            finally
            {
                sqlConnection.Close();
            }
            checked
            {
                // After a failure, the error message is shown and then this no-group message as
                // well.
                if (text == "0")
                {
                    MessageBox.Show("این حساب گروهی ندارد", "حسابداری صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                }
                else
                {
                    // The value must parse as an integer here, or Convert.ToInt32 throws.
                    frm_mand_group p = new frm_mand_group(Convert.ToInt32(text));
                    CYVELIN.myclass.s.showf(p);
                }
            }
        }

        private void ntb_pardakht_kart_Enter(object sender, EventArgs e)
        {
            // Each focus handler here passes its own control as sender to myclass.s.
            myclass.s.enter(sender);
        }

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

        protected override void Dispose(bool disposing)
        {
            // Releases the designer's components container only on an explicit dispose, then lets
            // the base form release its own resources.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
