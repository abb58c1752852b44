/*
 * Loads one account, identified by an Int64 id, into a Windows Forms screen through stored
 * procedures, and clears it again. refresh_screen and refresh_screen2 call run_sp.a1_sp with st
 * set to 1 to fill the header boxes and write the id into tb_17. They then let refresh_dg_factor,
 * refresh_sum_lasttot and set_tbnam fill the invoice grid, the totals and the state of the name
 * box; only refresh_screen also shows the grids and draws the four-bar chart. The fields st and
 * ds2 are shared and overwritten by these calls, and tb_17 must hold the id before
 * refresh_dg_factor or set_tbnam read it back. Each running total adds tb_mand when tb_tsh holds
 * exactly six characters after trimming and subtracts it otherwise, while close_cast hides the
 * panels and zeroes the boxes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using System.DirectoryServices;
using System.Drawing.Drawing2D;
using System.Management;
using com.intek.PcPosLibrary;
using ZedGraph;
using Stimulsoft.Report;
namespace CYVELIN
{
    public partial class a1 : CYVELIN.orginal1
    {       
        public bool flag_close = false;        
        /// <summary>
        /// Applies fixed form settings after InitializeComponent, so they replace the designer
        /// values, and KeyPreview lets the form see key presses before the focused control.
        /// farsiLanguage runs only when globalvarable.use_farsilanguage is set, and the timer is
        /// started last, once the form is configured.
        /// </summary>
        public a1()
        {           
            InitializeComponent();
            this.KeyPreview = true;            
            this.MaximizeBox = false;
            this.ShowInTaskbar = false;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ForeColor = Color.Black;
            this.Font = new Font("tahoma", 9);
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            rpti.userset();
            if (globalvarable.use_farsilanguage)
            {
                mainclass.farsiLanguage();
            }
            
            timer.Enabled = true;
        } 
        //***********************************************
        //***********************************************
        public bool flagsize = false;
        private int g_h_g1;
        private int g_h_g2;
        private int g_w_g1;
        private int g_w_g2;
        int ctrl;
        int x1;
        int y1;
        int stut;
        int cm;
        int idcast;
        int currentanbar;
        string clockuser1;
        bool flag_price = false;
        public int idcast_serch = 0;
        int st_shown = 0;
        System.Collections.Generic.List<string> temp_pc = new List<string>();
        //***********************************************
        private bool shift_f10 = false;
        //***********************************************
        DataSet ds2 = new DataSet();       
        //***********************************************
        int st = 0;
        /// <summary>
        /// Built from mainclass.ConString() when the form is constructed; the query methods below
        /// open their own connections instead.
        /// </summary>
        SqlConnection conn = new SqlConnection(mainclass.ConString());  
        //***********************************************
        public int sstate = 1;//با  زیرگروه  یا  بدون  آن
        public int sstate_grid = 2;//نمایش  کالاها
        /// <summary>
        /// Search term read by search_prc; null or empty makes that method return without doing
        /// anything.
        /// </summary>
        public string sstr;
        public string sstr_factor;
		public bool search_stut;
        public int lockstut;
        private long idtot_last = 0;
        //***********************************************
        ComboBox cmbNetworkComputersIp = new ComboBox(); 

        System.Threading.Thread serverTread;
        int Port = 13000;
        private string IP;     
        private string vc = "";

        int heig = 0;
        //***********************************************
        public void search_prc()
        {
            // Skips the reload when sstr is empty or when tb_search already holds the same wrapped
            // pattern, so repeated calls with one term query only once; for example sstr "abc"
            // becomes "%abc%".
            if (string.IsNullOrEmpty(sstr) == true) return;
            if (tb_search.Text == "%" + sstr + "%") return;
            tb_search.Text = "%" + sstr + "%";
            // globalvarable.ns ends true only when nag_forosh is on and tb_idanbar trims to 1;
            // because of the short-circuit ||, tb_idanbar is parsed only when nag_forosh is true,
            // and non-numeric text then throws FormatException.
            if (globalvarable.nag_forosh == false || Convert.ToInt32(tb_idanbar.Text.Trim()) != 1)
                globalvarable.ns = false;
            else
                globalvarable.ns = true;
            refresh_dg_agnas();
        }
        //***********************************************
        //***********************************************
        //***********************************************
        public void refresh_screen2(Int64 Inputid)//مربوط به  قسمت پایین  که  کل تخفیف ها  و کل حساب قبل نوشته   شدند
        {
            // Mode 1 of run_sp.a1_sp returns the header tables. Tables 0 and 1 must each have a
            // row, since Rows[0] on an empty table throws, while tables 2 and 3 may be empty and
            // then leave tb_mand and tb_tsh blank. Unlike refresh_screen, this leaves grid
            // visibility, tb_search and the chart untouched.
            st = 1;
            this.ds2.Clear();
            this.ds2 = run_sp.a1_sp(st, Inputid);
            tb_17.Text = Convert.ToString(Inputid);//شماره کد حساب  مثلا 101
            tb_show_nam_cast.Text = Convert.ToString(this.ds2.Tables[0].Rows[0]["nam"]);//نام حساب
            tb_pricestut.Text = Convert.ToString(this.ds2.Tables[1].Rows[0]["pricetype"]);
            // tb_pricestut must hold an integer here: a DB null pricetype becomes an empty string
            // through Convert.ToString, and Convert.ToInt32 then throws FormatException.
            cmb_pricetype.SelectedValue = Convert.ToInt32(tb_pricestut.Text);
            //گزینه بعدی مانده تفصیلی 
            if (this.ds2.Tables[2].Rows.Count > 0) tb_mand.Text = mainclass.cut_per((this.ds2.Tables[2].Rows[0][0]).ToString());
            else tb_mand.Text = "";

            //االرزیابی حسابها
            if (this.ds2.Tables[3].Rows.Count > 0) this.tb_tsh.Text = Convert.ToString(this.ds2.Tables[3].Rows[0][0]);
            else this.tb_tsh.Text = "";
            //------------------------------------------------------------------------------------------
            tb_search_factor.Text = "%%";
            // Must run before the final sign step because it sets ntb_f_a, which that step reads;
            // it also replaces ds2 with the mode 2 result.
            refresh_dg_factor(Inputid);
            refresh_sum_lasttot(Inputid);
            set_tbnam();
            // Sign rule: with ntb_f_a at 1000 and tb_mand converting to 200, a six-character
            // tb_tsh gives 1200 before cut_per, and any other length gives 800.
            if (tb_tsh.Text.Trim().Length == 6)
            {
                ntb_sumfactormande.Text = mainclass.cut_per(Convert.ToString(Convert.ToDecimal(ntb_f_a.Text) + Convert.ToDecimal(mainclass.Nz(tb_mand.Text, "0"))));//حسابهای بستانکار
            }
            else
            {
                ntb_sumfactormande.Text = mainclass.cut_per(Convert.ToString(Convert.ToDecimal(ntb_f_a.Text) - Convert.ToDecimal(mainclass.Nz(tb_mand.Text, "0"))));//حسابهای بدهکار
            }
        } 
        //===================
        public void refresh_screen(Int64 Inputid)
        {
            // Same header load as refresh_screen2, but it also makes the two grids and the lower
            // panel visible again after close_cast has hidden them.
            st = 1;
            this.ds2.Clear();
            this.ds2 = run_sp.a1_sp(st, Inputid);
            tb_17.Text = Convert.ToString(Inputid);//شماره کد حساب  مثلا 101
            tb_show_nam_cast.Text = this.ds2.Tables[0].Rows[0]["nam"].ToString();//نام حساب
            tb_pricestut.Text = Convert.ToString(this.ds2.Tables[1].Rows[0]["pricetype"]);
            cmb_pricetype.SelectedValue=Convert.ToInt32(tb_pricestut.Text);
            //گزینه بعدی مانده تفصیلی 
            if (this.ds2.Tables[2].Rows.Count > 0) tb_mand.Text = mainclass.cut_per((this.ds2.Tables[2].Rows[0][0]).ToString());
            else tb_mand.Text = "";

            //االرزیابی حسابها
            if (this.ds2.Tables[3].Rows.Count > 0) this.tb_tsh.Text = Convert.ToString(this.ds2.Tables[3].Rows[0][0]);
            else this.tb_tsh.Text = "";
            //------------------------------------------------------------------------------------------

            dg_agnasa1.Visible = true;
            dg_factora1.Visible = true;
            panel_down_ghamekol.Visible = true;

            tb_search_factor.Text = "%%";
            refresh_dg_factor(Inputid);
            // Resetting tb_search to "%%" means a later search_prc call with any non-empty term
            // never matches the current pattern, so it always reloads.
            tb_search.Text = "%%";
            // Runs the refresh_sum_lasttot procedure for this id before show_chart reads chart_sp
            // for the same id; no result of it is read here.
            refresh_sum_lasttot(Inputid);
            this.show_chart(Inputid);
            set_tbnam();
            if (tb_tsh.Text.Trim().Length == 6)
            {
                ntb_sumfactormande.Text = mainclass.cut_per(Convert.ToString(Convert.ToDecimal(ntb_f_a.Text) + Convert.ToDecimal(mainclass.Nz(tb_mand.Text, "0"))));//حسابهای بستانکار
            }
            else
            {
                ntb_sumfactormande.Text = mainclass.cut_per(Convert.ToString(Convert.ToDecimal(ntb_f_a.Text) - Convert.ToDecimal(mainclass.Nz(tb_mand.Text, "0"))));//حسابهای بدهکار
            }

        }
        //-----------------------------
        private void set_tbnam()
        {
            // Reads the id back from tb_17 as Int32, so a cleared box or an id beyond the Int32
            // range throws here. A positive idn in the first row of table 0 disables the name box
            // and shows numfact from table 1, which then needs a row. No rows, or an idn of zero
            // or less, re-enables the box and hides tb_ch and label32.
            DataSet ds11 = run_sp.chk_numb_edit(Convert.ToInt32(tb_17.Text));

            if (ds11.Tables[0].Rows.Count > 0)
            {
                if (Convert.ToInt64(ds11.Tables[0].Rows[0]["idn"]) > 0)
                {
                    tb_show_nam_cast.Enabled = false;
                    tb_ch.Text = ds11.Tables[1].Rows[0]["numfact"].ToString();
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
            ds11.Dispose();
        }
        //-----------------------
        private void refresh_sum_lasttot(Int64 Inputid)
        {
            // The connection is created outside the try, so the finally block can close it even
            // when Open fails.
            SqlConnection conn4 = new SqlConnection(mainclass.ConString());

            try
            {
                conn4.Open();
                SqlCommand cmd2 = conn4.CreateCommand();
                cmd2.CommandText = "refresh_sum_lasttot";
                // CommandTimeout is in seconds, so 15000 allows 250 minutes before the call gives
                // up.
                cmd2.CommandTimeout = 15000;
                cmd2.CommandType = CommandType.StoredProcedure;
                cmd2.Parameters.AddWithValue("@st", 1);
                cmd2.Parameters.AddWithValue("@idcast", Inputid);
                cmd2.ExecuteNonQuery();
            }
            catch (SqlException e)
            {
                // SQL errors are shown to the user and logged with "1" as the last argument. Any
                // other exception is only logged, and the screen carries on without telling the
                // user.
                MessageBox.Show(e.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(Name, "refresh_sum_lasttot", e.Message.setlenformsg(), "1");

            }
            catch (Exception e)
            {
                run_sp.set_exception_log(Name, "no_sp,refresh_sum_lasttot()", e.Message.setlenformsg(), "");
            }
            finally
            {
                conn4.Close();
            }
        }
        //*******************************************
        private void show_chart(Int64 Inputid)
        {
            // ds55 starts with no tables. If chart_sp fails, the catch blocks below log the error,
            // and the later Tables[0] access then throws into the second try's catch, which shows
            // and logs a second message.
            DataSet ds55 = new DataSet();

            SqlConnection conn5 = new SqlConnection(mainclass.ConString());
            try
            {
                conn5.Open();
                SqlCommand cmd2 = conn5.CreateCommand();
                cmd2.CommandText = "chart_sp";
                cmd2.CommandTimeout = 15000;
                cmd2.CommandType = CommandType.StoredProcedure;
                cmd2.Parameters.AddWithValue("@st", 1);
                cmd2.Parameters.AddWithValue("@idcast", Inputid);

                SqlDataAdapter da = new SqlDataAdapter(cmd2);
                ds55.Clear();
                da.Fill(ds55);
                
            }
            catch (SqlException e)
            {
                MessageBox.Show(e.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(Name, "chart_sp", e.Message.setlenformsg(), "1");

            }
            catch (Exception e)
            {
                run_sp.set_exception_log(Name, "no_sp,show_chart()", e.Message.setlenformsg(), "");
            }
            finally
            {
                conn5.Close();
            }



            try
            {
                if (ds55.Tables[0].Rows.Count != 0)
                {
                    // Row 0 must carry sum1 to sum4 and ref; a DB null in any of them makes
                    // Convert throw, which the catch at the end handles.
                    decimal var_v1 = Convert.ToDecimal(ds55.Tables[0].Rows[0]["sum1"]);
                    decimal var_v2 = Convert.ToDecimal(ds55.Tables[0].Rows[0]["sum2"]);
                    decimal var_v3 = Convert.ToDecimal(ds55.Tables[0].Rows[0]["sum3"]);
                    decimal var_v4 = Convert.ToDecimal(ds55.Tables[0].Rows[0]["sum4"]);
                    Int64 num = Convert.ToInt64(ds55.Tables[0].Rows[0]["ref"]);
                    decimal[] monval = new decimal[] { var_v4, var_v3, var_v2, var_v1 };
                    string[] mon = new string[] { "Jan 04", "Feb 04", "Mar 04", "Apr 04" };   //Set the default.
                    // mons(num) replaces the default labels, so it must return at least four
                    // entries; mon[0] pairs with sum4 and mon[3] with sum1, so the bars run from
                    // sum4 to sum1.
                    mon = mons(num);          // Based on the current month we're 'cycling' display the right mons
                    object[] row1 = { mon[0], var_v4 };
                    object[] row2 = { mon[1], var_v3 };
                    object[] row3 = { mon[2], var_v2 };
                    object[] row4 = { mon[3], var_v1 };
                    DataSet ds59 = new DataSet();
                    // The four values are already copied into locals, so ds55's rows are no longer
                    // needed.
                    ds55.Clear();
                    ds59.Tables.Add();
                    // Columns.Add with only a name creates string columns, so the decimal values
                    // are stored in ds59 as text.
                    ds59.Tables[0].Columns.Add("arr_x");
                    ds59.Tables[0].Columns.Add("arr_y");
                    ds59.Tables[0].Rows.Add(row1);
                    ds59.Tables[0].Rows.Add(row2);
                    ds59.Tables[0].Rows.Add(row3);
                    ds59.Tables[0].Rows.Add(row4);



                    // Needs at least one existing series in chart1. The old series is removed, the
                    // chart is bound to an empty DataSet, and ResetAutoValues is called, so the
                    // automatic values are worked out again for the new table.
                    chart1.Series.Remove(chart1.Series[0]);
                    DataSet ds30 = new DataSet();
                    ds30.Clear();
                    chart1.DataSource = ds30;
                    chart1.DataBind();
                    chart1.Invalidate(true);
                    chart1.ResetAutoValues();

                    chart1.DataSource = ds59.Tables[0];
                    chart1.DataBind();
                    chart1.Invalidate(true);

                    // The new series takes X from arr_x and Y from arr_y of the bound table, and
                    // ShowLabelAsValue with LabelStyle=Top prints each value above its bar.
                    Dundas.Charting.WinControl.Series newseries = new Dundas.Charting.WinControl.Series();
                    newseries.ValueMemberX = "arr_x";
                    newseries.ValueMembersY = "arr_y";
                    newseries.CustomAttributes = "LabelStyle=Top, DrawingStyle=Cylinder";
                    newseries.Font = new Font("Microsoft Sans Serif", 6, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                    newseries.ShadowOffset = 0;
                    newseries.ShowLabelAsValue = true;
                    chart1.Series.Add(newseries);
                    chart1.DataBind();
                    chart1.Invalidate(true);
                    panel_chart.Visible = true;
                }
                else
                {
                    // With no row from chart_sp, four zero-height bars are drawn, labelled by
                    // mons(0).
                    decimal var_v1 = 0;
                    decimal var_v2 = 0;
                    decimal var_v3 = 0;
                    decimal var_v4 = 0;
                    Int64 num = 0;
                    decimal[] monval = new decimal[] { var_v4, var_v3, var_v2, var_v1 };
                    string[] mon = new string[] { "Jan 04", "Feb 04", "Mar 04", "Apr 04" };   //Set the default.
                    mon = mons(num);          // Based on the current month we're 'cycling' display the right mons
                    object[] row1 = { mon[0], var_v4 };
                    object[] row2 = { mon[1], var_v3 };
                    object[] row3 = { mon[2], var_v2 };
                    object[] row4 = { mon[3], var_v1 };
                    DataSet ds59 = new DataSet();
                    ds59.Tables.Add();
                    ds59.Tables[0].Columns.Add("arr_x");
                    ds59.Tables[0].Columns.Add("arr_y");
                    ds59.Tables[0].Rows.Add(row1);
                    ds59.Tables[0].Rows.Add(row2);
                    ds59.Tables[0].Rows.Add(row3);
                    ds59.Tables[0].Rows.Add(row4);
                    chart1.DataSource = ds59.Tables[0];
                    Dundas.Charting.WinControl.Series newseries = new Dundas.Charting.WinControl.Series();
                    newseries.ValueMemberX = "arr_x";
                    newseries.ValueMembersY = "arr_y";
                    newseries.CustomAttributes = "LabelStyle=Top, DrawingStyle=Cylinder";
                    newseries.Font = new Font("Microsoft Sans Serif", 6, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                    newseries.ShadowOffset = 0;
                    newseries.ShowLabelAsValue = true;
                    chart1.Series.Add(newseries);
                    // The new series is added before Series[0] is removed, so when the chart
                    // already held a series, the older one goes and the new one stays.
                    chart1.Series.Remove(chart1.Series[0]);
                    panel_chart.Visible = true;
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message.setlenformsg());
                run_sp.set_exception_log(Name, "no_sp,show_chart()", e.Message.setlenformsg(), "");
            }
        }
        //--------------------------------------
        public void close_cast()
        {
            // Returns the screen to its no-account state; refresh_screen shows the grids and lower
            // panel again. tb_17 is cleared, so set_tbnam and refresh_dg_factor would throw if run
            // before an id is written back.
            dg_agnasa1.Visible = false;
            dg_factora1.Visible = false;
            panel_down_ghamekol.Visible = false;
            lbl_sumfactormande.Visible = true;
            ntb_sumfactormande.Visible = true;
            tb_17.Clear();
            tb_show_nam_cast.Text = "";
            tb_mand.Clear();
            tb_tsh.Clear();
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
            // Re-enables the name box that set_tbnam may have disabled.
            tb_show_nam_cast.Enabled = true;
        }
        //-------------------------------
        public void refresh_dg_factor(Int64 Inputid)
        {
            // An empty or whitespace search becomes "%%", so the query always receives a pattern.
            if (string.IsNullOrEmpty(tb_search_factor.Text.Trim()) == true)
            {
                tb_search_factor.Text = "%%";
            }
           
            //------
            dg_factora1.DataSource = null;
            // dsfac is read as grid rows in table 0, the totals sumkol, sumav, sumtakh and
            // sumkol_av in table 1, and sumwi in table 2.
            DataSet dsfac = new DataSet();
            //--------------------//
                dsfac = run_sp.selprctmpq_a1(Inputid, tb_search_factor.Text);
                dg_factora1.DataSource = dsfac.Tables[0];

            // Mode 2 of run_sp.a1_sp takes the id from tb_17 rather than Inputid, so callers must
            // fill tb_17 first; its first cell becomes tb_sumfactor. This overwrites the shared st
            // and ds2 fields.
            st = 2;
            Int32 ss2 = Convert.ToInt32(tb_17.Text);
            ds2 = run_sp.a1_sp(st, ss2);

            tb_sumfactor.Text = Convert.ToString(ds2.Tables[0].Rows[0][0]);
            // tb_sumkol follows the same six-character sign rule, applied to tb_sumfactor.Value
            // and tb_mand.
            if (tb_tsh.Text.Trim().Length == 6)
                tb_sumkol.Text = Convert.ToString(Convert.ToDecimal(mainclass.Nz(tb_sumfactor.Value.ToString(), "0")) + Convert.ToDecimal(mainclass.Nz(tb_mand.Text.ToString(), "0")));
            else
                tb_sumkol.Text = Convert.ToString(Convert.ToDecimal(mainclass.Nz(tb_sumfactor.Value.ToString(), "0")) - Convert.ToDecimal(mainclass.Nz(tb_mand.Text.ToString(), "0")));


            //*** محاسبه بر روی جدول ویورجریدر

            if (dg_factora1.RecordCount > 0)
            {
                // ntb_f_a is sumkol_av minus sumtakh: 5000 and 300 give 4700. A missing totals row
                // sets all four boxes to zero.
                if (dsfac.Tables[1].Rows.Count > 0)
                {
                    ntb_red_sumfactormande.Text = mainclass.Nz(dsfac.Tables[1].Rows[0]["sumkol"].ToString(), "0");
                    ntb_avarz.Text = mainclass.Nz(dsfac.Tables[1].Rows[0]["sumav"].ToString(), "0");
                    tb_mabtakhfif.Text = mainclass.Nz(dsfac.Tables[1].Rows[0]["sumtakh"].ToString(), "0");
                    ntb_f_a.Text = Convert.ToString(Convert.ToDecimal(mainclass.Nz(dsfac.Tables[1].Rows[0]["sumkol_av"].ToString(), "0")) -
                        Convert.ToDecimal(mainclass.Nz(dsfac.Tables[1].Rows[0]["sumtakh"].ToString(), "0")));
                }
                else
                {
                    ntb_red_sumfactormande.Text = "0";
                    ntb_avarz.Text = "0";
                    tb_mabtakhfif.Text = "0";
                    ntb_f_a.Text = "0";
                }
                try
                {
                    if (dsfac.Tables[2].Rows.Count > 0)
                    {
                        // Rounds the weight up to three decimals: 12.3441 times 1000 is 12344.1,
                        // whose ceiling is 12345, and dividing back gives 12.345.
                        tb_sumwi.Text = Convert.ToString(Math.Ceiling(Convert.ToDecimal(mainclass.Nz(dsfac.Tables[2].Rows[0]["sumwi"].ToString(), "0")) * 1000) / 1000);
                    }
                    else
                    {
                        tb_sumwi.Text = "0";
                    }
                    // Both DataSets are disposed only on this path, after their values have been
                    // copied into the text boxes.
                    dsfac.Dispose();
                    ds2.Dispose();

                }
                catch (Exception)
                {
                    // Any error while reading the weight shows a single message, and the remaining
                    // totals are still computed.
                    MessageBox.Show("ایراد در محاسبه وزن فاکتور", "صبا");
                }
                
                if (tb_tsh.Text.Trim().Length == 6)
                {
                    ntb_sumfactormande.Text = mainclass.cut_per(Convert.ToString(Convert.ToDecimal(ntb_f_a.Text) + Convert.ToDecimal(mainclass.Nz(tb_mand.Text, "0"))));//حسابهای بستانکار
                }
                else
                {
                    ntb_sumfactormande.Text = mainclass.cut_per(Convert.ToString(Convert.ToDecimal(ntb_f_a.Text) - Convert.ToDecimal(mainclass.Nz(tb_mand.Text, "0"))));//حسابهای بدهکار
                }
            }
            else
            {
                // With no grid rows every total becomes zero, so ntb_sumfactormande reduces to
                // plus or minus tb_mand.
                ntb_red_sumfactormande.Text = "0";
                ntb_avarz.Text = "0";
                tb_mabtakhfif.Text = "0";
                ntb_f_a.Text = "0";
                tb_sumwi.Text = "0";
                if (tb_tsh.Text.Trim().Length == 6)
                    ntb_sumfactormande.Text = mainclass.cut_per(Convert.ToString(Convert.ToDecimal(ntb_f_a.Text) + Convert.ToDecimal(mainclass.Nz(tb_mand.Text, "0"))));//حسابهای بستانکار
                else
                    ntb_sumfactormande.Text = mainclass.cut_per(Convert.ToString(Convert.ToDecimal(ntb_f_a.Text) - Convert.ToDecimal(mainclass.Nz(tb_mand.Text, "0"))));//حسابهای بدهکار
            }
        }
    }
}
