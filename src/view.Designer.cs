using System;

namespace CYVELIN
{
    public partial class view
    {
        private void dg_bankview_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (ctrl == 1)
                {
                    if (cm4 == 0 && dg_bankview.Height - e.Y < 25)
                    {cm4 = 2;
                        dg_bankview.Cursor = System.Windows.Forms.Cursors.SizeNS;
                        dg_bankview.RecordNavigator = false; ;
                        dg_bankview.ScrollBars =  Janus.Windows.GridEX.ScrollBars.None;
                    }
                    if (e.Y > 40 && dg_bankview.Height - e.Y > 25)
                    {
                        cm4 = 0;
                        dg_bankview.Cursor = System.Windows.Forms.Cursors.Default;
                        dg_bankview.RecordNavigator = true;
                        dg_bankview.ScrollBars =  Janus.Windows.GridEX.ScrollBars.Vertical;
                    }

                   
                    if (stut4== 1&&cm4==2)
                    {
                        int a4 = e.X;
                        int b4 = e.Y;

                        if (e.Y< y4 && dg_bankview.Height < 30) return;

                        if (e.Y > y4 &&(dg_sanadview.Height+dg_kasr_ezafe_view.Height+dg_kalaveiw.Height+dg_bankview.Height) >= panel3.Top)
                        {
                            return;
                        }

                            dg_bankview.Height = dg_bankview.Height - (y4 - b4);
                        
                        y4 = b4;
                    }
                }
            
        }

