/*
 * Part of form a1 that handles the display, navigation and bookkeeping around the item grid
 * dg_agnasa1 and the invoice grid dg_factora1. refresh_tb_prices reads the selected item row and
 * fills the unit-price, quantity, markup and total boxes; the price column it uses depends on
 * tb_pricestut, which a1_Activated loads from run_sp.a1_sp and cmb_pricetype_SelectedValueChanged
 * overwrites. Arrow-key handlers move focus around a ring of seven buttons, and paired Enter/Leave
 * handlers pass each button or box to helpers on myclass.s. Other handlers open related forms
 * behind mainclass.cup checks, show memory use and the clock from timers, and run cleanup while
 * the form closes.
 */
using System;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using System.Net.NetworkInformation;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Management;
using System.Drawing;
using System.Drawing.Printing;
using Microsoft.Win32;

namespace CYVELIN
{
    public partial class a1 : CYVELIN.orginal1
    {
        /// <summary>
        /// Does nothing to the amount boxes beyond clearing four of them when no grid row is
        /// selected (Row &lt; 0); otherwise chains each computed box into the next, so the order of
        /// the steps below matters.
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
                // tb_vahed holds the selected row's box count and is the multiplier for tb_tedad
                // and tb_gkol further down.
                tb_vahed.Text = dg_agnasa1.GetRow().Cells["box"].Value.ToString();

                #region tb_ghimatkol.value

                // A non-numeric tb_pricestut throws here and is logged, leaving ntb_red_ghimatgoze
                // with its previous text.
                try
                {
                    // Values 1 to 5 pick the columns price, price1, price2, price3 and price4; any
                    // other number shows "0". Math.Round without a mode rounds halves to even, so
                    // 1250.5 becomes 1250.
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
                catch (Exception exc)
                {
                    run_sp.set_exception_log(this.Name, "no_sp,dg_agnas_SelectionChanged()", extention.setlenformsg(exc.Message), "");
                }

                #endregion

                #region dg_agnas_SelectionChanged
                // When mainclass.cup(447) returns false, the price label, tb_tedad and label6 are
                // hidden instead, and ntb_ghimatgoze keeps whatever text it already had.
                if (mainclass.cup(447))
                {
                    try
                    {
                        #region show pric list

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

                        // sstate_grid 1, 2 and 3 take the lastpric, pric and avg_pric columns with
                        // matching label texts; 4 shows "-" and 0; any other value changes neither
                        // the label nor the price.
                        if (sstate_grid == 1)
                        {
                            lbl_pric.Text = "قیمت تمام شده:";
                            // mainclass.cup(363) returning false shows 0 in place of the stored
                            // price.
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

                        #endregion
                    }
                    catch (Exception exc)
                    {
                        run_sp.set_exception_log(this.Name, "no_sp,dg_agnas_SelectionChanged()", extention.setlenformsg(exc.Message), "");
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

                // Runs even when the boxes are hidden: 3 boxes at a price of 1200 give 3600.
                // Unlike the blocks above, these lines have no try, so a parse error reaches the
                // caller.
                tb_tedad.Text = Convert.ToString(Convert.ToDecimal(tb_vahed.Text) * Convert.ToDecimal(ntb_ghimatgoze.Value));

                // p_avma is taken as a percentage of the selected unit price; an empty value
                // counts as 0 through mainclass.Nz.
                decimal count5 = Convert.ToDecimal(mainclass.Nz(dg_agnasa1.GetRow().Cells["p_avma"].Value.ToString(), "0"));
                // With a unit price of 5000 and p_avma 9, price4 is 5000 × 9 / 100 = 450.
                decimal price4 = Convert.ToDecimal(ntb_red_ghimatgoze.Value) * count5 / 100;

                tb_red_vahed.Text = mainclass.Nz(Math.Round(price4).ToString(), "0");
                // Continuing the example, tb_red_tedad becomes 450 + 5000 = 5450, the unit price
                // with the markup added.
                tb_red_tedad.Text = Convert.ToString(Convert.ToDecimal(tb_red_vahed.Text) + Convert.ToDecimal(ntb_red_ghimatgoze.Value));


                // rpti.userset() is called before globalvarable.view_gkol_baavma is read.
                rpti.userset();
                // With the flag set, the total uses the marked-up unit price (5450 × 3 = 16350);
                // otherwise it uses the plain unit price (5000 × 3 = 15000). Either result is
                // rounded to a whole number.
                if (globalvarable.view_gkol_baavma)
                {
                    tb_gkol.Text = Convert.ToString(Convert.ToDecimal(tb_red_tedad.Value) * Convert.ToDecimal(tb_vahed.Text));

                    tb_gkol.Text = Convert.ToString(Math.Round(Convert.ToDecimal(tb_gkol.Text), 0));
                }
                else
                {
                    tb_gkol.Text = Convert.ToString(Convert.ToDecimal(ntb_red_ghimatgoze.Value) * Convert.ToDecimal(tb_vahed.Text));

                    tb_gkol.Text = Convert.ToString(Math.Round(Convert.ToDecimal(tb_gkol.Text), 0));
                }
                #endregion
            }
        }

        #region button & timer
        /// <summary>
        /// If mainclass.cup(132) returns false, shows an access message and stops. An existing
        /// frmTranshesab is focused instead of opening a second one.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            bt_changefactor.Focus();
            if (!mainclass.cup(132))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK
                    , MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            Form f = (Form)Application.OpenForms["frmTranshesab"];
            if (f != null)
            {
                f.Focus();
                return;
            }
            frmTranshesab transqabol = new frmTranshesab();
            CYVELIN.myclass.s.showf_center(transqabol);
        }
        /// <summary>
        /// Disables itself before calling search_prc, so each enabling produces a single search.
        /// </summary>
        private void timer_Tick(object sender, EventArgs e)
        {
            timer.Enabled = false; 
            search_prc();
        }
        /// <summary>
        /// Fires once per enabling, writing the current date from mainclass.ToShamsiDate into
        /// tb_clock.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            timer1.Enabled = false;
            tb_clock.Text = mainclass.ToShamsiDate(DateTime.Now);
        }
        #endregion

