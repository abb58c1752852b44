namespace CYVELIN
{
    public partial class setprog : orginal1
    {
        private void A5tb_wyadkala_Enter(object sender, System.EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void A5tb_wnamkala_Leave(object sender, System.EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void A5tb_wbox_Leave(object sender, System.EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void A5tb_wnumbtxt_Leave(object sender, System.EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void A5tb_wkol_Leave(object sender, System.EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void A5tb_wjoz_Leave(object sender, System.EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void A5tb_onamkala_Leave(object sender, System.EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        
        private void A5tb_obox_Leave(object sender, System.EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void A5tb_onumbtxt_Leave(object sender, System.EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void A5tb_okol_Leave(object sender, System.EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void A5tb_ojoz_Leave(object sender, System.EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void A5tb_wunit_Leave(object sender, System.EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void A5tb_wfjoz_Leave(object sender, System.EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void A5tb_wfkol_Leave(object sender, System.EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void A5tb_wavma_Leave(object sender, System.EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void A5tb_wptk_Leave(object sender, System.EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void A5tb_wtakh_Leave(object sender, System.EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void A5tb_wfbox_Leave(object sender, System.EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void A5tb_ounit_Leave(object sender, System.EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void A5tb_ofjoz_Leave(object sender, System.EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void A5tb_ofkol_Leave(object sender, System.EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void A5tb_oavma_Leave(object sender, System.EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void A5tb_optk_Leave(object sender, System.EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void A5tb_otakh_Leave(object sender, System.EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void A5tb_ofbox_Leave(object sender, System.EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void A5tb_wmabkol_Leave(object sender, System.EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void A5tb_weuprice_Leave(object sender, System.EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void A5tb_wyadkala_Leave(object sender, System.EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void A5tb_omabkol_Leave(object sender, System.EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void A5tb_oeuprice_Leave(object sender, System.EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void A5tb_oyadkala_Leave(object sender, System.EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }





        private void A5nupd_sizeftxt_Leave(object sender, System.EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void A5nupd_sizefnumber_Leave(object sender, System.EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void A5cmb_factorType_Leave(object sender, System.EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void btn_help_Click(object sender, System.EventArgs e)
        {
            helpsaba.show(this);
        }

        private void setprog_Resize(object sender, System.EventArgs e)
        {
            this.ResumeLayout();
        }

        private void chb_gfs51_CheckedChanged(object sender, System.EventArgs e)
        {

        }

        private void chb_gfs67_CheckedChanged(object sender, System.EventArgs e)
        {
            if (chb_gfs67.Checked)
            {
                lbl_limitnmb.Visible = true;
                tb_limitnumb.Visible = true;
            }
            else
            {
                lbl_limitnmb.Visible = false;
                tb_limitnumb.Visible = false;
            }
        }

        private void uiTabPage2_Click(object sender, System.EventArgs e)
        {

        }

        private void cf1_CheckedChanged(object sender, System.EventArgs e)
        {

        }

        private void cf2_CheckedChanged(object sender, System.EventArgs e)
        {

        }

        private void cf3_CheckedChanged(object sender, System.EventArgs e)
        {

        }

        private void cf4_CheckedChanged(object sender, System.EventArgs e)
        {

        }

        private void cf5_CheckedChanged(object sender, System.EventArgs e)
        {

        }

        private void cf6_CheckedChanged(object sender, System.EventArgs e)
        {

        }

        private void cf7_CheckedChanged(object sender, System.EventArgs e)
        {

        }

        private void cf8_CheckedChanged(object sender, System.EventArgs e)
        {

        }

        private void cf9_CheckedChanged(object sender, System.EventArgs e)
        {

        }

        private void cf10_CheckedChanged(object sender, System.EventArgs e)
        {

        }


        private void cb_f1_SelectedValueChanged(object sender, System.EventArgs e)
        {

        }

        private void cb_f1_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (cb_f1.SelectedIndex > 0)
            {
                tb_onvan1.Enabled = true;
                cb_type1.Enabled = true;
                c_req1.Enabled = true;
            }
            else
            {
                tb_onvan1.Enabled = false;
                cb_type1.Enabled = false;
                c_req1.Enabled = false;
            }
        }

        private void cb_f2_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (cb_f2.SelectedIndex > 0)
            {
                tb_onvan2.Enabled = true;
                cb_type2.Enabled = true;
                c_req2.Enabled = true;
            }
            else
            {
                tb_onvan2.Enabled = false;
                cb_type2.Enabled = false;
                c_req2.Enabled = false;
            }
        }

        private void cb_f3_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (cb_f3.SelectedIndex > 0)
            {
                tb_onvan3.Enabled = true;
                cb_type3.Enabled = true;
                c_req3.Enabled = true;
            }
            else
            {
                tb_onvan3.Enabled = false;
                cb_type3.Enabled = false;
                c_req3.Enabled = false;
            }
        }

        private void cb_f4_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (cb_f4.SelectedIndex > 0)
            {
                tb_onvan4.Enabled = true;
                cb_type4.Enabled = true;
                c_req4.Enabled = true;
            }
            else
            {
                tb_onvan4.Enabled = false;
                cb_type4.Enabled = false;
                c_req4.Enabled = false;
            }
        }

        private void cb_f5_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (cb_f5.SelectedIndex > 0)
            {
                tb_onvan5.Enabled = true;
                cb_type5.Enabled = true;
                c_req5.Enabled = true;
            }
            else
            {
                tb_onvan5.Enabled = false;
                cb_type5.Enabled = false;
                c_req5.Enabled = false;
            }
        }

        private void cb_f6_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (cb_f6.SelectedIndex > 0)
            {
                tb_onvan6.Enabled = true;
                cb_type6.Enabled = true;
                c_req6.Enabled = true;
            }
            else
            {
                tb_onvan6.Enabled = false;
                cb_type6.Enabled = false;
                c_req6.Enabled = false;
            }
        }

        private void cb_f7_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (cb_f7.SelectedIndex > 0)
            {
                tb_onvan7.Enabled = true;
                cb_type7.Enabled = true;
                c_req7.Enabled = true;
            }
            else
            {
                tb_onvan7.Enabled = false;
                cb_type7.Enabled = false;
                c_req7.Enabled = false;
            }
        }

        private void cb_f8_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (cb_f8.SelectedIndex > 0)
            {
                tb_onvan8.Enabled = true;
                cb_type8.Enabled = true;
                c_req8.Enabled = true;
            }
            else
            {
                tb_onvan8.Enabled = false;
                cb_type8.Enabled = false;
                c_req8.Enabled = false;
            }
        }

        private void cb_f9_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (cb_f9.SelectedIndex > 0)
            {
                tb_onvan9.Enabled = true;
                cb_type9.Enabled = true;
                c_req9.Enabled = true;
            }
            else
            {
                tb_onvan9.Enabled = false;
                cb_type9.Enabled = false;
                c_req9.Enabled = false;
            }
        }

        private void cb_f10_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (cb_f10.SelectedIndex > 0)
            {
                tb_onvan10.Enabled = true;
                cb_type10.Enabled = true;
                c_req10.Enabled = true;
            }
            else
            {
                tb_onvan10.Enabled = false;
                cb_type10.Enabled = false;
                c_req10.Enabled = false;
            }
        }

        private void cb_f11_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (cb_f11.SelectedIndex > 0)
            {
                tb_onvan11.Enabled = true;
                cb_type11.Enabled = true;
                c_req11.Enabled = true;
            }
            else
            {
                tb_onvan11.Enabled = false;
                cb_type11.Enabled = false;
                c_req11.Enabled = false;
            }
        }

        private void cb_f12_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (cb_f12.SelectedIndex > 0)
            {
                tb_onvan12.Enabled = true;
                cb_type12.Enabled = true;
                c_req12.Enabled = true;
            }
            else
            {
                tb_onvan12.Enabled = false;
                cb_type12.Enabled = false;
                c_req12.Enabled = false;
            }
        }

        private void cb_f13_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (cb_f13.SelectedIndex > 0)
            {
                tb_onvan13.Enabled = true;
                cb_type13.Enabled = true;
                c_req13.Enabled = true;
            }
            else
            {
                tb_onvan13.Enabled = false;
                cb_type13.Enabled = false;
                c_req13.Enabled = false;
            }
        }

        private void cb_f14_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (cb_f14.SelectedIndex > 0)
            {
                tb_onvan14.Enabled = true;
                cb_type14.Enabled = true;
                c_req14.Enabled = true;
            }
            else
            {
                tb_onvan14.Enabled = false;
                cb_type14.Enabled = false;
                c_req14.Enabled = false;
            }
        }

        private void cb_f15_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (cb_f15.SelectedIndex > 0)
            {
                tb_onvan15.Enabled = true;
                cb_type15.Enabled = true;
                c_req15.Enabled = true;
            }
            else
            {
                tb_onvan15.Enabled = false;
                cb_type15.Enabled = false;
                c_req15.Enabled = false;
            }
        }

        private void cb_f16_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (cb_f16.SelectedIndex > 0)
            {
                tb_onvan16.Enabled = true;
                cb_type16.Enabled = true;
                c_req16.Enabled = true;
            }
            else
            {
                tb_onvan16.Enabled = false;
                cb_type16.Enabled = false;
                c_req16.Enabled = false;
            }
        }

        private void cb_f17_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (cb_f17.SelectedIndex > 0)
            {
                tb_onvan17.Enabled = true;
                cb_type17.Enabled = true;
                c_req17.Enabled = true;
            }
            else
            {
                tb_onvan17.Enabled = false;
                cb_type17.Enabled = false;
                c_req17.Enabled = false;
            }
        }

        private void cb_f18_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (cb_f18.SelectedIndex > 0)
            {
                tb_onvan18.Enabled = true;
                cb_type18.Enabled = true;
                c_req18.Enabled = true;
            }
            else
            {
                tb_onvan18.Enabled = false;
                cb_type18.Enabled = false;
                c_req18.Enabled = false;
            }
        }

        private void cb_f19_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (cb_f19.SelectedIndex > 0)
            {

                tb_onvan19.Enabled = true;
                cb_type19.Enabled = true;
                c_req19.Enabled = true;
            }
            else
            {
                tb_onvan19.Enabled = false;
                cb_type19.Enabled = false;
                c_req19.Enabled = false;
            }
        }

        private void cb_f20_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (cb_f20.SelectedIndex > 0)
            {
                tb_onvan20.Enabled = true;
                cb_type20.Enabled = true;
                c_req20.Enabled = true;
            }
            else
            {
                tb_onvan20.Enabled = false;
                cb_type20.Enabled = false;
                c_req20.Enabled = false;
            }
        }

        private void cb_f1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {

        }

        private void tb_onvan1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {

        }

        private void cb_type1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {

        }

        private void c_req1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {

        }

        private void cb_f2_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {

        }



    


        private void count_p_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Enter)
            {
                e.SuppressKeyPress = true;
            }
        }

        private void count_d_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Enter)
            {
                e.SuppressKeyPress = true;
            }
        }

        private void txtFDate_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Enter)
            {
                e.SuppressKeyPress = true;
            }
        }

        private void txtEDate_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Enter)
            {
                e.SuppressKeyPress = true;
            }
        }

        private void tb_havalnum_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Enter)
            {
                e.SuppressKeyPress = true;
            }
        }


     


        private void tb_factorp_num_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Enter)
            {
                e.SuppressKeyPress = true;
            }
        }

        private void cmb_raghsati_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Enter)
            {
                e.SuppressKeyPress = true;
            }
        }

        private void cmb_pc_name_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Enter)
            {
                e.SuppressKeyPress = true;
            }
        }

        private void cmb_base_ranking_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Enter)
            {
                e.SuppressKeyPress = true;
            }
        }

        private void num_month_ranking_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Enter)
            {
                e.SuppressKeyPress = true;
            }
        }

        private void tb_dayedit_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Enter)
            {
                e.SuppressKeyPress = true;
            }
        }

        private void tb_limitnumb_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Enter)
            {
                e.SuppressKeyPress = true;
            }
        }

        private void cb_f20_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Enter)
            {
                e.SuppressKeyPress = true;
            }
        }

        private void chb_gfs87_CheckedChanged(object sender, System.EventArgs e)
        {
            if (chb_gfs87.Checked)
            {
                lbl_limitday.Visible = true;
                tb_limitday.Visible = true;
            }
            else
            {
                lbl_limitday.Visible = false;
                tb_limitday.Visible = false;
            }
        }

        #region Windows Form Designer generated code
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

       

        #endregion
    }
}
