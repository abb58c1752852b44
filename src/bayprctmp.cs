/*
 * Loads purchase details for the row selected in the parent bay form's dg_agnasbay grid and lets
 * the user enter quantity, price, discount and related values for it. Load calls the bayprctmp_sp
 * stored procedure several times and picks the query by its @st value: 1 for the item row, 2 for
 * earlier prices tied to the number in bay.tb_sh, 6 for the grid and 7 for the warehouse list. It
 * fills the edit boxes, then applies global settings that disable, hide or zero fields. The
 * discount amount and percentage are kept in step by tb_darsad_Leave and calc_per, and F2 passes
 * the entry to sabt_baynumb.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Globalization;

namespace CYVELIN
{
    public partial class bayprctmp : CYVELIN.orginal1
    {
        int id, st;
        long numb = 0;
        /// <summary>
        /// cod and idca are set in Load from the parent grid's mainid cell and from bay.tb_sh. They
        /// stay 0 if the first query returns no row, and cod is still passed to
        /// chk_active_avma_kala in that case.
        /// </summary>
        int cod, idca,test;
        /// <summary>
        /// Parent form that opened this one; its grid row and tb_sh text are read on load and by
        /// every query.
        /// </summary>
        bay bay ;
        /// <summary>
        /// Shared connection used only by Load. Each of its two queries opens it and closes it in a
        /// finally block, so it is closed between calls.
        /// </summary>
        SqlConnection conn = new SqlConnection(mainclass.ConString());
        /// <summary>
        /// Loaded from the f_j column of the first query's row with Convert.ToBoolean, so that
        /// column's text must parse as a boolean.
        /// </summary>
        bool f_j = true;
        int pric_ch = 0;
        /// <summary>
        /// Gate for calc_per: the percentage is recomputed only while this is non-zero, and
        /// calc_per resets it to 0 so each setting triggers at most one recomputation.
        /// </summary>
        int flag_textchang_takh = 0;
        private System.ComponentModel.IContainer components = null;

        private Janus.Windows.EditControls.UIGroupBox uiGroupBox1;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox2;
        private Janus.Windows.GridEX.EditControls.EditBox tb_nam;
        private Janus.Windows.GridEX.EditControls.EditBox tb_akharinkharidforoshande;
        private Janus.Windows.GridEX.EditControls.EditBox tb_akharinkharid;
        private Janus.Windows.GridEX.EditControls.EditBox tb_tedaddarvahed;
        private Janus.Windows.GridEX.EditControls.EditBox tb_vahed;
        private Janus.Windows.GridEX.EditControls.EditBox tb_darsad;
        private Janus.Windows.GridEX.EditControls.EditBox tb_kharid;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private Janus.Windows.GridEX.EditControls.EditBox tb_id;
        private Janus.Windows.GridEX.EditControls.EditBox tb_mainid;
        private Janus.Windows.GridEX.EditControls.EditBox tb_unam;
        private Janus.Windows.GridEX.EditControls.EditBox tb_stut;
        private Janus.Windows.GridEX.EditControls.EditBox tb_dat;
        private Janus.Windows.GridEX.EditControls.EditBox tb_idcast;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox yad;
        private System.Windows.Forms.TextBox ntb_foroshejoze;
        private Janus.Windows.GridEX.EditControls.EditBox tb_wi;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox3;
        /// <summary>
        /// Public grid bound to the rows returned by step 6 of bayprctmp_sp in
        /// filldg_bayprctmp_tmp.
        /// </summary>
        public Janus.Windows.GridEX.GridEX dg_bayprctmp_tmp;
        private Janus.Windows.GridEX.EditControls.EditBox tb_per_av;
        private System.Windows.Forms.Label label11;
        private Janus.Windows.GridEX.EditControls.EditBox tb_per_ma;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox tb_idanbar_prc;
        private Janus.Windows.EditControls.UIComboBox cmb_anbar;
        private System.Windows.Forms.Label label17;
        private Janus.Windows.EditControls.UIGroupBox grbx_expdat;
        private System.Windows.Forms.Label label14;
        private Janus.Windows.GridEX.EditControls.EditBox tb_expdat;
        private System.Windows.Forms.Label lbl_expdat;
        private Janus.Windows.GridEX.EditControls.EditBox tb_euprice;
        private Janus.Windows.EditControls.UIGroupBox panel2;
        private System.Windows.Forms.Label label15;
        private Janus.Windows.GridEX.EditControls.EditBox tb_tedad;
        /// <summary>
        /// Boxes ending in 1 hold the per-unit values. When gfs2 is not 1, Load puts the value
        /// multiplied by the box count in the unsuffixed box and the raw value in the 1 box.
        /// Example: box 12 and euprice 5000 give tb_euprice 60000 and tb_euprice1 5000.
        /// </summary>
        private Janus.Windows.GridEX.EditControls.EditBox tb_kharid1;
        private Janus.Windows.GridEX.EditControls.EditBox tb_tedad1;
        private System.Windows.Forms.TextBox ntb_foroshejoze1;
        private Janus.Windows.GridEX.EditControls.EditBox tb_akharinkharidforoshande1;
        private Janus.Windows.GridEX.EditControls.EditBox tb_akharinkharid1;
        private Janus.Windows.GridEX.EditControls.EditBox tb_euprice1;
        private System.Windows.Forms.Label label13;
        private Janus.Windows.GridEX.EditControls.EditBox tb_takh;
        private Janus.Windows.GridEX.EditControls.EditBox editBox1;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label18;
        private Janus.Windows.GridEX.EditControls.EditBox tb_bachnumber;
        private System.Windows.Forms.Label label20;
        private Janus.Windows.GridEX.EditControls.EditBox tb_pfactor;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label23;
        private Janus.Windows.GridEX.EditControls.EditBox tb_max_joz;
        private Janus.Windows.GridEX.EditControls.EditBox tb_min_joz;
        private Janus.Windows.GridEX.EditControls.EditBox tb_max_kol;
        private Janus.Windows.GridEX.EditControls.EditBox tb_min_kol;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label25;
        private Janus.Windows.GridEX.EditControls.EditBox tb_cur_numb;
        private System.Windows.Forms.Label label26;
        private Janus.Windows.GridEX.EditControls.EditBox tb_jam;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.TextBox tb_cod_darie;
        private System.Windows.Forms.Label label28;
        private Janus.Windows.GridEX.EditControls.EditBox tb_numb2;
        private System.Windows.Forms.Label label29;

        /// <summary>
        /// Keeps the parent form before InitializeComponent, because Load and the query helpers
        /// read bay.dg_agnasbay and bay.tb_sh.
        /// </summary>
        public bayprctmp(bay b)
            
        {
            this.bay =b;
            InitializeComponent();
            
        }

        /// <summary>
        /// Returns whether dt matches one of the listed month/day/year or year-first layouts under
        /// en-US rules. The loop covers a single-element array, so the result is the outcome of
        /// that one TryParseExact call.
        /// </summary>
        private bool valid_dat_en(string dt)
        {
            bool a = true;
            string[] formats = { "M/d/yyyy", "MM/dd/yyyy", "M/dd/yyyy", "MM/d/yyyy", 
                                   "yyyy/d/M", "yyyy/dd/MM", "yyyy/dd/M", "yyyy/d/MM", 
                                   "yyyy/M/d", "yyyy/MM/dd", "yyyy/MM/d", "yyyy/M/dd"};
            string[] Dates = new string[] { dt };
            DateTime tempDate;
            foreach (string dateStr in Dates)
            {
                if (DateTime.TryParseExact(dateStr, formats, new CultureInfo("en-US"), DateTimeStyles.None, out tempDate))
                    a = true;
                else
                    a = false;
            }
            return a;
        }

        private void bayprctmp_Load(object sender, EventArgs e)
        {
           
            DataSet ds = new DataSet();
            DataSet ds2 = new DataSet();
                // Step 1 fetches the item row by its id; the second result set of the same call
                // supplies euprice further down.
                st = 1;
            id = Convert.ToInt32(this.bay.dg_agnasbay.GetRow().Cells["id"].Value);
            try
            {
                conn.Open();
                SqlCommand sqlCommand = conn.CreateCommand();
                // The timeout is set twice with the same value; either assignment alone gives the
                // 15000-second limit.
                sqlCommand.CommandTimeout = 15000;
                sqlCommand.CommandType = CommandType.StoredProcedure;
                sqlCommand.CommandText = "bayprctmp_sp";
                sqlCommand.CommandTimeout = 15000;
                sqlCommand.Parameters.AddWithValue("@st", st);
                sqlCommand.Parameters.AddWithValue("@id", id);
                SqlDataAdapter dad = new SqlDataAdapter(sqlCommand);
                dad.Fill(ds);
            }
            catch (SqlException se)
            {
                // A SQL error is shown to the user and logged with the step code "1". Any other
                // error is only logged, and the form goes on with whatever ds holds.
                MessageBox.Show(CYVELIN.extention.setlenformsg(se.Message), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "bayprctmp_sp", CYVELIN.extention.setlenformsg(se.Message), "1");
            }
            catch (Exception se)
            {
                run_sp.set_exception_log(this.Name, "no_sp,bayprctmp_Load()", CYVELIN.extention.setlenformsg(se.Message), "");
            }
            finally
            {
                conn.Close();
            }
      

            // All item fields are filled only when step 1 returned a row; the settings applied
            // after this block still run when it returns none.
            if (ds.Tables[0].Rows.Count > 0)
            {
                tb_id.Text = ds.Tables[0].Rows[0]["id"].ToString();
                tb_mainid.Text = ds.Tables[0].Rows[0]["mainid"].ToString();
                tb_nam.Text = ds.Tables[0].Rows[0]["nam"].ToString();
                tb_unam.Text = ds.Tables[0].Rows[0]["unam"].ToString();
                f_j = Convert.ToBoolean(ds.Tables[0].Rows[0]["f_j"].ToString());
                tb_tedaddarvahed.Text = mainclass.num_format(ds.Tables[0].Rows[0]["box"].ToString());
                // tdv is the box count with thousands separators removed, and it scales per-unit
                // prices to box prices below. The formatted text must still parse as a decimal
                // here.
                decimal tdv = Convert.ToDecimal(tb_tedaddarvahed.Text.Replace(",", ""));
                tb_vahed.Text = ds.Tables[0].Rows[0]["unit"].ToString();
                tb_idcast.Text = bay.tb_sh.Text;
                tb_stut.Text = "2";
                tb_dat.Text = Convert.ToString(System.DateTime.Now.Date);
                tb_min_joz.Text = mainclass.num_format(ds.Tables[0].Rows[0]["lowprice"].ToString());
                tb_max_joz.Text = mainclass.num_format(ds.Tables[0].Rows[0]["hightprice"].ToString());
                tb_min_kol.Text = mainclass.num_format(ds.Tables[0].Rows[0]["lowpricekol"].ToString());
                tb_max_kol.Text = mainclass.num_format(ds.Tables[0].Rows[0]["hightpricekol"].ToString());
                tb_cod_darie.Text = ds.Tables[0].Rows[0]["cod_darie"].ToString();
                // When gfs2 is 1, only the unsuffixed price box is filled, with pric prefixed by a
                // dot. Otherwise prickol goes to tb_kharid and pric to tb_kharid1.
                if (globalvarable.gfs2 == 1)
                {
                    tb_kharid.Text = "."+ds.Tables[0].Rows[0]["pric"].ToString();
                    
                }
                else
                {
                    tb_kharid.Text = ds.Tables[0].Rows[0]["prickol"].ToString();
                    tb_kharid1.Text = ds.Tables[0].Rows[0]["pric"].ToString();
                }

                // active_numb2 of 0 hides and disables tb_numb2 with its label. In both cases the
                // box starts at "0".
                int numb2 = Convert.ToInt32(ds.Tables[0].Rows[0]["active_numb2"].ToString());
                if (numb2 == 0)
                {
                    tb_numb2.Enabled = false;
                    tb_numb2.Visible = false;
                    tb_numb2.Text = "0";
                    label29.Visible = false;

                }
                else
                {
                    tb_numb2.Visible = true;
                    tb_numb2.Enabled = true;
                    tb_numb2.Text = "0";
                    label29.Visible = true;
                }

               
                // Warehouse list is loaded before tb_idanbar_prc is set from this row; the combo's
                // own selection comes from fill_anbar's result sets, not from this text.
                fill_anbar();
                tb_akharinkharidforoshande.Text = "";
                tb_wi.Text = mainclass.Nz(ds.Tables[0].Rows[0]["wi"].ToString(), "0");
                tb_idanbar_prc.Text = ds.Tables[0].Rows[0]["idanbar"].ToString();
                // Markup percentages come from the item row only when use_av_ma is set. Step 2 can
                // overwrite them below, and later settings can zero them again.
                if (globalvarable.use_av_ma)
                {
                    tb_per_ma.Text = Convert.ToString(Convert.ToDecimal(mainclass.Nz(ds.Tables[0].Rows[0]["per_ma"].ToString(), "0")));
                    tb_per_av.Text = Convert.ToString(Convert.ToDecimal(mainclass.Nz(ds.Tables[0].Rows[0]["per_av"].ToString(), "0")));
                }
                else
                {
                    tb_per_ma.Text = "0";
                    tb_per_av.Text = "0";
                }

                if (globalvarable.use_euprice)
                {
                    // euprice is read from the first row of the second result set, so step 1 must
                    // return that table whenever use_euprice is on.
                    decimal euprice = Convert.ToDecimal(ds.Tables[1].Rows[0]["euprice"].ToString());

                    if (euprice == 0)
                    {
                        tb_euprice.Text = "0";
                        tb_euprice1.Text = "0";
                    }
                    else
                    {
                        // In gfs2 mode euprice is shown unscaled with a dot prefix and its two
                        // labels are hidden. Otherwise the box price is tdv times euprice and the
                        // unit price is euprice itself.
                        if (globalvarable.gfs2 == 1)
                        {
                            tb_euprice.Text = "."+euprice.ToString();
                            label18.Visible = false;
                            label19.Visible = false;
                        }
                        else
                        {
                            tb_euprice.Text = Convert.ToString(tdv * euprice);
                            tb_euprice1.Text = euprice.ToString();
                        }

                    }
                }
                // Step 2 looks up earlier prices using the item's mainid from the parent grid and
                // the number in bay.tb_sh.
                st = 2;
                idca = Convert.ToInt32(bay.tb_sh.Text);
                cod = Convert.ToInt32(this.bay.dg_agnasbay.GetRow().Cells["mainid"].Value);
                DataSet ds1 = new DataSet();
                try
                {
                    conn.Open();
                    SqlCommand sqlCommand = conn.CreateCommand();
                    sqlCommand.CommandTimeout = 15000;
                    sqlCommand.CommandType = CommandType.StoredProcedure;
                    sqlCommand.CommandText = "bayprctmp_sp";
                    sqlCommand.CommandTimeout = 15000;
                    sqlCommand.Parameters.AddWithValue("@st", st);
                    sqlCommand.Parameters.AddWithValue("@cod", cod);

                    sqlCommand.Parameters.AddWithValue("@idca", idca);
                    SqlDataAdapter dad = new SqlDataAdapter(sqlCommand);
                    ds1.Clear();
                    dad.Fill(ds1);
                }
                catch (SqlException se)
                {
                    // Same handling as step 1, logged with step code "2".
                    MessageBox.Show(CYVELIN.extention.setlenformsg(se.Message), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "bayprctmp_sp", CYVELIN.extention.setlenformsg(se.Message), "2");
                }
                catch (Exception se)
                {
                    run_sp.set_exception_log(this.Name, "no_sp,bayprctmp_Load()", CYVELIN.extention.setlenformsg(se.Message), "");
                }
                finally
                {
                    conn.Close();
                }
                if (ds1.Tables[0].Rows.Count > 0)
                {
                    // Only mpric comes from the step 2 result; price and pric are re-read from the
                    // step 1 row. In gfs2 mode they are shown unscaled, with cut_per applied to
                    // the last two.
                    if (globalvarable.gfs2 == 1)
                    {
                        tb_akharinkharidforoshande.Text = mainclass.num_format(Convert.ToString(Convert.ToDecimal(mainclass.Nz(ds1.Tables[0].Rows[0]["mpric"].ToString(), "0"))));
                        ntb_foroshejoze.Text = mainclass.num_format(mainclass.cut_per((mainclass.Nz(ds.Tables[0].Rows[0]["price"].ToString(), "0"))));
                        tb_akharinkharid.Text = mainclass.num_format(mainclass.cut_per(Convert.ToString(mainclass.Nz(ds.Tables[0].Rows[0]["pric"].ToString(), "0"))));
                    }
                    else
                    {
                        // teddarz is reused for three values in turn: each is written once
                        // multiplied by tdv and once raw. Example: mpric 2500 and tdv 4 give 10000
                        // and 2500.
                        decimal teddarz = Convert.ToDecimal(Convert.ToString(mainclass.Nz(ds1.Tables[0].Rows[0]["mpric"].ToString(), "0")));
                        tb_akharinkharidforoshande.Text = mainclass.num_format(Convert.ToString(teddarz * tdv));
                        tb_akharinkharidforoshande1.Text = mainclass.num_format(Convert.ToString(teddarz));
                        
                        teddarz = Convert.ToDecimal(Convert.ToString(mainclass.Nz(ds.Tables[0].Rows[0]["price"].ToString(), "0")));
                        ntb_foroshejoze.Text = mainclass.num_format(mainclass.cut_per(Convert.ToString(teddarz * tdv)));
                        ntb_foroshejoze1.Text = mainclass.num_format(mainclass.cut_per(Convert.ToString(teddarz)));

                        teddarz = Convert.ToDecimal(Convert.ToString(mainclass.Nz(ds.Tables[0].Rows[0]["pric"].ToString(), "0")));
                        tb_akharinkharid.Text = mainclass.num_format(mainclass.cut_per(Convert.ToString(teddarz * tdv)));
                        tb_akharinkharid1.Text = mainclass.num_format(mainclass.cut_per(Convert.ToString(teddarz)));
                    }

                    // With av_mar_bay_stut at 1, the ma and av values from step 2 replace the
                    // percentages taken from the item row.
                    if (globalvarable.av_mar_bay_stut == 1)
                    {
                        tb_per_ma.Text = Convert.ToString(Convert.ToDecimal(mainclass.Nz(ds1.Tables[0].Rows[0]["ma"].ToString(), "0")));
                        tb_per_av.Text = Convert.ToString(Convert.ToDecimal(mainclass.Nz(ds1.Tables[0].Rows[0]["av"].ToString(), "0")));
                    }
                }
               
                // tb_mainid was filled from step 1, so the grid is loaded for the same item.
                int mainid = Convert.ToInt32(tb_mainid.Text);
                filldg_bayprctmp_tmp(mainid);
                // This focus is replaced by the tb_tedad focus right after the block, so the
                // quantity box ends up focused.
                yad.Focus();
                ds.Dispose();
            }

            tb_tedad.Focus();
            tb_tedad.SelectAll();
            rpti.userset();
            if (!globalvarable.use_yadd)
            {
                yad.Enabled = false;
            }

            // Percentages are cleared when neither the use_av_ma setting nor av_mar_bay_stut
            // allows them, which overrides values loaded above.
            if (!globalvarable.use_av_ma && globalvarable.av_mar_bay_stut == 0)
            {
                tb_per_av.Text = "0";
                tb_per_ma.Text = "0";
            }

           

            // Per-item check keyed on cod. A result of 0 locks and zeroes both percentage boxes
            // whatever was loaded.
            int chk = run_sp.chk_active_avma_kala(cod);
            if (chk == 0)
            {
                tb_per_av.Enabled = false;
                tb_per_ma.Enabled = false;
                tb_per_av.Text = "0";
                tb_per_ma.Text = "0";
            }

           

            // gfs57 locks and zeroes the same boxes regardless of the per-item check.
            if (globalvarable.gfs57 == 1)
            {
                tb_per_av.Enabled = false;
                tb_per_ma.Enabled = false;
                tb_per_av.Text = "0";
                tb_per_ma.Text = "0";
            }

            // gfs58 disables both discount inputs, so neither tb_darsad_Leave nor manual entry of
            // an amount can change the discount.
            if (globalvarable.gfs58 == 1)
            {
                tb_darsad.Enabled = false;
                tb_takh.Enabled = false;
            }

            if (globalvarable.gfs60 == 0)
                tb_bachnumber.Enabled = false;

            if (globalvarable.gfs61 == 0)
                        tb_pfactor.Enabled = false;



            // Runs the shared form-load routine after the field states above are set and before
            // the visibility rules that follow.
            CYVELIN.myclass.s.frm_load(this);

            

           


            // Without permission 363 the last-purchase and last-seller price boxes are hidden,
            // though they still hold the loaded values.
            if (!mainclass.cup(363))
            {
                tb_akharinkharid.Visible = false;
                tb_akharinkharidforoshande.Visible = false;
                tb_akharinkharid1.Visible = false;
                tb_akharinkharidforoshande1.Visible = false;
            }

            // When use_euprice is off, both euprice boxes are forced to 0 and disabled, overriding
            // anything set earlier.
            if (!globalvarable.use_euprice)
            {
                tb_euprice.Enabled = false;
                tb_euprice1.Enabled = false;
                tb_euprice.Text = "0";
                tb_euprice1.Text = "0";
            }

            if (!globalvarable.use_expdat)
            {
                tb_expdat.Enabled = false;
                editBox1.Enabled = false;
                tb_expdat.Text = "";
            }

            // The per-unit column is hidden and zeroed in gfs2 mode or when the box count is 1. A
            // count of 1 would make each scaled value equal its raw value. The single | evaluates
            // both tests, which does not change the result here.
            if (globalvarable.gfs2 == 1 | tb_tedaddarvahed.Text.Replace(",", "")=="1")
            {
                tb_kharid1.Visible = false;
                tb_kharid1.Enabled = false;
                tb_kharid1.Text = "0";
                tb_tedad1.Visible = false;
                tb_tedad1.Enabled = false;
                tb_tedad1.Text = "0";
                tb_euprice1.Enabled = false;
                tb_euprice1.Visible = false;
                tb_euprice1.Text = "0";
                tb_akharinkharid1.Visible = false;
                tb_akharinkharid1.Enabled = false;
                ntb_foroshejoze1.Visible = false ;
                ntb_foroshejoze1.Enabled = false;
                tb_akharinkharidforoshande1.Enabled = false;
                tb_akharinkharidforoshande1.Visible = false;
                
               

            }

        }

       

        /// <summary>
        /// Fills the warehouse combo from step 7, keyed on the number in bay.tb_sh. The data
        /// adapter opens and closes the connection itself.
        /// </summary>
        private void fill_anbar()
        {
            DataSet ds = new DataSet();
            try
            {
                SqlCommand sqlCommand = new SqlCommand("bayprctmp_sp", mainclass.ConnectionString());
                sqlCommand.CommandType = CommandType.StoredProcedure;
                sqlCommand.Parameters.AddWithValue("@st", 7);
                sqlCommand.Parameters.AddWithValue("@idcast", bay.tb_sh.Text);
                SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(sqlCommand);
                ds.Clear();
                sqlDataAdapter.Fill(ds);
            }
            catch (SqlException se)
            {
                MessageBox.Show(CYVELIN.extention.setlenformsg(se.Message), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // Logged with step code "7"; non-SQL errors are logged without a message box.
                run_sp.set_exception_log(this.Name, "bayprctmp_sp", CYVELIN.extention.setlenformsg(se.Message), "7");
            }
            catch (Exception se)
            {
                run_sp.set_exception_log(this.Name, "no_sp,fill_anbar()", CYVELIN.extention.setlenformsg(se.Message), "");
            }
            // Binds the first table, showing nam and storing id. The first row is selected, then
            // the idanbar from a second result set, when present, replaces that selection.
            cmb_anbar.DataSource = ds.Tables[0];
            cmb_anbar.DisplayMember = "nam";
            cmb_anbar.ValueMember = "id";
            if (ds.Tables[0].Rows.Count > 0)
            {
                cmb_anbar.SelectedIndex = 0;
            }
            if (ds.Tables.Count > 1)
            {
                cmb_anbar.SelectedValue = Convert.ToInt32(ds.Tables[1].Rows[0]["idanbar"].ToString());
            }
        }
        /// <summary>
        /// Loads rows for the item mainid and the parent's tb_sh number (step 6) into
        /// dg_bayprctmp_tmp. The grid is rebound only when rows come back, so an empty result
        /// leaves its current data source as it was.
        /// </summary>
        private void filldg_bayprctmp_tmp(int mainid)
        {
            DataSet ds = new DataSet();
            try
            {
                SqlCommand sqlCommand = new SqlCommand("bayprctmp_sp", mainclass.ConnectionString());
                sqlCommand.CommandType = CommandType.StoredProcedure;
                sqlCommand.Parameters.AddWithValue("@st", 6);

                sqlCommand.Parameters.AddWithValue("@mainid", mainid);
                // tb_sh text must parse as an integer here, while fill_anbar passes the same text
                // as a string.
                sqlCommand.Parameters.AddWithValue("@idcast", Convert.ToInt32(bay.tb_sh.Text));
                SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(sqlCommand);
                ds.Clear();
                sqlDataAdapter.Fill(ds);
            }
            catch (SqlException se)
            {
                MessageBox.Show(CYVELIN.extention.setlenformsg(se.Message), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "bayprctmp_sp", CYVELIN.extention.setlenformsg(se.Message), "6");
            }
            catch (Exception se)
            {
                run_sp.set_exception_log(this.Name, "no_sp,filldg_bayprctmp_tmp()", CYVELIN.extention.setlenformsg(se.Message), "");
            }
            if (ds.Tables[0].Rows.Count > 0)
            {
                dg_bayprctmp_tmp.DataSource = ds.Tables[0];
            }
        }

        /// <summary>
        /// Turns the discount percentage into a discount amount on leaving tb_darsad. An empty box
        /// changes nothing; non-numeric text is rejected and focus goes back to the box.
        /// </summary>
        private void tb_darsad_Leave(object sender, EventArgs e)
        {
            // Runs the shared leave handling before validation, so it runs even when the box is
            // empty or invalid.
            CYVELIN.myclass.s.leave(sender);

            if (string.IsNullOrEmpty(tb_darsad.Text.Trim()))
                return;
            else if (!mainclass.IsNumeric(tb_darsad.Text, "", 0, 1))
            {
                MessageBox.Show("اين عبارت ارزش عددي ندارد", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_darsad.Focus();
                tb_darsad.SelectAll();
            }
            else
            {
                // The amount is reset first so that a failed calculation leaves the discount at 0
                // instead of a stale value.
                tb_takh.Text = "0";
             
              

                try
                {
                    // Unit price and quantity come from the shared helpers using both price boxes
                    // and the box count; the same pair is used by calc_per so the two directions
                    // agree.
                    decimal pric = mainclass.calc_price(tb_kharid.Text.Replace(",", ""), tb_kharid1.Text.Replace(",", "").Replace(",", ""), tb_tedaddarvahed.Text.Replace(",", ""));
                    decimal ted = mainclass.calc_tadad(tb_tedad, tb_tedad1, tb_tedaddarvahed, pric);

                    decimal tmpper = Convert.ToDecimal(tb_darsad.Text);
                    // The amount is floored to a whole number. Example: price 1000, quantity 3 and
                    // 12.5 percent give 375; 999 × 1 at 10.5 percent gives 104.895 and becomes
                    // 104. Values past the Int32 range throw and are swallowed, leaving 0.
                    int takh = Convert.ToInt32(Math.Floor(pric * ted * (tmpper/100)));
                    tb_takh.Text = takh.ToString();

                }
                catch (Exception )
                {
                }


                // Totals are recalculated only after a valid percentage; the empty and invalid
                // paths return without it.
                calc_jam();
            }
        }

        /// <summary>
        /// Derives the percentage from the discount amount entered in tb_takh, as amount × 100 /
        /// (price × quantity) rounded to 6 decimals. Example: 375 on 1000 × 3 gives 12.5.
        /// </summary>
        private void calc_per()
        {
            if (flag_textchang_takh == 0)
                return;
            flag_textchang_takh = 0;
           
            // Cleared before the division so that a zero price or quantity, which throws
            // DivideByZeroException on decimals, or non-numeric amount text, leaves 0 in the box.
            tb_darsad.Text = "0";
            try
            {
                decimal pric = mainclass.calc_price(tb_kharid.Text.Replace(",", ""), tb_kharid1.Text.Replace(",", "").Replace(",", ""), tb_tedaddarvahed.Text.Replace(",", ""));
                decimal ted = mainclass.calc_tadad(tb_tedad, tb_tedad1, tb_tedaddarvahed, pric);
                float tmpper;
                decimal ttkhfif = Convert.ToDecimal(tb_takh.Text);
                tmpper = Convert.ToSingle((ttkhfif * 100) / (pric * ted));
                tmpper = Convert.ToSingle(Math.Round(tmpper, 6));
                tb_darsad.Text = tmpper.ToString();

            }
            catch (Exception)
            {
            }
            
        }

        private void bayprctmp_KeyDown(object sender, KeyEventArgs e)
        {
            // Shift+F11 calls the shared calculator routine before the key switch is checked.
            if ((e.Modifiers & Keys.Shift) == Keys.Shift && e.KeyCode == Keys.F11) CYVELIN.myclass.s.showcalculator();  
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                    break;
                // If the price box is active, its leave handler is run first so the typed price is
                // processed before sabt_baynumb uses it; leaving by key does not fire the normal
                // Leave event.
                case Keys.F2:
                    string c = this.ActiveControl.Name;
                    if (c == tb_kharid.Name)
                    {
                        tb_kharid_Leave(tb_kharid, null);
                    }
                    sabt_baynumb();
                    break;
            }
        }

        private void bayprctmp_Shown(object sender, EventArgs e)
        {
        }
    }
}
