/*
 * Report form that loads period totals for a from/to date range from stored procedures and shows
 * them in read-only boxes. It also computes a net figure from those boxes, can chart per-date
 * data, and prints a summary. The user types Shamsi dates in tb_azdate/tb_tadate; on Leave or the
 * Enter key these are normalised and converted into Gregorian text held in the hidden
 * tb_aztmp/tb_tatmp, which the queries read. Loading is driven by timer1: Load and the refresh
 * button only enable it, and its one-shot Tick fills the shared ds and the boxes. bt_soud_Click
 * adds a calculation step under a progress dialog on a separate thread, while bt_withoutsood_Click
 * only reads results; most database work goes through the conn field, opened and closed around
 * each operation.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;

namespace CYVELIN
{
    public partial class totreport : CYVELIN.orginal1
    {
        /// <summary>
        /// Thread that shows the progress dialog during bt_soud_Click; it is aborted once
        /// sood.calculation returns.
        /// </summary>
        private System.Threading.Thread progres_Tread;
        /// <summary>
        /// Shared connection for most of the form's queries. Opening a SqlConnection that is
        /// already open throws, so each user opens it in a try and closes it in its finally before
        /// the next one opens it.
        /// </summary>
        SqlConnection conn = new SqlConnection(mainclass.ConString());
        /// <summary>
        /// Result set shared by timer1_Tick and bt_withoutsood_Click; each clears it before
        /// filling, so its tables hold whatever the last procedure returned.
        /// </summary>
        DataSet ds = new DataSet();
        /// <summary>
        /// Set to 1 by a keypress with Shift as the only modifier in totreport_KeyDown; print reads
        /// it to open the print dialog instead of printing directly, then resets it to 0.
        /// </summary>
        int shiftstate = 0;
        public   totreport()
        {
            InitializeComponent();
            
        }
        private void tb_azdate_KeyPress(object sender, KeyPressEventArgs e)
        {
           
        }

        private void tb_tadate_KeyPress(object sender, KeyPressEventArgs e)
        {
            
        }
       
        /// <summary>
        /// Runs after Load, so timer1 has already been started; when mainclass.cup(81) is false the
        /// form shows an error and closes.
        /// </summary>
        private void totreport_Shown(object sender, EventArgs e)
        {
            lbl_soodforosh.AutoSize = true;

            if(mainclass.cup(81)==false )   
            {
               
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                this.Close();
            }
           
        
        }

        /// <summary>
        /// Full calculation. When mainclass.cup(306) passes, it may ask for confirmation through
        /// totreport_resid_haval. It then runs sood.calculation under a progress dialog, loads the
        /// sood and soodtasviye_nashode results, recomputes tb_soodkhales and enables printing.
        /// </summary>
        private void bt_soud_Click(object sender, EventArgs e)
        {
           if (mainclass.cup(306) == false)
            {

                MessageBox.Show("شما مجوز محاسبه سود را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

               
                return;
            }
            // Counts fn_naghd rows with stut 101 or 102 and idsanad 0; a zero count skips the
            // confirmation dialog.
            DataSet ds_totaval = mainclass.selsql("select isnull(count(id),0) as c from fn_naghd() where (stut=101 or stut=102) and idsanad=0");
            if (Convert.ToInt32(ds_totaval.Tables[0].Rows[0]["c"].ToString()) != 0)
            {
                // When such rows exist the user must go through totreport_resid_haval; closing it
                // with Cancel stops the calculation before anything runs.
                totreport_resid_haval frm = new totreport_resid_haval();
                frm.ShowDialog();
                System.Windows.Forms.DialogResult r = frm.DialogResult;
                if (r == DialogResult.Cancel) return;

            }

            // The progress dialog lives on its own thread so it keeps painting while this UI
            // thread is blocked in sood.calculation; st is handed to the progressbar constructor.
            ThreadWithState threadWithState = new ThreadWithState();
              // st becomes 1 only when globalvarable.show_tolid equals 1392, otherwise 0.
              if (globalvarable.show_tolid == 1392)
                threadWithState.st = 1;
            else 
                threadWithState.st = 0;
            progres_Tread = new System.Threading.Thread(new System.Threading.ThreadStart(threadWithState.show_progress));
            // A foreground thread, so the process cannot end while the dialog is up; it is ended
            // with Abort below.
            progres_Tread.IsBackground = false;
            progres_Tread.Start();
          

          
          
            // Validates both dates, enables printing and re-enables timer1; the reload of the
            // totals happens on the timer's tick, not inside this call.
            uiButton1_Click_2(null, null);

           

            // On a false result the progress thread is aborted and an error shown, but the sood
            // queries below still run.
            if (sood.calculation() == false)
            {
                if (progres_Tread.IsAlive) progres_Tread.Abort();
                MessageBox.Show("اشكال در اجراي پروسژور calculation", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error , MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            // Aborts the progress thread after success as well; IsAlive skips the call when the
            // failure branch already ended it.
            if (progres_Tread.IsAlive) progres_Tread.Abort();
            // Reads the sood result for the hidden dates. CommandTimeout is in seconds, so 15000
            // allows a little over four hours.
            try
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandText = "sood";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                // The procedure gets the first ten characters of the hidden Gregorian text, which
                // is the date part when DateTime.ToString wrote a ten-character date before the
                // time.
                cmd.Parameters.AddWithValue("@d3", tb_aztmp.Text.Trim().Substring(0, 10));
                cmd.Parameters.AddWithValue("@d4", tb_tatmp.Text.Trim().Substring(0, 10));

                SqlDataAdapter adp = new SqlDataAdapter(cmd);

                // Clear empties the rows left by the count query before the sood rows are filled
                // in.
                ds_totaval.Clear();
                adp.Fill(ds_totaval);

                // With a row, Expr1 of the first row goes to tb_soodforosh; with none the box
                // shows 0. The label is shown either way, but the value box only when
                // mainclass.cup(331) is true.
                if (ds_totaval.Tables[0].Rows.Count != 0)
                {
                    if (mainclass.cup(331) == true)
                    {
                        tb_soodforosh.Visible = true;
                    }
                    lbl_soodforosh.Visible = true;
                    // A null Expr1 becomes an empty string, which Convert.ToDecimal rejects; that
                    // FormatException lands in the general catch below and is only logged.
                    tb_soodforosh.Value = Convert.ToDecimal(ds_totaval.Tables[0].Rows[0]["Expr1"].ToString());
                }
                else
                {
                    if (mainclass.cup(331) == true)
                    {
                        tb_soodforosh.Visible = true;
                    }
                    lbl_soodforosh.Visible = true;
                    tb_soodforosh.Text = "0";

                }
            }
            catch (SqlException ex)
            {
                // SQL errors are shown and logged under the procedure name; other exceptions are
                // only logged, under the method name.
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error , MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "sood", extention.setlenformsg(ex.Message), "0");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,bt_soud_Click()", extention.setlenformsg(ex.Message), "");

            }
            finally
            {

                conn.Close();

            }

            

            // Only Tables[1] of this result is read, further below, to decide whether
            // frmkala_nosood opens.
            DataSet ds_soodtasviye_nashode = new DataSet();

            try
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandText = "soodtasviye_nashode";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@d3", tb_aztmp.Text.Trim().Substring(0, 10));
                cmd.Parameters.AddWithValue("@d4", tb_tatmp.Text.Trim().Substring(0, 10));

                SqlDataAdapter adp = new SqlDataAdapter(cmd);

                ds_soodtasviye_nashode.Clear();
                adp.Fill(ds_soodtasviye_nashode);
            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error , MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "soodtasviye_nashode", extention.setlenformsg(ex.Message), "0");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,bt_soud_Click()", extention.setlenformsg(ex.Message), "");

            }
            finally
            {

                conn.Close();

            }

            // Net figure = tb_soodforosh − tb_sumNonaghd_bas + tb_sumNonaghd_bed + ntb_daramad +
            // tb_sumtakh_kharid − tb_sumtakh_forush − ntb_gamezayeat − ntb_gamehazine +
            // tb_sumavma_forosh − tb_sumavma_bay. Example: 1000 − 0 + 0 + 200 + 50 − 30 − 20 − 100
            // + 10 − 5 = 1105. timer1_Tick sets both Nonaghd boxes to 0, so those two terms add
            // nothing.
            if(lbl_soodforosh.Visible ==true )tb_soodkhales.Text =Convert.ToString( Convert.ToDecimal(tb_soodforosh.Value) -Convert.ToDecimal( tb_sumNonaghd_bas.Value) + Convert.ToDecimal(tb_sumNonaghd_bed.Value) + Convert.ToDecimal(ntb_daramad.Value) + Convert.ToDecimal(tb_sumtakh_kharid.Value) - Convert.ToDecimal(tb_sumtakh_forush.Value) - Convert.ToDecimal(ntb_gamezayeat.Value) - Convert.ToDecimal(ntb_gamehazine.Value) + Convert.ToDecimal(tb_sumavma_forosh.Value) - Convert.ToDecimal(tb_sumavma_bay.Value));

           

            // cup(331) gates only the value boxes; the labels are made visible regardless, so
            // without it the labels appear with no amounts beside them.
            if (mainclass.cup(331) == true)
            {
                tb_soodforosh.Visible = true;
            }
            lbl_soodforosh.Visible = true;

            if (mainclass.cup(331) == true)
            {
                tb_soodkhales.Visible = true;
            }
            lbl_soodkhales.Visible = true;

            

                // Recomputes with the same formula now that lbl_soodforosh has been made visible.
                tb_soodkhales.Text = Convert.ToString(Convert.ToDecimal(tb_soodforosh.Value) - Convert.ToDecimal(tb_sumNonaghd_bas.Value) + Convert.ToDecimal(tb_sumNonaghd_bed.Value) + Convert.ToDecimal(ntb_daramad.Value) + Convert.ToDecimal(tb_sumtakh_kharid.Value) - Convert.ToDecimal(tb_sumtakh_forush.Value) - Convert.ToDecimal(ntb_gamezayeat.Value) - Convert.ToDecimal(ntb_gamehazine.Value) + Convert.ToDecimal(tb_sumavma_forosh.Value) - Convert.ToDecimal(tb_sumavma_bay.Value));




            // A nonzero c in the first row of the second result table opens frmkala_nosood; Nz
            // turns an empty value into "0" before the conversion.
            if (ds_soodtasviye_nashode.Tables[1].Rows.Count > 0)
            {
                if (Convert.ToInt32(mainclass.Nz(ds_soodtasviye_nashode.Tables[1].Rows[0]["c"].ToString(), "0")) != 0)
                {
                    frmkala_nosood frm = new frmkala_nosood();
                    myclass.s.showf_center(frm);
                    

                }

            }

        

          

            // Printing is allowed after a calculation or a refresh; editing either date disables
            // it again through TextChanged.
            bt_print.Enabled = true;
            


        }

        private void bt_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        

      
        /// <summary>
        /// Escape closes the form, Shift+F11 calls myclass.s.showcalculator, and any key with Shift
        /// as the only modifier arms the print dialog for the next print.
        /// </summary>
        private void totreport_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Modifiers == Keys.Shift) { shiftstate = 1; }
            switch (e.KeyCode)
            {
                case Keys.Escape: this.Close(); break;
            }
            if ((e.Modifiers & Keys.Shift) == Keys.Shift && e.KeyCode == Keys.F11) myclass.s.showcalculator();
        }

       /// <summary>
       /// Initial state: both visible dates hold today in Shamsi form and both hidden fields hold
       /// today's DateTime.ToString() text. timer1 is started, so its first tick loads today's
       /// totals.
       /// </summary>
       private void totreport_Load(object sender, EventArgs e)
        {
            tb_tadate.Text = mainclass.ToShamsiDate(System.DateTime.Now.Date);
            tb_tatmp.Text = System.DateTime.Now.Date.ToString();
            tb_azdate.Text = mainclass.ToShamsiDate(System.DateTime.Now.Date);
            tb_aztmp.Text = System.DateTime.Now.Date.ToString();
            timer1.Enabled = true;
            myclass.s.frm_load(this);

            // cup(363) false hides the purchase total; cup(331) decides whether the two profit
            // value boxes may show.
            if (mainclass.cup(363) == false) ntb_gamekharid.Visible = false;
            if (mainclass.cup(331) == false)
            {
                tb_soodforosh.Visible = false;
                tb_soodkhales.Visible = false;
            }
            else
            {
                tb_soodforosh.Visible = true;
                lbl_soodforosh.Visible = true;
            }
            // When gfs86 is 0 the level 5/6 pickers are hidden; their Tags keep the Designer value
            // "0", so 0 is sent as @l5 and @l6.
            if (globalvarable.gfs86 == 0)
            {
                tb_lv5.Visible = false;
                tb_lv6.Visible = false;

                bt_show_l6.Visible = false;
                bt_show_l5.Visible = false;
                lbl_l5.Visible = false;
                lbl_l6.Visible = false;
            }
        }
        /// <summary>
        /// One-shot loader. Disabling the timer first means each enable gives exactly one reload.
        /// It then runs totreport_sp for the two counts and totreport2_sp for the amounts on one
        /// open connection.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            timer1.Enabled = false;

            // If either date fails main.isdatep the reload is skipped without a message, and the
            // timer stays off until it is enabled again.
            if (main.isdatep(tb_tadate.Text.Trim()) == false || main.isdatep(tb_azdate.Text.Trim()) == false)
                return;
            int ttype;
            // The Tags hold "0" or the id returned by the search dialog in
            // uiButton2_Click/uiButton3_Click; they are parsed here, outside the try.
            int lv5 = Convert.ToInt32(tb_lv5.Tag.ToString());
            int lv6 = Convert.ToInt32(tb_lv6.Tag.ToString());
            try
            {
               
                conn.Open();

                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandText = "totreport_sp";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;

               
                
                // Unlike sood, these procedures get DateTime parameters parsed from the hidden
                // text rather than a ten-character substring.
                cmd.Parameters.AddWithValue("@d3", Convert.ToDateTime(tb_aztmp.Text.Trim()));

                cmd.Parameters.AddWithValue("@d4",Convert.ToDateTime(tb_tatmp.Text.Trim()));
                cmd.Parameters.AddWithValue("@l5", lv5);
                cmd.Parameters.AddWithValue("@l6", lv6);
                SqlDataAdapter adp = new SqlDataAdapter(cmd);

                ds.Clear();
                adp.Fill(ds);



                // countf from table 0 and countkh from table 1 go straight into the two plain text
                // boxes.
                ntb_tefaforosh.Text = ds.Tables[0].Rows[0]["countf"].ToString();
                ntb_tefakharid.Text = ds.Tables[1].Rows[0]["countkh"].ToString();

            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error,MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "totreport_sp", extention.setlenformsg(ex.Message), "0");

            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,timer1_Tick()", extention.setlenformsg(ex.Message), "");

            }
            finally
            {

                

            }

            // Uses the connection the block above left open; the finally of this block is the one
            // that closes it.
            try
            {
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandText = "totreport2_sp";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;



                cmd.Parameters.AddWithValue("@d3", Convert.ToDateTime(tb_aztmp.Text.Trim()));

                cmd.Parameters.AddWithValue("@d4", Convert.ToDateTime(tb_tatmp.Text.Trim()));

                cmd.Parameters.AddWithValue("@l5", lv5);
                cmd.Parameters.AddWithValue("@l6", lv6);

                SqlDataAdapter adp = new SqlDataAdapter(cmd);

                // Clear drops totreport_sp's rows so the table indices below refer to
                // totreport2_sp's result sets.
                ds.Clear();
                adp.Fill(ds);

                // Tables read below: 0 gives sales, purchase and the two return totals
                // (Expr1–Expr4), 1 the discount sums sf/sk, 2 expenses, 3 waste, 4 tb_soodforosh,
                // 7 income, 8 and 9 the avma sums, and 10 ttype. Each value passes through Nz,
                // which turns empty into "0", and then through cut_per before display.
                if (ds.Tables[0].Rows.Count != 0)
                {
                    ntb_gameforosh.Text = mainclass.cut_per(mainclass.Nz(ds.Tables[0].Rows[0]["Expr1"].ToString(), "0"));
                    ntb_gamekharid.Text = mainclass.cut_per(mainclass.Nz(ds.Tables[0].Rows[0]["Expr2"].ToString(), "0"));

                    ntb_mf.Text = mainclass.cut_per(mainclass.Nz(ds.Tables[0].Rows[0]["Expr3"].ToString(), "0"));
                    ntb_mk.Text = mainclass.cut_per(mainclass.Nz(ds.Tables[0].Rows[0]["Expr4"].ToString(), "0"));
                    
                }
                else
                {
                    // With no row in table 0 only the sales and purchase totals are reset; ntb_mf
                    // and ntb_mk keep their previous values.
                    ntb_gameforosh.Text = "0";
                    ntb_gamekharid.Text = "0";
                }
                if (ds.Tables[1].Rows.Count != 0)
                {
                    // Both non-cash totals are set to 0 whatever table 1 holds, which zeroes their
                    // terms in the net formula.
                    tb_sumNonaghd_bas.Text = "0";
                    tb_sumNonaghd_bed.Text = "0";

                    tb_sumtakh_forush.Text = mainclass.cut_per(mainclass.Nz(ds.Tables[1].Rows[0]["sf"].ToString(), "0"));
                    tb_sumtakh_kharid.Text = mainclass.cut_per(mainclass.Nz(ds.Tables[1].Rows[0]["sk"].ToString(), "0"));
                }
                else
                {
                    tb_sumNonaghd_bas.Text = "0";
                    tb_sumNonaghd_bed.Text = "0";

                    tb_sumtakh_forush.Text = "0";
                    tb_sumtakh_kharid.Text = "0";
                }
               if (ds.Tables[2].Rows.Count != 0) {
                    ntb_gamehazine.Text = mainclass.cut_per(mainclass.Nz(ds.Tables[2].Rows[0]["Expr1"].ToString(), "0"));
                    ntb_gamehazine.Value = Convert.ToDecimal(ntb_gamehazine.Value);
                }
                else {
                     ntb_gamehazine.Text ="0";
                                     }

                // Without a row in table 3 the waste box keeps its previous value.
                if(ds.Tables[3].Rows.Count  !=0 ) ntb_gamezayeat.Text = mainclass.cut_per(mainclass.Nz(ds.Tables[3].Rows[0]["Expr1"].ToString(), "0"));
                
                if (ds.Tables[4].Rows.Count != 0)
                {
                    if (mainclass.cup(331) == true)
                    {
                        tb_soodforosh.Visible = true;
                    }
                    lbl_soodforosh.Visible = true;
                    tb_soodforosh.Value = Convert.ToDecimal(mainclass.cut_per(mainclass.Nz(ds.Tables[4].Rows[0]["Expr1"].ToString(), "0")));
                }
                else
                {
                    if (mainclass.cup(331) == true)
                    {
                        tb_soodforosh.Visible = true;
                    }
                    lbl_soodforosh.Visible = true;
                    tb_soodforosh.Text = "0";

                }

               
                if (ds.Tables[7].Rows.Count > 0)
                {
                    ntb_daramad.Text = mainclass.cut_per(mainclass.Nz(ds.Tables[7].Rows[0]["sdar"].ToString(), "0"));
                    ntb_daramad.Value = Convert.ToDecimal(ntb_daramad.Value);
                }
                else
                {
                    ntb_daramad.Text = "0";
                }

                if (ds.Tables[8].Rows.Count > 0)
                {
                    // The avma totals are parsed with Convert.ToInt64, so text that is not a whole
                    // number throws and is only logged by the general catch.
                    tb_sumavma_forosh.Value = Convert.ToInt64(mainclass.Nz(ds.Tables[8].Rows[0]["avma_sell"].ToString(), "0"));
                }
                else
                {
                    tb_sumavma_forosh.Text="0";
                }
                if (ds.Tables[9].Rows.Count > 0)
                {
                    
                    tb_sumavma_bay.Value = Convert.ToInt64(mainclass.Nz(ds.Tables[9].Rows[0]["avma_bay"].ToString(), "0"));
                }
                else
                {
                    tb_sumavma_bay.Text = "0";
                }

              


            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error,MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "totreport2_sp", extention.setlenformsg(ex.Message), "0");

            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,timer1_Tick()", extention.setlenformsg(ex.Message), "");

            }
            finally
            {
                
                conn.Close();

            }

            // Read after the connection is closed and outside the try, from table 10 of
            // totreport2_sp. The net figure below is recomputed only while lbl_soodforosh is
            // visible.
            ttype = Convert.ToInt32(ds.Tables[10].Rows[0]["ttype"].ToString());
            if (lbl_soodforosh.Visible == true)
            {
                if (ttype == 2)
                {
                    tb_soodkhales.Text = Convert.ToString(Convert.ToDecimal(tb_soodforosh.Value) - Convert.ToDecimal(tb_sumNonaghd_bas.Value) + Convert.ToDecimal(tb_sumNonaghd_bed.Value) + Convert.ToDecimal(ntb_daramad.Value) + Convert.ToDecimal(tb_sumtakh_kharid.Value) - Convert.ToDecimal(tb_sumtakh_forush.Value) - Convert.ToDecimal(ntb_gamezayeat.Value) - Convert.ToDecimal(ntb_gamehazine.Value) + Convert.ToDecimal(tb_sumavma_forosh.Value) - Convert.ToDecimal(tb_sumavma_bay.Value));
                    
                }
                else
                {
                     tb_soodkhales.Text =Convert.ToString(Convert.ToDecimal(tb_soodforosh.Value) -Convert.ToDecimal(tb_sumNonaghd_bas.Value) + Convert.ToDecimal(tb_sumNonaghd_bed.Value) + Convert.ToDecimal(ntb_daramad.Value) + Convert.ToDecimal(tb_sumtakh_kharid.Value) - Convert.ToDecimal(tb_sumtakh_forush.Value) - Convert.ToDecimal(ntb_gamezayeat.Value) - Convert.ToDecimal(ntb_gamehazine.Value) + Convert.ToDecimal(tb_sumavma_forosh.Value) - Convert.ToDecimal(tb_sumavma_bay.Value));
                }
                
            }
            
        }

       void charrequery()
        {
            draw_chart();
        }


       
        /// <summary>
        /// Rebuilds chart1 from query2. It clears the series and areas, adds one area and one
        /// column series bound to the result, binds and redraws. On a query error it returns after
        /// the series were cleared, before the areas are touched.
        /// </summary>
        void draw_chart()
       {

            DataSet ds_chart = new DataSet();
            chart1.Series.Clear();

            try
            {
                conn.Open();

                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandText = "query2";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;



                // query2 gets the dates as short-date strings in the current culture, not as
                // DateTime values.
                cmd.Parameters.AddWithValue("@d3", Convert.ToDateTime(tb_aztmp.Text.Trim()).ToShortDateString());
                cmd.Parameters.AddWithValue("@d4", Convert.ToDateTime(tb_tatmp.Text.Trim()).ToShortDateString());


                SqlDataAdapter adp = new SqlDataAdapter(cmd);

                ds.Clear();
                adp.Fill(ds_chart);







            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error ,MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "query2", extention.setlenformsg(ex.Message), "0");
                return;
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,query2()", extention.setlenformsg(ex.Message), "");
                return;

            }
            finally
            {

                
                conn.Close();

            }





            // The chart binds to the local ds_chart; the shared ds is not its source.
            chart1.DataSource = ds_chart;
            chart1.ChartAreas.Clear();
            chart1.ChartAreas.Add("default");
            chart1.BorderColor = Color.Green;
            chart1.BorderStyle = Dundas.Charting.WinControl.ChartDashStyle.Solid;

           
            //set the axes line color and style
            chart1.ChartAreas[0].AxisX.LineColor = Color.Black;
            chart1.ChartAreas[0].AxisX.LineWidth = 2;

            chart1.ChartAreas[0].AxisY.LineColor = Color.IndianRed;
            chart1.ChartAreas[0].AxisY.LineStyle = Dundas.Charting.WinControl.ChartDashStyle.Dash;
            chart1.ChartAreas[0].AxisY.LineWidth = 2;


       

            //set the axes' titles
            chart1.ChartAreas[0].AxisX.Title = "تاریخ";
            chart1.ChartAreas[0].AxisX.TitleFont = new Font("Tahoma", 9, FontStyle.Bold);

            //set the gridline color
            chart1.ChartAreas[0].AxisX.MajorGrid.LineColor = Color.DodgerBlue;
            chart1.ChartAreas[0].AxisY.MajorGrid.LineColor = Color.DodgerBlue;

            //defines the chart
            Dundas.Charting.WinControl.Series s1 = new Dundas.Charting.WinControl.Series();

            s1.Type = Dundas.Charting.WinControl.SeriesChartType.Column ;
            
            s1.Font = new System.Drawing.Font("Tahoma", 7f, FontStyle.Bold );
            s1.CustomAttributes = "LabelStyle=Top";
            s1.ShowLabelAsValue = true;

            s1.BorderStyle = Dundas.Charting.WinControl.ChartDashStyle.Solid;
            s1.ShadowOffset = 1;
            s1.BorderWidth = 2;

            // X takes the name of the second result column and Y the name of the first, so query2
            // must return at least two columns.
            s1.ValueMemberX = ds_chart.Tables[0].Columns[1].ColumnName.ToString();
            s1.ValueMembersY = ds_chart.Tables[0].Columns[0].ColumnName.ToString();

            // Series name shown in the legend.
            s1.Name = "فروش";
         

            chart1.Series.Add(s1);

            



            //enable the zoom feature for both for axis
            chart1.ChartAreas["Default"].AxisX.View.Zoomable = true;
            chart1.ChartAreas["Default"].AxisY.View.Zoomable = true;

            //enable the auto scroll for both cursors
            chart1.ChartAreas["Default"].CursorX.AutoScroll = true;
            chart1.ChartAreas["Default"].CursorY.AutoScroll = true;

            //enable the select feature
            chart1.ChartAreas["Default"].CursorX.UserEnabled = true;
            chart1.ChartAreas["Default"].CursorX.UserSelection = true;



            chart1.ChartAreas["Default"].AxisX.View.Zoomable = true;
            chart1.ChartAreas["Default"].AxisX.ScrollBar.PositionInside = true;


            // DataBind pulls the rows of ds_chart into s1 through the member names set above.
            chart1.DataBind();

            chart1.Invalidate(true);
        }

        /// <summary>
        /// Enter on the from-date box forwards to myclass.s.enter and tb_ew; the date normalisation
        /// happens on Leave.
        /// </summary>
        private void tb_azdate_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            myclass.s.tb_ew(tb_azdate);
        }

        /// <summary>
        /// On leave the typed text goes through main.machdate. If the result passes main.isdatep it
        /// replaces the text, and its Gregorian form is stored in tb_aztmp for the queries;
        /// otherwise both boxes stay as they were.
        /// </summary>
        private void tb_azdate_Leave(object sender, EventArgs e)
        {
            String str = tb_azdate.Text;
            if (main.isdatep(main.machdate(str)))
            {
                tb_azdate.Text = main.machdate(str);
                tb_aztmp.Text = mainclass.ToMiladiDate(tb_azdate.Text.Trim());
            }
            myclass.s.leave(sender);
            myclass.s.tb_lw(tb_azdate);

        }

        /// <summary>
        /// Like the other Enter/Leave handlers of the read-only boxes, this only forwards the
        /// control to myclass.s.enter or leave.
        /// </summary>
        private void ntb_gameforosh_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void ntb_gameforosh_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_soodforosh_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_soodforosh_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_aztmp_Enter(object sender, EventArgs e)
        {
            myclass.s.tb_ew(tb_aztmp);
        }

        private void tb_aztmp_Leave(object sender, EventArgs e)
        {
            myclass.s.tb_lw(tb_aztmp);
        }

        private void tb_tatmp_Enter(object sender, EventArgs e)
        {
            myclass.s.tb_ew(tb_tatmp);
        }

        private void tb_tatmp_Leave(object sender, EventArgs e)
        {
            myclass.s.tb_lw(tb_tatmp);
        }

        private void tb_tadate_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            myclass.s.tb_ew(tb_tadate);
        }

        /// <summary>
        /// Same as tb_azdate_Leave for the to-date, feeding tb_tatmp.
        /// </summary>
        private void tb_tadate_Leave(object sender, EventArgs e)
        {
            String str = tb_tadate.Text;
            if (main.isdatep(main.machdate(str)))
            {
                tb_tadate.Text = main.machdate(str);
                tb_tatmp.Text = mainclass.ToMiladiDate(tb_tadate.Text.Trim());
            }
            myclass.s.leave(sender);
            myclass.s.tb_lw(tb_tadate);
        }

        private void tb_soodkhales_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_soodkhales_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void ntb_gamekharid_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void ntb_gamekharid_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        /// <summary>
        /// This Enter also calls myclass.s.tb_num on the box, which is hidden in the Designer.
        /// </summary>
        private void ntb_gamegheyrenaghdi_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            myclass.s.tb_num(ntb_gamegheyrenaghdi);
        }

        private void ntb_gamegheyrenaghdi_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void ntb_tefaforosh_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void ntb_tefaforosh_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void ntb_gamezayeat_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }


        private void ntb_gamezayeat_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void ntb_tefakharid_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void ntb_tefakharid_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void ntb_gamehazine_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void ntb_gamehazine_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void totreport_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Scales the form to half its width and a fifth of its height, then scales lbl_soodforosh
        /// after turning off AutoSize so the label keeps the scaled size.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            float width = 0.5f;
            float height = 0.2f;
            SizeF resize = new SizeF(width, height);
            this.Scale(resize);
            lbl_soodforosh.AutoSize = false;
            lbl_soodforosh.Scale(resize);
        }

        /// <summary>
        /// Scales the whole form by 2 horizontally and 5 vertically.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            float width = 2f;
            float height = 5f;
            SizeF resize = new SizeF(width, height);
            this.Scale(resize);
        }
      

        /// <summary>
        /// Label Enter/Leave handlers pass the label to myclass.s.lb_e or lb_l.
        /// </summary>
        private void label1_Enter(object sender, EventArgs e)
        {
            myclass.s.lb_e(label1);
        }

        private void label1_Leave(object sender, EventArgs e)
        {
            myclass.s.lb_l(label1);
        }

        private void label3_Enter(object sender, EventArgs e)
        {
            myclass.s.lb_e(label3);
        }

        private void label3_Leave(object sender, EventArgs e)
        {
            myclass.s.lb_l(label3);
        }

        private void label4_Enter(object sender, EventArgs e)
        {
            myclass.s.lb_e(label4);
        }

        private void label4_Leave(object sender, EventArgs e)
        {
            myclass.s.lb_l(label4);
        }

      

     

        private void label7_Enter(object sender, EventArgs e)
        {
            myclass.s.lb_e(label7);
        }

        private void label7_Leave(object sender, EventArgs e)
        {
            myclass.s.lb_l(label7);
        }

        private void label9_Enter(object sender, EventArgs e)
        {
            myclass.s.lb_e(label9);
        }

        private void label9_Leave(object sender, EventArgs e)
        {
            myclass.s.lb_l(label9);
        }

        private void lbl_soodforosh_Enter(object sender, EventArgs e)
        {
            myclass.s.lb_e(lbl_soodforosh);
        }

        private void lbl_soodforosh_Leave(object sender, EventArgs e)
        {
            myclass.s.lb_l(lbl_soodforosh);
        }

     

        private void label5_Enter(object sender, EventArgs e)
        {
            myclass.s.lb_e(label5);
        }

        private void label5_Leave(object sender, EventArgs e)
        {
            myclass.s.lb_l(label5);
        }



        private void label6_Enter(object sender, EventArgs e)
        {
            myclass.s.lb_e(label6);
        }

        private void label6_Leave(object sender, EventArgs e)
        {
            myclass.s.lb_l(label6);
        }

        private void label8_Enter(object sender, EventArgs e)
        {
            myclass.s.lb_e(label8);
        }

        private void label8_Leave(object sender, EventArgs e)
        {
            myclass.s.lb_l(label8);
        }

        private void label2_Enter(object sender, EventArgs e)
        {
            myclass.s.lb_e(label2);
        }

        private void label2_Leave(object sender, EventArgs e)
        {
            myclass.s.lb_l(label2);
        }

       

       

        private void lbl_soodkhales_Enter(object sender, EventArgs e)
        {
            myclass.s.lb_e(lbl_soodkhales);
        }

        private void lbl_soodkhales_Leave(object sender, EventArgs e)
        {
            myclass.s.lb_l(lbl_soodkhales);
        }

        
        /// <summary>
        /// Collects the on-screen values into a one-row Table with seventeen text columns, adds
        /// Table1 with the chart rows, and hands both to print. Any exception while building them
        /// is shown and logged.
        /// </summary>
        private void bt_print_Click(object sender, EventArgs e)
        {
            try
            {
                DataSet ds_print = new DataSet();
                DataTable dt = ds_print.Tables.Add("Table");
                dt.Columns.Add("dat1");
                dt.Columns.Add("dat2");
                dt.Columns.Add("sumsel");
                dt.Columns.Add("sumbay");
                dt.Columns.Add("sumrsel");
                dt.Columns.Add("sumrbay");
                dt.Columns.Add("sumcsel");
                dt.Columns.Add("sumcbay");
                dt.Columns.Add("sood");
                dt.Columns.Add("takhbay");
                dt.Columns.Add("daramad");
                dt.Columns.Add("addmogh");
                dt.Columns.Add("takhsel");
                dt.Columns.Add("sumzay");
                dt.Columns.Add("sumhaz");
                dt.Columns.Add("kasrmogh");
                dt.Columns.Add("lastsood");
                // Values follow the column order above, so sumrsel gets ntb_mf and lastsood gets
                // tb_soodkhales. Commas are stripped, so "1,250,000" reaches the report as
                // "1250000"; ntb_tefaforosh goes in as displayed.
                dt.Rows.Add(tb_azdate.Text,tb_tadate.Text,ntb_gameforosh.Text.Replace(",",""), ntb_gamekharid.Text.Replace(",", ""),ntb_mf.Text.Replace(",", ""),ntb_mk.Text.Replace(",", ""), ntb_tefaforosh.Text, ntb_tefakharid.Text.Replace(",", ""), tb_soodforosh.Text.Replace(",", ""), tb_sumtakh_kharid.Text.Replace(",", ""), ntb_daramad.Text.Replace(",", ""), tb_sumavma_forosh.Text.Replace(",", ""), tb_sumtakh_forush.Text.Replace(",", ""), ntb_gamezayeat.Text.Replace(",", ""), ntb_gamehazine.Text.Replace(",", ""), tb_sumavma_bay.Text.Replace(",", ""), tb_soodkhales.Text.Replace(",", ""));

                // Filled by get_data_chart_for_print. ImportRow copies values by column name, so
                // only query2 columns named sumf and dat carry over.
                DataTable dt1 = ds_print.Tables.Add("Table1");
                dt1.Columns.Add("sumf");
                dt1.Columns.Add("dat");
                get_data_chart_for_print(dt1);

                this.print(ds_print);


            }
            catch (Exception ex)
            {


                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);


                run_sp.set_exception_log(this.Name, "no_sp,bt_print_Click()",extention.setlenformsg(ex.Message), "");
            }
        }
   

        /// <summary>
        /// Loads totreport.mrt from main.getStimulReportsPath and fills txt_title1/txt_title2 from
        /// RptClass.Get_title. It then registers the data set and applies the landscape printer
        /// options. After a Shift keypress it opens frm_PrintDialog once; otherwise it prints
        /// without a dialog, and only when printer_Option.IPC() is above 0.
        /// </summary>
        private void print(DataSet ds)
        {

            RptClass rpt = new RptClass();

            DataTable dt = rpt.Get_title();
            string title1 = "";
            string title2 = "";
            // With no title row both titles stay empty strings.
            if (dt.Rows.Count > 0)
            {
                title1 = dt.Rows[0]["title1"].ToString();
                title2 = dt.Rows[0]["title2"].ToString();
            }


          



            try
            {
                // A missing report file shows a message and stops before anything is loaded.
                if (objstimal.isReportExists("totreport.mrt") == false)
                {
                    MessageBox.Show("در مسیر موجود نیست totreport.mrt فایل" + "\n" + "!!!!توقف عملیات چاپ", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }

                string reppath = main.getStimulReportsPath() + "totreport.mrt";
                Stimulsoft.Report.StiReport rp = new Stimulsoft.Report.StiReport();
                rp.Load(reppath);

                // Titles are set by component name; a report without those names keeps its own
                // text.
                foreach (Stimulsoft.Report.Components.StiComponent c in rp.GetComponents())
                {
                    if (c.Name == "txt_title1") ((Stimulsoft.Report.Components.StiText)c).Text = title1;
                    if (c.Name == "txt_title2") ((Stimulsoft.Report.Components.StiText)c).Text = title2;
                }
                // The report sees the tables under the names Table and Table1 given in
                // bt_print_Click.
                rp.RegData(ds);

                printer_Option.Set_Stimuls_printer_Option1_landscape(rp);
               


                if (shiftstate == 1)
                {
                    // Reset before the dialog opens, so the next print goes straight to the
                    // printer unless Shift is pressed again.
                    shiftstate = 0;
                    frm_PrintDialog frm = new frm_PrintDialog(rp);
                    myclass.s.showf(frm);
                }
                else
                {
                    // An IPC() value of 0 or less skips printing without a message.
                    if (printer_Option.IPC() > 0)
                    {
                        rp.PrinterSettings.ShowDialog = false;
                        rp.Print();
                    }
                }

            }
            catch (Exception ex)
            {
                // Any failure while loading or printing shows the same printer message and is
                // logged.
                MessageBox.Show(" پرينتر و يا تنظيمات مربوط به آن را بررسي نماييد", "صبا", MessageBoxButtons.OK, MessageBoxIcon.Error,MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "no_sp,Btn_ListPrint_Click()",extention.setlenformsg(ex.Message), "");
            }
        }

          
        

        /// <summary>
        /// Runs query2 for the current hidden dates into a local data set and appends its first
        /// table's rows to dt. On a query error dt stays empty and printing continues without chart
        /// rows.
        /// </summary>
        private void get_data_chart_for_print(DataTable dt)
        {
            DataSet ds = new DataSet();
            try
            {
                conn.Open();

                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandText = "query2";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;



                cmd.Parameters.AddWithValue("@d3", Convert.ToDateTime(tb_aztmp.Text.Trim()).ToShortDateString());
                cmd.Parameters.AddWithValue("@d4", Convert.ToDateTime(tb_tatmp.Text.Trim()).ToShortDateString());


                SqlDataAdapter adp = new SqlDataAdapter(cmd);

                 
                adp.Fill(ds);







            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error,MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "query2", extention.setlenformsg(ex.Message), "0");
                return;
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,query2()", extention.setlenformsg(ex.Message), "");
                return;

            }
            finally
            {


                conn.Close();

            }

            foreach (DataRow r in ds.Tables[0].Rows)
            {

                dt.ImportRow(r);
            }
        }
       

        private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {

        }

        #region bt_withoutsood_Click
        /// <summary>
        /// Shows profit without running sood.calculation. It reads sood and soodtasviye_nashode for
        /// the current dates, then computes tb_soodkhales from the boxes as the last timer tick
        /// left them. It has no cup(306) check and does not open frmkala_nosood.
        /// </summary>
        private void bt_withoutsood_Click(object sender, EventArgs e)
        {
            try
            {
                conn.Open();

                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandText = "sood";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@d3", tb_aztmp.Text.Trim().Substring(0, 10));
                cmd.Parameters.AddWithValue("@d4", tb_tatmp.Text.Trim().Substring(0, 10));

                SqlDataAdapter adp = new SqlDataAdapter(cmd);

                // Clear empties the shared ds, so the totreport2_sp rows from the last tick are
                // gone after this call.
                ds.Clear();
                adp.Fill(ds);

                if (ds.Tables[0].Rows.Count != 0)
                {
                    if (mainclass.cup(331) == true)
                    {
                        tb_soodforosh.Visible = true;
                    }
                    lbl_soodforosh.Visible = true;
                    tb_soodforosh.Value = Convert.ToDecimal(ds.Tables[0].Rows[0]["Expr1"].ToString());
                }
                else
                {
                    if (mainclass.cup(331) == true)
                    {
                        tb_soodforosh.Visible = true;
                    }
                    lbl_soodforosh.Visible = true;
                    tb_soodforosh.Text = "0";

                }
            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error,MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "sood", extention.setlenformsg(ex.Message), "0");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,bt_withoutsood_Click()", extention.setlenformsg(ex.Message), "");

            }
            finally
            {

                conn.Close();

            }

            try
            {

                DataSet ds_soodtasviye_nashode = new DataSet();
                conn.Open();

                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandText = "soodtasviye_nashode";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@d3", tb_aztmp.Text.Trim().Substring(0, 10));
                cmd.Parameters.AddWithValue("@d4", tb_tatmp.Text.Trim().Substring(0, 10));

                SqlDataAdapter adp = new SqlDataAdapter(cmd);

                ds_soodtasviye_nashode.Clear();
                adp.Fill(ds_soodtasviye_nashode);
            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error,MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "soodtasviye_nashode", extention.setlenformsg(ex.Message), "0");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,bt_withoutsood_Click()", extention.setlenformsg(ex.Message), "");

            }
            finally
            {

                conn.Close();

            }

            if (lbl_soodforosh.Visible == true) tb_soodkhales.Text = Convert.ToString(Convert.ToDecimal(tb_soodforosh.Value) - Convert.ToDecimal(tb_sumNonaghd_bas.Value) + Convert.ToDecimal(tb_sumNonaghd_bed.Value) + Convert.ToDecimal(ntb_daramad.Value) + Convert.ToDecimal(tb_sumtakh_kharid.Value) - Convert.ToDecimal(tb_sumtakh_forush.Value) - Convert.ToDecimal(ntb_gamezayeat.Value) - Convert.ToDecimal(ntb_gamehazine.Value) + Convert.ToDecimal(tb_sumavma_forosh.Value) - Convert.ToDecimal(tb_sumavma_bay.Value));

            if (mainclass.cup(331) == true)
            {
                tb_soodforosh.Visible = true;
            }
            lbl_soodforosh.Visible = true;

            if (mainclass.cup(331) == true)
            {
                tb_soodkhales.Visible = true;
            }
            lbl_soodkhales.Visible = true;


            // Same net formula as in bt_soud_Click; for example 1000 − 0 + 0 + 200 + 50 − 30 − 20
            // − 100 + 10 − 5 = 1105.
            tb_soodkhales.Text = Convert.ToString(Convert.ToDecimal(tb_soodforosh.Value) - Convert.ToDecimal(tb_sumNonaghd_bas.Value) + Convert.ToDecimal(tb_sumNonaghd_bed.Value) + Convert.ToDecimal(ntb_daramad.Value) + Convert.ToDecimal(tb_sumtakh_kharid.Value) - Convert.ToDecimal(tb_sumtakh_forush.Value) - Convert.ToDecimal(ntb_gamezayeat.Value) - Convert.ToDecimal(ntb_gamehazine.Value) + Convert.ToDecimal(tb_sumavma_forosh.Value) - Convert.ToDecimal(tb_sumavma_bay.Value));

        }
        #endregion

        /// <summary>
        /// Runs totreport_del_sood_sp with a 100000-second timeout and shows the success message as
        /// soon as the call returns without an exception.
        /// </summary>
        private void del_calc_sood_Click(object sender, EventArgs e)
        {
            // A local connection that hides the conn field, so this call neither opens nor closes
            // the shared one.
            SqlConnection conn = new SqlConnection(mainclass.ConString());
            try
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandText = "totreport_del_sood_sp";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandTimeout = 100000;
                SqlParameter param = cmd.Parameters.AddWithValue("@error", 0);
                param.Direction = ParameterDirection.Output;
                cmd.ExecuteNonQuery();
                MessageBox.Show("حذف محاسبات سود با موفقیت انجام شد،اکنون می توانید مجددا محاسبات سود را انجام دهید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error,MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "totreport_del_sood_sp", extention.setlenformsg(ex.Message), "0");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,del_calc_sood_Click()", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                conn.Close();
            }

        }

        private void label11_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// FormClosing saves the form settings first; FormClosed then calls myclass.s.frm_close.
        /// </summary>
        private void totreport_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }

        private void totreport_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);
        }

        private void ntb_mf_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void ntb_mk_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_sumtakh_kharid_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_sum_takh_mf_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void ntb_daramad_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_sumavma_forosh_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_tatmp_Leave_1(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }
        private void tb_aztmp_Leave_1(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_sumtakh_forush_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_sum_takh_mk_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_sumavma_bay_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_sumNonaghd_bed_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_sumNonaghd_bas_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void ntb_mf_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void ntb_mk_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

      

        private void tb_sumtakh_kharid_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_sum_takh_mf_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void ntb_daramad_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_sumavma_forosh_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_tatmp_Enter_1(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }
        private void tb_aztmp_Enter_1(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }
        private void tb_sumtakh_forush_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_sum_takh_mk_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_sumavma_bay_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_sumNonaghd_bed_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_sumNonaghd_bas_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

       

        private void uiButton1_Click_1(object sender, EventArgs e)
        {
            
            show_list(1, "لیست سابر سر فصلهای موفت بستانکار");
            
        }
        private void show_list(int st, string onvan)
        {
            DataSet ds = new DataSet();
            SqlConnection conn = new SqlConnection(mainclass.ConString());
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = conn;
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "show_list_naghd";
                cmd.CommandTimeout = 15000;
                conn.Open();
                cmd.Parameters.AddWithValue("@st", st);

                cmd.Parameters.AddWithValue("@d3", tb_aztmp.Text.Trim().Substring(0, 10));
                cmd.Parameters.AddWithValue("@d4", tb_tatmp.Text.Trim().Substring(0, 10));

                SqlDataAdapter adp = new SqlDataAdapter(cmd);

                adp.Fill(ds);

            }
            catch (SqlException)
            {

            }
            catch (Exception)
            {

            }
            finally
            {
                conn.Close();
            }

            show_list_naghd frm = new show_list_naghd(ds, onvan);
            frm.ShowDialog();


        }

        private void bt_show_m_bed_Click(object sender, EventArgs e)
        {
            show_list(2, "لیست سابر سر فصلهای موفت بدهکار");
           
        }

        private void bt_show_daramad_Click(object sender, EventArgs e)
        {
             show_list(3, "لیست ثبتهای درآمد");
            
        }

        private void bt_takh_khared_Click(object sender, EventArgs e)
        {
            show_list(4, "لیست تخفیف نقدی خرید");
            
        }

        private void bt_takh_forosh_Click(object sender, EventArgs e)
        {
             show_list(5, "لیست تخفیف نقدی فروش");
            
        }

        private void bt_hazina_Click(object sender, EventArgs e)
        {
             show_list(6, "لیست هزینه");
            
        }

        /// <summary>
        /// Redraws chart1 after the form's size changes.
        /// </summary>
        private void totreport_SizeChanged(object sender, EventArgs e)
        {
            this.chart1.Refresh();
            this.chart1.Show();
        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }

        /// <summary>
        /// Refresh button: a date that fails machdate plus isdatep gets a message, and that box is
        /// focused and selected. Otherwise it enables printing and starts timer1, whose tick
        /// reloads everything. It does not update tb_aztmp/tb_tatmp itself, so it depends on the
        /// Leave or Enter handling having done that.
        /// </summary>
        private void uiButton1_Click_2(object sender, EventArgs e)
        {

            if (main.isdatep(main.machdate(tb_azdate.Text)) == false)
            {
                System.Windows.Forms.MessageBox.Show("اين تاريخ بدون ارزش است", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                this.tb_azdate.Focus();
                this.tb_azdate.SelectAll();
                return;
            }

            if (main.isdatep(main.machdate(tb_tadate.Text)) == false)
            {
                System.Windows.Forms.MessageBox.Show("اين تاريخ بدون ارزش است", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                this.tb_tadate.Focus();
                this.tb_tadate.SelectAll();
                return;
            }


            bt_print.Enabled = true;
            timer1.Enabled = true;
        }

        private void totreport_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }

        /// <summary>
        /// Enter confirms the to-date, and SuppressKeyPress keeps the key out of the box. A valid
        /// date is normalised, copied to tb_tatmp, and focus moves on with a Tab. An invalid one
        /// shows a message and focus stays in the box.
        /// </summary>
        private void tb_tadate_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                if (main.isdatep(main.machdate(tb_tadate.Text)))
                {
                    tb_tadate.Text = main.machdate(tb_tadate.Text);
                    tb_tatmp.Text = mainclass.ToMiladiDate(tb_tadate.Text.Trim());
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("اين تاريخ بدون ارزش است", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                    return;
                }
                SendKeys.Send("{tab}");

            }
        }

        /// <summary>
        /// Any edit of a date disables printing until a refresh or a calculation enables it again.
        /// </summary>
        private void tb_azdate_TextChanged(object sender, EventArgs e)
        {
            bt_print.Enabled = false;
        }

        private void tb_tadate_TextChanged(object sender, EventArgs e)
        {
            bt_print.Enabled = false;
        }
        private void uiButton2_Click(object sender, EventArgs e)
        {
            search frm = new search(5, 0);
           
            frm.StartPosition = FormStartPosition.CenterParent;

            frm.Owner = this;
            frm.ShowDialog();

            String id = frm.Tag.ToString();
            if (id == "enything")
            {
               tb_lv5.Tag = "0";
                tb_lv5.Text = "";

            }
            else
            {
                tb_lv5.Tag = id;
                tb_lv5.Text = frm.sharh.Text;

            }
        }

        private void uiButton3_Click(object sender, EventArgs e)
        {
            search frm = new search(6, 0);

            frm.StartPosition = FormStartPosition.CenterParent;
            frm.Owner = this;
            frm.ShowDialog();

            String id = frm.Tag.ToString();
            if (id == "enything")
            {
                tb_lv6.Tag = "0";
                tb_lv6.Text = "";

            }
            else
            {
                tb_lv6.Tag = id;
                tb_lv6.Text = frm.sharh.Text;

            }
        }

        private void tb_lv5_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_lv6_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_lv5_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_lv6_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        /// <summary>
        /// As tb_tadate_KeyDown, for the from-date and tb_aztmp.
        /// </summary>
        private void tb_azdate_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                if (main.isdatep(main.machdate(tb_azdate.Text)))
                {
                    tb_azdate.Text = main.machdate(tb_azdate.Text);
                    tb_aztmp.Text = mainclass.ToMiladiDate(tb_azdate.Text.Trim());
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("اين تاريخ بدون ارزش است", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                    return;
                }
                SendKeys.Send("{tab}");

            }
        }

        /// <summary>
        /// Shared KeyDown of the read-only boxes: Enter is swallowed and turned into a Tab so the
        /// user can step through the totals.
        /// </summary>
        private void tb_soodkhales_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");

            }
        }
        

        /// <summary>
        /// Carries st onto the progress thread. show_progress builds progressbar(st) and blocks in
        /// ShowDialog on that thread until the dialog closes or the thread is aborted, then
        /// disposes the dialog.
        /// </summary>
        public class ThreadWithState
        {
            public  Int32 st;
            public void show_progress()
            {
                progressbar frm = new progressbar(st);
                frm.ShowDialog();
                frm.Dispose();


            }


        }
    }

}
