using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace CYVELIN
{
    public class reportprc_group : global::CYVELIN.orginal1
    {    
        private string title1;
        private string title2;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox1;
        private System.Windows.Forms.Label label4;
        private Janus.Windows.GridEX.EditControls.EditBox tb_ta;
        private System.Windows.Forms.Label label3;
        private Janus.Windows.GridEX.EditControls.EditBox tb_azdat;
        private Janus.Windows.GridEX.GridEX dg_listreportprc_gr;
        private bool shiftState = false;
        private Janus.Windows.EditControls.UIButton bt_exit;
        private System.Windows.Forms.TextBox st;
        private System.Windows.Forms.Label label17;
        private Janus.Windows.EditControls.UIGroupBox panel2;
        private Janus.Windows.EditControls.UIComboBox cmb_filternam;
        private Janus.Windows.EditControls.UIButton uiButton1;
        private Janus.Windows.EditControls.UIButton btn_send;
        private System.Windows.Forms.Label label18;
        public Janus.Windows.GridEX.GridEX dg_tmpgroup;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox2;
        private Janus.Windows.EditControls.UIButton btn_vewreport;
        public Janus.Windows.GridEX.GridEX dg_tmpcond;
        private Janus.Windows.EditControls.UIButton btn_nosel;
        private Janus.Windows.EditControls.UIButton btn_selall;
        private System.Windows.Forms.TextBox tb_search_filter;
        private Janus.Windows.EditControls.UIButton bt_print;
        private System.Windows.Forms.PrintPreviewDialog prntprewdialog = new System.Windows.Forms.PrintPreviewDialog();
        private Janus.Windows.GridEX.GridEXPrintDocument gridexprintdoc = new Janus.Windows.GridEX.GridEXPrintDocument();
        private bool flag = false;
        private string sstr="";
        private bool flag_dgroup = false;
        private bool flag_dgcond=false;
        private int shiftstate ;
        private System.ComponentModel.IContainer components = null;

        private void select_list(string instxt, string seltxt)
        {
           
            string wh1 = "";
            wh1 = instxt + "   " + seltxt;
            mainclass.runsql("truncate table tmpreportprc_group");
            mainclass.runsql(wh1);
            fill_dgprcgroup();
            return;
        }


        public reportprc_group()
        {
            InitializeComponent();
        }
        private void fill_dgprcgroup()
        {
            System.Data.DataSet ds1 = new System.Data.DataSet();

            System.Data.SqlClient.SqlConnection con = new System.Data.SqlClient.SqlConnection(mainclass.ConString());
            try
            {

                System.Data.SqlClient.SqlCommand cmd = con.CreateCommand();
                con.Open();




                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.CommandText = "reportprc_group_sp";
                cmd.Parameters.AddWithValue("@st", 9);



               
                System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter(cmd);
                ds1.Clear();
                da.Fill(ds1);
            }
            catch (System.Data.SqlClient.SqlException exc)
            {
                System.Windows.Forms.MessageBox.Show(exc.Message.setlenformsg(), "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "no_sp,reportprc_group_sp()", exc.Message.setlenformsg(),"9");
                
            }
            catch (Exception exc1)
            {
                run_sp.set_exception_log(this.Name, "no_sp,select_list()", exc1.Message.setlenformsg(), "");
               
            }

            dg_listreportprc_gr.DataSource = ds1.Tables[0];
            ds1.Dispose();

        }

        private void bt_exit_Click(object sender, EventArgs e)
        {

            this.Close();
        }

        private void reportprc_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case System.Windows.Forms.Keys.Escape:
                    this.Close();
                    break;

                case System.Windows.Forms.Keys.Enter:
                    SendKeys.Send("{tab}");
                    break;


                case System.Windows.Forms.Keys.F5:
                    this.btn_vewreport_Click(sender, e);
                    break;
                    
            }
            if (e.Shift)
                shiftState = true;
          
        }

        private void reportprc_Shown(object sender, EventArgs e)
        {
           
        }







        private System.Data.DataSet sel_conditions()
        {
            System.Data.DataSet ds1 = new System.Data.DataSet();
            System.Data.SqlClient.SqlConnection con = new System.Data.SqlClient.SqlConnection(mainclass.ConString());
            try
            {

                System.Data.SqlClient.SqlCommand cmd = con.CreateCommand();
                con.Open();
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.CommandText = "reportprc_group_sp";
                cmd.Parameters.AddWithValue("@st", 6);

                System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter(cmd);
                ds1.Clear();
                da.Fill(ds1);
                return (ds1);
            }
            catch (System.Data.SqlClient.SqlException exc)
            {
                System.Windows.Forms.MessageBox.Show(exc.Message.setlenformsg(), "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "no_sp,reportprc_group_sp()", exc.Message.setlenformsg(), "6");

            }
            catch (Exception exc1)
            {
                run_sp.set_exception_log(this.Name, "no_sp,sel_conditions()", exc1.Message.setlenformsg(), "");
               
            }

            return ds1;
            
        }
        private System.Data.DataSet sel_count_cond(int idcondi)
        {
            System.Data.DataSet ds1 = new System.Data.DataSet();
            System.Data.SqlClient.SqlConnection con = new System.Data.SqlClient.SqlConnection(mainclass.ConString());
            try
            {

                System.Data.SqlClient.SqlCommand cmd = con.CreateCommand();
                con.Open();
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.CommandText = "reportprc_group_sp";
                cmd.Parameters.AddWithValue("@st", 7);
                cmd.Parameters.AddWithValue("@idcmb", idcondi);
                System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter(cmd);
                ds1.Clear();
                da.Fill(ds1);
                return (ds1);
            }
            catch (System.Data.SqlClient.SqlException exc)
            {
                System.Windows.Forms.MessageBox.Show(exc.Message.setlenformsg(), "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "no_sp,reportprc_group_sp()", exc.Message.setlenformsg(), "7");

            }
            catch (Exception exc1)
            {
                run_sp.set_exception_log(this.Name, "no_sp,sel_count_cond()", exc1.Message.setlenformsg(), "");
               
            }

            return ds1;

        }

        private void selsql()
        {
            string wh = "";
            string wh_dat = "";
            #region bar asase date
            if (!string.IsNullOrEmpty(tb_azdat.Text)) //date_s
            {
                if (!main.isdatep(main.machdate(tb_azdat.Text.Trim())))
                {
                    System.Windows.Forms.MessageBox.Show("این تاریخ معتبر نیست", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                    tb_azdat.Focus();
                    return;
                }
                else
                {
                    if (main.isdatep(main.machdate(tb_azdat.Text.Trim())))
                        wh_dat = "(dat >= '" + mainclass.ToSmalMiladiDate(tb_azdat.Text.Trim()) + "')";


                }
            }
            if (!string.IsNullOrEmpty(tb_ta.Text)) //date_e
            {
                if (!main.isdatep(main.machdate(tb_ta.Text.Trim())))
                {
                    System.Windows.Forms.MessageBox.Show("این تاریخ معتبر نیست", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                    tb_ta.Focus();
                    return;
                }
                else
                {
                    if (main.isdatep(main.machdate(tb_ta.Text.Trim())))
                    {
                        if (wh_dat.Length == 0)
                            wh_dat = "(dat <= '" + mainclass.ToSmalMiladiDate(tb_ta.Text.Trim()) + "')";
                        else
                            wh_dat = wh_dat + " and (dat <= '" + mainclass.ToSmalMiladiDate(tb_ta.Text.Trim()) + "')";

                    }
                }
            }


            #endregion
            
                        bool falg_zero = false;
                        System.Data.DataSet dt_cond = sel_conditions();
                        int cmb_times = 0;
                        if (dt_cond.Tables[1].Rows.Count > 0)
                        {
                            cmb_times = Convert.ToInt32(dt_cond.Tables[1].Rows[0]["c_group"]);//تعداد دسته بندی

                        }
                        #region sakhte param moshtarak   

                        for (int i = 0; i < dt_cond.Tables[0].Rows.Count; i++)
                        {
                            //بدست آوردن شناسه فیلتر  
                            int cmb_idcondi = Convert.ToInt32(dt_cond.Tables[0].Rows[i]["id"]);

                            //بدست اوردن فغال بودن روی گزینه همه اساسی 
                            int chk_zero = Convert.ToInt32(dt_cond.Tables[0].Rows[i]["chk_zero"]);

                            //بدست اوردن متن مورد نظر 
                            string cmb_sqltxt = mainclass.Nz(dt_cond.Tables[0].Rows[i]["fnam"].ToString(), "");

                            //بدست آوردن تعداد انتخاب شده با شناسه فیلتر
                            System.Data.DataSet dt_count_sel = sel_count_cond(cmb_idcondi);
                            int intcount = 0;
                            int intcount_all = 0;
                            intcount = Convert.ToInt32(dt_count_sel.Tables[0].Rows[0]["c_sel"]);
                            intcount_all = Convert.ToInt32(dt_count_sel.Tables[1].Rows[0]["c_all"]);
                            if (intcount == 0)
                            {
                                if (chk_zero == 1)
                                {
                                    falg_zero = true;
                                    wh = "";
                                    break;
                                }
                            }
                            else
                            {
                                if (intcount != intcount_all)
                                {
                                    if (wh.Length == 0)
                                    {
                                        wh = " (" + cmb_sqltxt + " in (select idnam from tmpcondition where sel=1 and idcmb="
                                            + cmb_idcondi + "))";
                                    }
                                    else
                                    {
                                        wh = wh + " and (" + cmb_sqltxt + " in (select idnam from tmpcondition where sel=1 and  idcmb="
                                            + cmb_idcondi + "))";

                                    }
                                }


                            }



                        }

                        #endregion


            #region sakhte parametre hay eakhtesasi
            if (!falg_zero)
            {
                string wh_sql = "";//mabsol
                string wh1 = "";//selectsql
                string wh3d_gr = "";//GroupByClause

                wh_sql = "select isnull(sum(mabf*numbf),0),isnull(sum(mabmf*numbmf),0),isnull(sum(numbf/box),0),isnull(sum(numbmf/box),0)";
                string sql_fname = "INSERT INTO tmpreportprc_group(sumf,summf,numbf,numbmf";
                if (cmb_times > 0)//تعداد دسته بندی انتخاب شده
                {
                    #region dastebandi eayne

                    #region parametr_gh

                    for (int i = 0; i < dg_tmpgroup.RowCount; i++)
                    {
                        if (Convert.ToInt32(dg_tmpgroup.GetRow(i).Cells["sel"].Value) == 1)
                        {
                            wh_sql = wh_sql + ",isnull(" + dg_tmpgroup.GetRow(i).Cells["sqltxt"].Value.ToString() + ",0)";
                            sql_fname = sql_fname  + "," + dg_tmpgroup.GetRow(i).Cells["sqltxt"].Value.ToString() ;
                            #region sakhte whre
                            if (wh3d_gr.Trim().Length == 0)
                                wh3d_gr = "   group by  " + dg_tmpgroup.GetRow(i).Cells["sqltxt"].Value.ToString();
                            else
                                wh3d_gr = wh3d_gr + "," + dg_tmpgroup.GetRow(i).Cells["sqltxt"].Value.ToString();
                            #endregion


                        }
                    }
                    #endregion


                    #endregion


                        if (wh.Length > 0)
                        {
                            wh1 = wh_sql + "   from  mainfprc_prcgroup_v  where (" + wh + ")  and  " + wh_dat + wh3d_gr;

                            
                        }
                        else { wh1 = wh_sql + "   from  mainfprc_prcgroup_v  where  " + wh_dat + wh3d_gr;}
                        sql_fname = sql_fname  + ")";

                        select_list(sql_fname, wh1);


                    }
                else
                {
                    if (wh.Length > 0)
                    {
                        wh1 = wh_sql + "   from  mainfprc_prcgroup_v  where (" + wh + ")  and  " + wh_dat;
                    }
                    else { wh1 = wh_sql + "   from  mainfprc_prcgroup_v  where  " + wh_dat; }
                    sql_fname = sql_fname + ")";
                    select_list(sql_fname, wh1);

                    
                 
                }






                #endregion

                
                 
                
            }
            else
            {
                mainclass.runsql("truncate table tmpreportprc_group");
                fill_dgprcgroup();
            }

            return;
            
        }


        private void tb_azdat_KeyPress(object sender, KeyPressEventArgs e)
        {

        }
        private void tb_azdat_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            if (string.IsNullOrEmpty(this.tb_azdat.Text))
            {
                System.Windows.Forms.MessageBox.Show("لطفا تاریخ را وارد کنید", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                this.tb_azdat.Focus();
            }
            else
            {
                if (mainclass.chk_date_janus(this.tb_azdat))
                {
                }

                myclass.s.tb_l(tb_azdat);

            }

        }
        private void tb_ta_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            if (string.IsNullOrEmpty(this.tb_ta.Text))
            {
                this.tb_ta.Text = mainclass.ShamsiDateNow();
            }
            if (mainclass.chk_date_janus(this.tb_ta))
            {
            }
            myclass.s.tb_l(tb_ta);

        }
        private void tb_azdat_TextChanged(object sender, EventArgs e)
        {
            this.st.Text="1";
        }
        private void tb_ta_TextChanged(object sender, EventArgs e)
        {
            this.st.Text = "1";
        }
        
        private void tb_azfa_TextChanged(object sender, EventArgs e)
        {
            this.st.Text = "1";
        }
        private void tb_tafa_TextChanged(object sender, EventArgs e)
        {
            this.st.Text = "1";
        }
        
        private void mcb_kala_TextChanged(object sender, EventArgs e)
        {
            this.st.Text = "1";
        }
        private void mcb_anbar_TextChanged(object sender, EventArgs e)
        {
            st.Text = "1";
        }
        private void mcb_nam_TextChanged(object sender, EventArgs e)
        {
            this.st.Text = "1";
        }
        private void mcb_hazine_TextChanged(object sender, EventArgs e)
        {
            this.st.Text = "1";
        }
        private void dg_list_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Delete && dg_listreportprc_gr.CurrentColumn != null)
            {
                this.dg_listreportprc_gr.CurrentColumn.Visible = false;
            }
            if (e.KeyCode == System.Windows.Forms.Keys.Pause)
                myclass.s.remove_gridex_sorts(this.dg_listreportprc_gr);
        }

        private void bt_exit_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Right)
            {
                this.dg_listreportprc_gr.Focus();
                e.IsInputKey = true;
            }
        }

        private void bt_print_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            
        }

        private void st_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            
        }


        private void bt_printmoshtari_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
             if (e.Shift)
            {

                shiftstate = 1;
            }
            
                 if (e.KeyCode == System.Windows.Forms.Keys.Left)
            {

                    this.tb_azdat.Focus();
                    e.IsInputKey = true;
                
            }
            
        }

        public void fill_dgfilter()
        {
            int idvorod = 0;
             DataSet ds = new DataSet();
            if (string.IsNullOrEmpty(this.tb_search_filter.Text)) this.tb_search_filter.Text = "%%";
            if (this.cmb_filternam.SelectedIndex != -1)
                idvorod = Convert.ToInt32(cmb_filternam.SelectedValue);
            else
                idvorod = 0;
            try
            {
                SqlCommand cmd = new SqlCommand("reportprc_group_sp", mainclass.ConnectionString());
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", 2);
                cmd.Parameters.AddWithValue("@sstr", this.tb_search_filter.Text);
                cmd.Parameters.AddWithValue("@idcmb", idvorod);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                ds.Clear();
                da.Fill(ds);
                this.flag_dgcond = false;
                dg_tmpcond.DataSource = ds.Tables[0];
                this.flag_dgcond = true;
            }
            catch (SqlException exc)
            {
                System.Windows.Forms.MessageBox.Show(exc.Message.setlenformsg(), "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("run_sp", "reportprc_group_sp", exc.Message.setlenformsg(),"2");

            }
            catch (Exception exc1)
            {
                run_sp.set_exception_log("run_sp", "no_sp,fill_dgfilter()", exc1.Message.setlenformsg(), "");
               
            }
            
      
        }

        private void fill_dgtmpgroup()
        {
            System.Data.DataSet ds1 = new System.Data.DataSet();

            System.Data.SqlClient.SqlConnection con = new System.Data.SqlClient.SqlConnection(mainclass.ConString());
            try
            {

                System.Data.SqlClient.SqlCommand cmd = con.CreateCommand();
                con.Open();
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.CommandText = "reportprc_group_sp";
                cmd.Parameters.AddWithValue("@st", 3);

                System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter(cmd);
                ds1.Clear();
                da.Fill(ds1);
            }
            catch (System.Data.SqlClient.SqlException exc)
            {
                System.Windows.Forms.MessageBox.Show(exc.Message.setlenformsg(), "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "no_sp,reportprc_group_sp()", exc.Message.setlenformsg(),"3");
                

            }
            catch (Exception exc1)
            {
                run_sp.set_exception_log(this.Name, "no_sp,fill_dgtmpgroup()", exc1.Message.setlenformsg(), "");
               
            }
            this.flag_dgroup = false;
            dg_tmpgroup.DataSource = ds1.Tables[0];
            this.flag_dgroup = true;

        }


        private void fill_information(int stload)
        {
            System.Data.DataSet ds1 = new System.Data.DataSet();

            System.Data.SqlClient.SqlConnection con = new System.Data.SqlClient.SqlConnection(mainclass.ConString());
            try
            {

                System.Data.SqlClient.SqlCommand cmd = con.CreateCommand();
                con.Open();
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.CommandText = "reportprc_group_sp";
                cmd.Parameters.AddWithValue("@st", 1);
                cmd.Parameters.AddWithValue("@st_load", stload);
                
                System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter(cmd);
                ds1.Clear();
                da.Fill(ds1);
            }
            catch (System.Data.SqlClient.SqlException exc)
            {
                System.Windows.Forms.MessageBox.Show(exc.Message.setlenformsg(), "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "no_sp,reportprc_group_sp()", exc.Message.setlenformsg(), "1");

            }
            catch (Exception exc1)
            {
                run_sp.set_exception_log(this.Name, "no_sp,fill_information()", exc1.Message.setlenformsg(), "");

            }
            
            this.flag_dgroup = false;
            dg_tmpgroup.DataSource = ds1.Tables[0];
            if (stload == 0)
            {
                for (int i = 0; i < dg_tmpgroup.RowCount; i++)
                {
                    if (Convert.ToInt32(dg_tmpgroup.GetRow(i).Cells["sel"].Value) == 1)
                    {
                        switch (Convert.ToInt32(dg_tmpgroup.GetRow(i).Cells["id"].Value))
                        {
                            case 1:
                                this.dg_listreportprc_gr.RootTable.Columns["kalagroup"].Visible = true;
                                break;
                            case 2:
                                this.dg_listreportprc_gr.RootTable.Columns["kalanam"].Visible = true;
                                break;
                            case 3:
                                this.dg_listreportprc_gr.RootTable.Columns["castnam"].Visible = true;
                                break;
                            case 4:
                                this.dg_listreportprc_gr.RootTable.Columns["visitor"].Visible = true;
                                break;
                            case 5:
                                this.dg_listreportprc_gr.RootTable.Columns["dat"].Visible = true;
                                break;
                            case 6:
                                this.dg_listreportprc_gr.RootTable.Columns["areanam"].Visible = true;
                                break;
                            case 7:
                                this.dg_listreportprc_gr.RootTable.Columns["masirnam"].Visible = true;
                                break;
                            case 8:
                                this.dg_listreportprc_gr.RootTable.Columns["producer"].Visible = true;
                                break;
                            case 9:
                                this.dg_listreportprc_gr.RootTable.Columns["pricetype"].Visible = true;
                                break;
                            case 11:
                                    this.dg_listreportprc_gr.RootTable.Columns["group_mosh"].Visible = true;
                                    break;
                            


                            default:
                                break;
                        }
                    }
                }
            }
            

            
            this.flag_dgroup = true;

       
            
            flag = false;
            this.cmb_filternam.DataSource = ds1.Tables[1];
            this.cmb_filternam.DisplayMember = "nam";
            this.cmb_filternam.ValueMember = "id";
            this.cmb_filternam.SelectedIndex = -1;
            flag = true;
              

        }



        private void reportprc_Load(object sender, EventArgs e)
        {
            myclass.s.frm_load(this);
            rpti.userset();

            if (globalvarable.grid_setting)
            {
                this.dg_listreportprc_gr.LoadComponentSettings();
            }
            this.tb_azdat.Text = main.machdate(mainclass.ShamsiDateNow());
            this.tb_ta.Text = main.machdate(mainclass.ShamsiDateNow());

            this.KeyPreview = true;
            int ms = 1;
            if (MessageBox.Show(" آیا می خواهید تنظیمات قیلی این فرم حذف شود؟", "نرم  افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign) == DialogResult.Yes)
            {
                ms = 1;
            }
            else
            {
                ms = 0;
            }
            fill_information(ms);


            
        }
        private void reportprc_Leave(object sender, EventArgs e)
        {
        }

        private void tb_azdat_Enter(object sender, EventArgs e)
        {
            myclass.s.tb_date(tb_azdat);
            myclass.s.enter(sender);
        }

        private void tb_ta_Enter(object sender, EventArgs e)
        {
            myclass.s.tb_date(tb_ta);
            myclass.s.enter(sender);

        }

    

        private void dg_list_Enter(object sender, EventArgs e)
        {
            myclass.s.dg_e(dg_listreportprc_gr);
        }

        private void dg_list_Leave(object sender, EventArgs e)
        {
            myclass.s.dg_l(dg_listreportprc_gr);
        }

        private void bt_exit_Enter(object sender, EventArgs e)
        {
            myclass.s.btn_e(bt_exit);
        }

        private void bt_exit_Leave(object sender, EventArgs e)
        {
            myclass.s.btn_l(bt_exit);

        }

        private void st_Enter(object sender, EventArgs e)
        {
            myclass.s.tb_ew(st);
            myclass.s.enter(sender);
        }

        private void st_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            myclass.s.tb_lw(st);
        }


        private void textBox1_Enter(object sender, EventArgs e)
        {
            
        }

        private void textBox1_Leave(object sender, EventArgs e)
        {
            
        }

        private void textBox2_Enter(object sender, EventArgs e)
        {
            
        }

        private void textBox2_Leave(object sender, EventArgs e)
        {
            
        }

        private void textBox3_Enter(object sender, EventArgs e)
        {
          
        }

        private void textBox3_Leave(object sender, EventArgs e)
        {
          
        }


        private void mcb_visitor_TextChanged(object sender, EventArgs e)
        {
            this.st.Text = "1";
        }


        private void dg_listreportprc_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {

                CYVELIN.frmgridxsetting frmset = new frmgridxsetting(dg_listreportprc_gr);

                frmset.Show();
            }
        }

        private void reportprc_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }

        private void cmb_kalagroup_TextChanged(object sender, EventArgs e)
        {
            this.st.Text = "1";
        }

        private void textBox2_Click(object sender, EventArgs e)
        {
        }

        private void tb_azdat_TabStopChanged(object sender, EventArgs e)
        {
        }

        private void cmb_tasvie_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void cmb_tasvie_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Delete)
            {
                this.cmb_filternam.SelectedIndex = -1;

            }
        }

        private void cmb_tasvie_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void cmb_tasvie_TextChanged(object sender, EventArgs e)
        {
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.dg_listreportprc_gr.FilterMode == Janus.Windows.GridEX.FilterMode.Automatic)
                    this.dg_listreportprc_gr.FilterMode = Janus.Windows.GridEX.FilterMode.None;
                else
                    this.dg_listreportprc_gr.FilterMode = Janus.Windows.GridEX.FilterMode.Automatic;
            }

            catch { }

        }

        private void label13_Click(object sender, EventArgs e)
        {

        }

        private void btn_send_Click(object sender, EventArgs e)
        {
            myclass.s.sendToExcell(this.dg_listreportprc_gr);
        }

        private void dg_listreportprc_FormattingRow(object sender, Janus.Windows.GridEX.RowLoadEventArgs e)
        {
        }

        private void label21_Click(object sender, EventArgs e)
        {

        }

        private void cmb_masir_SelectedIndexChanged(object sender, EventArgs e)
        {
            
        }


        private void cmb_filternam_SelectedValueChanged(object sender, EventArgs e)
        {
          
            if (flag)
            {
                if (!String.IsNullOrEmpty(cmb_filternam.Text))
                {
                    if (this.cmb_filternam.SelectedIndex == -1)
                    {
                        System.Windows.Forms.MessageBox.Show("لطفا نوع فیلتر را با دقت انتخاب کنید", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                        this.cmb_filternam.Focus();
                        return;
                    }
                }
                fill_dgfilter();

            }
            
            
        }

        private void dg_tmpcond_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {

                case System.Windows.Forms.Keys.Left:
                   
                    sstr = "";
                    this.tb_search_filter.Text = "";
                    this.tb_search_filter.Text = "%%";
                    fill_dgfilter();
                    break;

            }
            if (e.KeyCode == System.Windows.Forms.Keys.Pause)
                myclass.s.remove_gridex_sorts(this.dg_tmpcond);
        }

        private void dg_tmpcond_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar > 127 && e.KeyChar < 255) || (e.KeyChar > 1514 && e.KeyChar < 1741) || (e.KeyChar > 39 && e.KeyChar < 58))
            {
                string wh1 = "%" + sstr + "%";
                sstr = sstr + e.KeyChar;

                this.tb_search_filter.Text = "%" + sstr + "%";
                if (this.tb_search_filter.Text == wh1)
                    return;

                fill_dgfilter();
            }
        }

        private void dg_tmpgroup_CellValueChanged(object sender, Janus.Windows.GridEX.ColumnActionEventArgs e)
        {
            if (!(this.dg_tmpgroup.RowCount > 0))
                return;
            if (this.flag_dgroup)
            {
                int selg = Convert.ToInt32(this.dg_tmpgroup.GetValue("sel"));
                int id1 = Convert.ToInt32(this.dg_tmpgroup.CurrentRow.Cells["id"].Value);
                System.Data.SqlClient.SqlConnection con = new System.Data.SqlClient.SqlConnection(mainclass.ConString());

                try
                {
                    con.Open();
                    System.Data.SqlClient.SqlCommand cmd = con.CreateCommand();
                    cmd.CommandType = System.Data.CommandType.StoredProcedure;
                    cmd.CommandText = "reportprc_group_sp";
                    cmd.Parameters.AddWithValue("@st", 4);
                    cmd.Parameters.AddWithValue("@idtmpgroup", id1);
                    cmd.Parameters.AddWithValue("@selg", selg);
                    cmd.ExecuteNonQuery();

                }
                catch (SqlException exc)
                {
                    System.Windows.Forms.MessageBox.Show(exc.Message.setlenformsg(), "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log("run_sp", "reportprc_group_sp", exc.Message.setlenformsg(),"4");

                }
                catch (Exception exc1)
                {
                    run_sp.set_exception_log("run_sp", "no_sp,dg_tmpgroup_CellValueChanged()", exc1.Message.setlenformsg(), "");
                  
                }
                finally
                {
                    con.Close();
                }
                fill_dgtmpgroup();
                this.dg_tmpgroup.Find(this.dg_tmpgroup.RootTable.Columns["id"], Janus.Windows.GridEX.ConditionOperator.Equal, id1, 0, 1);
                switch (id1)
                {
                    case 1:
                        this.dg_listreportprc_gr.RootTable.Columns["kalagroup"].Visible = Convert.ToBoolean(selg);
                        break;
                    case 2:
                        this.dg_listreportprc_gr.RootTable.Columns["kalanam"].Visible = Convert.ToBoolean(selg);
                        break;
                    case 3:
                        this.dg_listreportprc_gr.RootTable.Columns["castnam"].Visible = Convert.ToBoolean(selg);
                        break;
                    case 4:
                        this.dg_listreportprc_gr.RootTable.Columns["visitor"].Visible = Convert.ToBoolean(selg);
                        break;
                    case 5:
                        this.dg_listreportprc_gr.RootTable.Columns["dat"].Visible = Convert.ToBoolean(selg);
                        break;
                    case 6:
                        this.dg_listreportprc_gr.RootTable.Columns["areanam"].Visible = Convert.ToBoolean(selg);
                        break;
                    case 7:
                        this.dg_listreportprc_gr.RootTable.Columns["masirnam"].Visible = Convert.ToBoolean(selg);
                        break;
                    case 8:
                        this.dg_listreportprc_gr.RootTable.Columns["producer"].Visible = Convert.ToBoolean(selg);
                        break;
                    case 9:
                        this.dg_listreportprc_gr.RootTable.Columns["pricetype"].Visible = Convert.ToBoolean(selg);
                        break;
                    case 11:
                                this.dg_listreportprc_gr.RootTable.Columns["group_mosh"].Visible = Convert.ToBoolean(selg);
                                break;
                    default:
                        break;
                }
            }

        }

        private void dg_tmpcond_CellValueChanged(object sender, Janus.Windows.GridEX.ColumnActionEventArgs e)
        {
            if (!(this.dg_tmpcond.RowCount > 0))
                return;
            if (this.flag_dgcond)
            {
                int selg = Convert.ToInt32(this.dg_tmpcond.GetValue("sel"));
                int selcond= Convert.ToInt32(this.dg_tmpcond.CurrentRow.Cells["id"].Value);
                
                System.Data.SqlClient.SqlConnection con = new System.Data.SqlClient.SqlConnection(mainclass.ConString());

                try
                {
                    con.Open();
                    System.Data.SqlClient.SqlCommand cmd = con.CreateCommand();
                    cmd.CommandType = System.Data.CommandType.StoredProcedure;
                    cmd.CommandText = "reportprc_group_sp";
                    cmd.Parameters.AddWithValue("@st", 5);
                    cmd.Parameters.AddWithValue("@idtmpcond", selcond);
                    cmd.Parameters.AddWithValue("@selcond", selg);
                    cmd.ExecuteNonQuery();

                }
                catch (SqlException exc)
                {
                    System.Windows.Forms.MessageBox.Show(exc.Message.setlenformsg(), "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log("run_sp", "reportprc_group_sp", exc.Message.setlenformsg(),"5");

                }
                catch (Exception exc1)
                {
                    run_sp.set_exception_log("run_sp", "no_sp,dg_tmpcond_CellValueChanged()", exc1.Message.setlenformsg(), "");
                   
                }
                finally
                {
                    con.Close();
                }
                fill_dgfilter();
                this.dg_tmpcond.Find(this.dg_tmpcond.RootTable.Columns["id"], Janus.Windows.GridEX.ConditionOperator.Equal, selcond, 0, 1);

            }
        }

        private void btn_vewreport_Click(object sender, EventArgs e)
        {
            selsql();
        }

        private void btn_selall_Click(object sender, EventArgs e)
        {
            if (this.cmb_filternam.SelectedIndex == -1)
                return;
            
            if (!(this.dg_tmpcond.RowCount > 0))
                return;
            if (string.IsNullOrEmpty(this.tb_search_filter.Text)) this.tb_search_filter.Text = "%%";
           
            int idmosh = 0;
            idmosh = Convert.ToInt32(this.cmb_filternam.SelectedValue);
            System.Data.SqlClient.SqlConnection con = new System.Data.SqlClient.SqlConnection(mainclass.ConString());
       

            try
            {
                con.Open();
                System.Data.SqlClient.SqlCommand cmd = con.CreateCommand();
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.CommandText = "reportprc_group_sp";
                cmd.Parameters.AddWithValue("@st", 8);
                cmd.Parameters.AddWithValue("@idcmb", idmosh);
                cmd.Parameters.AddWithValue("@sstr", this.tb_search_filter.Text);
                cmd.Parameters.AddWithValue("@selcond", 1);
                cmd.ExecuteNonQuery();

            }
            catch (SqlException exc)
            {
                System.Windows.Forms.MessageBox.Show(exc.Message.setlenformsg(), "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("run_sp", "reportprc_group_sp", exc.Message.setlenformsg(),"8");

            }
            catch (Exception exc1)
            {
                run_sp.set_exception_log("run_sp", "no_sp,btn_selall_Click()", exc1.Message.setlenformsg(), "");
               
            }
            finally
            {
                con.Close();
            }
            fill_dgfilter();
        }

        private void btn_nosel_Click(object sender, EventArgs e)
        {
            if (this.cmb_filternam.SelectedIndex == -1)
                return;

            if (!(this.dg_tmpcond.RowCount > 0))
                return;
            if (string.IsNullOrEmpty(this.tb_search_filter.Text)) this.tb_search_filter.Text = "%%";
            int idmosh = 0;
            idmosh = Convert.ToInt32(this.cmb_filternam.SelectedValue);
            System.Data.SqlClient.SqlConnection con = new System.Data.SqlClient.SqlConnection(mainclass.ConString());


            try
            {
                con.Open();
                System.Data.SqlClient.SqlCommand cmd = con.CreateCommand();
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.CommandText = "reportprc_group_sp";
                cmd.Parameters.AddWithValue("@st", 8);
                cmd.Parameters.AddWithValue("@idcmb", idmosh);
                cmd.Parameters.AddWithValue("@sstr", this.tb_search_filter.Text);
                cmd.Parameters.AddWithValue("@selcond", 0);
                cmd.ExecuteNonQuery();

            }
            catch (SqlException exc)
            {
                System.Windows.Forms.MessageBox.Show(exc.Message.setlenformsg(), "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("run_sp", "reportprc_group_sp", exc.Message.setlenformsg(),"8");

            }
            catch (Exception exc1)
            {
                run_sp.set_exception_log("run_sp", "no_sp,btn_nosel_Click()", exc1.Message.setlenformsg(), "");
                
            }
            finally
            {
                con.Close();
            }
            fill_dgfilter();
        }


        private void dg_tmpgroup_ChangeUICues(object sender, UICuesEventArgs e)
        {
        }

        private void bt_print_Click(object sender, EventArgs e)
        {
            
             RptClass rptrc = new RptClass();
                        System.Data.DataTable dt = new System.Data.DataTable();
                        dt =rptrc. Get_title();


                        title1  = dt.Rows[0]["title1"].ToString();
                        title2 = dt.Rows[0]["title2"].ToString();


            

            this.gridexprintdoc.PrinterSettings = CYVELIN.printer_Option.Set_printlists_printer_Option();
            this.gridexprintdoc.GridEX = dg_listreportprc_gr;
            this.gridexprintdoc.PrintPage -= new PrintPageEventHandler(gridEXPrintDocument1_PrintPage);
            this.gridexprintdoc.PrintPage += new PrintPageEventHandler(gridEXPrintDocument1_PrintPage);
            this.prntprewdialog.Document = this.gridexprintdoc;
            this.gridexprintdoc.ExpandFarColumn = false;
            this.gridexprintdoc.FitColumns = Janus.Windows.GridEX.FitColumnsMode.SizingColumns;

            this.prntprewdialog.WindowState = FormWindowState.Maximized;
            
            try
            {
                              if (shiftState)
                { prntprewdialog.ShowDialog(); shiftState = false; }
                else
                    this.gridexprintdoc.Print();
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,bt_printlist_Click()", ex.Message.setlenformsg(), "");
               

            }


        }

        private void gridEXPrintDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            int pagewidth = 0;
            if (this.gridexprintdoc.DefaultPageSettings.Landscape)
                pagewidth = this.gridexprintdoc.DefaultPageSettings.PaperSize.Height;
            else
                pagewidth = this.gridexprintdoc.DefaultPageSettings.PaperSize.Width;

            Font fn1 = new System.Drawing.Font("Tahoma", 10, FontStyle.Bold);
            e.Graphics.DrawString(title1, fn1, Brushes.Black, pagewidth / 2 - e.Graphics.MeasureString(title1, fn1).Width / 2, 25);
            e.Graphics.DrawString(title2, fn1, Brushes.Black, pagewidth / 2 - e.Graphics.MeasureString(title2, fn1).Width / 2, 55);

        }





       

        private void reportprc_group_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);
        }

        private void tb_search_filter_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void reportprc_group_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            Janus.Windows.GridEX.GridEXLayout dg_tmpgroup_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(reportprc_group));
            Janus.Windows.GridEX.GridEXLayout dg_listreportprc_gr_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout dg_tmpcond_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            this.uiGroupBox1 = new Janus.Windows.EditControls.UIGroupBox();
            this.dg_tmpgroup = new Janus.Windows.GridEX.GridEX();
            this.cmb_filternam = new Janus.Windows.EditControls.UIComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.tb_ta = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tb_azdat = new Janus.Windows.GridEX.EditControls.EditBox();
            this.dg_listreportprc_gr = new Janus.Windows.GridEX.GridEX();
            this.bt_exit = new Janus.Windows.EditControls.UIButton();
            this.st = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.panel2 = new Janus.Windows.EditControls.UIGroupBox();
            this.uiButton1 = new Janus.Windows.EditControls.UIButton();
            this.btn_send = new Janus.Windows.EditControls.UIButton();
            this.label18 = new System.Windows.Forms.Label();
            this.uiGroupBox2 = new Janus.Windows.EditControls.UIGroupBox();
            this.btn_nosel = new Janus.Windows.EditControls.UIButton();
            this.btn_selall = new Janus.Windows.EditControls.UIButton();
            this.btn_vewreport = new Janus.Windows.EditControls.UIButton();
            this.dg_tmpcond = new Janus.Windows.GridEX.GridEX();
            this.tb_search_filter = new System.Windows.Forms.TextBox();
            this.bt_print = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_tmpgroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_listreportprc_gr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_tmpcond)).BeginInit();
            this.ResumeLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.uiGroupBox1.Controls.Add(this.dg_tmpgroup);
            this.uiGroupBox1.Location = new System.Drawing.Point(588, 1);
            this.uiGroupBox1.Name = "uiGroupBox1";
            this.uiGroupBox1.Size = new System.Drawing.Size(203, 184);
            this.uiGroupBox1.TabIndex = 0;
            this.uiGroupBox1.Text = "دسته بندی";
            // 
            // dg_tmpgroup
            // 
            this.dg_tmpgroup.AlternatingRowFormatStyle.BackColorGradient = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dg_tmpgroup.AlternatingRowFormatStyle.ForeColor = System.Drawing.SystemColors.Highlight;
            this.dg_tmpgroup.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_tmpgroup.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dg_tmpgroup.BlendColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.dg_tmpgroup.CardColumnHeaderFormatStyle.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.dg_tmpgroup.CardColumnHeaderFormatStyle.BackColorGradient = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dg_tmpgroup.ControlStyle.ControlColor = System.Drawing.SystemColors.InactiveCaption;
            dg_tmpgroup_DesignTimeLayout.LayoutString = resources.GetString("dg_tmpgroup_DesignTimeLayout.LayoutString");
            this.dg_tmpgroup.DesignTimeLayout = dg_tmpgroup_DesignTimeLayout;
            this.dg_tmpgroup.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextCell;
            this.dg_tmpgroup.FocusCellFormatStyle.BackColor = System.Drawing.Color.SteelBlue;
            this.dg_tmpgroup.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.WhiteSmoke;
            this.dg_tmpgroup.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_tmpgroup.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dg_tmpgroup.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_tmpgroup.GroupByBoxVisible = false;
            this.dg_tmpgroup.HeaderFormatStyle.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.dg_tmpgroup.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            this.dg_tmpgroup.Location = new System.Drawing.Point(3, 18);
            this.dg_tmpgroup.Name = "dg_tmpgroup";
            this.dg_tmpgroup.RecordNavigator = true;
            this.dg_tmpgroup.RepeatHeaders = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_tmpgroup.SelectedFormatStyle.BackColor = System.Drawing.Color.SteelBlue;
            this.dg_tmpgroup.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.WhiteSmoke;
            this.dg_tmpgroup.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.LightSteelBlue;
            this.dg_tmpgroup.SelectedInactiveFormatStyle.BackColorGradient = System.Drawing.Color.WhiteSmoke;
            this.dg_tmpgroup.Size = new System.Drawing.Size(197, 163);
            this.dg_tmpgroup.TabIndex = 0;
            this.dg_tmpgroup.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlToControl;
            this.dg_tmpgroup.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_tmpgroup.CellValueChanged += new Janus.Windows.GridEX.ColumnActionEventHandler(this.dg_tmpgroup_CellValueChanged);
            this.dg_tmpgroup.ChangeUICues += new System.Windows.Forms.UICuesEventHandler(this.dg_tmpgroup_ChangeUICues);
            // 
            // cmb_filternam
            // 
            this.cmb_filternam.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_filternam.BackColor = System.Drawing.Color.White;
            this.cmb_filternam.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            this.cmb_filternam.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmb_filternam.Location = new System.Drawing.Point(9, 10);
            this.cmb_filternam.Name = "cmb_filternam";
            this.cmb_filternam.Size = new System.Drawing.Size(250, 21);
            this.cmb_filternam.TabIndex = 2;
            this.cmb_filternam.Tag = "label18,se";
            this.cmb_filternam.Leave += new System.EventHandler(this.cmb_tasvie_Leave);
            this.cmb_filternam.Enter += new System.EventHandler(this.cmb_tasvie_Enter);
            this.cmb_filternam.SelectedValueChanged += new System.EventHandler(this.cmb_filternam_SelectedValueChanged);
            this.cmb_filternam.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_tasvie_KeyDown);
            this.cmb_filternam.TextChanged += new System.EventHandler(this.cmb_tasvie_TextChanged);
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(530, 83);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(44, 14);
            this.label4.TabIndex = 13;
            this.label4.Text = "تا تاريخ:";
            // 
            // tb_ta
            // 
            this.tb_ta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_ta.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_ta.Location = new System.Drawing.Point(439, 80);
            this.tb_ta.Name = "tb_ta";
            this.tb_ta.Size = new System.Drawing.Size(85, 22);
            this.tb_ta.TabIndex = 1;
            this.tb_ta.Tag = "label4,se";
            this.tb_ta.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this.tb_ta.TextChanged += new System.EventHandler(this.tb_ta_TextChanged);
            this.tb_ta.Leave += new System.EventHandler(this.tb_ta_Leave);
            this.tb_ta.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tb_azdat_KeyPress);
            this.tb_ta.Enter += new System.EventHandler(this.tb_ta_Enter);
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(530, 39);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(44, 14);
            this.label3.TabIndex = 11;
            this.label3.Text = "از تاريخ:";
            // 
            // tb_azdat
            // 
            this.tb_azdat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_azdat.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_azdat.Location = new System.Drawing.Point(439, 36);
            this.tb_azdat.Name = "tb_azdat";
            this.tb_azdat.Size = new System.Drawing.Size(85, 22);
            this.tb_azdat.TabIndex = 0;
            this.tb_azdat.Tag = "label3,se";
            this.tb_azdat.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this.tb_azdat.TextChanged += new System.EventHandler(this.tb_azdat_TextChanged);
            this.tb_azdat.TabStopChanged += new System.EventHandler(this.tb_azdat_TabStopChanged);
            this.tb_azdat.Leave += new System.EventHandler(this.tb_azdat_Leave);
            this.tb_azdat.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tb_azdat_KeyPress);
            this.tb_azdat.Enter += new System.EventHandler(this.tb_azdat_Enter);
            // 
            // dg_listreportprc_gr
            // 
            this.dg_listreportprc_gr.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_listreportprc_gr.BuiltInTextsData = "<LocalizableData ID=\"LocalizableStrings\" Collection=\"true\"><GroupByBoxInfo>لطفا فیلد مورد نظر را جهت گروه بندی به اینجا بکشید</GroupByBoxInfo></LocalizableData>";
            dg_listreportprc_gr_DesignTimeLayout.LayoutString = resources.GetString("dg_listreportprc_gr_DesignTimeLayout.LayoutString");
            this.dg_listreportprc_gr.DesignTimeLayout = dg_listreportprc_gr_DesignTimeLayout;
            this.dg_listreportprc_gr.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextCell;
            this.dg_listreportprc_gr.FilterRowFormatStyle.BackColor = System.Drawing.Color.GhostWhite;
            this.dg_listreportprc_gr.FilterRowFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_listreportprc_gr.FilterRowFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Horizontal;
            this.dg_listreportprc_gr.FilterRowUpdateMode = Janus.Windows.GridEX.FilterRowUpdateMode.WhenValueChanges;
            this.dg_listreportprc_gr.FocusCellFormatStyle.BackColor = System.Drawing.Color.PowderBlue;
            this.dg_listreportprc_gr.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.PowderBlue;
            this.dg_listreportprc_gr.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Horizontal;
            this.dg_listreportprc_gr.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_listreportprc_gr.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dg_listreportprc_gr.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_listreportprc_gr.GroupByBoxVisible = false;
            this.dg_listreportprc_gr.GroupMode = Janus.Windows.GridEX.GroupMode.Collapsed;
            this.dg_listreportprc_gr.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            this.dg_listreportprc_gr.Location = new System.Drawing.Point(0, 191);
            this.dg_listreportprc_gr.Name = "dg_listreportprc_gr";
            this.dg_listreportprc_gr.RecordNavigator = true;
            this.dg_listreportprc_gr.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_listreportprc_gr.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_listreportprc_gr.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Horizontal;
            this.dg_listreportprc_gr.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
            this.dg_listreportprc_gr.Size = new System.Drawing.Size(791, 307);
            this.dg_listreportprc_gr.TabIndex = 2;
            this.dg_listreportprc_gr.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlToControl;
            this.dg_listreportprc_gr.TotalRow = Janus.Windows.GridEX.InheritableBoolean.True;
            this.dg_listreportprc_gr.TotalRowFormatStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.dg_listreportprc_gr.TotalRowFormatStyle.ForeColor = System.Drawing.Color.Blue;
            this.dg_listreportprc_gr.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.dg_listreportprc_gr.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_listreportprc_gr.Leave += new System.EventHandler(this.dg_list_Leave);
            this.dg_listreportprc_gr.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_listreportprc_MouseClick);
            this.dg_listreportprc_gr.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_list_KeyDown);
            this.dg_listreportprc_gr.Enter += new System.EventHandler(this.dg_list_Enter);
            this.dg_listreportprc_gr.FormattingRow += new Janus.Windows.GridEX.RowLoadEventHandler(this.dg_listreportprc_FormattingRow);
            // 
            // bt_exit
            // 
            this.bt_exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_exit.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_exit.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt_exit.Location = new System.Drawing.Point(532, 504);
            this.bt_exit.Name = "bt_exit";
            this.bt_exit.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_exit.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_exit.ShowFocusRectangle = false;
            this.bt_exit.Size = new System.Drawing.Size(60, 60);
            this.bt_exit.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.False;
            this.bt_exit.TabIndex = 6;
            this.bt_exit.Tag = "ex";
            this.bt_exit.Text = "خروج";
            this.bt_exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_exit.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.bt_exit_PreviewKeyDown);
            this.bt_exit.Click += new System.EventHandler(this.bt_exit_Click);
            this.bt_exit.Leave += new System.EventHandler(this.bt_exit_Leave);
            this.bt_exit.Enter += new System.EventHandler(this.bt_exit_Enter);
            // 
            // st
            // 
            this.st.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.st.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.st.Enabled = false;
            this.st.ForeColor = System.Drawing.SystemColors.WindowText;
            this.st.Location = new System.Drawing.Point(3, 533);
            this.st.Name = "st";
            this.st.ReadOnly = true;
            this.st.Size = new System.Drawing.Size(29, 22);
            this.st.TabIndex = 5;
            this.st.TabStop = false;
            this.st.Visible = false;
            this.st.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.st_PreviewKeyDown);
            this.st.Leave += new System.EventHandler(this.st_Leave);
            this.st.Enter += new System.EventHandler(this.st_Enter);
            // 
            // label17
            // 
            this.label17.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label17.AutoSize = true;
            this.label17.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label17.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.ForeColor = System.Drawing.Color.Maroon;
            this.label17.Location = new System.Drawing.Point(64, 7);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(107, 18);
            this.label17.TabIndex = 35;
            this.label17.Text = "حذف ستون    del";
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.Controls.Add(this.label17);
            this.panel2.Location = new System.Drawing.Point(38, 537);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(243, 26);
            this.panel2.TabIndex = 36;
            // 
            // uiButton1
            // 
            this.uiButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uiButton1.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.uiButton1.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.uiButton1.Location = new System.Drawing.Point(592, 504);
            this.uiButton1.Name = "uiButton1";
            this.uiButton1.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.uiButton1.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.uiButton1.ShowFocusRectangle = false;
            this.uiButton1.Size = new System.Drawing.Size(60, 60);
            this.uiButton1.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.uiButton1.TabIndex = 5;
            this.uiButton1.Tag = "fi";
            this.uiButton1.Text = "فیلتر";
            this.uiButton1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // btn_send
            // 
            this.btn_send.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_send.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_send.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_send.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_send.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_send.Location = new System.Drawing.Point(652, 504);
            this.btn_send.Name = "btn_send";
            this.btn_send.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_send.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_send.ShowFocusRectangle = false;
            this.btn_send.Size = new System.Drawing.Size(60, 60);
            this.btn_send.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.False;
            this.btn_send.TabIndex = 4;
            this.btn_send.Tag = "sn.ex";
            this.btn_send.Text = "اکسل";
            this.btn_send.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_send.Click += new System.EventHandler(this.btn_send_Click);
            // 
            // label18
            // 
            this.label18.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label18.AutoSize = true;
            this.label18.BackColor = System.Drawing.Color.Transparent;
            this.label18.Location = new System.Drawing.Point(261, 13);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(64, 14);
            this.label18.TabIndex = 33;
            this.label18.Text = "عنوان فیلتر:";
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uiGroupBox2.Controls.Add(this.btn_nosel);
            this.uiGroupBox2.Controls.Add(this.btn_selall);
            this.uiGroupBox2.Controls.Add(this.btn_vewreport);
            this.uiGroupBox2.Controls.Add(this.dg_tmpcond);
            this.uiGroupBox2.Controls.Add(this.tb_azdat);
            this.uiGroupBox2.Controls.Add(this.label18);
            this.uiGroupBox2.Controls.Add(this.cmb_filternam);
            this.uiGroupBox2.Controls.Add(this.label3);
            this.uiGroupBox2.Controls.Add(this.tb_ta);
            this.uiGroupBox2.Controls.Add(this.label4);
            this.uiGroupBox2.Location = new System.Drawing.Point(3, 1);
            this.uiGroupBox2.Name = "uiGroupBox2";
            this.uiGroupBox2.Size = new System.Drawing.Size(582, 184);
            this.uiGroupBox2.TabIndex = 1;
            this.uiGroupBox2.Text = "فیلترها";
            // 
            // btn_nosel
            // 
            this.btn_nosel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_nosel.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Near;
            this.btn_nosel.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_nosel.Location = new System.Drawing.Point(329, 73);
            this.btn_nosel.Name = "btn_nosel";
            this.btn_nosel.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_nosel.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_nosel.ShowFocusRectangle = false;
            this.btn_nosel.Size = new System.Drawing.Size(104, 40);
            this.btn_nosel.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.False;
            this.btn_nosel.TabIndex = 5;
            this.btn_nosel.Tag = "en.un";
            this.btn_nosel.Text = "بدون انتخاب همه";
            this.btn_nosel.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_nosel.Click += new System.EventHandler(this.btn_nosel_Click);
            // 
            // btn_selall
            // 
            this.btn_selall.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_selall.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Near;
            this.btn_selall.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_selall.Location = new System.Drawing.Point(329, 33);
            this.btn_selall.Name = "btn_selall";
            this.btn_selall.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_selall.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_selall.ShowFocusRectangle = false;
            this.btn_selall.Size = new System.Drawing.Size(104, 40);
            this.btn_selall.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.False;
            this.btn_selall.TabIndex = 4;
            this.btn_selall.Tag = "en.sl";
            this.btn_selall.Text = "انتخاب همه";
            this.btn_selall.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_selall.Click += new System.EventHandler(this.btn_selall_Click);
            // 
            // btn_vewreport
            // 
            this.btn_vewreport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_vewreport.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_vewreport.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_vewreport.Location = new System.Drawing.Point(439, 119);
            this.btn_vewreport.Name = "btn_vewreport";
            this.btn_vewreport.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_vewreport.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_vewreport.ShowFocusRectangle = false;
            this.btn_vewreport.Size = new System.Drawing.Size(85, 40);
            this.btn_vewreport.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.False;
            this.btn_vewreport.TabIndex = 6;
            this.btn_vewreport.Tag = "sh";
            this.btn_vewreport.Text = "مشاهده گزارش F5";
            this.btn_vewreport.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_vewreport.Click += new System.EventHandler(this.btn_vewreport_Click);
            // 
            // dg_tmpcond
            // 
            this.dg_tmpcond.AlternatingRowFormatStyle.BackColorGradient = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dg_tmpcond.AlternatingRowFormatStyle.ForeColor = System.Drawing.SystemColors.Highlight;
            this.dg_tmpcond.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_tmpcond.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dg_tmpcond.BlendColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.dg_tmpcond.CardColumnHeaderFormatStyle.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.dg_tmpcond.CardColumnHeaderFormatStyle.BackColorGradient = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dg_tmpcond.ControlStyle.ControlColor = System.Drawing.SystemColors.InactiveCaption;
            dg_tmpcond_DesignTimeLayout.LayoutString = resources.GetString("dg_tmpcond_DesignTimeLayout.LayoutString");
            this.dg_tmpcond.DesignTimeLayout = dg_tmpcond_DesignTimeLayout;
            this.dg_tmpcond.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextCell;
            this.dg_tmpcond.FocusCellFormatStyle.BackColor = System.Drawing.Color.SteelBlue;
            this.dg_tmpcond.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.WhiteSmoke;
            this.dg_tmpcond.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_tmpcond.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dg_tmpcond.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_tmpcond.GroupByBoxVisible = false;
            this.dg_tmpcond.HeaderFormatStyle.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.dg_tmpcond.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            this.dg_tmpcond.Location = new System.Drawing.Point(6, 33);
            this.dg_tmpcond.Name = "dg_tmpcond";
            this.dg_tmpcond.RecordNavigator = true;
            this.dg_tmpcond.RepeatHeaders = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_tmpcond.SelectedFormatStyle.BackColor = System.Drawing.Color.SteelBlue;
            this.dg_tmpcond.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.WhiteSmoke;
            this.dg_tmpcond.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.LightSteelBlue;
            this.dg_tmpcond.SelectedInactiveFormatStyle.BackColorGradient = System.Drawing.Color.WhiteSmoke;
            this.dg_tmpcond.Size = new System.Drawing.Size(313, 141);
            this.dg_tmpcond.TabIndex = 3;
            this.dg_tmpcond.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlToControl;
            this.dg_tmpcond.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_tmpcond.CellValueChanged += new Janus.Windows.GridEX.ColumnActionEventHandler(this.dg_tmpcond_CellValueChanged);
            this.dg_tmpcond.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_tmpcond_KeyDown);
            this.dg_tmpcond.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dg_tmpcond_KeyPress);
            // 
            // tb_search_filter
            // 
            this.tb_search_filter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_search_filter.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_search_filter.Location = new System.Drawing.Point(12, 542);
            this.tb_search_filter.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tb_search_filter.Name = "tb_search_filter";
            this.tb_search_filter.Size = new System.Drawing.Size(22, 22);
            this.tb_search_filter.TabIndex = 39;
            this.tb_search_filter.TabStop = false;
            this.tb_search_filter.Text = "%%";
            this.tb_search_filter.Visible = false;
            this.tb_search_filter.Leave += new System.EventHandler(this.tb_search_filter_Leave);
            // 
            // bt_print
            // 
            this.bt_print.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_print.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_print.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt_print.Location = new System.Drawing.Point(712, 504);
            this.bt_print.Name = "bt_print";
            this.bt_print.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_print.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_print.ShowFocusRectangle = false;
            this.bt_print.Size = new System.Drawing.Size(79, 60);
            this.bt_print.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.False;
            this.bt_print.TabIndex = 3;
            this.bt_print.Tag = "pr.li";
            this.bt_print.Text = "چاپ لیست";
            this.bt_print.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_print.Click += new System.EventHandler(this.bt_print_Click);
            // 
            // reportprc_group
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(790, 571);
            this.Controls.Add(this.tb_search_filter);
            this.Controls.Add(this.bt_print);
            this.Controls.Add(this.uiGroupBox2);
            this.Controls.Add(this.btn_send);
            this.Controls.Add(this.uiButton1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.st);
            this.Controls.Add(this.bt_exit);
            this.Controls.Add(this.dg_listreportprc_gr);
            this.Controls.Add(this.uiGroupBox1);
            this.Name = "reportprc_group";
            this.Text = "گزارش دسته بندی فروش و مرجوعی فروش";
            this.Load += new System.EventHandler(this.reportprc_Load);
            this.Shown += new System.EventHandler(this.reportprc_Shown);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.reportprc_FormClosed);
            this.Leave += new System.EventHandler(this.reportprc_Leave);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.reportprc_group_FormClosing);
            this.Resize += new System.EventHandler(this.reportprc_group_Resize);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.reportprc_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg_tmpgroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_listreportprc_gr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            this.uiGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_tmpcond)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }





    }
}
