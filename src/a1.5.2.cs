/*
 * Event handlers and helpers for the a1 form, which shows an item grid (dg_agnasa1) and an invoice
 * grid (dg_factora1) and fills price text boxes from whichever rows are selected.
 * refresh_tb_prices reads the price level held in tb_pricestut and the grid mode in sstate_grid.
 * It then derives unit, total and percentage-adjusted prices, and permission checks through
 * mainclass.cup decide which values are shown. Other handlers move focus around a ring of buttons
 * with the arrow keys, open other forms only when the user holds the matching permission, and run
 * one-shot timers. The rest shows a memory-usage gauge, builds a typed search pattern for the
 * invoice grid and lets the user drag the invoice panel's bottom edge to resize it.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Diagnostics;
using System.IO.Ports;
using System.Management;
using System.Data.Sql;
using Stimulsoft.Report;
using System.Data.Linq;
using System.Timers;
using System.Drawing.Drawing2D;


namespace CYVELIN
{
    public partial class a1 : CYVELIN.orginal1
    {
        /// <summary>
        /// Recomputes every price box from the current row of dg_agnasa1. The price level in
        /// tb_pricestut picks the column for the reduced price, sstate_grid picks the second price,
        /// and the row's p_avma percentage is added on top. With no current row it only blanks the
        /// four base boxes.
        /// </summary>
        private void refresh_tb_prices()
        {
            if (dg_agnasa1.Row < 0)
            {
                ntb_red_ghimatgoze.Text = "";
                tb_vahed.Text = "";
                ntb_ghimatgoze.Text = "";
                tb_tedad.Text = "";
            }
            else
            {
                tb_vahed.Text = dg_agnasa1.GetRow().Cells["box"].Value.ToString();
                try
                {
                    // Levels 1 to 5 map to the columns price, price1 … price4, rounded to a whole
                    // number; any other level gives 0, and non-numeric text in tb_pricestut jumps
                    // to the catch and leaves the box unchanged.
                    switch (Convert.ToInt32(tb_pricestut.Text))
                    {
                        case 1:
                            ntb_red_ghimatgoze.Text = mainclass.cut_per(Convert.ToString(Math.Round(Convert.ToDecimal(dg_agnasa1.GetRow().Cells["price"].Value))));
                            break;
                        case 2:
                            ntb_red_ghimatgoze.Text = mainclass.cut_per(Convert.ToString(Math.Round(Convert.ToDecimal(dg_agnasa1.GetRow().Cells["price1"].Value))));
                            break;
                        case 3:
                            ntb_red_ghimatgoze.Text = mainclass.cut_per(Convert.ToString(Math.Round(Convert.ToDecimal(dg_agnasa1.GetRow().Cells["price2"].Value))));
                            break;
                        case 4:
                            ntb_red_ghimatgoze.Text = mainclass.cut_per(Convert.ToString(Math.Round(Convert.ToDecimal(dg_agnasa1.GetRow().Cells["price3"].Value))));
                            break;
                        case 5:
                            ntb_red_ghimatgoze.Text = mainclass.cut_per(Convert.ToString(Math.Round(Convert.ToDecimal(dg_agnasa1.GetRow().Cells["price4"].Value))));
                            break;
                        default:
                            ntb_red_ghimatgoze.Text = "0";
                            break;
                    }
                }
                catch (Exception y)
                {
                    run_sp.set_exception_log(this.Name, "no_sp,dg_agnas_SelectionChanged()", extention.setlenformsg(y.Message), "");
                }


                // Permission 447 controls whether the second price, its label and the total are
                // visible at all; permission 363 separately decides whether a real value or 0 is
                // shown.
                if (mainclass.cup(447))
                {
                    try
                    {
                        lbl_pric.Visible = true;
                        ntb_ghimatgoze.Visible = true;
                        lbl_pric.Visible = true;
                        ntb_ghimatgoze.Visible = true;
                        lbl_pric.Visible = true;
                        ntb_ghimatgoze.Visible = true;
                        lbl_pric.Visible = true;
                        ntb_ghimatgoze.Visible = true;
                        tb_tedad.Visible = true;
                        label6.Visible = true;
                        // Modes 1, 2 and 3 read lastpric, pric and avg_pric respectively; mode 4
                        // shows a dash label and 0, and any other mode leaves label and value as
                        // they were.
                        if (sstate_grid == 1)
                        {
                            lbl_pric.Text = "قیمت تمام شده:";
                            if (mainclass.cup(363))
                            {
                                ntb_ghimatgoze.Text = mainclass.cut_per(dg_agnasa1.GetRow().Cells["lastpric"].Value.ToString());
                            }
                            else
                            {
                                ntb_ghimatgoze.Text = "0";
                            }
                        }
                        else if (sstate_grid == 2)
                        {
                            lbl_pric.Text = "قیمت پایه:";
                            if (mainclass.cup(363))
                            {
                                ntb_ghimatgoze.Text = mainclass.cut_per(dg_agnasa1.GetRow().Cells["pric"].Value.ToString());
                            }
                            else
                            {
                                ntb_ghimatgoze.Text = "0";
                            }
                        }
                        else if (sstate_grid == 3)
                        {
                            lbl_pric.Text = "قیمت متوسط:";
                            if (mainclass.cup(363))
                            {
                                ntb_ghimatgoze.Text = mainclass.cut_per(dg_agnasa1.GetRow().Cells["avg_pric"].Value.ToString());
                            }
                            else
                            {
                                ntb_ghimatgoze.Text = "0";
                            }
                        }
                        else if (sstate_grid == 4)
                        {
                            lbl_pric.Text = "-";
                            ntb_ghimatgoze.Text = "0";
                        }
                    }
                    catch (Exception y)
                    {
                        run_sp.set_exception_log(this.Name, "no_sp,dg_agnas_SelectionChanged()", extention.setlenformsg(y.Message), "");
                    }
                }
                else
                {
                    lbl_pric.Visible = false;
                    ntb_ghimatgoze.Visible = false;
                    lbl_pric.Visible = false;
                    ntb_ghimatgoze.Visible = false;
                    lbl_pric.Visible = false;
                    ntb_ghimatgoze.Visible = false;
                    lbl_pric.Visible = false;
                    ntb_ghimatgoze.Visible = false;
                    tb_tedad.Visible = false;
                    label6.Visible = false;
                }
                // Unit count times second price, computed even when those boxes are hidden, so it
                // uses whatever ntb_ghimatgoze last held. These conversions sit outside any try,
                // so non-numeric text here is raised to the caller.
                tb_tedad.Text = Convert.ToString(Convert.ToDecimal(tb_vahed.Text) * Convert.ToDecimal(ntb_ghimatgoze.Value));
                decimal avma;
                // An empty p_avma is treated as "0", so a missing percentage adds nothing.
                avma = Convert.ToDecimal(mainclass.Nz(dg_agnasa1.GetRow().Cells["p_avma"].Value.ToString(), "0"));
                decimal red_pric;
                // Percentage amount on the reduced price, e.g. price 1000 with p_avma 9 gives
                // 1000*9/100 = 90.
                red_pric = (Convert.ToDecimal(ntb_red_ghimatgoze.Value) * avma) / 100;

                tb_red_vahed.Text = mainclass.Nz(Math.Round(red_pric).ToString(), "0");
                // Price plus its percentage amount: 90 + 1000 = 1090.
                tb_red_tedad.Text = Convert.ToString(Convert.ToDecimal(tb_red_vahed.Text) + Convert.ToDecimal(ntb_red_ghimatgoze.Value));
                rpti.userset();
                // The global flag chooses whether the overall total includes the percentage: with
                // 3 units it is 1090*3 = 3270, otherwise 1000*3 = 3000, both rounded to 0
                // decimals.
                if (globalvarable.view_gkol_baavma)
                {
                    tb_gkol.Text = Convert.ToString(Convert.ToDecimal(tb_red_tedad.Value) * (Convert.ToDecimal(tb_vahed.Text)));
                    tb_gkol.Text = Convert.ToString(Math.Round(Convert.ToDecimal(tb_gkol.Text), 0));
                }
                else
                {
                    tb_gkol.Text = Convert.ToString(Convert.ToDecimal(ntb_red_ghimatgoze.Value) * (Convert.ToDecimal(tb_vahed.Text)));
                    tb_gkol.Text = Convert.ToString(Math.Round(Convert.ToDecimal(tb_gkol.Text), 0));
                }
            }
        }

        /// <summary>
        /// Opens the frmTranshesab form only for users with permission 132. If an instance is
        /// already open it is focused instead of creating a second one.
        /// </summary>
        private void button1_Click(object sender, System.EventArgs e)
        {
            bt_changefactor.Focus();
            if (!mainclass.cup(132))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            Form f = System.Windows.Forms.Application.OpenForms["frmTranshesab"] as Form;
            if (f != null)
            {
                f.Focus();
            }
            else
            {
                frmTranshesab f1 = new frmTranshesab();
                CYVELIN.myclass.s.showf_center(f1);
            }
        }

        /// <summary>
        /// One-shot: the timer turns itself off before searching, so each re-enable produces
        /// exactly one search_prc call.
        /// </summary>
        private void timer_Tick(object sender, System.EventArgs e)
        {
            timer.Enabled = false;
            search_prc();
        }


        /// <summary>
        /// One-shot clock update that writes the current date, converted by mainclass.ToShamsiDate,
        /// into tb_clock.
        /// </summary>
        private void timer1_Tick(object sender, System.EventArgs e)
        {
            timer1.Enabled = false;
            tb_clock.Text  = mainclass.ToShamsiDate(DateTime.Now);

        }


        /// <summary>
        /// The PreviewKeyDown handlers link the seven buttons into a ring: Right moves bazhesab →
        /// changefactor → sanadmali → bastanhesab → exit → factorkharid → hesabghabl → bazhesab,
        /// and Left walks the same ring backwards.
        /// </summary>
        private void bt_bazhesab_a1_PreviewKeyDown(object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Left)
                bt_hesabghabl_a1.Focus();
            if (e.KeyCode == System.Windows.Forms.Keys.Right)
                bt_changefactor.Focus();
        }

        private void bt_bastanhesab_a1_PreviewKeyDown(object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Left)
                bt_sanadmali_a1.Focus();
            if (e.KeyCode == System.Windows.Forms.Keys.Right)
                bt_exit_a1.Focus();
        }

        private void bt_hesabghabl_a1_PreviewKeyDown(object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Left)
                bt_factorkharid_a1.Focus();
            if (e.KeyCode == System.Windows.Forms.Keys.Right)
                bt_bazhesab_a1.Focus();
        }

        private void bt_sanadmali_a1_PreviewKeyDown(object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Left)
                bt_changefactor.Focus();
            if (e.KeyCode == System.Windows.Forms.Keys.Right)
                bt_bastanhesab_a1.Focus();
        }

        private void bt_factorkharid_a1_PreviewKeyDown(object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Left)
                bt_exit_a1.Focus();
            if (e.KeyCode == System.Windows.Forms.Keys.Right)
                bt_hesabghabl_a1.Focus();
        }

        private void bt_changefactor_PreviewKeyDown(object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Left)
                bt_bazhesab_a1.Focus();
            if (e.KeyCode == System.Windows.Forms.Keys.Right)
                bt_sanadmali_a1.Focus();
        }

        /// <summary>
        /// Exit is the one break in the ring: Left or Tab goes to the item grid when it is visible,
        /// else to bt_bazhesab_a1. Marking the key as input stops the form's own Tab handling from
        /// moving focus again.
        /// </summary>
        private void bt_exit_a1_PreviewKeyDown(object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Left || e.KeyCode == System.Windows.Forms.Keys.Tab)
            {
                if (dg_agnasa1.Visible)
                {
                    dg_agnasa1.Focus();
                    e.IsInputKey = true;
                }
                else
                {
                    bt_bazhesab_a1.Focus();
                    e.IsInputKey = true;
                }
            }
            else
            {
                if (e.KeyCode == System.Windows.Forms.Keys.Right)
                {
                    bt_factorkharid_a1.Focus();
                }
            }
            // Enter on this button ends the whole application, not just this form.
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                Application.Exit();
            }

        }

        /// <summary>
        /// Each Enter/Leave pair passes the button to myclass.s.btn_ew or btn_lw, so focus changes
        /// the button's look consistently.
        /// </summary>
        private void bt_exit_a1_Leave(object sender, System.EventArgs e)
        {
            myclass.s.btn_lw(bt_exit_a1);
        }

        private void bt_exit_a1_Enter(object sender, System.EventArgs e)
        {
            myclass.s.btn_ew(bt_exit_a1);
        }

        private void bt_changefactor_Leave(object sender, System.EventArgs e)
        {
            myclass.s.btn_lw(bt_changefactor);
        }

        private void bt_factorkharid_a1_Leave(object sender, System.EventArgs e)
        {
            myclass.s.btn_lw(bt_factorkharid_a1);
        }

        private void bt_sanadmali_a1_Leave(object sender, System.EventArgs e)
        {
            myclass.s.btn_lw(bt_sanadmali_a1);
        }

        private void bt_hesabghabl_a1_Leave(object sender, System.EventArgs e)
        {
            myclass.s.btn_lw(bt_hesabghabl_a1);
        }

        private void bt_bastanhesab_a1_Leave(object sender, System.EventArgs e)
        {
            myclass.s.btn_lw(bt_bastanhesab_a1);
        }

        private void bt_bazhesab_a1_Leave(object sender, System.EventArgs e)
        {
            myclass.s.btn_lw(bt_bazhesab_a1);
        }

        private void bt_changefactor_Enter(object sender, System.EventArgs e)
        {
            myclass.s.btn_ew(bt_changefactor);
        }

        private void bt_factorkharid_a1_Enter(object sender, System.EventArgs e)
        {
            myclass.s.btn_ew(bt_factorkharid_a1);
        }

        private void bt_hesabghabl_a1_Enter(object sender, System.EventArgs e)
        {
            myclass.s.btn_ew(bt_hesabghabl_a1);
        }

        private void bt_bastanhesab_a1_Enter(object sender, System.EventArgs e)
        {
            myclass.s.btn_ew(bt_bastanhesab_a1);
        }

        private void bt_bazhesab_a1_Enter(object sender, System.EventArgs e)
        {
            myclass.s.btn_ew(bt_bazhesab_a1);
        }

        private void bt_sanadmali_a1_Enter(object sender, System.EventArgs e)
        {
            myclass.s.btn_ew(bt_sanadmali_a1);
        }

        private void button1_Click_1(object sender, System.EventArgs e)
        {

        }
        /// <summary>
        /// On closing, a numeric customer id in tb_17 has its edit status set to -1 through a
        /// stored procedure, and the form's layout is saved afterwards.
        /// </summary>
        private void a1_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            #region ایدی کست همیشه ادیت استاتوس اش -1 می شوند
            if (mainclass.IsNumeric(tb_17.Text, "", 0, 0))
            {
                idcast = Convert.ToInt32(tb_17.Text.Trim());
                run_sp.run_sp_edit_stut_cast(idcast, -1);
            }

            #endregion
            myclass.s.save_form_setting(this);
        }

        private void dg_factor_Enter(object sender, System.EventArgs e)
        {

        }
        private void dg_factor_Leave(object sender, System.EventArgs e)
        {

        }


        /// <summary>
        /// Entering the quantity boxes runs myclass.s.tb_num on them.
        /// </summary>
        private void tb_red_tedad_Enter(object sender, System.EventArgs e)
        {
            myclass.s.tb_num(tb_red_tedad);
        }

        private void tb_red_tedad_Leave(object sender, System.EventArgs e)
        {
        }

        private void tb_tedad_Enter(object sender, System.EventArgs e)
        {
            myclass.s.tb_num(tb_tedad);
        }

        private void tb_tedad_Leave(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// Enter/Leave pairs for the unit boxes go through tb_ew and tb_lw, matching the button
        /// handlers.
        /// </summary>
        private void tb_red_vahed_Enter(object sender, System.EventArgs e)
        {
            myclass.s.tb_ew(tb_red_vahed);
        }

        private void tb_red_vahed_Leave(object sender, System.EventArgs e)
        {
            myclass.s.tb_lw(tb_red_vahed);
        }

        private void tb_vahed_Enter(object sender, System.EventArgs e)
        {
            myclass.s.tb_ew(tb_vahed);
        }

        private void tb_vahed_Leave(object sender, System.EventArgs e)
        {
            myclass.s.tb_lw(tb_vahed);
        }

        /// <summary>
        /// Each activation reloads data for the customer id in tb_17. Table 1 gives the price
        /// level, table 2 the balance and table 3 a code whose length decides the sign. The id is
        /// converted before the empty-to-"0" default below, so an empty tb_17 fails at the load.
        /// </summary>
        private void a1_Activated(object sender, System.EventArgs e)
        {
            if (dg_agnasa1.Visible)
            {
                st = 1;
                DataSet dss;
                dss = new DataSet();
                dss.Clear();
                dss = run_sp.a1_sp(st, Convert.ToInt64(tb_17.Text));

                tb_pricestut.Text = Convert.ToString(dss.Tables[1].Rows[0]["pricetype"]);

                // barte nemayesh gheymat
                // سطح قیمت
                cmb_pricetype.SelectedValue = Convert.ToInt32(tb_pricestut.Text);


                if (dss.Tables[2].Rows.Count > 0)
                    tb_mand.Text = mainclass.cut_per(Convert.ToString(dss.Tables[2].Rows[0][0]));
                else
                    tb_mand.Text = "";

                if (dss.Tables[3].Rows.Count > 0)
                    tb_tsh.Text = Convert.ToString(dss.Tables[3].Rows[0][0]);
                else
                    tb_tsh.Text = "";

                // A six-character code adds the balance to the invoice amount, any other length
                // subtracts it: 5000 with balance 2000 gives 7000 or 3000. An empty balance counts
                // as 0.
                if (tb_tsh.Text.Trim().Length == 6)
                {
                    ntb_sumfactormande.Text = mainclass.cut_per(Convert.ToString(Convert.ToDecimal(ntb_f_a.Text) + Convert.ToDecimal(mainclass.Nz(tb_mand.Text, "0"))));
                }
                else
                {
                    ntb_sumfactormande.Text = mainclass.cut_per(Convert.ToString(Convert.ToDecimal(ntb_f_a.Text) - Convert.ToDecimal(mainclass.Nz(tb_mand.Text, "0"))));
                }
            }
            if (tb_17.Text.Trim() == "")
            {
                tb_17.Text = "0";
            }

            int s = Convert.ToInt32(tb_17.Text);
        }

        private void bt_bastanhesab_a1_Enter_1(object sender, System.EventArgs e)
        {
            myclass.s.btn_ew(bt_bastanhesab_a1);
        }

        private void bt_bazhesab_a1_Enter_1(object sender, System.EventArgs e)
        {
            myclass.s.btn_ew(bt_bazhesab_a1);
        }

        private void bt_bastanhesab_a1_Leave_1(object sender, System.EventArgs e)
        {
            myclass.s.btn_lw(bt_bastanhesab_a1);
        }

        /// <summary>
        /// Opens the cast form for users with permission 149. The GC.Collect and rpti.userset calls
        /// run before the permission check, so they happen even when access is refused.
        /// </summary>
        private void bt_bazhesab_a1_Click(object sender, System.EventArgs e)
        {
            bt_bazhesab_a1.Focus();
            System.GC.Collect();
            rpti.userset();

            if (!mainclass.cup(149))
            {
                MessageBox.Show("شما مجوز ورود به اين قسمت را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            // An open cast form is only retagged and focused. A new one is shown modally with this
            // form as owner, disposed once it closes, and focus returns to the item grid.
            Form f = System.Windows.Forms.Application.OpenForms["cast"] as Form;
            if (f != null)
            {
                f.Tag = "a1";
                f.Focus();
            }
            else
            {
                cast f1 = new cast(this);
                f1.Owner = this;
                f1.Tag = "a1";
                CYVELIN.myclass.s.showf_showdialog(f1);
                f1.Dispose();
                dg_agnasa1.Focus();
            }
        }

        /// <summary>
        /// Same permission as button1_Click, but always creates a new modal frmTranshesab rather
        /// than reusing an open one.
        /// </summary>
        private void انتقالبینحسابهاToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            if (!mainclass.cup(132))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            frmTranshesab f1 = new frmTranshesab();
            f1.ShowDialog();
        }
        /// <summary>
        /// A right click opens a new non-modal grid-settings window bound to the invoice grid each
        /// time; the next handler does the same for the item grid.
        /// </summary>
        private void dg_factor_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                frmgridxsetting ff = new frmgridxsetting(dg_factora1);
                ff.Show();
            }
        }
        private void dg_agnas_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                frmgridxsetting ff = new frmgridxsetting(dg_agnasa1);
                ff.Show();
            }
        }

        /// <summary>
        /// When flag_close is set, the login form is shown again before this form's closing routine
        /// in myclass.s runs.
        /// </summary>
        private void a1_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            if (flag_close)
            {
                frmLogin f1 = new frmLogin();
                CYVELIN.myclass.s.showf_login(f1);
            }
            CYVELIN.myclass.s.frm_close(this);
        }

        /// <summary>
        /// Shows the selected invoice line's unit price and its line total, box times price, e.g. 3
        /// × 1000 = 3000.
        /// </summary>
        private void dg_factora1_SelectionChanged(object sender, System.EventArgs e)
        {
            if (dg_factora1.RecordCount > 0)
            {
                ntb_red_ghimatkol.Text = mainclass.cut_per(Convert.ToString(Convert.ToDecimal(dg_factora1.GetRow().Cells["price"].Value)));
                ntb_ghimatkol.Text = mainclass.cut_per(Convert.ToString(Convert.ToDecimal(dg_factora1.GetRow().Cells["box"].Value) * Convert.ToDecimal(dg_factora1.GetRow().Cells["price"].Value)));
            }
        }
        /// <summary>
        /// Same calculation with two additions: an empty grid resets both boxes to zero, and
        /// conversion errors are logged instead of raised.
        /// </summary>
        private void dg_factora1_SelectionChanged_1(object sender, System.EventArgs e)
        {
            try
            {
                if (dg_factora1.RecordCount > 0)
                {
                    ntb_red_ghimatkol.Text = mainclass.cut_per(Convert.ToString(Convert.ToDecimal(dg_factora1.GetRow().Cells["price"].Value)));
                    ntb_ghimatkol.Text = mainclass.cut_per(Convert.ToString(Convert.ToDecimal(dg_factora1.GetRow().Cells["box"].Value) * Convert.ToDecimal(dg_factora1.GetRow().Cells["price"].Value)));
                }
                else
                {
                    ntb_red_ghimatkol.Text = " 0";
                    ntb_ghimatkol.Text = "0";
                }
            }
            catch (Exception r)
            {
                run_sp.set_exception_log(this.Name, "no_sp,dg_factora1_SelectionChanged_1()", extention.setlenformsg(r.Message), "");
            }

        }

        private void a1_Shown(object sender, EventArgs e)
        {
            set_size_in_resize();
        }
        /// <summary>
        /// Maximizes the form only while use_max_a1 is false; it never restores a maximized window.
        /// </summary>
        public void a1_zise_max()
        {
            if (globalvarable.use_max_a1==false)
                if (WindowState != FormWindowState.Maximized) WindowState = FormWindowState.Maximized;
        }

        /// <summary>
        /// Returns four consecutive month names ending at month ref1 mod 12, where a remainder of 0
        /// stands for the twelfth month. For example, ref1 = 16 gives remainder 4 and the first
        /// four months. A negative ref1 leaves a negative remainder and returns four empty strings.
        /// </summary>
        private string[] mons(long ref1)
        {
            long y = Convert.ToInt32(ref1 / 12);
            long m = ref1 - (y * 12);

            switch (m)
            {
                case 1:
                    return new string[] { "دی", "بهمن", "اسفند", "فروردین" };
                case 2:
                    return new string[] { "بهمن", "اسفند", "فروردین", "اردیبهشت" };
                case 3:
                    return new string[] { "اسفند", "فروردین", "اردیبهشت", "خرداد" };
                case 4:
                    return new string[] { "فروردین", "اردیبهشت", "خرداد", "تیر" };
                case 5:
                    return new string[] { "اردیبهشت", "خرداد", "تیر", "مرداد" };
                case 6:
                    return new string[] { "خرداد", "تیر", "مرداد", "شهریور" };
                case 7:
                    return new string[] { "تیر", "مرداد", "شهریور", "مهر" };
                case 8:
                    return new string[] { "مرداد", "شهریور", "مهر", "آبان" };
                case 9:
                    return new string[] { "شهریور", "مهر", "آبان", "آذر" };
                case 10:
                    return new string[] { "مهر", "آبان", "آذر", "دی" };
                case 11:
                    return new string[] { "آبان", "آذر", "دی", "بهمن" };
                case 0:
                    return new string[] { "آذر", "دی", "بهمن", "اسفند" };
                default:
                    return new string[] { "", "", "", "" };

            }

        }
        /// <summary>
        /// Returns whatever MEMORYSTATUSEX.getram reports; the caller treats it as bytes.
        /// </summary>
        static ulong GetTotalMemoryInBytes()
        {
            MEMORYSTATUSEX status = new MEMORYSTATUSEX();
            ulong total = status.getram();
            return total;
        }
        /// <summary>
        /// Updates the memory gauge; the first tick also sets the interval to one minute for later
        /// ticks.
        /// </summary>
        private void timer_progress_Tick(object sender, System.EventArgs e)
        {

            try
            {

                timer_progress.Interval = 60000;
                var x = new System.Diagnostics.PerformanceCounter();
                x.CategoryName = "Memory";
                x.CounterName = "Available MBytes";
                // Both figures are brought to kilobytes: available MB × 1024 and total bytes /
                // 1024.
                Int64 available = Convert.ToInt64(x.NextValue() * 1024);
                Int64 total = Convert.ToInt64(GetTotalMemoryInBytes()) / 1024;
                // Used share as a percentage, e.g. 8,388,608 KB total with 2,097,152 KB available
                // gives 75.
                float current = (((float)((total - available)) / (float)total) * 100);
                progressBar1.Value = Convert.ToInt32(current);
                string mem_ava = "";
                // Used and total are shown in MB, cut to 6 and 7 characters. Any exception,
                // including one from these cuts, leaves the bar and text as they were.
                mem_ava = ((total - available) / 1024F).ToString().Substring(0, 6) + "MB of ";
                mem_ava = mem_ava + (total / 1024F).ToString().Substring(0, 7) + "MB  " + Convert.ToString(Convert.ToInt32(current)) + "%";
                tb_progressbar.Text = mem_ava;
            }
            catch (System.Exception r)
            {
            }
        }
        // برای درج تصویر پس زمینه
        private void set_background()
        {
            try
            {
                // Loads cyvelin2.jpg from the folder returned by rpti.Getpath() as the center
                // panel background; a missing or unreadable file is logged and the background
                // stays unchanged.
                string of_path = "";
                string of_filename = "";
                of_path = rpti.Getpath();
                of_filename = of_path + "\\cyvelin2.jpg";
                panel_center.BackgroundImage = Image.FromFile(of_filename);
            }
            catch (Exception e)
            {
                run_sp.set_exception_log(this.Name, "no_sp,set_background()", extention.setlenformsg(e.Message), "");
            }

        }

        /// <summary>
        /// Keeps the invoice panel pinned at the top-left corner after every resize.
        /// </summary>
        private void a1_SizeChanged(object sender, EventArgs e)
        {
            panel_dg_factor.Top = 0;
            panel_dg_factor.Left = 0;
        }


        private void cmb_pricetype_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                dg_agnasa1.Focus();
            }
        }

        /// <summary>
        /// Applies a newly chosen price level, but only while flag_price is set. It copies the
        /// value into tb_pricestut, which refresh_tb_prices reads, then reruns the item grid's
        /// selection handler.
        /// </summary>
        private void cmb_pricetype_SelectedValueChanged(object sender, EventArgs e)
        {
            if (cmb_pricetype.SelectedIndex == -1) return;
            if (flag_price == true)
            {
                if (cmb_pricetype.SelectedIndex != -1)
                {
                    try
                    {
                        tb_pricestut.Text = Convert.ToString(cmb_pricetype.SelectedValue);
                        dg_agnas_SelectionChanged(sender, e);
                    }
                    catch (Exception s)
                    {
                        run_sp.set_exception_log(this.Name, "no_sp,cmb_pricetype_SelectedValueChanged()", extention.setlenformsg(s.Message), "");
                    }

                }
            }
        }
        /// <summary>
        /// Type-to-search on the invoice grid. Accepted characters are ASCII letters, the
        /// characters between apostrophe and semicolon (digits and some punctuation), codes 128 to
        /// 254 and 1515 to 1740. Each accepted key is appended to sstr_factor, wrapped in % on both
        /// sides and the grid is reloaded for the customer in tb_17.
        /// </summary>
        private void dg_factora1_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if ((e.KeyChar >= 65 && e.KeyChar <= 90) || (e.KeyChar >= 97 && e.KeyChar <= 122) || (e.KeyChar > '\'' && e.KeyChar < ';') || (e.KeyChar >= 128 && e.KeyChar <= 254) || (e.KeyChar > 1514 && e.KeyChar <= 1740))
            {
                sstr_factor = sstr_factor + (e.KeyChar);
                tb_search_factor.Text = "%" + sstr_factor + "%";
                refresh_dg_factor(Convert.ToInt32(tb_17.Text));
            }
            // Escape removes the last typed character: typing a then b gives "%ab%", and Escape
            // turns it into "%a%".
            if (e.KeyChar == 27 && tb_search_factor.Text.Trim().Length != 0)
            {
                sstr_factor = sstr_factor.Substring(0, sstr_factor.Length - 1);
                tb_search_factor.Text = "%" + sstr_factor + "%";
                refresh_dg_factor(Convert.ToInt32(tb_17.Text));

            }
        }
        private void cmbNetworkComputers_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
                txtSendMessage.Focus();
        }




        /// <summary>
        /// Hiding the item grid stores both panels' current heights and widths in the g_ fields and
        /// hides the search box and warehouse button; showing it only makes those two controls
        /// visible again.
        /// </summary>
        private void dg_agnasa1_VisibleChanged(object sender, EventArgs e)
        {
            if (!dg_agnasa1.Visible)
            {
                tb_show_search.Visible = false;
                bt_ch_anbar.Visible = false;
                g_h_g1 = panel_dgajnas.Height;
                g_h_g2 = panel_dgfactor.Height;
                g_w_g1 = panel_dgajnas.Width;
                g_w_g2 = panel_dgfactor.Width;
            }
            else
            {
                tb_show_search.Visible = true;
                bt_ch_anbar.Visible = true;

            }
        }

        /// <summary>
        /// The drag-resize handlers only act when ctrl is 1. Pressing the button records the start
        /// point and sets stut to 1, meaning a drag is in progress.
        /// </summary>
        private void dg_factora1_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (ctrl == 1)
            {
                x1 = e.X;
                y1 = e.Y;
                stut = 1;
            }
        }

        private void dg_factora1_MouseLeave(object sender, System.EventArgs e)
        {


        }

        /// <summary>
        /// Releasing the button ends any drag and resize mode and restores the grid's navigator,
        /// scroll bars and cursor.
        /// </summary>
        private void dg_factora1_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            stut = 0;
            x1 = e.X;
            y1 = e.Y;
            cm = 0;
            dg_factora1.RecordNavigator = true;
            dg_factora1.ScrollBars = Janus.Windows.GridEX.ScrollBars.Both;
            dg_factora1.Cursor = Cursors.Default;
        }

        /// <summary>
        /// cm is 2 while the pointer is within 25 px of the panel's bottom. In that mode the grid
        /// shows a vertical-resize cursor and hides its navigator and scroll bars so the edge can
        /// be grabbed. Moving more than 25 px above the bottom, and below y = 40, returns to normal
        /// mode.
        /// </summary>
        private void dg_factora1_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (ctrl == 1)
            {
                if (cm == 0)
                    if (panel_dg_factor.Height - e.Y < 25)
                    {
                        cm = 2;
                        dg_factora1.Cursor = Cursors.SizeNS;
                        dg_factora1.RecordNavigator = false;
                        dg_factora1.ScrollBars = Janus.Windows.GridEX.ScrollBars.None;
                    }
                if (e.Y > 40)
                    if (panel_dg_factor.Height - e.Y > 25)
                    {
                        cm = 0;
                        dg_factora1.Cursor = Cursors.Default;
                        dg_factora1.RecordNavigator = true;
                        dg_factora1.ScrollBars = Janus.Windows.GridEX.ScrollBars.Both;
                    }
                // While dragging in resize mode the height changes by the pointer's movement, e.g.
                // height 300 with y1 = 290 moved to 300 becomes 310. It stops shrinking under 30
                // px and stops growing once it reaches panel_down's top.
                if (stut == 1 && cm == 2)
                {
                    int x = e.X;
                    int y = e.Y;
                    if (e.Y < y1 && panel_dg_factor.Height < 30) return;
                    if (e.Y > y1 && panel_dg_factor.Height >= panel_down.Top) { return; }
                    panel_dg_factor.Height = panel_dg_factor.Height - (y1 - y);
                    // Each move is applied relative to the previous pointer position, so the new y
                    // becomes the next reference.
                    y1 = y;
                }
            }
        }

    }
}
