using System;
using System.Windows.Forms;
using Persia;
namespace CYVELIN
{
    partial class design_factor
    {
        private System.Collections.ArrayList GetPaperSources_tag(string pname)
        {
            System.Collections.ArrayList myList = new System.Collections.ArrayList();
            System.Drawing.Printing.PrinterSettings ps = new System.Drawing.Printing.PrinterSettings();
            ps.PrinterName = pname;
            foreach (System.Drawing.Printing.PaperSource pk in ps.PaperSources)
            {

                myList.Add(pk.SourceName.ToString());

            }
            return myList;
        }
        private System.Collections.ArrayList GetPaperSources_resid(string pname)
        {
            System.Collections.ArrayList myList = new System.Collections.ArrayList();
            System.Drawing.Printing.PrinterSettings ps = new System.Drawing.Printing.PrinterSettings();
            ps.PrinterName = pname;
            foreach (System.Drawing.Printing.PaperSource pk in ps.PaperSources)
            {

                myList.Add(pk.SourceName.ToString());

            }
            return myList;
        }
        private System.Collections.ArrayList GetPaperSources(string pname)
        {
            System.Collections.ArrayList myList = new System.Collections.ArrayList();
            System.Drawing.Printing.PrinterSettings ps = new System.Drawing.Printing.PrinterSettings();
            ps.PrinterName = pname;
            foreach (System.Drawing.Printing.PaperSource pk in ps.PaperSources)
            {
                myList.Add(pk.SourceName.ToString());
            }
            return myList;
        }
        private System.Collections.ArrayList GetPaperSources_factor(string pname)
        {
            System.Collections.ArrayList myList = new System.Collections.ArrayList();
            System.Drawing.Printing.PrinterSettings ps = new System.Drawing.Printing.PrinterSettings();
            ps.PrinterName = pname;
            foreach (System.Drawing.Printing.PaperSource pk in ps.PaperSources)
            {
                myList.Add(pk.SourceName.ToString());
            }
            return myList;
        }
        private void setprog_Shown(object sender, EventArgs e)
        {
            flag_load = false;
            int i = 0;
            try
            {
                i = 1;
                flag_factortype = false;
                i = 2;
                System.Data.DataSet dd = mainclass.selsql("select * from dbo.factor_type");
                i = 3;
                if (dd.Tables[0].Rows.Count > 0)
                {
                    i = 4;
                    cmb_factorType.DataSource = dd.Tables[0];
                    i = 5;
                    cmb_factorType.DisplayMember = "nam";
                    i = 6;
                    cmb_factorType.ValueMember = "id";
                }
                i = 7;
                System.Data.DataSet ddA5 = mainclass.selsql("select * from dbo.factor_type");
                i = 8;
                if (ddA5.Tables[0].Rows.Count > 0)
                {
                    i = 9;
                    A5cmb_factorType.DataSource = ddA5.Tables[0];
                    i = 10;
                    A5cmb_factorType.DisplayMember = "nam";
                    i = 11;
                    A5cmb_factorType.ValueMember = "id";
                    i = 12;
                }
                i = 13;
                dd.Dispose();
                i = 14;
                ddA5.Dispose();
               

                i = 15;
                flag_factortype = true;
                i = 16;
                System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand("design_factor", new System.Data.SqlClient.SqlConnection(mainclass.ConString()));
                i = 17;
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                i = 18;
                cmd.Parameters.AddWithValue("@st", 1);
                i = 19;
                cmd.Connection.Open();
                i = 20;
                System.Data.DataSet dss = new System.Data.DataSet();
                i = 21;
                System.Data.SqlClient.SqlDataAdapter oda = new System.Data.SqlClient.SqlDataAdapter(cmd);
                i = 22;
                oda.Fill(dss);
                i = 22;
                this.chbx_color_title.Checked = Convert.ToBoolean(dss.Tables[0].Rows[0]["pcolor_title"]);
                i = 23;
                this.chbx_pavma.Checked = Convert.ToBoolean(dss.Tables[0].Rows[0]["p_avma"]);
                i = 24;
                this.chbx_pyadkala.Checked = Convert.ToBoolean(dss.Tables[0].Rows[0]["p_yadkala"]);
                i = 25;
                this.chbx_ptakhkala.Checked = Convert.ToBoolean(dss.Tables[0].Rows[0]["p_takhkala"]);
                i = 26;
                this.chbx_pptk.Checked = Convert.ToBoolean(dss.Tables[0].Rows[0]["p_ptk"]);
                i = 27;
                this.chbx_pbox.Checked = Convert.ToBoolean(dss.Tables[0].Rows[0]["p_box"]);
                i = 28;
                this.chbx_punit.Checked = Convert.ToBoolean(dss.Tables[0].Rows[0]["p_unit"]);
                i = 29;
                this.chbx_pyad_footer.Checked = Convert.ToBoolean(dss.Tables[0].Rows[0]["p_yadnaghd"]);
                i = 30;
                this.chbx_pyad_kasr_ezafe.Checked = Convert.ToBoolean(dss.Tables[0].Rows[0]["p_yadke"]);
                i = 31;
                this.chbx_pvnam_title.Checked = Convert.ToBoolean(dss.Tables[0].Rows[0]["p_visitornam"]);
                i = 32;
                this.chbx_active_pstimal.Checked = Convert.ToBoolean(dss.Tables[0].Rows[0]["pset_active"]);
                i = 33;
                this.chbx_peuprice.Checked = Convert.ToBoolean(dss.Tables[0].Rows[0]["p_euprice"]);
                i = 34;
                this.chbx_pnamkala.Checked = Convert.ToBoolean(dss.Tables[0].Rows[0]["p_namkala"]);
                i = 35;
                this.chbx_pfjoz.Checked = Convert.ToBoolean(dss.Tables[0].Rows[0]["p_fjoz"]);
                i = 36;
                this.chbx_pfkol.Checked = Convert.ToBoolean(dss.Tables[0].Rows[0]["p_fkol"]);
                i = 37;
                this.chbx_pfbox.Checked = Convert.ToBoolean(dss.Tables[0].Rows[0]["p_fbox"]);
                i = 38;
                this.chbx_pmabkol.Checked = Convert.ToBoolean(dss.Tables[0].Rows[0]["p_mabkol"]);
                i = 39;
                this.tb_wavma.Text = mainclass.Nz(dss.Tables[0].Rows[0]["w_avma"].ToString(), "0");
                i = 40;
                this.tb_wyadkala.Text = mainclass.Nz(dss.Tables[0].Rows[0]["w_yadkala"].ToString(), "0");
                i = 41;
                this.tb_wtakh.Text = mainclass.Nz(dss.Tables[0].Rows[0]["w_takhkala"].ToString(), "0");
                i = 42;
                this.tb_wptk.Text = mainclass.Nz(dss.Tables[0].Rows[0]["w_ptk"].ToString(), "0");
                i = 43;
                this.tb_wbox.Text = mainclass.Nz(dss.Tables[0].Rows[0]["w_box"].ToString(), "0");
                i = 44;
                this.tb_wunit.Text = mainclass.Nz(dss.Tables[0].Rows[0]["w_unit"].ToString(), "0");
                i = 45;
                this.tb_wnumbtxt.Text = mainclass.Nz(dss.Tables[0].Rows[0]["w_numbtxt"].ToString(), "0");
                i = 46;
                this.tb_wjoz.Text = mainclass.Nz(dss.Tables[0].Rows[0]["w_numbjoz"].ToString(), "0");
                i = 47;
                this.tb_wkol.Text = mainclass.Nz(dss.Tables[0].Rows[0]["w_numbkol"].ToString(), "0");
                i = 48;
                this.tb_weuprice.Text = mainclass.Nz(dss.Tables[0].Rows[0]["w_euprice"].ToString(), "0");
                i = 49;
                this.tb_wnamkala.Text = mainclass.Nz(dss.Tables[0].Rows[0]["w_namkala"].ToString(), "0"); 
                i = 50;
                this.tb_wfjoz.Text = mainclass.Nz(dss.Tables[0].Rows[0]["w_fjoz"].ToString(), "0");
                i = 51;
                this.tb_wfkol.Text = mainclass.Nz(dss.Tables[0].Rows[0]["w_fkol"].ToString(), "0");
                i = 52;
                this.tb_wfbox.Text = mainclass.Nz(dss.Tables[0].Rows[0]["w_fbox"].ToString(), "0");
                i = 53;
                this.tb_wmabkol.Text = mainclass.Nz(dss.Tables[0].Rows[0]["w_mabkol"].ToString(), "0");
                i = 54;
                tb_oavma.Value = Convert.ToDecimal(mainclass.Nz(dss.Tables[0].Rows[0]["or_avma"].ToString(), "0"));
                i = 55;
                tb_oyadkala.Value = Convert.ToDecimal(mainclass.Nz(dss.Tables[0].Rows[0]["or_yadkala"].ToString(), "0"));
                i = 56;
                tb_otakh.Value = Convert.ToDecimal(mainclass.Nz(dss.Tables[0].Rows[0]["or_takhkala"].ToString(), "0"));
                i = 57;
                tb_optk.Value = Convert.ToDecimal(mainclass.Nz(dss.Tables[0].Rows[0]["or_ptk"].ToString(), "0"));
                i = 58;
                tb_obox.Value = Convert.ToDecimal(mainclass.Nz(dss.Tables[0].Rows[0]["or_box"].ToString(), "0"));
                i = 59;
                tb_ounit.Value = Convert.ToDecimal(mainclass.Nz(dss.Tables[0].Rows[0]["or_unit"].ToString(), "0"));
                i = 60;
                tb_onumbtxt.Value = Convert.ToDecimal(mainclass.Nz(dss.Tables[0].Rows[0]["or_numbtxt"].ToString(), "0"));
                i = 61;
                tb_ojoz.Value = Convert.ToDecimal(mainclass.Nz(dss.Tables[0].Rows[0]["or_numbjoz"].ToString(), "0"));
                i = 62;
                tb_okol.Value = Convert.ToDecimal(mainclass.Nz(dss.Tables[0].Rows[0]["or_numbkol"].ToString(), "0"));
                i = 63;
                tb_oeuprice.Value = Convert.ToDecimal(mainclass.Nz(dss.Tables[0].Rows[0]["or_euprice"].ToString(), "0"));
                i = 64;
                tb_onamkala.Value = Convert.ToDecimal(mainclass.Nz(dss.Tables[0].Rows[0]["or_namkala"].ToString(), "0"));
                i = 65;
                tb_ofjoz.Value = Convert.ToDecimal(mainclass.Nz(dss.Tables[0].Rows[0]["or_fjoz"].ToString(), "0"));
                i = 66;
                tb_ofkol.Value = Convert.ToDecimal(mainclass.Nz(dss.Tables[0].Rows[0]["or_fkol"].ToString(), "0"));
                i = 67;
                tb_ofbox.Value = Convert.ToDecimal(mainclass.Nz(dss.Tables[0].Rows[0]["or_fbox"].ToString(), "0"));
                i = 68;
                tb_omabkol.Value = Convert.ToDecimal(mainclass.Nz(dss.Tables[0].Rows[0]["or_mabkol"].ToString(), "0"));
                i = 69;
                nupd_sizeftxt.Value = Convert.ToDecimal(mainclass.Nz(dss.Tables[0].Rows[0]["gfs28"].ToString(), "0"));
                i = 70;
                nupd_sizefnumber.Value = Convert.ToDecimal(mainclass.Nz(dss.Tables[0].Rows[0]["gfs29"].ToString(), "0"));
                i = 71;
                if (Convert.ToInt32(mainclass.Nz(dss.Tables[0].Rows[0]["p_numbtxt"].ToString(), "0")) == 1)
                {
                    i = 72;
                    rd_pnumbtxt.Checked = true;
                }
                else if (Convert.ToInt32(mainclass.Nz(dss.Tables[0].Rows[0]["p_numbtxt"].ToString(), "0")) == 0)
                {
                    i = 73;
                    rd_pnumb_jozkol.Checked = true;
                }



                A5chbx_color_title.Checked = Convert.ToBoolean(dss.Tables[0].Rows[0]["A5pcolor_title"]);
                
                A5chbx_pavma.Checked = Convert.ToBoolean(dss.Tables[0].Rows[0]["A5p_avma"]);
                
                A5chbx_pyadkala.Checked = Convert.ToBoolean(dss.Tables[0].Rows[0]["A5p_yadkala"]);
                
                A5chbx_ptakhkala.Checked = Convert.ToBoolean(dss.Tables[0].Rows[0]["A5p_takhkala"]);
                
                A5chbx_pptk.Checked = Convert.ToBoolean(dss.Tables[0].Rows[0]["A5p_ptk"]);
                
                A5chbx_pbox.Checked = Convert.ToBoolean(dss.Tables[0].Rows[0]["A5p_box"]);
                
                A5chbx_punit.Checked = Convert.ToBoolean(dss.Tables[0].Rows[0]["A5p_unit"]);
                
                A5chbx_pyad_footer.Checked = Convert.ToBoolean(dss.Tables[0].Rows[0]["A5p_yadnaghd"]);
                
                A5chbx_pyad_kasr_ezafe.Checked = Convert.ToBoolean(dss.Tables[0].Rows[0]["A5p_yadke"]);
                
                A5chbx_pvnam_title.Checked = Convert.ToBoolean(dss.Tables[0].Rows[0]["A5p_visitornam"]);
                
                A5chbx_active_pstimal.Checked = Convert.ToBoolean(dss.Tables[0].Rows[0]["A5pset_active"]);
               
                A5chbx_peuprice.Checked = Convert.ToBoolean(dss.Tables[0].Rows[0]["A5p_euprice"]);
                
                A5chbx_pnamkala.Checked = Convert.ToBoolean(dss.Tables[0].Rows[0]["A5p_namkala"]);
                
                A5chbx_pfjoz.Checked = Convert.ToBoolean(dss.Tables[0].Rows[0]["A5p_fjoz"]);
                
                A5chbx_pfkol.Checked = Convert.ToBoolean(dss.Tables[0].Rows[0]["A5p_fkol"]);
                
                A5chbx_pfbox.Checked = Convert.ToBoolean(dss.Tables[0].Rows[0]["A5p_fbox"]);
                
                A5chbx_pmabkol.Checked = Convert.ToBoolean(dss.Tables[0].Rows[0]["A5p_mabkol"]);
                
                A5tb_wavma.Text = mainclass.Nz(dss.Tables[0].Rows[0]["A5w_avma"].ToString(), "0");
                
                A5tb_wyadkala.Text = mainclass.Nz(dss.Tables[0].Rows[0]["A5w_yadkala"].ToString(), "0");
                
                A5tb_wtakh.Text = mainclass.Nz(dss.Tables[0].Rows[0]["A5w_takhkala"].ToString(), "0");
                
                A5tb_wptk.Text = mainclass.Nz(dss.Tables[0].Rows[0]["A5w_ptk"].ToString(), "0");
                
                A5tb_wbox.Text = mainclass.Nz(dss.Tables[0].Rows[0]["A5w_box"].ToString(), "0");
                
                A5tb_wunit.Text = mainclass.Nz(dss.Tables[0].Rows[0]["A5w_unit"].ToString(), "0");
                
                A5tb_wnumbtxt.Text = mainclass.Nz(dss.Tables[0].Rows[0]["A5w_numbtxt"].ToString(), "0");
                
                A5tb_wjoz.Text = mainclass.Nz(dss.Tables[0].Rows[0]["A5w_numbjoz"].ToString(), "0");
                
                A5tb_wkol.Text = mainclass.Nz(dss.Tables[0].Rows[0]["A5w_numbkol"].ToString(), "0");
                
                A5tb_weuprice.Text = mainclass.Nz(dss.Tables[0].Rows[0]["A5w_euprice"].ToString(), "0");
                
                A5tb_wnamkala.Text = mainclass.Nz(dss.Tables[0].Rows[0]["A5w_namkala"].ToString(), "0");

                A5tb_wfjoz.Text = mainclass.Nz(dss.Tables[0].Rows[0]["A5w_fjoz"].ToString(), "0");
                
                A5tb_wfkol.Text = mainclass.Nz(dss.Tables[0].Rows[0]["A5w_fkol"].ToString(), "0");
                
                A5tb_wfbox.Text = mainclass.Nz(dss.Tables[0].Rows[0]["A5w_fbox"].ToString(), "0");
                
                A5tb_wmabkol.Text = mainclass.Nz(dss.Tables[0].Rows[0]["A5w_mabkol"].ToString(), "0");
                
                A5tb_oavma.Value = Convert.ToDecimal(mainclass.Nz(dss.Tables[0].Rows[0]["A5or_avma"].ToString(), "0"));
                
                A5tb_oyadkala.Value = Convert.ToDecimal(mainclass.Nz(dss.Tables[0].Rows[0]["A5or_yadkala"].ToString(), "0"));
                
                A5tb_otakh.Value = Convert.ToDecimal(mainclass.Nz(dss.Tables[0].Rows[0]["A5or_takhkala"].ToString(), "0"));
                
                A5tb_optk.Value = Convert.ToDecimal(mainclass.Nz(dss.Tables[0].Rows[0]["A5or_ptk"].ToString(), "0"));
                
                A5tb_obox.Value = Convert.ToDecimal(mainclass.Nz(dss.Tables[0].Rows[0]["A5or_box"].ToString(), "0"));
                
                A5tb_ounit.Value = Convert.ToDecimal(mainclass.Nz(dss.Tables[0].Rows[0]["A5or_unit"].ToString(), "0"));
                
                A5tb_onumbtxt.Value = Convert.ToDecimal(mainclass.Nz(dss.Tables[0].Rows[0]["A5or_numbtxt"].ToString(), "0"));
                
                A5tb_ojoz.Value = Convert.ToDecimal(mainclass.Nz(dss.Tables[0].Rows[0]["A5or_numbjoz"].ToString(), "0"));
                
                A5tb_okol.Value = Convert.ToDecimal(mainclass.Nz(dss.Tables[0].Rows[0]["A5or_numbkol"].ToString(), "0"));
                
                A5tb_oeuprice.Value = Convert.ToDecimal(mainclass.Nz(dss.Tables[0].Rows[0]["A5or_euprice"].ToString(), "0"));
                
                A5tb_onamkala.Value = Convert.ToDecimal(mainclass.Nz(dss.Tables[0].Rows[0]["A5or_namkala"].ToString(), "0"));

                A5tb_ofjoz.Value = Convert.ToDecimal(mainclass.Nz(dss.Tables[0].Rows[0]["A5or_fjoz"].ToString(), "0"));
                
                A5tb_ofkol.Value = Convert.ToDecimal(mainclass.Nz(dss.Tables[0].Rows[0]["A5or_fkol"].ToString(), "0"));
                
                A5tb_ofbox.Value = Convert.ToDecimal(mainclass.Nz(dss.Tables[0].Rows[0]["A5or_fbox"].ToString(), "0"));
                
                A5tb_omabkol.Value = Convert.ToDecimal(mainclass.Nz(dss.Tables[0].Rows[0]["A5or_mabkol"].ToString(), "0"));
                
                A5nupd_sizeftxt.Value = Convert.ToDecimal(mainclass.Nz(dss.Tables[0].Rows[0]["A5nupd_sizeftxt"].ToString(), "0"));
                
                A5nupd_sizefnumber.Value = Convert.ToDecimal(mainclass.Nz(dss.Tables[0].Rows[0]["A5nupd_sizefnumber"].ToString(), "0"));

                if (Convert.ToInt32(mainclass.Nz(dss.Tables[0].Rows[0]["A5p_numbtxt"].ToString(), "0")) == 1)
                {

                    A5rd_pnumbtxt.Checked = true;


                }
                else if (Convert.ToInt32(mainclass.Nz(dss.Tables[0].Rows[0]["A5p_numbtxt"].ToString(), "0")) == 0)
                {

                    A5rd_pnumb_jozkol.Checked = true;

                }
                
                this.cmb_factorType.SelectedValue = Convert.ToInt32(mainclass.DLookup("gfs10", "userseting", ""));
            }
            catch (System.Data.SqlClient.SqlException ee)
            {
                System.Windows.Forms.MessageBox.Show(i.ToString());
                System.Windows.Forms.MessageBox.Show(extention.setlenformsg(ee.Message), "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "usersettings", extention.setlenformsg(ee.Message), "1");
            }
            catch (Exception ert)
            {
                System.Windows.Forms.MessageBox.Show(i.ToString());
                System.Windows.Forms.MessageBox.Show(extention.setlenformsg(ert.Message), "صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "no_sp,setprog_shown()", extention.setlenformsg(ert.Message), "");
            }
            try
            {
                i = 74;
                chbx_active_pstimal_CheckedChanged(sender, e);
                i = 75;
                cmb_factorType_SelectedValueChanged(sender, e);
                i = 76;
                flag_load = true;
            }
            catch (Exception)
            {
                System.Windows.Forms.MessageBox.Show(i.ToString());
            }
        }

        private void bt_sabt_Enter(object sender, EventArgs e)
        {
            myclass.s.btn_e(bt_sabt);
        }

        private void bt_sabt_Leave(object sender, EventArgs e)
        {
            myclass.s.btn_l(bt_sabt);
        }

        private void bt_exit_Enter(object sender, EventArgs e)
        {
            myclass.s.btn_e(bt_exit);
        }

        private void bt_exit_Leave(object sender, EventArgs e)
        {
            myclass.s.btn_l(bt_exit);
        }

        private void setprog_Load(object sender, EventArgs e)
        {
            myclass.s.frm_load(this);
            if (globalvarable.active_lot == 1)
            {
                this.chbx_pfkol.Text = "چاپ لات نامبر";
                this.A5chbx_pfkol.Text = "چاپ لات نامبر";
            }
        }

        private void setprog_Leave(object sender, EventArgs e)
        {
        }

        private void koliset_SelectedTabChanged(object sender, Janus.Windows.UI.Tab.TabEventArgs e)
        {

        }

        private void chbx_comp_CheckedChanged(object sender, EventArgs e)
        {
            if (chbx_comp.Checked) gbx_comp.Enabled = true;
            else gbx_comp.Enabled = false;
        }

        private void chbx_pricview_fpage_CheckedChanged(object sender, EventArgs e)
        {
             
        }

        private void chbx_msg_fpage_CheckedChanged(object sender, EventArgs e)
        {
             
        }

        private void chbx_msg_numb_CheckedChanged(object sender, EventArgs e)
        {
             
        }

        private void chbx_msg_ppage_CheckedChanged(object sender, EventArgs e)
        {
             
        }

        private void uiTabPage3_Click(object sender, EventArgs e)
        {

        }

        private void setprog_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5)
            {
                showreport();
                showreportA5();
            }
            if (e.KeyCode == Keys.Escape) this.Close();
        }

    }
}
