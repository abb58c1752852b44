/*
 * Loads and displays an account's figures on the a1 form, resets them, and keeps the form's layout
 * in step with its size. The account id comes from tb_17 or from a parameter, and opencast and
 * opencast_close share one flow: a1_sp with st = 1, the grid and chart refresh helpers,
 * readtotchkq for the check and settlement counters, then cast_sp (st 6) on the shared conn for
 * the balance. The fields ctrl, st and heig are shared with the rest of the partial class. The
 * rest of the file holds small event handlers: saving panel heights on key release, collapsing the
 * chart panel, a background scan of network computers, and opening permission-gated or helper
 * dialogs.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using CYVELIN.myclass.s;
using Janus.Windows.GridEX;
using ZedGraph;
using Persia;
using CYVELIN.class1;
using System.ComponentModel;
using System.Net;
using System.Net.NetworkInformation;
using System.Management;
using System.Net.Sockets;


namespace CYVELIN
{
    public partial class a1 : orginal1
    {


        // اینجا کال ایونت

        private void dg_factora1_KeyUp(object sender, KeyEventArgs e)
        {
            // ctrl is a form-level flag. While it equals 1, every key release writes the current
            // heights of panel_dg_factor and panel_chart into the signed-in user's
            // localusersetting row, so those heights can be stored across sessions.
            if (ctrl == 1)
            {
                int hprc = panel_dg_factor.Height;
                int hpch = panel_chart.Height;


                // Both heights and rpti.curuserid() are integers and are concatenated straight
                // into the UPDATE text; only the row whose iduser matches the current user
                // changes.
                mainclass.runsql("update dbo.localusersetting set hprcqtmp=" + hprc.ToString() + ",hpchart=" + hpch.ToString() + "  where iduser=" + rpti.curuserid().ToString() + "");



            }
            // KeyValue 17 is the Control key. The save above runs before this reset, so releasing
            // Control itself still triggers one last save and only then clears ctrl.
            if (e.KeyValue == 17)
                ctrl = 0;

           

        }
        private void tb_nam_Leave(object sender, EventArgs e)
        {
        }



        /// <summary>
        /// Clears the account summary so the form shows no account. Numeric boxes get "0" and date
        /// or rank boxes get an empty string, so later Convert.ToDecimal calls on the numeric boxes
        /// still get parseable text.
        /// </summary>
        private void closecast_changecmb()
        {
            try
            {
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
            }
            catch (Exception ex)
            {
                // On any failure the error is shown in a right-aligned box and also logged through
                // run_sp.set_exception_log with the form name and the method label.
                MessageBox.Show("خطا در خروج از منو نام طرف حساب" + ex.Message.setlenformsg() + "", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "no_sp,closecast_changecmb()", "" + ex.Message.setlenformsg() + "", "");
            }
        }
        /// <summary>
        /// Reloads every panel for the account number currently typed in tb_17.
        /// Convert.ToInt64/ToInt32 on tb_17.Text throws on empty or non-numeric text, and the outer
        /// catch then skips every remaining step.
        /// </summary>
        public void opencast()
        {
            try
            {
                // st is a form field and is passed to a1_sp as its first argument. Value 1 selects
                // the result set whose tables 1-3 are read below.
                st = 1;
                DataSet ds = new DataSet();
                ds.Clear();
                ds = run_sp.a1_sp(st, Convert.ToInt64(tb_17.Text));

                // Table 1 is read at row 0 without a count check. If a1_sp returns no price row,
                // the IndexOutOfRange exception goes to the outer catch and nothing after this
                // line runs.
                tb_pricestut.Text = Convert.ToString(ds.Tables[1].Rows[0]["pricetype"]);
                cmb_pricetype.SelectedValue = Convert.ToInt32(tb_pricestut.Text);
                // Tables 2 and 3 are optional: with no row the balance and its label go empty.
                // Both are overwritten further down by the cast_sp result.
                if (ds.Tables[2].Rows.Count > 0)
                    tb_mand.Text = mainclass.cut_per(Convert.ToString(ds.Tables[2].Rows[0][0]));
                else
                    tb_mand.Text = "";
                if (ds.Tables[3].Rows.Count > 0)
                    tb_tsh.Text = Convert.ToString(ds.Tables[3].Rows[0][0]);
                else
                    tb_tsh.Text = "";

                // '%%' is the SQL LIKE pattern that matches any text. Both search boxes are set to
                // it around the refresh calls for this account.
                tb_search_factor.Text = "%%";
                refresh_dg_factor(Convert.ToInt64(tb_17.Text));
                tb_search.Text = "%%";
                refresh_sum_lasttot(Convert.ToInt64(tb_17.Text));
                this.show_chart(Convert.ToInt64(tb_17.Text));
                dg_agnasa1.Select();
                dg_agnasa1.Focus();


                //shomarandan


                DataSet dsnst = run_sp.readtotchkq(Convert.ToInt32(tb_17.Text));
                // Tables 0-2 of readtotchkq are each optional. With no row, or an empty value
                // passed through Nz, the counter shows "0".
                if (dsnst.Tables[0].Rows.Count > 0)
                {
                    ntb_check.Text = mainclass.Nz(dsnst.Tables[0].Rows[0]["Expr1"].ToString(), "0");
                }
                else
                {
                    ntb_check.Text = "0";
                }
                if (dsnst.Tables[1].Rows.Count > 0)
                {
                    tb_count_chk.Text = mainclass.Nz(dsnst.Tables[1].Rows[0]["c"].ToString(), "0");
                }
                else
                {
                    tb_count_chk.Text = "0";
                }
                if (dsnst.Tables[2].Rows.Count > 0)
                {
                    tb_count_notasvie.Text = mainclass.Nz(dsnst.Tables[2].Rows[0]["count_notasvie"].ToString(), "0");
                }
                else
                {
                    tb_count_notasvie.Text = "0";
                }
                // Tables 5 and 6 are read at row 0 with no count check and hold counts that decide
                // what the date boxes show. For example, c_dat_notasvie = 0 gives the fixed text,
                // and c_dat_notasvie = 2 copies dat_notasvie from row 0 of table 3, or empty if
                // that table has no row.
                if (Convert.ToInt32(dsnst.Tables[5].Rows[0]["c_dat_notasvie"]) == 0)
                {
                    tb_dat_tasvie.Text = "ندارد";
                }
                else
                {
                    if (dsnst.Tables[3].Rows.Count > 0)
                    {
                        tb_dat_tasvie.Text = mainclass.Nz(dsnst.Tables[3].Rows[0]["dat_notasvie"].ToString(), "");
                    }
                    else
                    {
                        tb_dat_tasvie.Text = "";
                    }
                }
                if (Convert.ToInt32(dsnst.Tables[6].Rows[0]["c_dat_avg"]) == 0)
                {
                    tb_avg_notasv.Text = "ندارد";
                }
                else
                {
                    if (dsnst.Tables[4].Rows.Count > 0)
                    {
                        tb_avg_notasv.Text = mainclass.Nz(dsnst.Tables[4].Rows[0]["dat_avg"].ToString(), "");
                    }
                    else
                    {
                        tb_avg_notasv.Text = "";
                    }
                }

                dsnst.Dispose();





                //HESABCAST_SELECT_MOJODI_DOSTAN
                DataSet dscast = new DataSet();
                // This inner try covers only cast_sp. A SqlException is shown and logged with st
                // "6", and any other exception is only logged. The finally always closes the
                // shared conn, including when Open itself threw.
                try
                {
                    conn.Open();
                    System.Data.SqlClient.SqlCommand cmd = conn.CreateCommand();
                    cmd.CommandText = "cast_sp";
                    // CommandTimeout is in seconds, so 15000 allows about 4 hours 10 minutes
                    // before the command is abandoned.
                    cmd.CommandTimeout = 15000;
                    cmd.CommandType = System.Data.CommandType.StoredProcedure;
                    cmd.Parameters.AddWithValue("@st", 6);
                    cmd.Parameters.AddWithValue("@id", Convert.ToInt32(tb_17.Text));
                    System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter(cmd);
                    dscast.Clear();
                    da.Fill(dscast);
                }
                catch (System.Data.SqlClient.SqlException ex)
                {
                    MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "cast_sp", "" + ex.Message.setlenformsg() + "", "6");
                }
                catch (Exception ex)
                {
                    run_sp.set_exception_log(this.Name, "no_sp,opencast()", "" + ex.Message.setlenformsg() + "", "");
                }
                finally
                {
                    conn.Close();
                }
                // If the fill above failed, dscast has no tables, and Tables[0] throws into the
                // outer catch. An empty table gives balance "0" with the fixed default label.
                // Otherwise mand goes through cut_per, and tsh falls back to the same default when
                // empty.
                if (dscast.Tables[0].Rows.Count == 0)
                {
                    tb_mand.Text = "0";
                    tb_tsh.Text = "بستانكار";
                }
                else
                {
                    tb_mand.Text = mainclass.cut_per(dscast.Tables[0].Rows[0]["mand"].ToString());
                    tb_tsh.Text = mainclass.Nz(dscast.Tables[0].Rows[0]["tsh"].ToString(), "بستانكار");
                }

                //HESABCAST_SELECT_MOJODI_DOSTAN





                if (panel_avg.Visible)
                {
                    // fillAVG_tb is called only while panel_avg is shown, so the averages stay
                    // stale while that panel is hidden.
                    fillAVG_tb(Convert.ToInt32(tb_17.Text));
                }



                // The name box is enabled only after every step above succeeded; any exception
                // jumps past it.
                tb_show_nam_cast.Enabled = true;
                dg_agnasa1.Select();
                dg_agnasa1.Focus();
            }
            catch (Exception ex)
            {
                MessageBox.Show("خطا در باز کردن حساب جدید پس از خروج از منو نام طرف حساب\n\n" + ex.Message.setlenformsg() + "", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "no_sp,opencast()", "" + ex.Message.setlenformsg() + "", "");
            }
        }
        /// <summary>
        /// Runs the same loading flow as opencast for the account number passed in shhesab. It
        /// first writes shhesab into tb_17 and the account name from table 0 into tb_show_nam_cast.
        /// It also derives ntb_sumfactormande from ntb_f_a and the balance, once after a1_sp and
        /// again after cast_sp.
        /// </summary>
        public void opencast_close(int shhesab)
        {
            try
            {
                st = 1;
                DataSet ds = new DataSet();
                ds.Clear();
                ds = run_sp.a1_sp(st, shhesab);

                tb_17.Text = shhesab.ToString();
                // Table 0 row 0 must exist. If a1_sp returns no account row, the outer catch
                // aborts the rest of the load.
                tb_show_nam_cast.Text = ds.Tables[0].Rows[0]["nam"].ToString();
                tb_pricestut.Text = Convert.ToString(ds.Tables[1].Rows[0]["pricetype"]);
                cmb_pricetype.SelectedValue = Convert.ToInt32(tb_pricestut.Text);
                if (ds.Tables[2].Rows.Count > 0)
                    tb_mand.Text = mainclass.cut_per(Convert.ToString(ds.Tables[2].Rows[0][0]));
                else
                    tb_mand.Text = "";
                if (ds.Tables[3].Rows.Count > 0)
                    tb_tsh.Text = Convert.ToString(ds.Tables[3].Rows[0][0]);
                else
                    tb_tsh.Text = "";

                // The sign of the combination is chosen by the length of the balance label. If the
                // label is exactly six characters after trimming, the balance is added; otherwise
                // it is subtracted. For example, ntb_f_a = 1000 and tb_mand = 300 give 1300 or
                // 700. Convert.ToDecimal(ntb_f_a.Text) throws if that box is empty or non-numeric.
                if (tb_tsh.Text.Trim().Length == 6)
                {
                    ntb_sumfactormande.Text = mainclass.cut_per(Convert.ToString(Convert.ToDecimal(ntb_f_a.Text) + Convert.ToDecimal(mainclass.Nz(tb_mand.Text, "0"))));
                }
                else
                {
                    ntb_sumfactormande.Text = mainclass.cut_per(Convert.ToString(Convert.ToDecimal(ntb_f_a.Text) - Convert.ToDecimal(mainclass.Nz(tb_mand.Text, "0"))));
                }

                tb_search_factor.Text = "%%";
                refresh_dg_factor(Convert.ToInt64(shhesab));
                tb_search.Text = "%%";
                refresh_sum_lasttot(Convert.ToInt64(shhesab));
                this.show_chart(Convert.ToInt64(shhesab));
                dg_agnasa1.Select();
                dg_agnasa1.Focus();

                // The int overload is used here, whereas opencast converts tb_17.Text itself.
                DataSet dsnst = run_sp.readtotchkq(shhesab);

                if (dsnst.Tables[0].Rows.Count > 0)
                {
                    ntb_check.Text = mainclass.Nz(dsnst.Tables[0].Rows[0]["Expr1"].ToString(), "0");
                }
                else
                {
                    ntb_check.Text = "0";
                }
                if (dsnst.Tables[1].Rows.Count > 0)
                {
                    tb_count_chk.Text = mainclass.Nz(dsnst.Tables[1].Rows[0]["c"].ToString(), "0");
                }
                else
                {
                    tb_count_chk.Text = "0";
                }
                if (dsnst.Tables[2].Rows.Count > 0)
                {
                    tb_count_notasvie.Text = mainclass.Nz(dsnst.Tables[2].Rows[0]["count_notasvie"].ToString(), "0");
                }
                else
                {
                    tb_count_notasvie.Text = "0";
                }
                if (Convert.ToInt32(dsnst.Tables[5].Rows[0]["c_dat_notasvie"]) == 0)
                {
                    tb_dat_tasvie.Text = "ندارد";
                }
                else
                {
                    if (dsnst.Tables[3].Rows.Count > 0)
                    {
                        tb_dat_tasvie.Text = mainclass.Nz(dsnst.Tables[3].Rows[0]["dat_notasvie"].ToString(), "");
                    }
                    else
                    {
                        tb_dat_tasvie.Text = "";
                    }
                }



                if (Convert.ToInt32(dsnst.Tables[6].Rows[0]["c_dat_avg"]) == 0)
                {
                    tb_avg_notasv.Text = "ندارد";
                }
                else
                {
                    if (dsnst.Tables[4].Rows.Count > 0)
                    {
                        tb_avg_notasv.Text = mainclass.Nz(dsnst.Tables[4].Rows[0]["dat_avg"].ToString(), "");
                    }
                    else
                    {
                        tb_avg_notasv.Text = "";
                    }
                }


                dsnst.Dispose();


                //HESABCAST_SELECT_MOJODI_DOSTAN
                DataSet dscast = new DataSet();
                try
                {
                    conn.Open();
                    System.Data.SqlClient.SqlCommand cmd = conn.CreateCommand();
                    cmd.CommandText = "cast_sp";
                    cmd.CommandTimeout = 15000;
                    cmd.CommandType = System.Data.CommandType.StoredProcedure;
                    cmd.Parameters.AddWithValue("@st", 6);
                    cmd.Parameters.AddWithValue("@id", shhesab);
                    System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter(cmd);
                    dscast.Clear();
                    da.Fill(dscast);
                }
                catch (System.Data.SqlClient.SqlException ex)
                {
                    MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "cast_sp", "" + ex.Message.setlenformsg() + "", "6");
                }
                catch (Exception ex)
                {
                    run_sp.set_exception_log(this.Name, "no_sp,opencast()", "" + ex.Message.setlenformsg() + "", "");
                }
                finally
                {
                    conn.Close();
                }
                if (dscast.Tables[0].Rows.Count == 0)
                {
                    tb_mand.Text = "0";
                    tb_tsh.Text = "بستانكار";
                }
                else
                {
                    tb_mand.Text = mainclass.cut_per(dscast.Tables[0].Rows[0]["mand"].ToString());
                    tb_tsh.Text = mainclass.Nz(dscast.Tables[0].Rows[0]["tsh"].ToString(), "بستانكار");
                }

                // The result is recomputed with the balance returned by cast_sp, so this value
                // replaces the one set after a1_sp.
                if (tb_tsh.Text.Trim().Length == 6)
                {
                    ntb_sumfactormande.Text = mainclass.cut_per(Convert.ToString(Convert.ToDecimal(ntb_f_a.Text) + Convert.ToDecimal(mainclass.Nz(tb_mand.Text, "0"))));
                }
                else
                {
                    ntb_sumfactormande.Text = mainclass.cut_per(Convert.ToString(Convert.ToDecimal(ntb_f_a.Text) - Convert.ToDecimal(mainclass.Nz(tb_mand.Text, "0"))));
                }

                //HESABCAST_SELECT_MOJODI_DOSTAN





                if (panel_avg.Visible)
                {
                    fillAVG_tb(shhesab);
                }



                tb_show_nam_cast.Enabled = true;
                dg_agnasa1.Select();
                dg_agnasa1.Focus();
            }
            catch (Exception ex)
            {
                MessageBox.Show("خطا در باز ماندن حساب پس از بستن فاکتور" + ex.Message.setlenformsg() + "", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "no_sp,opencast_close()", "" + ex.Message.setlenformsg() + "", "");
            }
        }


        /// <summary>
        /// Pressing Enter in the name box moves focus to the items grid dg_agnasa1.
        /// </summary>
        private void tb_nam_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {

                dg_agnasa1.Select();
                dg_agnasa1.Focus();
            }
        }
        /// <summary>
        /// The timer is disabled before refreshing, so each Start causes exactly one
        /// refresh_dg_agnas call.
        /// </summary>
        private void timer_barcod_Tick(object sender, EventArgs e)
        {
            timer_barcod.Enabled = false;
            refresh_dg_agnas();
        }

        private void cmbNetworkComputers_Enter(object sender, EventArgs e)
        {

        }


        /// <summary>
        /// Runs on the worker thread. It lists the computer names from NetworkBrowser and resolves
        /// each one through DNS, adding only the first address to cmbNetworkComputersIp. j tracks
        /// the index of the name just added to temp_pc.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                int j = -1;
                NetworkBrowser netWorkBrowser = new NetworkBrowser();
                temp_pc = new List<string>();
                foreach (string computerName in netWorkBrowser.getNetworkComputers())
                {
                    temp_pc.Add(computerName);
                    j++;
                    string host = temp_pc[j].ToString();
                    // GetHostEntry throws for a name DNS cannot resolve, and an empty AddressList
                    // makes [0] throw. Either way the empty catch ends the whole scan and e.Result
                    // is left unset.
                    string myIP = System.Net.Dns.GetHostEntry(host).AddressList[0].ToString();//default first IP
                    cmbNetworkComputersIp.Items.Add(myIP);
                }
                // The collected names are handed to RunWorkerCompleted as a string array through
                // e.Result.
                e.Result = temp_pc.ToArray();
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Runs after the worker finishes. When the scan failed, e.Result is null, AddRange throws,
        /// and the empty catch leaves the combo unchanged.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                this.cmbNetworkComputers.Items.AddRange((string[])e.Result);
                // When any names were added, the selection is set to this machine's host name in
                // upper case.
                if (cmbNetworkComputers.Items.Count != 0) cmbNetworkComputers.SelectedItem = Dns.GetHostName().ToUpper();
            }
            catch (Exception)
            {

            }
        }
        /// <summary>
        /// rpti.userset() is called before the check so that mainclass.cup(158) tests permission
        /// 158 for the current user. Without that permission the check viewer never opens.
        /// </summary>
        private void ntb_check_DoubleClick(object sender, EventArgs e)
        {
            rpti.userset();
            if (!mainclass.cup(158))
            {
                MessageBox.Show("شما مجوز ورود به اين قسمت را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            // viewchk receives this form and is shown modally, so the user returns here only after
            // closing it.
            Form fv = new viewchk(this);
            fv.ShowDialog();
        }



        private void a1_FormClosing_1(object sender, FormClosingEventArgs e)
        {
            // Stores this form's settings through the shared helper each time the form is closing.
            CYVELIN.myclass.s.save_form_setting(this);
        }

        private void dg_factora1_ColumnButtonClick(object sender, ColumnActionEventArgs e)
        {

            // The id of the current row of dg_factora1 is parsed with Convert.ToInt32, so the row
            // must hold a numeric id.
            int id1 = Convert.ToInt32(dg_factora1.GetValue("id").ToString());


            int facto = 0;
            // An empty tb_ch gives facto = 0; otherwise its text must be a whole number. lotnumber
            // then opens modally with (id1, 1, facto).
            if (tb_ch.Text.Length != 0)
            {
                facto = Convert.ToInt32(tb_ch.Text);
            }
            lotnumber fr = new lotnumber(id1, 1, facto);
            fr.ShowDialog();
        }

        /// <summary>
        /// Toggles the chart panel between collapsed and expanded; heig = 0 means expanded.
        /// Collapsing stores the height in heig and keeps the bottom edge fixed. Example: a chart
        /// 200 high at top 300 with a 20-pixel label becomes 30 high at top 470, and
        /// panel_dg_factor grows by 170.
        /// </summary>
        private void label33_Click(object sender, EventArgs e)
        {
            int tp;
            if (heig == 0)
            {

                heig = panel_chart.Height;
                tp = panel_chart.Top + panel_chart.Height;
                panel_chart.Height = label33.Height + 10;
                panel_chart.Top = tp - label33.Height - 10;
                panel_dg_factor.Height = panel_dg_factor.Height + heig - label33.Height - 10;
                label33.Text = "˄";

            }
            else
            {
                // Expanding reverses the collapse with the stored heig. Continuing the example,
                // panel_dg_factor shrinks by 170 and the chart goes back to 200 high at top 470 -
                // 200 + 30 = 300. heig is then reset to 0.
                panel_dg_factor.Height = panel_dg_factor.Height - heig + label33.Height + 10;
                tp = panel_chart.Top - heig;
                panel_chart.Height = heig;
                panel_chart.Top = panel_chart.Top - heig + label33.Height + 10;
                heig = 0;
                label33.Text = "˅";
            }
        }

        private void button1_Click_2(object sender, EventArgs e)
        {
            // Opens the help viewer for this form.
            helpsaba.show(this);
        }

        #region abad_size_form

        private void a1_Resize(object sender, EventArgs e)
        {


             // All layout is recomputed from the current panel widths each time the form resizes.
             set_size_in_resize();



        }



       /// <summary>
       /// Lays out the form in proportion to its current width. The factor panel takes 48% of
       /// panel_center and is kept 5 pixels from its right edge, and the items side fills the rest.
       /// Example: a panel_center width of 1000 gives a factor panel 480 wide at left 515, so
       /// panel_dgajnas is 515 wide.
       /// </summary>
       private void set_size_in_resize()
        {
            int wid;

            //تنظیم سایز پنل dgfactor

             panel_dgfactor.Width = Convert.ToInt32(panel_center.Width * 0.48);
            panel_dgfactor.Left = panel_center.Width - panel_dgfactor.Width - 5;
            panel_down_right.Width = panel_dgfactor.Width;
            panel_down_right.Left = panel_dgfactor.Left;

            panel5.Width = panel_dgfactor.Width;
            panel5.Left = panel_dgfactor.Left;

             //تنظیم سایز پنل خودتنظيم

            panel_dgajnas.Top = 0;
            panel_dgajnas.Left = 0;
            panel_dgajnas.Width = panel_dgfactor.Left;
            // panel_dgajnas ends where panel4 starts, so its height depends on panel4's current
            // Top, which this method does not change.
            panel_dgajnas.Height = panel4.Top;


            dg_factora1.Top = 0;

            panel4.Left = panel_dgajnas.Left;
            panel4.Width = panel_dgajnas.Width;
           
            panel_chat.Left = panel_dgajnas.Left;
            panel_chat.Width = panel_dgajnas.Width;

            panel_down_ghamekol.Left = panel_dgajnas.Left;
            panel_down_ghamekol.Width = panel_dgajnas.Width;
            dg_agnasa1.Left = 0;
            dg_agnasa1.Width = panel_dgajnas.Width;


            //------------------------------
        //    panel_down_ghamekol------------------------->

            int wid2 = Convert.ToInt32(panel_down_ghamekol.Width);
            int left2 = 0;
            wid2 = wid2 - 7;
            wid2 = wid2 - label7.Width - label8.Width - label9.Width - label4.Width;
            wid2 = wid2 / 4;

            ntb_red_ghimatgoze.Left = 1;
            ntb_red_ghimatgoze.Width = wid2;

            left2 = 1 + wid2;

            label7.Left = left2 + 1;
            left2 = 1 + wid2 + 1 + label7.Width;

            tb_red_vahed.Left = left2 + 1;
            tb_red_vahed.Width = wid2;

            left2 = left2 + 1 + tb_red_vahed.Width;
            label8.Left = left2 + 1;

            left2 = left2 + 1 + label8.Width;
            tb_red_tedad.Left = left2 + 1;
            tb_red_tedad.Width = wid2;

            left2 = left2 + 1 + tb_red_tedad.Width;
            label9.Left = left2 + 1;

            left2 = left2 + 1 + label9.Width;
            tb_gkol.Left = left2 + 1;
            tb_gkol.Width = wid2;

            left2 = left2 + 1 + tb_gkol.Width;
            label4.Left = left2 + 1;

            left2 = left2 + 1 + label4.Width;
            //<--------
            wid2 = Convert.ToInt32(panel_down_ghamekol.Width);
            left2 = 0;
            wid2 = wid2 - 6 - lbl_pric.Width - label5.Width - label6.Width;
            wid2 = wid2 / 3;

            ntb_ghimatgoze.Left = 1;
            ntb_ghimatgoze.Width = wid2;

            left2 = left2 + 1 + ntb_ghimatgoze.Width;
            label6.Left = left2 + 1;

            left2 = left2 + 1 + label6.Width;
            tb_vahed.Left = left2 + 1;
            tb_vahed.Width = wid2;

            left2 = left2 + 1 + tb_vahed.Width;
            label5.Left = left2 + 1;

            left2 = left2 + 1 + label5.Width;
            tb_tedad.Left = left2 + 1;
            tb_tedad.Width = wid2;

            left2 = left2 + 1 + tb_tedad.Width;
            lbl_pric.Left = left2;
            //panel_chat
            wid2 = Convert.ToInt32(panel5.Width);
            left2 = 0;
            wid2 = (wid2 - 6 - label10.Width - label11.Width - label30.Width);
            wid2 = wid2 / 3;

            tb_mabtakhfif.Left = 1;
            tb_mabtakhfif.Width = wid2;

            left2 = wid2 + 1;
            label10.Left = left2 + 1;

            left2 = left2 + 1 + label10.Width;
            ntb_avarz.Left = left2 + 1;
            ntb_avarz.Width = wid2;

            left2 = left2 + 1 + ntb_avarz.Width;
            label30.Left = left2 + 1;

            left2 = left2 + 1 + label30.Width;
            ntb_red_sumfactormande.Left = left2 + 1;
            ntb_red_sumfactormande.Width = wid2;

            left2 = left2 + 1 + ntb_red_sumfactormande.Width;
            label11.Left = left2;
            //
            wid2 = Convert.ToInt32(panel5.Width);
            left2 = 0;
            wid2 = (wid2 - 6 - label2.Width - lbl_sumfactormande.Width - label3.Width);
            wid2 = wid2 / 3;

            tb_sumwi.Left = 1;
            tb_sumwi.Width = wid2;

            left2 = wid2 + 1;
            label2.Left = left2 + 1;

            left2 = left2 + 1 + label2.Width;
            ntb_sumfactormande.Left = left2 + 1;
            ntb_sumfactormande.Width = wid2;

            left2 = left2 + 1 + ntb_sumfactormande.Width;
            lbl_sumfactormande.Left = left2 + 1;

            left2 = left2 + 1 + lbl_sumfactormande.Width;
            ntb_f_a.Left = left2 + 1;
            ntb_f_a.Width = wid2;

            left2 = left2 + 1 + ntb_f_a.Width;
            label3.Left = left2;

            //panel7

            wid2 = Convert.ToInt32(panel7.Width);
            left2 = 0;

            wid2 = wid2 / 5;
            label26.Left = 1;
            label22.Left = wid2;
            label24.Left = wid2 *2;
            label23.Left = wid2 *3;
            label18.Left = wid2 *4;

            wid2 = Convert.ToInt32(panel7.Width);
            wid2 = wid2 / 6;
            lbl_thread.Left = 1;
            label21.Left = wid2 + 1;
            label25.Left = wid2*2;
            label31.Left =wid2 * 3;
            label19.Left = wid2 * 4;
            label19.Left = wid2*5;

            //panel1
            wid2 = Convert.ToInt32(panel1.Width);
            // On panel1, tb_tsh keeps its own width, and the space left after the labels is shared
            // by three boxes.
            wid2 = wid2 - 7 - tb_tsh.Width - label1.Width - lbl_shhesab.Width - lbl_nam.Width;
            wid2 = wid2 / 3;
            left2 = 0;

        
            tb_tsh.Left = 1;
            left2 = tb_tsh.Width+1;
            tb_mand.Left = left2 + 1;
            tb_mand.Width = wid2;

            left2 = left2 + wid2 + 1;
            label1.Left = left2+1;
            this.Left = left2 + label1.Width + 1;
            tb_17.Left = left2 + 1;
            tb_17.Width = wid2;

            left2 = left2 + tb_17.Width + 1;
            lbl_shhesab.Left = left2 + 1;

            left2 = left2 + lbl_shhesab.Width +1;
            tb_show_nam_cast.Left = left2;
            tb_show_nam_cast.Width = wid2;

            left2 = left2 +tb_show_nam_cast.Width + 1;
            lbl_nam.Left = left2 + 1;


             // The seven toolbar buttons each get a seventh of panel_top and are placed from
             // bt_exit_a1 at 0 to bt_bazhesab_a1 at 6 × wid. Example: 700 pixels gives 100 each,
             // and any remainder from the integer division is left empty on the right.
             wid = panel_top.Width;
              wid = wid / 7;

        bt_bazhesab_a1.Width = bt_bastanhesab_a1.Width = bt_hesabghabl_a1.Width = bt_sanadmali_a1.Width = bt_factorkharid_a1.Width = bt_changefactor.Width = bt_exit_a1.Width = wid;

        bt_exit_a1.Left = 0;
                  bt_changefactor.Left = wid;
                  bt_factorkharid_a1.Left = wid * 2;
                  bt_sanadmali_a1.Left = wid * 3;
                  bt_hesabghabl_a1.Left = wid * 4;
                  bt_bastanhesab_a1.Left = wid * 5;
                  bt_bazhesab_a1.Left = wid * 6;
                  
        

        }


        #endregion abad_size_form

        private void button2_Click(object sender, EventArgs e)
        {
            // The chooser gets this form, is shown through the shared dialog helper, and is
            // disposed once that call returns.
            anbarchoic fa1 = new anbarchoic(this);
            CYVELIN.myclass.s.showf_showdialog(fa1);
            fa1.Dispose();
        }

        private void ntb_check_ButtonClick(object sender, EventArgs e)
        {
            // The button reuses the double-click handler, which ignores its arguments, so passing
            // null is enough to get the same permission check and dialog.
            ntb_check_DoubleClick(null, null);
        }

        private void ntb_check_KeyDown(object sender, KeyEventArgs e)
        {

            // Enter opens the check viewer in the same way, after the same permission check.
            if (e.KeyCode == Keys.Return)
            {
                ntb_check_DoubleClick(null, null);
            }
        }
    }
}