        private void dg_bankview_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            stut4 = 0;
            x4 = e.X;
            y4 = e.Y;
            cm4 = 0;
            dg_bankview.RecordNavigator = true;
            dg_bankview.ScrollBars = Janus.Windows.GridEX.ScrollBars.Vertical;
            dg_bankview.Cursor = System.Windows.Forms.Cursors.Default;
        }

        private void uiButton1_Click(object sender, System.EventArgs e)
        {
            int h_s = dg_sanadview.Height;
            int h_k = dg_kasr_ezafe_view.Height;
            int h_ka = dg_kalaveiw.Height;
            int h_ba = dg_bankview.Height;

            mainclass.runsql("update dbo.localusersetting set hsanad=" + h_s + ",hke=" + h_k + ",hkala=" + h_ka + ",hbank=" + h_ba + "  where iduser=" + rpti.curuserid());
        }

        private void view_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyValue == 17)
                ctrl = 0;
        }

        private void panel2_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {

        }

        private void label9_Click(object sender, System.EventArgs e)
        {

        }

       

        private void btn_send_Click(object sender, System.EventArgs e)
        {
            CYVELIN.myclass.s.sendToExcell(dg_sanadview);
        }

        private void uiButton2_Click(object sender, System.EventArgs e)
        {
            tb_printkoli_stut.Text = "4";
            ntb_az.Visible = true;
            ntb_az.Enabled = true;
            Tag = "4";

        }

        private void dg_kalaveiw_LoadingRow(object sender, Janus.Windows.GridEX.RowLoadEventArgs e)
        {

        }

        private void uiButton3_Click(object sender, System.EventArgs e)
        {

            System.Data.SqlClient.SqlConnection cn = new System.Data.SqlClient.SqlConnection(mainclass.ConString());
            System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();
            System.Data.DataSet dt = new System.Data.DataSet();
            String idimdstr = "0";
            cmd.Connection = cn;
            try
            {
                cn.Open();
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.CommandText = "group_mand_sp";
                cmd.Parameters.AddWithValue("@st", 4);
                cmd.Parameters.AddWithValue("@id",tb_idcast.Text);
                System.Data.SqlClient.SqlDataAdapter adap2 = new System.Data.SqlClient.SqlDataAdapter(cmd);
                adap2.Fill(dt);
                idimdstr = dt.Tables[0].Rows[0][0].ToString();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message.setlenformsg());
            }
            finally
            {
                cn.Close();
            }
            if (idimdstr == "0")
            {
                System.Windows.Forms.MessageBox.Show("این حساب گروهی ندارد", "حسابداری صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                return;
            }

            frm_mand_group m = new frm_mand_group(Convert.ToInt32(idimdstr));
            CYVELIN.myclass.s.showf(m);
        }

        private void ntb_pardakht_kart_Enter(object sender, System.EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void ntb_pardakhtnaghd_Leave(object sender, System.EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void ntb_checkvagozari_Leave(object sender, System.EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void ntb_az_Leave(object sender, System.EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }


        private void ntb_ta_Leave(object sender, System.EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void ntb_pardakht_kart_Leave(object sender, System.EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void ntb_pardakhtnaghdi2_Leave(object sender, System.EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void ntb_pardakhtteychk_Leave(object sender, System.EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void dg_sanad_view_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Right)
            {
                tbc_view.SelectedIndex = 0;
                dg_kasr_ezafe_view.Focus();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.Left)
            {
                tbc_view.SelectedIndex = 2;
                dg_yadfactor_view.Focus();
            }

        }

        private void tbc_view_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
        }

        private void dg_yadfactor_view_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Right)
            {
                tbc_view.SelectedIndex = 4;
                dg_sanad_view.Focus();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.Left)
            {
                tbc_view.SelectedIndex = 6;
                ntb_pardakhtnaghd.Focus();
            }
        }

        private void dg_sanad_view_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                Janus.Windows.GridEX.GridEX gx = (Janus.Windows.GridEX.GridEX)sender;
                frmgridxsetting f = new frmgridxsetting(gx);
                f.Show();
            }
        }

        private void dg_yadfactor_view_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                Janus.Windows.GridEX.GridEX gx = (Janus.Windows.GridEX.GridEX)sender;
                frmgridxsetting f = new frmgridxsetting(gx);
                f.Show();
            }
        }

        private void dg_kalaveiw2_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Pause)
            {
                CYVELIN.myclass.s.remove_gridex_sorts(dg_kalaveiw2);
            }
            if (e.KeyCode == System.Windows.Forms.Keys.Right)
            {
                tbc_view.SelectedIndex = 0;
                dg_sanadview.Focus();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.Left)
            {
                tbc_view.SelectedIndex = 2;
                dg_bankview.Focus();
            }
            if (dg_kalaveiw2.Row < 0) return;
            int id_fkl;
            if (e.KeyCode==System.Windows.Forms.Keys.F5)
            {
                id_fkl = Convert.ToInt32(dg_kalaveiw2.GetValue("id").ToString());
                list_lot m2 = new list_lot(id_fkl);
                CYVELIN.myclass.s.showf_showdialog(m2);
                m2.Dispose();
            }

            if (e.KeyCode == System.Windows.Forms.Keys.F2)
            {
                id_fkl = Convert.ToInt32(dg_kalaveiw2.GetValue("id").ToString());
                int pid = Convert.ToInt32(CYVELIN.mainclass.DLookup("mainid", "mainfprc", "id=" + id_fkl));
                chprice frm = new chprice(pid);
               CYVELIN.myclass.s.showf_showdialog(frm);
                frm.Dispose();
            }

        }

        private void btn_help_Click(object sender, System.EventArgs e)
        {
            helpsaba.show(this);
        }

        private void view_SizeChanged(object sender, System.EventArgs e)
        {

        }

        private void view_ResizeEnd(object sender, System.EventArgs e)
        {
           
        }

        private void panel1_LocationChanged(object sender, System.EventArgs e)
        {
            tbc_view.Width = this.Width - 25;
            tbc_view.Height = panel1.Top - 10;
        }

        private void view_Resize(object sender, System.EventArgs e)
        {
            ResumeLayout();
        }

        private void dg_kalaveiw2_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                frmgridxsetting f = new frmgridxsetting(dg_kalaveiw2);
                f.Show();
            }
        }



        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
