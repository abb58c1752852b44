/*
 * Runs a form that shows one account's invoice grid, item grid, chart, cheque figures and balance,
 * and keeps its layout in step with the window size. opencast and opencast_close share one loading
 * path: the a1_sp results, the grid, sum and chart refreshes, the readtotchkq cheque tables, then
 * a direct cast_sp call whose balance overwrites the earlier one. Holding Ctrl (the ctrl field)
 * lets the mouse drag the invoice panel's bottom edge, and the height is saved once a key is
 * released. A background worker lists network computers for two combo boxes, and label33 collapses
 * or restores the chart panel.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Net;
using Janus.Windows.GridEX;
using Stimulsoft.Report;
using Stimulsoft.Report.Data;
using Stimulsoft.Report.Export;
using Stimulsoft.Report.Dialogs;
using Stimulsoft.Base.Drawing;
using System.Windows.Forms;



namespace CYVELIN
{
    public partial class a1 : orginal1
    {
         /// <summary>
         /// Drag-resizes panel_dg_factor with the mouse, but only while ctrl is 1. The cm field is
         /// the mode: 2 means the pointer is inside the bottom 25 pixels and a resize may run, and
         /// 0 means normal grid use. The resize itself also needs stut to be 1. y1 holds the last Y
         /// that was applied.
         /// </summary>
         private void dg_factora1_MouseMove(object sender, MouseEventArgs e)
        {

             if  (ctrl ==1)
            {


                // Entering the bottom strip switches to resize mode. The navigator and scroll bars
                // are hidden so they do not sit under the pointer while dragging.
                if (cm == 0 && (panel_dg_factor.Height - e.Y) < 25)
                {
                    cm = 2;
                    dg_factora1.Cursor = Cursors.SizeNS;
                    dg_factora1.RecordNavigator = false;
                    dg_factora1.ScrollBars = Janus.Windows.GridEX.ScrollBars.None;
                }
                // Pointer Y must be above 40 and more than 25 pixels above the bottom edge. The
                // gap between the two tests is a dead zone where the mode stays as it was.
                if (e.Y > 40 && (panel_dg_factor.Height - e.Y) > 25)
                {
                    cm = 0;
                    dg_factora1.Cursor = Cursors.Default;
                    dg_factora1.RecordNavigator = true;
                    dg_factora1.ScrollBars = Janus.Windows.GridEX.ScrollBars.Both;
                }




                if (stut == 1 && cm == 2)
                {
                    int x = e.X;
                    int y = e.Y;
                    // Lower bound: moving up stops having an effect once the panel is under 30
                    // pixels high.
                    if (e.Y < y1 && panel_dg_factor.Height< 30  )
                    {
                        return;
                    }
                    
                    // Upper bound: moving down stops once the panel height reaches panel_down.Top.
                    if (e.Y > y1 && panel_dg_factor.Height >= panel_down.Top )
                    {
                        return;
                    }
                    
                     // The height changes by the pointer's movement since the last call. For
                     // example, y1 = 300 and y = 310 give 300 - 310 = -10, so the height grows by
                     // 10, and y1 then becomes 310 for the next delta.
                     panel_dg_factor.Height =  panel_dg_factor.Height - (y1 - y) ;
                    y1 = y;
                }
            }


        }

         /// <summary>
         /// Saves the invoice panel and chart heights for the current user whenever a key is
         /// released while ctrl is 1. A release of key value 17 (the Control key) then ends the
         /// Ctrl mode.
         /// </summary>
         private void dg_factora1_KeyUp(object sender, KeyEventArgs e)
        {
             if (ctrl == 1)
            {
                int h = panel_dg_factor.Height;
                int w = panel_chart.Height;
                // The heights are written before ctrl is cleared, so the release of Ctrl itself
                // still stores the final sizes.
                mainclass.runsql("update dbo.localusersetting set hprcqtmp=" + h.ToString() + ",hpchart=" + w.ToString() + "  where iduser=" + rpti.curuserid().ToString());
            }
             
            if (e.KeyValue  == 17)
                ctrl  = 0;
        }


        private void tb_nam_Leave(object sender, EventArgs e)
        {

        }


      

        /// <summary>
        /// Blanks every balance, total and cheque summary box, numeric ones to "0" and date or rank
        /// ones to empty text, so nothing from the previous account remains shown. Any error is
        /// shown and also logged under this method's name.
        /// </summary>
        private void closecast_changecmb()
        {

            try{
            tb_mand.Text = "0";
            tb_tsh.Text = "";
            ntb_red_sumfactormande.Text = "0";
            ntb_avarz.Text = "0";
            tb_mabtakhfif.Text = "0";
            ntb_f_a.Text = "0";
            tb_sumwi.Text = "0";
            ntb_sumfactormande.Text = "0";
            ntb_red_ghimatkol.Text = "0";
            ntb_ghimatkol.Text = "0";
            tb_red_tedad.Text = "0";
            tb_tedad.Text = "0";
            tb_red_vahed.Text = "0";
            tb_vahed.Text = "0";
            ntb_red_ghimatgoze.Text = "0";
            ntb_ghimatgoze.Text = "0";
            tb_mand.Text = "0";
            tb_avg_par.Text = "0";
            tb_avg_mab_factor.Text = "0";
            tb_avg_chk.Text = "0";
            tb_count_factor.Text = "0";
            tb_count_notasvie.Text = "0";
            tb_dat_tasvie.Text = "";
            tb_avg_notasv.Text = "";
            tb_rank.Text = "";
            } catch (Exception m){
                MessageBox.Show ("خطا در خروج از منو نام طرف حساب" + extention.setlenformsg(m.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                  run_sp.set_exception_log(Name, "no_sp" + ",closecast_changecmb()", extention.setlenformsg(m.Message), "");
            }
        }

        /// <summary>
        /// Reloads everything for the account whose number is in tb_17, in this order: price type
        /// and balance, the invoice grid, sums and chart, cheque figures, a fresh balance from
        /// cast_sp, and the averages panel if it is visible. Errors not handled inside are shown in
        /// one message box and logged as opencast().
        /// </summary>
        public  void opencast()
        {

            try
            {

                st = 1;

                DataSet dts = new DataSet();
                dts.Clear ();
                // Each Convert.ToInt64(tb_17.Text) throws if the box is empty or not numeric, and
                // the outer catch then reports it. Table 1 must have a row, since its pricetype is
                // read without a row-count check.
                dts = run_sp.a1_sp (st,Convert.ToInt64(tb_17.Text));
                tb_pricestut.Text = Convert.ToString(dts.Tables[1].Rows[0]["pricetype"]);
                 // tb_pricestut is set first and the combo is driven from its text, so both show
                 // the same price type.
                 cmb_pricetype.SelectedValue = Convert.ToInt32(tb_pricestut.Text);
                if (dts.Tables[2].Rows.Count> 0)
                    tb_mand.Text = mainclass.cut_per (System.Convert.ToString (dts.Tables[2].Rows[0][0]));
                else
                    tb_mand.Text = "";
                if (dts.Tables[3].Rows.Count > 0)
                    tb_tsh.Text = Convert.ToString(dts.Tables[3].Rows[0][0]);
                else
                    tb_tsh.Text = "";


                //--------------------------- refresh  factor---------------------------

                tb_search_factor.Text = "%%";

                // The search boxes are set to "%%" before each refresh, so the grids load with an
                // unfiltered pattern.
                refresh_dg_factor(Convert.ToInt64(tb_17.Text));

                tb_search.Text = "%%";
                refresh_sum_lasttot(Convert.ToInt64(tb_17.Text));
                show_chart(Convert.ToInt64(tb_17.Text));



                dg_agnasa1.Select();
                dg_agnasa1.Focus();

                //*********************** cheques **************



                DataSet dt = run_sp.readtotchkq(Convert.ToInt32(tb_17.Text ));

                //------------------------
                if (dt.Tables[0].Rows.Count > 0)
                {

                    // readtotchkq returns at least seven tables. Tables 0 to 2 give the cheque
                    // total, cheque count and unsettled count, each falling back to "0" when
                    // empty.
                    ntb_check.Text = mainclass.Nz(dt.Tables[0].Rows[0]["Expr1"].ToString(),"0");

                }
                else
                {
                    ntb_check.Text = "0";
                }

                if (dt.Tables[1].Rows.Count > 0)
                {

                    tb_count_chk.Text  = mainclass.Nz(dt.Tables[1].Rows[0]["c"].ToString(),"0");

                }
                else
                {
                    tb_count_chk.Text = "0";
                }

                if (dt.Tables[2].Rows.Count > 0)
                {

                    tb_count_notasvie.Text = mainclass.Nz(dt.Tables[2].Rows[0]["count_notasvie"].ToString(),"0");

                }
                else
                {
                    tb_count_notasvie.Text = "0";
                }

                // Table 5 holds a count that decides whether a date exists. At zero a fixed text
                // is shown and table 3 is not read at all.
                if (Convert.ToInt32(dt.Tables[5].Rows[0]["c_dat_notasvie"] ) == 0)
                {

                    tb_dat_tasvie.Text = "ندارد";

                }
                else
                {
                    if (dt.Tables[3].Rows.Count > 0)
                    {

                        tb_dat_tasvie.Text = mainclass.Nz(dt.Tables[3].Rows[0]["dat_notasvie"].ToString(),"");

                    }
                    else
                    {
                        tb_dat_tasvie.Text = "";
                    }
                }

                // Table 6 gates table 4 the same way for the average date. Tables 5 and 6 are read
                // without row checks, so they must have a row.
                if (Convert.ToInt32(dt.Tables[6].Rows[0]["c_dat_avg"]) == 0)
                {

                    tb_avg_notasv.Text = "ندارد";

                }
                else
                {

                    if (dt.Tables[4].Rows.Count > 0)
                    {


                        tb_avg_notasv.Text = mainclass .Nz(dt.Tables[4].Rows[0]["dat_avg"].ToString(),"");

                    }
                    else
                    {
                        tb_avg_notasv.Text = "";

                    }
                }


                dt.Dispose();

                //**********************************
               
               DataSet dtscastclosetlenom  = new DataSet ();

            // A second call on the shared conn, with @st = 6, for the account balance. SQL errors
            // are shown and logged with the code "6", other errors are only logged, and the
            // connection is closed in every case.
            try
	        {
                dtscastclosetlenom.Clear ();

                conn.Open();
                  SqlCommand cmd =  conn.CreateCommand() ;
                cmd.CommandText="cast_sp";
                // The command timeout is counted in seconds, so this allows a very long wait for
                // the procedure.
                cmd.CommandTimeout =15000;
                cmd.CommandType  = CommandType.StoredProcedure ;
                cmd.Parameters.AddWithValue("@st", 6);
                cmd.Parameters.AddWithValue("@id", Convert.ToInt32(tb_17.Text));
                SqlDataAdapter da=new SqlDataAdapter(cmd);
                da.Fill( dtscastclosetlenom);

              
            }
        catch (SqlException s)
            {

            MessageBox.Show(extention.setlenformsg(s.Message ), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            run_sp.set_exception_log(Name, "cast_sp", extention.setlenformsg(s.Message), "6");

            }
            catch (Exception s2)
            {

                   run_sp.set_exception_log(Name, "no_sp" + ",opencast()", extention.setlenformsg(s2.Message), "");
            

            }
            finally
            {

            conn.Close();
            }

        //---------------------
                        if (dtscastclosetlenom.Tables[0].Rows.Count == 0)
                        {
                            tb_mand.Text = "0";
                            tb_tsh.Text = "بستانكار";
                        }
                        else
                        {
                            tb_mand.Text = mainclass.cut_per (dtscastclosetlenom.Tables[0].Rows[0]["mand"].ToString());
                            tb_tsh.Text = mainclass.Nz (dtscastclosetlenom.Tables[0].Rows[0]["tsh"].ToString (),"بستانكار");
                        }
                   

         //--------------
                if (panel_avg.Visible)
                {
                    // Averages are filled only while their panel is visible, so a hidden panel
                    // costs no query.
                    fillAVG_tb(Convert.ToInt32(tb_17.Text));
                }
                
                



                // Focus moves to the item grid last, after every box has been filled.
                tb_show_nam_cast.Enabled = true;
                dg_agnasa1.Select();
                dg_agnasa1.Focus();

            }



            catch (Exception error)
            {
                MessageBox.Show("خطا در باز کردن حساب جدید پس از خروج از منو نام طرف حساب\n\n" + extention.setlenformsg(error.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(Name, "no_sp" + ",opencast()", extention.setlenformsg(error.Message), "");

            }
           
        }
        /// <summary>
        /// Does the same work as opencast for the account number passed in, and first writes that
        /// number into tb_17 and the name from table 0 into tb_show_nam_cast. The later refreshes
        /// use shhesab directly rather than the text box. ntb_sumfactormande is computed from
        /// ntb_f_a and the balance after each time the balance is loaded.
        /// </summary>
        public  void opencast_close(int shhesab )
        {

            try
            {

                st = 1;


                DataSet dts = new  DataSet ();
                dts.Clear ();
                dts = run_sp.a1_sp (st , shhesab );
                tb_17.Text = Convert.ToString(shhesab);
                tb_show_nam_cast.Text = (dts.Tables[0].Rows[0]["nam"].ToString());
                tb_pricestut.Text = Convert.ToString(dts.Tables[1].Rows[0]["pricetype"]);
                 cmb_pricetype.SelectedValue = Convert.ToInt32(tb_pricestut.Text);
                if (dts.Tables[2].Rows.Count > 0)
                    tb_mand.Text =mainclass.cut_per(System.Convert.ToString(dts.Tables[2].Rows[0][0]));
                else
                    tb_mand.Text = "";
                if (dts.Tables[3].Rows.Count > 0)
                    tb_tsh.Text = Convert.ToString(dts.Tables[3].Rows[0][0]);
                else
                    tb_tsh.Text = "";
                // The sign of the balance depends on the trimmed tsh text. Exactly six characters
                // means the balance is added to ntb_f_a, and any other length means it is
                // subtracted. For example, ntb_f_a = 1000 and tb_mand = 200 give 1200 or 800. An
                // empty tb_mand counts as "0".
                if (tb_tsh.Text.Trim().Length == 6)
                    ntb_sumfactormande.Text = mainclass.cut_per(System.Convert.ToString(Convert.ToDecimal(ntb_f_a.Text) + Convert.ToDecimal (mainclass.Nz(tb_mand.Text, "0"))));
                else
                    ntb_sumfactormande.Text = mainclass.cut_per(System.Convert.ToString(Convert.ToDecimal(ntb_f_a.Text) - Convert.ToDecimal (mainclass.Nz(tb_mand.Text ,"0"))));

                //--------------------------- refresh  factor---------------------------

                tb_search_factor.Text = "%%";

                refresh_dg_factor(Convert.ToInt64(shhesab));


                tb_search.Text = "%%";
                refresh_sum_lasttot(Convert.ToInt64(shhesab));
               show_chart(Convert.ToInt64(shhesab));



                dg_agnasa1.Select();
                dg_agnasa1.Focus();

                //*********************** cheques **************



                DataSet dt = run_sp.readtotchkq(Convert.ToInt32(shhesab));

                //------------------------
                if (dt.Tables[0].Rows.Count > 0)
                {

                    ntb_check.Text = mainclass.Nz(dt.Tables[0].Rows[0]["Expr1"].ToString(),"0");

                }
                else
                {
                    ntb_check.Text = "0";
                }

                if (dt.Tables[1].Rows.Count > 0)
                {

                    tb_count_chk.Text = mainclass.Nz(dt.Tables[1].Rows[0]["c"].ToString(),"0");

                }
                else
                {
                    tb_count_chk.Text = "0";
                }

                if (dt.Tables[2].Rows.Count > 0)
                {

                    tb_count_notasvie.Text = mainclass.Nz(dt.Tables[2].Rows[0]["count_notasvie"].ToString(),"0");

                }
                else
                {
                    tb_count_notasvie.Text = "0";
                }


                // The same count-gated date logic as opencast: tables 5 and 6 decide whether
                // tables 3 and 4 are read.
                if (Convert.ToInt32(dt.Tables[5].Rows[0]["c_dat_notasvie"] ) == 0)
                {

                    tb_dat_tasvie.Text = "ندارد";

                }
                else
                {
                    if (dt.Tables[3].Rows.Count > 0)
                    {

                        tb_dat_tasvie.Text =mainclass.Nz(dt.Tables[3].Rows[0]["dat_notasvie"].ToString(),"");

                    }
                    else
                    {
                        tb_dat_tasvie.Text = "";
                    }
                }

                if (Convert.ToInt32(dt.Tables[6].Rows[0]["c_dat_avg"]) == 0)
                {

                    tb_avg_notasv.Text = "ندارد";

                }
                else
                {

                    if (dt.Tables[4].Rows.Count > 0)
                    {


                        tb_avg_notasv.Text = mainclass.Nz(dt.Tables[4].Rows[0]["dat_avg"].ToString(),"");

                    }
                    else
                    {
                        tb_avg_notasv.Text = "";

                    }
                }


                dt.Dispose();

                //**********************************
                DataSet dtscastclosetlenom = new DataSet();
               
            // Balance reload through cast_sp with @st = 6, with the same error handling and
            // connection close as in opencast.
            try
	        {
                dtscastclosetlenom.Clear ();

                conn.Open();
                  SqlCommand cmd =  conn.CreateCommand() ;
                cmd.CommandText="cast_sp";
                cmd.CommandTimeout =15000;
                cmd.CommandType  = CommandType.StoredProcedure ;
                cmd.Parameters.AddWithValue("@st", 6);
                cmd.Parameters.AddWithValue("@id", Convert.ToInt32(shhesab));
                SqlDataAdapter da=new SqlDataAdapter(cmd);
                da.Fill( dtscastclosetlenom);

              
            }
        catch (SqlException s)
            {
       
            MessageBox.Show(extention.setlenformsg(s.Message ), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            run_sp.set_exception_log(Name, "cast_sp", extention.setlenformsg(s.Message), "6");

            }
            catch (Exception s2)
            {

                   run_sp.set_exception_log(Name, "no_sp" + ",opencast()", extention.setlenformsg(s2.Message), "");
            

            }
            finally
            {

            conn.Close();
            }

        

        //---------------------
                        if (dtscastclosetlenom.Tables[0].Rows.Count == 0)
                        {
                            tb_mand.Text = "0";
                            tb_tsh.Text = "بستانكار";
                        }
                        else
                        {
                            tb_mand.Text = mainclass.cut_per ( dtscastclosetlenom.Tables[0].Rows[0]["mand"].ToString());
                            tb_tsh.Text = mainclass.Nz(dtscastclosetlenom.Tables[0].Rows[0]["tsh"].ToString() , "بستانكار");
                        }

                        // Recomputed here because cast_sp may have changed tb_mand and tb_tsh
                        // since the first calculation. The six-character rule is the same as
                        // before.
                        if (tb_tsh.Text.Trim().Length == 6)
                            ntb_sumfactormande.Text = mainclass.cut_per(System.Convert.ToString(Convert.ToDecimal(ntb_f_a.Text) + Convert.ToDecimal (mainclass.Nz(tb_mand.Text,"0"))));
                        else
                            ntb_sumfactormande.Text =mainclass.cut_per (System.Convert.ToString(Convert.ToDecimal(ntb_f_a.Text) - Convert.ToDecimal (mainclass.Nz(tb_mand.Text,"0"))));
                
                        if(panel_avg .Visible ){
                        fillAVG_tb(Convert.ToInt32(shhesab));
                        }
                
              

                tb_show_nam_cast.Enabled = true;
                dg_agnasa1.Select();
                dg_agnasa1.Focus();

            }
            catch (Exception error)
            {
                MessageBox.Show("خطا در باز ماندن حساب پس از بستن فاکتور" + extention.setlenformsg(error.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(Name, "no_sp" + ",opencast_close()", extention.setlenformsg(error.Message), "");
            }

           
        }

      
        /// <summary>
        /// Enter is swallowed so the text box gets no newline or beep, and focus moves to the item
        /// grid.
        /// </summary>
        private void tb_nam_KeyDown(object sender, KeyEventArgs e)
        {
          

            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;

                dg_agnasa1.Select();
                dg_agnasa1.Focus();
            }
               
        }

        /// <summary>
        /// Acts as a one-shot delay: the timer turns itself off first so the item grid is refreshed
        /// once per start, not on every interval.
        /// </summary>
        private void timer_barcod_Tick(object sender, EventArgs e)
        {
            timer_barcod.Enabled = false;

            refresh_dg_agnas();
           


        }

        private void cmbNetworkComputers_Enter(object sender, EventArgs e)      {




        }

        /// <summary>
        /// Runs on the worker thread. It collects the names of the network computers and resolves
        /// each one to the first address DNS returns. The counter i tracks the index of the name
        /// just added to temp_pc. Any failure, such as a name that does not resolve, ends the loop
        /// silently and leaves e.Result unset.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {

                int i = -1;
                NetworkBrowser nb = new NetworkBrowser();

                temp_pc = new List<string>();

                foreach (string s in nb.getNetworkComputers())
                {

                    temp_pc.Add(s);
                    i = i + 1;
                    string ip_pc = System.Net.Dns.GetHostEntry(temp_pc[i].ToString() ).AddressList[0].ToString ();
                    cmbNetworkComputersIp.Items.Add(ip_pc );
                }

                // The names are handed back as an array through e.Result for RunWorkerCompleted to
                // consume.
                e.Result = temp_pc.ToArray();

            }
            catch (Exception)
            {
            }

        }

        /// <summary>
        /// Fills the name combo from the worker's result and preselects this machine's host name in
        /// upper case. If the worker set no result, AddRange throws and the empty catch leaves the
        /// combo as it was.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            try
            {

                //---------------------------
                cmbNetworkComputers.Items.AddRange((string[])e.Result);

                 if ( cmbNetworkComputers .Items.Count != 0  )
                   cmbNetworkComputers.SelectedItem =  System.Net.Dns.GetHostName().ToUpper();

            }
           
                catch (Exception)
            {
            }

        }

       


        /// <summary>
        /// Opens the cheque view as a modal dialog. User settings are reloaded first, and
        /// mainclass.cup(158) must allow access, or a message is shown and nothing opens.
        /// </summary>
        private void ntb_check_DoubleClick(object sender, EventArgs e)
        {

            rpti.userset();
            if (!mainclass.cup(158))
            {

                MessageBox.Show("شما مجوز ورود به اين قسمت را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }



            Form v = new viewchk(this);
            v.ShowDialog();

        }

        /// <summary>
        /// Stores this form's settings through myclass.s while it closes.
        /// </summary>
        private void a1_FormClosing_1(object sender, FormClosingEventArgs e)
        {

            myclass.s.save_form_setting(this);

        }

          /// <summary>
          /// Opens the lotnumber dialog for the invoice row under the grid's current position,
          /// using its id. The third argument comes from tb_ch, is 0 when that box is empty, and
          /// throws if the box holds non-numeric text.
          /// </summary>
          private  void dg_factora1_ColumnButtonClick(object sender, ColumnActionEventArgs e)
        {
            int idf_d = Convert.ToInt32(dg_factora1.GetValue ("id") .ToString ());

            int okreport = 0;
                if (tb_ch.Text.Length != 0)
                {

                    okreport = Convert.ToInt32(tb_ch.Text);

                }
           
                 

            lotnumber lot = new lotnumber (idf_d, 1, okreport);

            lot.ShowDialog();

       

            
        }

        /// <summary>
        /// Toggles the chart panel between collapsed and expanded. heig is 0 while the panel is
        /// expanded; while collapsed it holds the expanded height to restore. The chart's bottom
        /// edge stays fixed and the invoice panel takes or returns the freed height.
        /// </summary>
        private void label33_Click(object sender, EventArgs e)
        {
            if (heig == 0)
            {
                // Example: a chart 200 high with a label 20 high shrinks to 30. Its top moves down
                // by 170, and the invoice panel grows by 200 - 20 - 10 = 170.
                heig = panel_chart.Height;
                int to = panel_chart.Top + panel_chart.Height;
                panel_chart.Height = label33.Height + 10;
                panel_chart.Top = to - label33.Height - 10;
                panel_dg_factor.Height = panel_dg_factor.Height + heig - label33.Height - 10;
                label33.Text = "˄";
            }
            else
            {
                // Reverses the collapse exactly, using the stored heig, then clears heig to mark
                // the panel as expanded again.
                panel_dg_factor.Height = panel_dg_factor.Height - heig + label33.Height + 10;
                 int to = panel_chart.Top - heig;
                panel_chart.Height = heig;
                panel_chart.Top = panel_chart.Top - heig + label33.Height + 10;
                heig = 0;
                label33.Text = "˅";
            }
        }

        /// <summary>
        /// Shows the help for this form through helpsaba.
        /// </summary>
        private void button1_Click_2(object sender, EventArgs e)
        {
            helpsaba.show (this);

        }

        /// <summary>
        /// All layout is recomputed on every resize rather than left to anchoring.
        /// </summary>
        private void a1_Resize(object sender, EventArgs e)
        {

            set_size_in_resize();
        }
        /// <summary>
        /// Lays out the form in proportions. The invoice side takes 48% of the centre width on the
        /// right, and the item side fills the rest on the left. Each strip of value boxes shares
        /// its width equally after its labels and gaps are taken off, and the result is placed left
        /// to right, box then label.
        /// </summary>
        private void set_size_in_resize()
        {

            // Example: panel_center 1000 wide gives an invoice panel 480 wide at Left 1000 - 480 -
            // 5 = 515, so the item panel is 515 wide.
            panel_dgfactor.Width = Convert.ToInt32(panel_center.Width * 0.48);
            panel_dgfactor.Left = panel_center.Width - panel_dgfactor.Width - 5;

            panel_down_right.Width = panel_dgfactor.Width;
            panel_down_right.Left = panel_dgfactor.Left;

           
            panel5.Width = panel_dgfactor.Width;
            panel5.Left = panel_dgfactor.Left;


             panel_dgajnas.Top =0;
            panel_dgajnas.Left =0;
            panel_dgajnas.Width = panel_dgfactor.Left;
            panel_dgajnas.Height = panel4.Top;

            dg_factora1.Top = 0;

            panel4.Left = panel_dgajnas.Left;
            panel4.Width = panel_dgajnas.Width;

            panel_chat.Left = panel_dgajnas.Left;
            panel_chat.Width = panel_dgajnas.Width;

            panel_down_ghamekol.Left = panel_dgajnas.Left;
            panel_down_ghamekol.Width = panel_dgajnas.Width;

            //-------------------------

            dg_agnasa1.Left = 0;
            dg_agnasa1.Width = panel_dgajnas.Width;

            int wi = Convert.ToInt32(panel_down_ghamekol.Width);
            int to = 0;
            wi = wi - 7;

            // Four equal boxes share what is left after 7 pixels and four labels. For example, 515
            // - 7 - 4 x 40 = 348 gives 87 each. The running position to advances by 1 plus the
            // width of each box or label.
            wi = wi - label7.Width - label8.Width - label9.Width - label4.Width;
            //---
            wi = wi / 4;
            ntb_red_ghimatgoze.Left = 1;
            ntb_red_ghimatgoze.Width = wi;

            to = 1 + wi;
            label7.Left = to + 1;

            to = to + 1 + label7.Width;
            tb_red_vahed.Left = to + 1;
            tb_red_vahed.Width = wi;

            to = to + 1 + tb_red_vahed.Width;
            label8.Left = to + 1;

            to = to + 1 + label8.Width;
            tb_red_tedad.Left = to + 1;
            tb_red_tedad.Width = wi;

            to = to + 1 + tb_red_tedad.Width;
            label9.Left = to + 1;

            to = to + 1 + label9.Width;
            tb_gkol.Left = to + 1;
            tb_gkol.Width = wi;

            to = to + 1 + tb_gkol.Width;
            label4.Left = to + 1;

            to = to + 1 + label4.Width;


            //----------------------------------------
            wi = Convert.ToInt32(panel_down_ghamekol.Width);
            to = 0;
            wi = wi - 6;
            // The second strip has three boxes and three labels. Integer division drops any
            // remainder, so a few pixels may stay unused at the right.
            wi = wi - lbl_pric.Width - label5.Width - label6.Width;
            //---
            wi = wi / 3;

            ntb_ghimatgoze.Left = 1;
            ntb_ghimatgoze.Width = wi;

            to = to + 1 + ntb_ghimatgoze.Width;
            label6.Left = to + 1;

            to = to + 1 + label6.Width;
            tb_vahed.Left = to + 1;
            tb_vahed.Width = wi;

            to = to + 1 + tb_vahed.Width;
            label5.Left = to + 1;

            to = to + 1 + label5.Width;
            tb_tedad.Left = to + 1;
            tb_tedad.Width = wi;
            to = to + 1 + tb_tedad.Width;
            lbl_pric.Left = to;




            wi = Convert.ToInt32(panel5.Width);
            to = 0;
            wi = wi - 6;
            wi = wi - label10.Width - label11.Width - label30.Width;
            //---
            wi = wi / 3;
            tb_mabtakhfif.Left = 1;
            tb_mabtakhfif.Width = wi;

            to = wi + 1;
            label10.Left = to + 1;

            to = to + 1 + label10.Width;
            ntb_avarz.Left = to + 1;
            ntb_avarz.Width = wi;

            to = to + 1 + ntb_avarz.Width;
            label30.Left = to + 1;

            to = to + 1 + label30.Width;
            ntb_red_sumfactormande.Left = to + 1;
            ntb_red_sumfactormande.Width = wi;
            to = to + 1 + ntb_red_sumfactormande.Width;
            label11.Left = to;



            wi = Convert.ToInt32(panel5.Width);
            to = 0;
            wi = wi - 6;
            wi = wi - label2.Width - lbl_sumfactormande.Width - label3.Width;
            //---
            wi = wi / 3;
            tb_sumwi.Left = 1;
            tb_sumwi.Width = wi;

            to = wi + 1;
            label2.Left = to + 1;

            to = to + 1 + label2.Width;
            ntb_sumfactormande.Left = to + 1;
            ntb_sumfactormande.Width = wi;

            to = to + 1 + ntb_sumfactormande.Width;
            lbl_sumfactormande.Left = to + 1;

            to = to + 1 + lbl_sumfactormande.Width;
            ntb_f_a.Left = to + 1;
            ntb_f_a.Width = wi;

            to = to + 1 + ntb_f_a.Width;
            label3.Left = to;

            wi = Convert.ToInt32(panel7.Width);
            to = 0;
            // Places five header labels at equal fifths of panel7, and the next block places the
            // row below at sixths.
            wi = wi / 5;

            label26.Left = 1;
            label22.Left = wi;
            label24.Left = 2 * wi;
            label23.Left = 3 * wi;
            label18.Left = 4 * wi;


            wi = Convert.ToInt32(panel7.Width);
            wi = wi / 6;

            lbl_thread.Left = 1;
            label21.Left = wi + 1;
            label25.Left = 2 * wi;
            label31.Left = 3 * wi;
            label19.Left = 4 * wi;
            label19.Left = 5 * wi;


            // The account strip takes the fixed widths of tb_tsh and three labels off first, then
            // splits the rest three ways between the balance, the account number and the name
            // boxes.
            wi = Convert.ToInt32(panel1.Width);
            wi = wi - 7;
            wi = wi - tb_tsh.Width - label1.Width;
            wi = wi - lbl_shhesab.Width - lbl_nam.Width;
            //---
            wi = wi / 3;
            to = 0;
            tb_tsh.Left = 1;
            to = tb_tsh.Width + 1;
            tb_mand.Left = to + 1;
            tb_mand.Width = wi;


            to = to + wi + 1;
            label1.Left = to + 1;
            Left = to + label1.Width + 1;
            tb_17.Left = to + 1;
            tb_17.Width = wi;

            to = to + tb_17.Width + 1;
            lbl_shhesab.Left = to + 1;

            to = to + lbl_shhesab.Width + 1;
            tb_show_nam_cast.Left = to;
            tb_show_nam_cast.Width = wi;
            to = to + tb_show_nam_cast.Width + 1;
            lbl_nam.Left = to + 1;


            // The seven top buttons each get a seventh of panel_top, placed from exit at 0 to
            // bt_bazhesab_a1 at 6 x wi. For example, 700 gives 100 each.
            wi = panel_top.Width;
            wi = wi / 7;
         bt_exit_a1.Width =bt_changefactor.Width =bt_factorkharid_a1.Width =bt_sanadmali_a1.Width =bt_hesabghabl_a1.Width =bt_bastanhesab_a1.Width =bt_bazhesab_a1.Width =wi;



            bt_exit_a1.Left = 0;
            bt_changefactor.Left = wi;
            bt_factorkharid_a1.Left = wi * 2;
            bt_sanadmali_a1.Left = wi * 3;
            bt_hesabghabl_a1.Left = wi * 4;
            bt_bastanhesab_a1.Left = wi * 5;
            bt_bazhesab_a1.Left = wi * 6;

        }

 
    

        /// <summary>
        /// Opens the anbarchoic dialog through the shared helper and disposes of it once the dialog
        /// returns.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
          anbarchoic   anbarchoic1 = new anbarchoic(this );
            myclass.s.showf_showdialog (anbarchoic1);
            anbarchoic1.Dispose();
     
        }

        private void ntb_check_ButtonClick(object sender, EventArgs e)
        {
            // The button reuses the double-click handler, so it gets the same permission check.
            // The null arguments are not read there.
            ntb_check_DoubleClick(null, null);
        }

        private void ntb_check_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter opens the cheque view like a double-click, and the key press is swallowed.
            if (e.KeyCode == Keys.Return)
            {
                ntb_check_DoubleClick(null, null);
                e.SuppressKeyPress = true;
 
            }
        }

     
        
    }
}
