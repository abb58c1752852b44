/*
 * A Windows Forms screen, derived from orginal1, that loads one record by numeric id and fills
 * header boxes, an item grid, running totals and a four-bar chart. Data comes from the run_sp
 * helpers and from stored procedures called directly. refresh_screen and refresh_screen2 fetch
 * header data with run_sp.a1_sp at step 1 and write the id into tb_17, which later helpers parse
 * back, so tb_17 must be set before they run. They then call refresh_dg_factor, which reuses the
 * shared st and ds2 at step 2. close_cast hides the grids and resets the boxes to zero or empty.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using Janus.Windows.EditControls;
using Janus.Windows.GridEX;
using Janus.Windows.GridEX.EditControls;
using System.Drawing;
using System.Net.Sockets;
using System.Net.NetworkInformation;
using Microsoft.Win32;
using Dundas.Charting.WinControl;

namespace CYVELIN
{
    public partial class a1 : orginal1
    {
        #region --

        public bool flag_close = false;
        public bool flagsize = false;
        private int g_h_g1;
        private int g_h_g2;
        private int g_w_g1;
        private int g_w_g2;
        private int ctrl;
        private int x1;
        private int y1;
        private int stut;
        public int idcast_serch = 0;
        private int cm;
        private int idcast;
        private int currentanbar;
        private string clockuser1;
        private bool flag_price = false;
        private int st_shown = 0;
        private bool shift_f10 = false;
        /// <summary>
        /// Holds the latest run_sp.a1_sp result; each refresh replaces it, so no caller can rely on
        /// it keeping an earlier step's tables.
        /// </summary>
        private DataSet ds2 = new DataSet();
        /// <summary>
        /// Step code passed as the first argument to run_sp.a1_sp: 1 loads the header tables and 2
        /// loads the item sum in refresh_dg_factor.
        /// </summary>
        private int st = 0;
        /// <summary>
        /// Built from the connection string when the form is constructed; the shown query methods
        /// open and close their own local connections instead.
        /// </summary>
        private SqlConnection conn = new SqlConnection(mainclass.ConString());

        public int sstate = 1;
        public int sstate_grid = 2;
        private List<string> temp_pc;
        public string sstr;
        public string sstr_factor;
        public bool search_stut;
        public int lockstut;
        long idtot_last = 0;
        private string vc = "";
        private string IP;
        private System.Windows.Forms.ComboBox cmbNetworkComputersIp = new System.Windows.Forms.ComboBox();
        private int Port = 13000;
        private int heig = 0;


        #endregion

        #region -- thread

        System.Threading.Thread serverTread;

        #endregion

        #region -- controls

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button bt_bastanhesab_a1;
        private System.Windows.Forms.Button bt_hesabghabl_a1;
        private System.Windows.Forms.Button bt_sanadmali_a1;
        private System.Windows.Forms.Button bt_exit_a1;
        private System.Windows.Forms.Button bt_factorkharid_a1;
        private System.Windows.Forms.TextBox tb_search;
        private System.Windows.Forms.Label lbl_nam;
        private System.Windows.Forms.Label lbl_shhesab;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.TextBox tb_pricestut;
        public System.Windows.Forms.TextBox tb_idanbar;
        public Janus.Windows.GridEX.EditControls.NumericEditBox tb_sumfactor;
        public Janus.Windows.GridEX.EditControls.NumericEditBox tb_sumkol;
        private System.Windows.Forms.Button bt_changefactor;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel_down_ghamekol;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        public System.Windows.Forms.TextBox tb_vahed;
        private System.Windows.Forms.Label lbl_pric;
        public Janus.Windows.GridEX.EditControls.NumericEditBox tb_tedad;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        public System.Windows.Forms.TextBox tb_red_vahed;
        private System.Windows.Forms.Label label9;
        public Janus.Windows.GridEX.EditControls.NumericEditBox tb_red_tedad;
        private System.Windows.Forms.Label label11;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox1;
        public System.Windows.Forms.Button bt_bazhesab_a1;
        public System.Windows.Forms.TextBox tb_tsh;
        public System.Windows.Forms.TextBox tb_17;
        private System.Windows.Forms.TextBox tb_ns;
        private System.Windows.Forms.TextBox tb_26;
        private System.Windows.Forms.TextBox tb_23;
        public Janus.Windows.GridEX.GridEX dg_agnasa1;
        public Janus.Windows.GridEX.GridEX dg_factora1;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Timer timer;
        public System.Windows.Forms.TextBox tb_printhaval;
        public Janus.Windows.GridEX.EditControls.NumericEditBox tb_mand;
        private Janus.Windows.GridEX.EditControls.NumericEditBox ntb_red_sumfactormande;
        private Janus.Windows.GridEX.EditControls.NumericEditBox ntb_ghimatgoze;
        private Janus.Windows.GridEX.EditControls.NumericEditBox ntb_red_ghimatgoze;
        private Janus.Windows.GridEX.EditControls.NumericEditBox ntb_ghimatkol;
        private Janus.Windows.GridEX.EditControls.NumericEditBox ntb_red_ghimatkol;
        private System.Windows.Forms.TextBox tb_clock;
        private System.Windows.Forms.Timer timer1;
        private DigitalClock.UserControl1 userControl11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private Janus.Windows.GridEX.EditControls.NumericEditBox tb_avg_par;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label16;
        private Janus.Windows.GridEX.EditControls.NumericEditBox tb_avg_chk;
        private Janus.Windows.GridEX.EditControls.NumericEditBox tb_count_factor;
        private Janus.Windows.GridEX.EditControls.NumericEditBox tb_avg_mab_factor;
        private Janus.Windows.GridEX.EditControls.NumericEditBox tb_rank;
        public System.Windows.Forms.Panel panel_avg;
        private System.Windows.Forms.Panel panel_dg_factor;
        private System.Windows.Forms.TextBox lbl_user;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Timer timer_progress;
        private System.Windows.Forms.TextBox tb_progressbar;
        private System.Windows.Forms.Panel panel_dgajnas;
        private System.Windows.Forms.Panel panel_dgfactor;
        private System.Windows.Forms.Panel panel_chart;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Panel panel_down_right;
        private System.Windows.Forms.Panel panel_top;
        public System.Windows.Forms.Panel panel4;
        public System.Windows.Forms.TextBox tb_anbar;
        public System.Windows.Forms.Label lbl_check;
        private System.Windows.Forms.Panel panel_down;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel5;
        public Janus.Windows.GridEX.EditControls.NumericEditBox ntb_check;
        private System.Windows.Forms.ComboBox cmb_pricetype;
        private System.Windows.Forms.Panel panel_chat;
        private System.Windows.Forms.Button btnSend;
        private System.Windows.Forms.TextBox txtSendMessage;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.ComboBox cmbNetworkComputers;
        private System.Windows.Forms.TextBox txtRecMessage;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.TextBox TxtReciveAlarm;
        private System.Windows.Forms.PropertyGrid propertyGrid;
        private System.Windows.Forms.Label label29;
        public Janus.Windows.GridEX.EditControls.NumericEditBox tb_count_chk;
        public Janus.Windows.GridEX.EditControls.NumericEditBox tb_count_notasvie;
        public Janus.Windows.GridEX.EditControls.EditBox tb_dat_tasvie;
        public System.Windows.Forms.Label lbl_sumfactormande;
        public Janus.Windows.GridEX.EditControls.NumericEditBox ntb_sumfactormande;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tb_sumwi;
        private Dundas.Charting.WinControl.Chart chart1;
        public Janus.Windows.GridEX.EditControls.EditBox tb_avg_notasv;
        public Janus.Windows.GridEX.EditControls.NumericEditBox tb_gkol;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label30;
        private Janus.Windows.GridEX.EditControls.NumericEditBox ntb_avarz;
        private Janus.Windows.GridEX.EditControls.NumericEditBox ntb_f_a;
        private Janus.Windows.GridEX.EditControls.NumericEditBox tb_mabtakhfif;
        private System.Windows.Forms.Label label10;
        public System.Windows.Forms.Panel panel_center;
        private System.Windows.Forms.Label lbl_thread;
        private System.Windows.Forms.Timer timer_barcod;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label32;
        public System.Windows.Forms.TextBox tb_ch;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.TextBox tb_show_search;
        private System.Windows.Forms.Button button1;
        public System.Windows.Forms.TextBox tb_search_factor;
        private System.Windows.Forms.Button bt_ch_anbar;
        public Janus.Windows.GridEX.EditControls.EditBox tb_show_nam_cast;
        private System.Windows.Forms.Timer timer_chat;
        private System.Windows.Forms.Timer timer_refrsh_prices;

        #endregion

        #region --  create contructor
        public a1()
        {
            // Designer setup runs first, so the property assignments below override whatever
            // values the designer set.
            InitializeComponent();
            //set KeyPreview property True for receiving key press event
            KeyPreview = true;
            //set MaximizeBox = False for disable maximize click
            MaximizeBox = false;
            // Keeps this form out of the taskbar, so it is reached only through the window that
            // opens it.
            ShowInTaskbar = false;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ForeColor = System.Drawing.Color.Black;
            this.Font = new System.Drawing.Font("tahoma", 9);
            this.RightToLeft = RightToLeft.Yes;
            rpti.userset();
            // Switches the language only when the global flag is set; otherwise the designer's
            // text stays as it is.
            if (globalvarable.use_farsilanguage)
            {
                mainclass.farsiLanguage();
            }
            // The timer starts only after every setting above is applied, so its first tick sees a
            // fully configured form.
            timer.Enabled = true;
        }
        #endregion
        #region -- method search_prc
        /// <summary>
        /// Wraps sstr in percent signs, writes the pattern into tb_search and requeries the goods
        /// grid. For example, sstr "ab" becomes "%ab%".
        /// </summary>
        public void search_prc()
        {
            // Returns without a query when there is no search text, or when tb_search already
            // holds the same pattern, so repeating a search does not requery the grid.
            if (string.IsNullOrEmpty(sstr)) return;
            if (tb_search.Text == "%" + sstr + "%") return;

            tb_search.Text = "%" + sstr + "%";
            // globalvarable.ns becomes true only when nag_forosh is set and tb_idanbar parses to
            // 1. Because of short-circuiting, tb_idanbar is parsed only when nag_forosh is true,
            // and it must then hold integer text or Convert.ToInt32 throws.
            if (!globalvarable.nag_forosh ||
                Convert.ToInt32(tb_idanbar.Text.Trim()) != 1)
                globalvarable.ns = false;
            else
                globalvarable.ns = true;
            refresh_dg_agnas();
        }

        #endregion
        #region --  refresh_screen2
        /// <summary>
        /// Same load as refresh_screen, except that it leaves grid and panel visibility, the goods
        /// search box and the chart as they are. Use it to refresh a record that is already shown.
        /// </summary>
        public void refresh_screen2(long Inputid)
        {
            st = 1;
            // The old DataSet is emptied before the variable is pointed at the new result from
            // a1_sp.
            ds2.Clear();
            ds2 = run_sp.a1_sp(st, Inputid);
            tb_17.Text = Convert.ToString(Inputid);
            // Table 0 must return at least one row; Rows[0] on an empty table throws and nothing
            // here catches it.
            tb_show_nam_cast.Text = Convert.ToString(ds2.Tables[0].Rows[0]["nam"]); //[nam]

            tb_pricestut.Text = Convert.ToString(ds2.Tables[1].Rows[0]["pricetype"]); //[pricetype]
            // The price type is copied through tb_pricestut, so it must be integer text for the
            // combo's SelectedValue to be set.
            cmb_pricetype.SelectedValue = Convert.ToInt32(tb_pricestut.Text);
            // Tables 2 and 3 are optional. With no row, tb_mand and tb_tsh become empty, and the
            // later sums treat an empty tb_mand through Nz with "0" as the fallback.
            if (ds2.Tables[2].Rows.Count > 0)
                tb_mand.Text = mainclass.cut_per(Convert.ToString(ds2.Tables[2].Rows[0][0]));
            else
                tb_mand.Text = "";
            if (ds2.Tables[3].Rows.Count > 0)
                tb_tsh.Text = Convert.ToString(ds2.Tables[3].Rows[0][0]);
            //["tsh"]
            else
                tb_tsh.Text = "";

            // Resets the item filter to the same percent-wrapped form search_prc builds, with
            // nothing between the signs.
            tb_search_factor.Text = "%%";
            // Must come after tb_17 is set above, because refresh_dg_factor parses tb_17 rather
            // than using Inputid for its step 2 query.
            refresh_dg_factor(Inputid);

            // Runs the refresh_sum_lasttot procedure for this id; errors are reported or logged
            // inside and do not stop the rest of the load.
            refresh_sum_lasttot(Inputid);


            // Reads the edit state for the id in tb_17, so it also depends on tb_17 being set
            // first.
            set_tbnam();

            // The sign depends only on tb_tsh having exactly six characters after trimming. For
            // example, with ntb_f_a 1000 and tb_mand 200, a six-character tb_tsh gives 1200 and
            // any other length gives 800.
            if (tb_tsh.Text.Trim().Length == 6)
            {
                ntb_sumfactormande.Text =
                    mainclass.cut_per(Convert.ToString(Convert.ToDecimal(ntb_f_a.Text) +
                                                       Convert.ToDecimal(mainclass.Nz(tb_mand.Text, "0"))));
            }
            else
            {
                ntb_sumfactormande.Text =
                    mainclass.cut_per(Convert.ToString(Convert.ToDecimal(ntb_f_a.Text) -Convert.ToDecimal(mainclass.Nz(tb_mand.Text, "0"))));
            }
        }

        #endregion
        #region -- refresh_screen
        /// <summary>
        /// Full load for a newly opened record: header fields, item grid and totals, the goods
        /// search reset, the chart, and the edit lock.
        /// </summary>
        public void refresh_screen(long Inputid)
        {
            st = 1;
            ds2.Clear();
            ds2 = run_sp.a1_sp(st, Inputid);
            tb_17.Text = Convert.ToString(Inputid);
            tb_show_nam_cast.Text = ds2.Tables[0].Rows[0]["nam"].ToString(); //[nam]

            tb_pricestut.Text = Convert.ToString(ds2.Tables[1].Rows[0]["pricetype"]); //[pricetype]
            cmb_pricetype.SelectedValue = Convert.ToInt32(tb_pricestut.Text);
            if (ds2.Tables[2].Rows.Count > 0)
                tb_mand.Text = mainclass.cut_per(Convert.ToString(ds2.Tables[2].Rows[0][0]));
            else
                tb_mand.Text = "";
            if (ds2.Tables[3].Rows.Count > 0)
                tb_tsh.Text = Convert.ToString(ds2.Tables[3].Rows[0][0]);
            //["tsh"]
            else
                tb_tsh.Text = "";
            // Makes visible the grids and the totals panel that close_cast hides.
            dg_agnasa1.Visible = true;
            dg_factora1.Visible = true;
            panel_down_ghamekol.Visible = true;

            tb_search_factor.Text = "%%";
            refresh_dg_factor(Inputid);

            // Only the goods search text is reset to "%%" here; unlike search_prc, the goods grid
            // is not requeried.
            tb_search.Text = "%%";
            refresh_sum_lasttot(Inputid);
            // Draws the four-bar chart for this id after the totals procedure has run.
            show_chart(Inputid);

            set_tbnam();

            if (tb_tsh.Text.Trim().Length == 6)
            {
                ntb_sumfactormande.Text =
                    mainclass.cut_per(Convert.ToString(Convert.ToDecimal(ntb_f_a.Text) +
                                                       Convert.ToDecimal(mainclass.Nz(tb_mand.Text, "0"))));
            }
            else
            {
                ntb_sumfactormande.Text =
                    mainclass.cut_per(Convert.ToString(Convert.ToDecimal(ntb_f_a.Text) -Convert.ToDecimal(mainclass.Nz(tb_mand.Text, "0"))));
            }
        }
        #endregion

        #region -- method  set_tbnam
        /// <summary>
        /// Locks or unlocks the name box according to run_sp.chk_numb_edit for the id in tb_17.
        /// When the first row's idn is positive, the name box is disabled and tb_ch with label32
        /// shows numfact. When idn is zero or negative, or there is no row, the box is enabled and
        /// tb_ch is cleared and hidden.
        /// </summary>
        private void set_tbnam()
        {
            // tb_17 must hold integer text within Int32 range, even though callers pass a long id.
            var ds3 = run_sp.chk_numb_edit(Convert.ToInt32(tb_17.Text));
            if (ds3.Tables[0].Rows.Count > 0)
            {
                if (Convert.ToInt64(ds3.Tables[0].Rows[0]["idn"]) > 0)
                {
                    tb_show_nam_cast.Enabled = false;
                    // A positive idn requires table 1 to have a row, since numfact is read from
                    // its first row without a count check.
                    tb_ch.Text = ds3.Tables[1].Rows[0]["numfact"].ToString();
                    tb_ch.Visible = true;
                    label32.Visible = true;
                }
                else
                {
                    tb_show_nam_cast.Enabled = true;
                    tb_ch.Text = "";
                    tb_ch.Visible = false;
                    label32.Visible = false;

                }
            }
            else
            {
                tb_show_nam_cast.Enabled = true;
                tb_ch.Text = "";
                tb_ch.Visible = false;
                label32.Visible = false;
            }
            ds3.Dispose();
        }
        #endregion
        #region  -- method refresh_sum_lasttot
        private void refresh_sum_lasttot(long Inputid)
        {
            SqlConnection conn = new SqlConnection(mainclass.ConString());
            try
            {
                conn.Open();
                SqlCommand comm = conn.CreateCommand();
                comm.CommandText = "refresh_sum_lasttot";
                // SqlCommand.CommandTimeout is in seconds, so 15000 allows just over four hours
                // before the call times out.
                comm.CommandTimeout = 15000;
                comm.CommandType = CommandType.StoredProcedure;
                comm.Parameters.AddWithValue("@st", 1);
                comm.Parameters.AddWithValue("@idcast", Inputid);
                comm.ExecuteNonQuery();
            }
            catch (SqlException err)
            {
                MessageBox.Show(err.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "refresh_sum_lasttot", err.Message.setlenformsg(), "1");
            }
            catch (Exception err)
            {
                run_sp.set_exception_log(this.Name, "no_sp,refresh_sum_lasttot()", err.Message.setlenformsg(), "");
            }
            finally
            {
                conn.Close();
            }

        }
        #endregion

        #region  -- method show_chart
        /// <summary>
        /// Fills ds4 from chart_sp, then rebuilds chart1 with four rows of label and value pairs.
        /// If the fetch fails, ds4 has no tables, and the error raised when the second block reads
        /// ds4.Tables[0] is shown and logged by that block's catch.
        /// </summary>
        private void show_chart(long Inputid)
        {
            DataSet ds4 = new DataSet();
            SqlConnection conn = new SqlConnection(mainclass.ConString());
            try
            {
                conn.Open();
                SqlCommand comm = conn.CreateCommand();
                comm.CommandText = "chart_sp";
                comm.CommandTimeout = 15000;
                comm.CommandType = CommandType.StoredProcedure;
                comm.Parameters.AddWithValue("@st", 1);
                comm.Parameters.AddWithValue("@idcast", Inputid);
                SqlDataAdapter sda = new SqlDataAdapter(comm);
                ds4.Clear();
                sda.Fill(ds4);
            }
            catch (SqlException err)
            {
                MessageBox.Show(err.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "chart_sp", err.Message.setlenformsg(), "1");
            }
            catch (Exception err)
            {
                run_sp.set_exception_log(this.Name, "no_sp,show_chart()", err.Message.setlenformsg(), "");
            }
            finally
            {
                conn.Close();
            }

            try
            {



                // Any row means real values. With no rows, the else branch draws four zero bars
                // labelled from mons(0).
                if (ds4.Tables[0].Rows.Count != 0)
                {
                    // The columns are read in reverse: sum1 goes to s3 and sum4 goes to s0. Rows
                    // are added s0 through s3, so sum4 is the first bar and sum1 the last.
                    decimal s3 = Convert.ToDecimal(ds4.Tables[0].Rows[0]["sum1"]);
                    decimal s2 = Convert.ToDecimal(ds4.Tables[0].Rows[0]["sum2"]);
                    decimal s1 = Convert.ToDecimal(ds4.Tables[0].Rows[0]["sum3"]);
                    decimal s0 = Convert.ToDecimal(ds4.Tables[0].Rows[0]["sum4"]);
                    // The ref value is passed to mons to build the bar labels. The literal array
                    // is replaced at once, and mons must return at least four entries or indexing
                    // month[3] throws.
                    long csM = Convert.ToInt64(ds4.Tables[0].Rows[0]["ref"]);
                    decimal[] arrayN = { s0, s1, s2, s3 };
                    string[] month = { "Jan 04", "Feb 04", "Mar 04", "Apr 04" };
                    month = mons(csM);//mon  is month 
                    object[] row1 = { month[0], s0 };
                    object[] row2 = { month[1], s1 };
                    object[] row3 = { month[2], s2 };
                    object[] row4 = { month[3], s3 };

                    DataSet ds1 = new DataSet();
                    // ds4 is cleared only after all five values have been read from its first row.
                    ds4.Clear();
                    ds1.Tables.Add();
                    ds1.Tables[0].Columns.Add("arr_x");
                    ds1.Tables[0].Columns.Add("arr_y");
                    ds1.Tables[0].Rows.Add(row1); ds1.Tables[0].Rows.Add(row2);
                    ds1.Tables[0].Rows.Add(row3); ds1.Tables[0].Rows.Add(row4);

                    // Expects chart1 to already hold a series, since Series[0] on an empty
                    // collection throws. The chart is then bound to an empty DataSet and its auto
                    // values are reset, so nothing from the previous record is carried into the
                    // new binding.
                    chart1.Series.Remove(chart1.Series[0]);
                    var ds_nu = new DataSet();
                    ds_nu.Clear();
                    chart1.DataSource = ds_nu;
                    chart1.DataBind();
                    chart1.Invalidate(true);

                    chart1.ResetAutoValues();

                    // The new four-row table is bound before the series is created; the series
                    // then takes X from arr_x and Y from arr_y.
                    chart1.DataSource = ds1.Tables[0];
                    chart1.DataBind();
                    chart1.Invalidate(true);

                    Series s = new Series();
                    s.ValueMemberX = "arr_x";
                    s.ValueMembersY = "arr_y";
                    s.CustomAttributes =
                        "LabelStyle=Top, DrawingStyle=Cylinder";
                    s.Font = new Font("Microsoft Sans Serif", 6.0F,
                       FontStyle.Regular, GraphicsUnit.Point,
                       ((byte)(0)));
                    s.ShadowOffset = 0;
                    s.ShowLabelAsValue = true;
                    chart1.Series.Add(s);

                    // Binds a second time so the newly added series picks up the bound table.
                    chart1.DataBind();
                    chart1.Invalidate(true);
                    panel_chart.Visible = true;
                }
                else
                {
                    // No chart data: all four values are zero and the labels come from mons(0).
                    decimal s3 = 0;
                    decimal s2 = 0;
                    decimal s1 = 0;
                    decimal s0 = 0;
                    long csM = 0;
                    decimal[] arrayN = { s0, s1, s2, s3 };
                    string[] month = { "Jan 04", "Feb 04", "Mar 04", "Apr 04" };
                    month = mons(csM);//mon  is month 
                    object[] row1 = { month[0], s0 };
                    object[] row2 = { month[1], s1 };
                    object[] row3 = { month[2], s2 };
                    object[] row4 = { month[3], s3 };

                    DataSet ds1 = new DataSet();
                    ds1.Tables.Add();
                    ds1.Tables[0].Columns.Add("arr_x");
                    ds1.Tables[0].Columns.Add("arr_y");
                    ds1.Tables[0].Rows.Add(row1); ds1.Tables[0].Rows.Add(row2);
                    ds1.Tables[0].Rows.Add(row3); ds1.Tables[0].Rows.Add(row4);

                    chart1.DataSource = ds1.Tables[0];
                    Series s = new Series();
                    s.ValueMemberX = "arr_x";
                    s.ValueMembersY = "arr_y";
                    s.CustomAttributes =
                        "LabelStyle=Top, DrawingStyle=Cylinder";
                    s.Font = new Font("Microsoft Sans Serif", 6.0F,
                       FontStyle.Regular, GraphicsUnit.Point,
                       ((byte)(0)));
                    s.ShadowOffset = 0;
                    s.ShowLabelAsValue = true;
                    chart1.Series.Add(s);

                    // After the new zero series is added, the first series in the collection is
                    // removed. When exactly one series existed before, the new series is the one
                    // left.
                    chart1.Series.Remove(chart1.Series[0]);

                    panel_chart.Visible = true;
                }
            }

            catch (Exception error)
            {

                // Any error from building or binding the chart is shown and logged, so a chart
                // failure does not stop the caller.
                MessageBox.Show(error.Message.setlenformsg());
                run_sp.set_exception_log(this.Name, "no_sp,show_chart()", error.Message.setlenformsg(), "");

            }
        }

        #endregion

        #region -- method close_cast

        /// <summary>
        /// Returns the form to its no-record state. Grids and the totals panel are hidden, the id
        /// and header boxes are emptied, every amount box is set to "0", and the average, chart and
        /// panel4 areas are hidden. The name box is re-enabled so a new record can be chosen.
        /// </summary>
        public void close_cast()
        {
            dg_agnasa1.Visible = false;
            dg_factora1.Visible = false;
            panel_down_ghamekol.Visible = false;
            lbl_sumfactormande.Visible = true;
            ntb_sumfactormande.Visible = true;

            tb_17.Clear();
            tb_show_nam_cast.Text = "";
            tb_mand.Clear();
            tb_tsh.Clear();
            // Moves focus to the open button so the user can choose the next record straight away.
            bt_bazhesab_a1.Focus();
            ntb_sumfactormande.Text = "0";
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
            panel_avg.Visible = false;
            panel_chart.Visible = false;
            panel4.Visible = false;
            tb_show_nam_cast.Enabled = true;
        }

        #endregion

        #region -- method refresh_dg_factor

        /// <summary>
        /// Rebinds the item grid and recomputes every total box for the record. Table 0 of
        /// selprctmpq_a1 feeds the grid, table 1 gives the amount totals and table 2 the weight. A
        /// separate a1_sp step 2 call gives tb_sumfactor.
        /// </summary>
        public void refresh_dg_factor(long Inputid)
        {
            // An empty filter is turned into "%%" before the query, so the procedure never
            // receives a blank filter.
            if (string.IsNullOrEmpty(tb_search_factor.Text.Trim()))
            {
                tb_search_factor.Text = "%%";
            }
            // The grid is detached before the query, so a failed query leaves it empty rather than
            // showing the old record's rows.
            dg_factora1.DataSource = null;
            DataSet ds3 = new DataSet();
            ds3 = run_sp.selprctmpq_a1(Inputid, tb_search_factor.Text);
            dg_factora1.DataSource = ds3.Tables[0];
            //--------------------------------------
            st = 2;
            // The step 2 query uses the id parsed from tb_17, not Inputid, so tb_17 must already
            // hold this record's id.
            int i = Convert.ToInt32(tb_17.Text);
            ds2 = run_sp.a1_sp(st, i);
            tb_sumfactor.Text = Convert.ToString(ds2.Tables[0].Rows[0][0]);
            // tb_sumkol uses the same six-character tb_tsh rule as ntb_sumfactormande, adding
            // tb_mand when the length is 6 and subtracting it otherwise.
            if (tb_tsh.Text.Trim().Length == 6)
                tb_sumkol.Text =
                    Convert.ToString(Convert.ToDecimal(mainclass.Nz(tb_sumfactor.Value.ToString(), "0")) +
                                     Convert.ToDecimal(mainclass.Nz(tb_mand.Text.ToString(), "0")));
            else
                tb_sumkol.Text =
                    Convert.ToString(Convert.ToDecimal(mainclass.Nz(tb_sumfactor.Value.ToString(), "0")) -
                                     Convert.ToDecimal(mainclass.Nz(tb_mand.Text.ToString(), "0")));

            //----------------------------------------------------
            if (dg_factora1.RecordCount > 0)
            {
                // ntb_f_a is sumkol_av minus sumtakh. For example, 5000 and 300 give 4700. An
                // empty value counts as "0" through Nz.
                if (ds3.Tables[1].Rows.Count > 0)
                {
                    ntb_red_sumfactormande.Text = mainclass.Nz(ds3.Tables[1].Rows[0]["sumkol"].ToString(), "0");
                    ntb_avarz.Text = mainclass.Nz(ds3.Tables[1].Rows[0]["sumav"].ToString(), "0");
                    tb_mabtakhfif.Text = mainclass.Nz(ds3.Tables[1].Rows[0]["sumtakh"].ToString(), "0");
                    ntb_f_a.Text = Convert.ToString(Convert.ToDecimal(mainclass.Nz(ds3.Tables[1].Rows[0]["sumkol_av"].ToString(), "0")) -
                        Convert.ToDecimal(mainclass.Nz(ds3.Tables[1].Rows[0]["sumtakh"].ToString(), "0")));
                }
                else
                {
                    ntb_red_sumfactormande.Text = "0";
                    ntb_avarz.Text = "0";
                    tb_mabtakhfif.Text ="0";
                    ntb_f_a.Text = "0";
                }
                //---------- محاسبه موزن کالا---------------------
                try
                {
                    if (ds3.Tables[2].Rows.Count > 0)
                    {
                        // The weight is rounded up to three decimals: 1.2341 times 1000 is 1234.1,
                        // the ceiling is 1235, and dividing by 1000 gives 1.235.
                        tb_sumwi.Text =Convert.ToString(Math.Ceiling(Convert.ToDecimal(mainclass.Nz(ds3.Tables[2].Rows[0]["sumwi"].ToString(), "0")) *1000)/1000);
                    }
                    else
                    {
                        tb_sumwi.Text = "0";
                    }
                    // Both DataSets are disposed only on this path; the weight and the net total
                    // below are read from the text boxes, not from these sets.
                    ds3.Dispose();
                    ds2.Dispose();
                }
                catch (Exception)
                {
                    // Errors here, such as a missing table 2 or non-numeric weight text, show a
                    // message box and the method goes on to compute the net total.
                    MessageBox.Show("ایراد در محاسبه وزن فاکتور", "صبا");
                }
                // Recomputed from the ntb_f_a just set, so callers that run this method get a net
                // total consistent with the new grid contents.
                if (tb_tsh.Text.Trim().Length == 6)
                {
                    ntb_sumfactormande.Text = mainclass.cut_per(Convert.ToString(Convert.ToDecimal(ntb_f_a.Text)+Convert.ToDecimal(mainclass.Nz(tb_mand.Text,"0"))));
                }
                else
                {
                    ntb_sumfactormande.Text = mainclass.cut_per(Convert.ToString(Convert.ToDecimal(ntb_f_a.Text) -Convert.ToDecimal(mainclass.Nz(tb_mand.Text,"0"))));
                }
            }
            else
            {
                // No item rows: every total is zeroed. ntb_f_a is then "0", so the net total is
                // plus or minus tb_mand alone; for example, tb_mand 200 with a non-six-character
                // tb_tsh gives -200.
                ntb_red_sumfactormande.Text = "0";
                ntb_avarz.Text = "0";
                tb_mabtakhfif.Text = "0";
                ntb_f_a.Text = "0";
                tb_sumwi.Text = "0";
                if (tb_tsh.Text.Trim().Length == 6)
                    ntb_sumfactormande.Text = mainclass.cut_per(Convert.ToString(Convert.ToDecimal(ntb_f_a.Text) +Convert.ToDecimal(mainclass.Nz(tb_mand.Text,"0"))));
                else
                    ntb_sumfactormande.Text = mainclass.cut_per(Convert.ToString(Convert.ToDecimal(ntb_f_a.Text) - Convert.ToDecimal(mainclass.Nz(tb_mand.Text,"0"))));
            }
        }

        #endregion

    }
}