        #region key arrow
        /// <summary>
        /// Right moves focus exit → factorkharid → hesabghabl → bazhesab → changefactor → sanadmali
        /// → bastanhesab → exit, and Left runs the other way. The one exception is Left from exit,
        /// which goes to the grid.
        /// </summary>
        private void bt_bazhesab_a1_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Left)
                bt_hesabghabl_a1.Focus();
            if (e.KeyCode == Keys.Right)
                bt_changefactor.Focus();
        }
        private void bt_bastanhesab_a1_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Left)
                bt_sanadmali_a1.Focus();
            if (e.KeyCode == Keys.Right)
                bt_exit_a1.Focus();
        }
        private void bt_hesabghabl_a1_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Left)
                bt_factorkharid_a1.Focus();
            if (e.KeyCode == Keys.Right)
                bt_bazhesab_a1.Focus();
        }
        private void bt_sanadmali_a1_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Left)
                bt_changefactor.Focus();
            if (e.KeyCode == Keys.Right)
                bt_bastanhesab_a1.Focus();

        }
        private void bt_factorkharid_a1_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Left)
                bt_exit_a1.Focus();
            if (e.KeyCode == Keys.Right)
                bt_hesabghabl_a1.Focus();
        }
        private void bt_changefactor_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Left)
                bt_bazhesab_a1.Focus();
            if (e.KeyCode == Keys.Right)
                bt_sanadmali_a1.Focus();
        }
        /// <summary>
        /// Left or Tab go to dg_agnasa1 when it is visible, else to bt_bazhesab_a1. IsInputKey =
        /// true marks the key as input for the button, so the form does not handle it a second
        /// time.
        /// </summary>
        private void bt_exit_a1_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Left || e.KeyCode == Keys.Tab)
            {
                if (this.dg_agnasa1.Visible == true)
                {
                    this.dg_agnasa1.Focus();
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
                if (e.KeyCode == Keys.Right)
                    bt_factorkharid_a1.Focus();
                // Return closes the form, which runs a1_FormClosing and a1_FormClosed.
                if (e.KeyCode == Keys.Return)
                {
                    bt_exit_a1.Focus();
                    this.Close();
                }
            }
        }
        #endregion

        #region Focus button key enter
        /// <summary>
        /// Each button has an Enter handler calling myclass.s.btn_ew and a Leave handler calling
        /// myclass.s.btn_lw with that button.
        /// </summary>
        private void bt_exit_a1_Leave(object sender, EventArgs e)
        {
            myclass.s.btn_lw(bt_exit_a1);

        }
        private void bt_exit_a1_Enter(object sender, EventArgs e)
        {
            myclass.s.btn_ew(bt_exit_a1);
        }

        private void bt_changefactor_Leave(object sender, EventArgs e)
        {
            myclass.s.btn_lw(bt_changefactor);
        }

        private void bt_factorkharid_a1_Leave(object sender, EventArgs e)
        {
            myclass.s.btn_lw(bt_factorkharid_a1);
        }

        private void bt_sanadmali_a1_Leave(object sender, EventArgs e)
        {
            myclass.s.btn_lw(bt_sanadmali_a1);
        }

        private void bt_hesabghabl_a1_Leave(object sender, EventArgs e)
        {
            myclass.s.btn_lw(bt_hesabghabl_a1);
        }

        private void bt_bastanhesab_a1_Leave(object sender, EventArgs e)
        {
            myclass.s.btn_lw(bt_bastanhesab_a1);
        }

        private void bt_bazhesab_a1_Leave(object sender, EventArgs e)
        {
            myclass.s.btn_lw(bt_bazhesab_a1);
        }

        private void bt_changefactor_Enter(object sender, EventArgs e)
        {
            myclass.s.btn_ew(bt_changefactor);
        }

        private void bt_factorkharid_a1_Enter(object sender, EventArgs e)
        {
            myclass.s.btn_ew(bt_factorkharid_a1);
        }

        private void bt_hesabghabl_a1_Enter(object sender, EventArgs e)
        {
            myclass.s.btn_ew(bt_hesabghabl_a1);
        }

        private void bt_bastanhesab_a1_Enter(object sender, EventArgs e)
        {
            myclass.s.btn_ew(bt_bastanhesab_a1);
        }

        private void bt_bazhesab_a1_Enter(object sender, EventArgs e)
        {
            myclass.s.btn_ew(bt_bazhesab_a1);
        }

        private void bt_sanadmali_a1_Enter(object sender, EventArgs e)
        {
            myclass.s.btn_ew(bt_sanadmali_a1);
        }
        #endregion


        private void button1_Click_1(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Calls run_sp.run_sp_edit_stut_cast with -1 only when tb_17 holds a number; form settings
        /// are saved in every case.
        /// </summary>
        private void a1_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (mainclass.IsNumeric(tb_17.Text, "", 0, 0))
            {
                idcast = Convert.ToInt32(tb_17.Text.Trim());
                run_sp.run_sp_edit_stut_cast(idcast, -1);
            }

            myclass.s.save_form_setting(this);
        }

        private void dg_factor_Enter(object sender, EventArgs e)
        {

        }

        private void dg_factor_Leave(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The amount boxes get myclass.s.tb_num, while the unit boxes below get myclass.s.tb_ew on
        /// Enter and tb_lw on Leave.
        /// </summary>
        private void tb_red_tedad_Enter(object sender, EventArgs e)
        {
            myclass.s.tb_num(tb_red_tedad);
        }

        private void tb_red_tedad_Leave(object sender, EventArgs e)
        {

        }

        private void tb_tedad_Enter(object sender, EventArgs e)
        {
            myclass.s.tb_num(tb_tedad);

        }

        private void tb_tedad_Leave(object sender, EventArgs e)
        {

        }

        private void tb_red_vahed_Enter(object sender, EventArgs e)
        {
            myclass.s.tb_ew(tb_red_vahed);
        }

        private void tb_red_vahed_Leave(object sender, EventArgs e)
        {
            myclass.s.tb_lw(tb_red_vahed);
        }

        private void tb_vahed_Enter(object sender, EventArgs e)
        {
            myclass.s.tb_ew(tb_vahed);
        }

        private void tb_vahed_Leave(object sender, EventArgs e)
        {
            myclass.s.tb_lw(tb_vahed);
        }

        /// <summary>
        /// Reloads the balance figures each time the form is activated while the item grid is
        /// visible. There is no try here, so a missing row in result table 1 or a non-numeric tb_17
        /// throws out of the handler.
        /// </summary>
        private void a1_Activated(object sender, EventArgs e)
        {

            if (dg_agnasa1.Visible)
            {
                st = 1;
                DataSet ds = new DataSet();
                ds.Clear();
                // st is set to 1 right before it is passed with the parsed tb_17 to run_sp.a1_sp,
                // whose tables 1 to 3 are read by index below.
                ds = run_sp.a1_sp(st, Convert.ToInt64(tb_17.Text));
                tb_pricestut.Text = Convert.ToString(ds.Tables[1].Rows[0]["pricetype"]);
                // Selecting the stored price type also fires cmb_pricetype_SelectedValueChanged,
                // which copies the value back into tb_pricestut.
                cmb_pricetype.SelectedValue = Convert.ToInt32(tb_pricestut.Text);
                if (ds.Tables[2].Rows.Count > 0)
                    tb_mand.Text = mainclass.cut_per(Convert.ToString(ds.Tables[2].Rows[0][0]));
                else
                    tb_mand.Text = "";
                if (ds.Tables[3].Rows.Count > 0)
                    tb_tsh.Text = Convert.ToString(ds.Tables[3].Rows[0][0]);
                else
                    tb_tsh.Text = "";
                // A six-character tb_tsh adds the balance, and anything else subtracts it. With
                // ntb_f_a 1000 and tb_mand 300, that gives 1300 or 700.
                if (tb_tsh.Text.Trim().Length == 6)
                {
                    ntb_sumfactormande.Text = mainclass.cut_per(Convert.ToString(Convert.ToDecimal(ntb_f_a.Text) +
                        Convert.ToDecimal(mainclass.Nz(tb_mand.Text, "0"))));
                }
                else
                {
                    ntb_sumfactormande.Text = mainclass.cut_per(Convert.ToString(Convert.ToDecimal(ntb_f_a.Text) -
                        Convert.ToDecimal(mainclass.Nz(tb_mand.Text, "0"))));
                }
            }
            // An empty tb_17 is set to "0" after the block above has already parsed it.
            if (tb_17.Text.Trim() == "")
            {
                tb_17.Text = "0";
            }
            int xx = Convert.ToInt32(tb_17.Text);
        }
        private void bt_bastanhesab_a1_Enter_1(object sender, EventArgs e)
        {
            myclass.s.btn_ew(bt_bastanhesab_a1);
        }

        private void bt_bazhesab_a1_Enter_1(object sender, EventArgs e)
        {
            myclass.s.btn_ew(bt_bazhesab_a1);
        }

        private void bt_bastanhesab_a1_Leave_1(object sender, EventArgs e)
        {
            myclass.s.btn_lw(bt_bastanhesab_a1);
        }

        /// <summary>
        /// Calls GC.Collect and rpti.userset() before the mainclass.cup(149) check. An already open
        /// "cast" form is tagged "a1" and focused.
        /// </summary>
        private void bt_bazhesab_a1_Click(object sender, EventArgs e)
        {
            bt_bazhesab_a1.Focus();
            GC.Collect();

            rpti.userset();

            if (!mainclass.cup(149))
            {
                MessageBox.Show("شما مجوز ورود به اين قسمت را نداريد", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK
                    , MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            Form f = (Form)Application.OpenForms["cast"];
            if (f != null)
            {
                f.Tag = "a1";
                f.Focus();
                return;
            }
            // The new form gets this form as owner and Tag "a1". It is disposed once
            // myclass.s.showf_showdialog returns, and focus then goes back to the item grid.
            cast castsanad = new cast(this);
            castsanad.Owner = (Form)this;
            castsanad.Tag = "a1";
            myclass.s.showf_showdialog(castsanad);
            castsanad.Dispose();
            this.dg_agnasa1.Focus();
        }
        /// <summary>
        /// Opens frmTranshesab with ShowDialog. Unlike button1_Click, it does not check for an
        /// already open instance.
        /// </summary>
        private void انتقالبینحسابهاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!mainclass.cup(132))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK
                    , MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            frmTranshesab transqabol = new frmTranshesab();
            transqabol.ShowDialog();
        }

        /// <summary>
        /// A right click opens frmgridxsetting for dg_factora1 without a modal dialog; the handler
        /// below does the same for dg_agnasa1.
        /// </summary>
        private void dg_factor_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting frmgs = new frmgridxsetting(dg_factora1);
                frmgs.Show();
            }
        }

        private void dg_agnas_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting frmgs = new frmgridxsetting(dg_agnasa1);
                frmgs.Show();
            }
        }

        /// <summary>
        /// flag_close decides whether a login form is shown; myclass.s.frm_close(this) is called
        /// either way.
        /// </summary>
        private void a1_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (flag_close)
            {
                frmLogin frmlogin = new frmLogin();
                myclass.s.showf_login(frmlogin);
            }
            myclass.s.frm_close(this);
        }
        /// <summary>
        /// The line total is box × price, for example 4 × 2500 = 10000. This version has no try and
        /// no reset when the grid is empty.
        /// </summary>
        private void dg_factora1_SelectionChanged(object sender, EventArgs e)
        {
            if (dg_factora1.RecordCount > 0)
            {
                ntb_red_ghimatkol.Text = mainclass.cut_per(Convert.ToString(Convert.ToDecimal(dg_factora1.GetRow().Cells["price"].Value)));
                ntb_ghimatkol.Text = mainclass.cut_per(Convert.ToString(Convert.ToDecimal(dg_factora1.GetRow().Cells["box"].Value) * Convert.ToDecimal(dg_factora1.GetRow().Cells["price"].Value)));
            }
        }

        /// <summary>
        /// Same calculation as the handler above, but an empty grid sets both boxes to zero and
        /// errors are logged.
        /// </summary>
        private void dg_factora1_SelectionChanged_1(object sender, EventArgs e)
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
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,dg_factora1_SelectionChanged_1()", extention.setlenformsg(ex.Message), "");
            }
        }

        private void a1_Shown(object sender, EventArgs e)
        {
            set_size_in_resize();
        }

        /// <summary>
        /// Maximizes only when globalvarable.use_max_a1 is false and the window is not already
        /// maximized.
        /// </summary>
        public void a1_zise_max()
        {
            if (globalvarable.use_max_a1 == false && this.WindowState != FormWindowState.Maximized)
                this.WindowState = FormWindowState.Maximized;
        }

        /// <summary>
        /// Integer division leaves month = ref1 mod 12, with 0 standing for the twelfth month. The
        /// result is that month's Persian name last, preceded by the three months before it. For
        /// example, ref1 = 25 gives month 1, so the list runs دی, بهمن, اسفند, فروردین. A negative
        /// ref1 gives a negative month, which falls to the four empty strings.
        /// </summary>
        private string[] mons(long ref1)
        {
            long year = Convert.ToInt32(ref1 / 12);
            long month = ref1 - (year * 12);
            switch (month)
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
        /// Returns the value of MEMORYSTATUSEX.getram; timer_progress_Tick treats it as bytes.
        /// </summary>
        private static ulong GetTotalMemoryInBytes()
        {
            MEMORYSTATUSEX content = new MEMORYSTATUSEX();

            ulong num = content.getram();
            return num;
        }

        /// <summary>
        /// Setting Interval to 60000 ms makes every tick after the first come a minute apart. Any
        /// exception is swallowed, so the bar and text keep their last values.
        /// </summary>
        private void timer_progress_Tick(object sender, EventArgs e)
        {
            try
            {
                timer_progress.Interval = 60000;
                PerformanceCounter theMemCounter = new PerformanceCounter();
                theMemCounter.CategoryName = "Memory";
                theMemCounter.CounterName = "Available MBytes";

                // Both figures are in kilobytes: available megabytes × 1024, and total bytes /
                // 1024.
                long iva = Convert.ToInt64(theMemCounter.NextValue() * 1024);

                long ivt = Convert.ToInt64(GetTotalMemoryInBytes()) / 1024;
                // Used share as a percentage: with 8388608 KB total and 2097152 KB free, (8388608
                // − 2097152) / 8388608 × 100 = 75.
                float stmp = (float)(ivt - iva) / (float)(ivt) * 100;
                progressBar1.Value = Convert.ToInt32(stmp);

                string s;
                s = ((ivt - iva) / 1024f).ToString().Substring(0, 6) + ("MB of ");
                s = s + ((ivt / 1024f).ToString().Substring(0, 7) + "MB  " + Convert.ToString(Convert.ToInt32(stmp)) + "%");
                tb_progressbar.Text = s;


            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Loads cyvelin2.jpg from the folder returned by rpti.Getpath() into panel_center; if that
        /// fails, the failure is logged and the background stays as it was.
        /// </summary>
        private void set_background()
        {
            try
            {
                string path = rpti.Getpath();
                string pic = path + @"\cyvelin2.jpg";
                this.panel_center.BackgroundImage = Image.FromFile(pic);
            }
            catch (Exception exc)
            {
                run_sp.set_exception_log(this.Name, "no_sp,set_background()", extention.setlenformsg(exc.Message), "");
            }
        }
        /// <summary>
        /// Puts panel_dg_factor back at the form's top-left corner on every resize.
        /// </summary>
        private void a1_SizeChanged(object sender, EventArgs e)
        {
            panel_dg_factor.Top = 0;
            panel_dg_factor.Left = 0;
        }
        /// <summary>
        /// Suppresses the Enter keystroke and moves focus to the item grid.
        /// </summary>
        private void cmb_pricetype_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;

                dg_agnasa1.Focus();
            }
        }
        /// <summary>
        /// Does nothing when no item is selected or when flag_price is false. Otherwise it writes
        /// the new price type to tb_pricestut, the value refresh_tb_prices switches on, and then
        /// runs dg_agnas_SelectionChanged.
        /// </summary>
        private void cmb_pricetype_SelectedValueChanged(object sender, EventArgs e)
        {
            if (cmb_pricetype.SelectedIndex == -1)
                return;

            if (flag_price)
            {
                if (cmb_pricetype.SelectedIndex != -1)
                {
                    try
                    {
                        tb_pricestut.Text = Convert.ToString(cmb_pricetype.SelectedValue);
                        dg_agnas_SelectionChanged(sender, e);
                    }
                    catch (Exception ex)
                    {
                        run_sp.set_exception_log(this.Name, "no_sp,cmb_pricetype_SelectedValueChanged()", extention.setlenformsg(ex.Message), "");
                    }
                }
            }
        }

        /// <summary>
        /// Characters accepted into the search term are A–Z, a–z, codes 40–58, 128–254 and
        /// 1515–1740; for example, ب (1576) passes. The term is wrapped in % on both sides, so
        /// typing "ab" gives "%ab%".
        /// </summary>
        private void dg_factora1_KeyPress(object sender, KeyPressEventArgs e)
        {

            if (((e.KeyChar >= 65 && e.KeyChar <= 90) || (e.KeyChar >= 97 && e.KeyChar <= 122) || (e.KeyChar > 39 && e.KeyChar < 59)
                         || (e.KeyChar > 127 && e.KeyChar < 255) || (e.KeyChar > 1514 && e.KeyChar < 1741)))
            {
                sstr_factor = sstr_factor + e.KeyChar;
                this.tb_search_factor.Text = "%" + sstr_factor + "%";

                refresh_dg_factor(Convert.ToInt32(tb_17.Text));

            }

            // Esc drops the last character, so "%ab%" becomes "%a%". Once the term is empty the
            // text is "%%", which is not blank, so Esc keeps reloading with an empty term.
            if (e.KeyChar == 27 && tb_search_factor.Text.Trim().Length != 0)//esc
            {
                sstr_factor = string.IsNullOrEmpty(sstr_factor) ? "" : sstr_factor.Substring(0, (sstr_factor.Length - 1));

                this.tb_search_factor.Text = "%" + sstr_factor + "%";
                refresh_dg_factor(Convert.ToInt32(tb_17.Text));
            }
        }


        /// <summary>
        /// Enter is suppressed and focus moves on to txtSendMessage.
        /// </summary>
        private void cmbNetworkComputers_KeyDown(object sender, KeyEventArgs e)
        {

            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;

                txtSendMessage.Focus();
            }
        }

        /// <summary>
        /// Hiding the item grid hides tb_show_search and bt_ch_anbar, and stores the current
        /// heights and widths of panel_dgajnas and panel_dgfactor in the g_h_g and g_w_g fields.
        /// </summary>
        private void dg_agnasa1_VisibleChanged(object sender, EventArgs e)
        {
            if (!dg_agnasa1.Visible)
            {
                this.tb_show_search.Visible = false;
                this.bt_ch_anbar.Visible = false;
                g_h_g1 = this.panel_dgajnas.Height;
                g_h_g2 = this.panel_dgfactor.Height;

                g_w_g1 = this.panel_dgajnas.Width;
                g_w_g2 = this.panel_dgfactor.Width;
            }
            else
            {

                this.tb_show_search.Visible = true;
                this.bt_ch_anbar.Visible = true;
            }
        }

        /// <summary>
        /// Stores e.X and e.Y in x1 and y1 and sets stut to 1 only when ctrl equals 1.
        /// </summary>
        private void dg_factora1_MouseDown(object sender, MouseEventArgs e)
        {
            if (ctrl == 1)
            {
                x1 = e.X;
                y1 = e.Y;
                stut = 1;
            }
        }

        private void dg_factora1_MouseLeave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// On any mouse release, clears stut, stores the release position in x1 and y1, sets cm to
        /// 0, and puts the grid's record navigator, horizontal scroll bars and default cursor back.
        /// </summary>
        private void dg_factora1_MouseUp(object sender, MouseEventArgs e)
        {
            stut = 0;
            x1 = e.X;
            y1 = e.Y;
            cm = 0;
            dg_factora1.RecordNavigator = true;
            dg_factora1.ScrollBars = Janus.Windows.GridEX.ScrollBars.Horizontal;
            dg_factora1.Cursor = Cursors.Default;
        }
    }
}
