/*
 * Loads one item's name, units, box size, sale prices, price limits, last purchase price and
 * default profit percentages from the chprice_sp stored procedure. It then fills the price-change
 * form with per-unit and per-box prices and profit figures. The constructor stores the item id in
 * idc, and refresh_kala sends it with selector 2. Before setting the unit texts, refresh_kala
 * fills the two unit combo boxes through fillcombobox (selector 1). refresh_kala also sets lastp,
 * which calculate_sood uses as the base for every profit amount and percentage, so calculate_sood
 * gives meaningful figures only after refresh_kala has run. SQL errors in the two loaders are
 * shown in a message box and logged; other exceptions are only logged.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;

namespace CYVELIN
{
    public partial class chprice : orginal1
    {
        #region controls
        private Janus.Windows.GridEX.EditControls.EditBox tb_nam;
        private Janus.Windows.EditControls.UIComboBox cb_vahedkoli;
        private Janus.Windows.EditControls.UIComboBox cb_vahedjozee;
        /// <summary>
        /// Sale price texts 1 to 5. refresh_kala fills each with the stored per-unit price prefixed
        /// by '.', and calculate_sood reads them when globalvarable.gfs2 is 1.
        /// </summary>
        private Janus.Windows.GridEX.EditControls.EditBox tb_forosh1;
        private Janus.Windows.GridEX.EditControls.EditBox tb_forosh2;
        private Janus.Windows.GridEX.EditControls.EditBox tb_forosh3;
        /// <summary>
        /// Lower and upper price limits, filled from the lowprice and hightprice columns;
        /// calculate_sood handles them the same way as the sale prices.
        /// </summary>
        private Janus.Windows.GridEX.EditControls.EditBox tb_min;
        private Janus.Windows.GridEX.EditControls.EditBox tb_max;
        private Janus.Windows.GridEX.EditControls.EditBox tb_barcodt;
        private Janus.Windows.GridEX.EditControls.EditBox tb_minnumb;
        private Janus.Windows.EditControls.UIButton bt_sabt;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private Janus.Windows.EditControls.UIButton tag_kala;
        /// <summary>
        /// Units per box as text, filled from the box column. calculate_sood parses it with commas
        /// removed and divides box-level prices by it.
        /// </summary>
        private Janus.Windows.GridEX.EditControls.EditBox tb_box;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        /// <summary>
        /// Each _detail box shows a per-unit price, and the matching _kol box shows that price
        /// multiplied by tb_tedadvahed, as filled in refresh_kala.
        /// </summary>
        private Janus.Windows.GridEX.EditControls.EditBox tb_f1_detail;
        private Janus.Windows.GridEX.EditControls.EditBox tb_f1_kol;
        private Janus.Windows.GridEX.EditControls.EditBox tb_f2_kol;
        private Janus.Windows.GridEX.EditControls.EditBox tb_f2_detail;
        private Janus.Windows.GridEX.EditControls.EditBox tb_f3_kol;
        private Janus.Windows.GridEX.EditControls.EditBox tb_f3_detail;
        private Janus.Windows.GridEX.EditControls.EditBox tb_min_kol;
        private Janus.Windows.GridEX.EditControls.EditBox tb_min_detail;
        private Janus.Windows.GridEX.EditControls.EditBox tb_max_kol;
        private Janus.Windows.GridEX.EditControls.EditBox tb_max_detail;
        private Janus.Windows.GridEX.EditControls.EditBox tb_f4_kol;
        private Janus.Windows.GridEX.EditControls.EditBox tb_f4_detail;
        private System.Windows.Forms.Label label12;
        private Janus.Windows.GridEX.EditControls.EditBox tb_forosh4;
        private Janus.Windows.GridEX.EditControls.EditBox tb_f5_kol;
        private Janus.Windows.GridEX.EditControls.EditBox tb_f5_detail;
        private System.Windows.Forms.Label label13;
        private Janus.Windows.GridEX.EditControls.EditBox tb_forosh5;
        private Janus.Windows.GridEX.EditControls.EditBox tb_mainid;
        private System.Windows.Forms.Label label14;
        /// <summary>
        /// Profit percentages against lastp, written by calculate_sood; each is disabled when there
        /// is no last purchase price.
        /// </summary>
        private Janus.Windows.GridEX.EditControls.EditBox tb_persood_max;
        private Janus.Windows.GridEX.EditControls.EditBox tb_persood_min;
        private Janus.Windows.GridEX.EditControls.EditBox tb_persood5;
        private Janus.Windows.GridEX.EditControls.EditBox tb_persood4;
        private Janus.Windows.GridEX.EditControls.EditBox tb_persood3;
        private Janus.Windows.GridEX.EditControls.EditBox tb_persood2;
        private Janus.Windows.GridEX.EditControls.EditBox tb_persood1;
        private System.Windows.Forms.Label label15;
        /// <summary>
        /// Profit amounts, each price minus lastp, written by calculate_sood.
        /// </summary>
        private Janus.Windows.GridEX.EditControls.EditBox tb_mabsood5;
        private Janus.Windows.GridEX.EditControls.EditBox tb_mabsood4;
        private Janus.Windows.GridEX.EditControls.EditBox tb_mabsood_max;
        private Janus.Windows.GridEX.EditControls.EditBox tb_mabsood_min;
        private Janus.Windows.GridEX.EditControls.EditBox tb_mabsood3;
        private Janus.Windows.GridEX.EditControls.EditBox tb_mabsood2;
        private Janus.Windows.GridEX.EditControls.EditBox tb_mabsood1;
        /// <summary>
        /// Shows the last purchase price after number formatting; lastp holds its numeric value.
        /// </summary>
        private Janus.Windows.GridEX.EditControls.EditBox tb_lastpric;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label21;
        private Janus.Windows.GridEX.EditControls.EditBox tb_pers_eup;
        private Janus.Windows.GridEX.EditControls.EditBox tb_mabsoodeup;
        private Janus.Windows.GridEX.EditControls.EditBox tb_eup_kol;
        private Janus.Windows.GridEX.EditControls.EditBox tb_eup_detail;
        private System.Windows.Forms.Label label22;
        private Janus.Windows.GridEX.EditControls.EditBox tb_euprice;
        private System.Windows.Forms.Label label23;
        /// <summary>
        /// Units per box, also filled from the box column; refresh_kala multiplies every per-unit
        /// price by this value to get the _kol figures.
        /// </summary>
        private Janus.Windows.GridEX.EditControls.EditBox tb_tedadvahed;
        private Janus.Windows.EditControls.UIButton uiButton1;
        private Janus.Windows.EditControls.UIButton btn_help;
        private Janus.Windows.EditControls.UIButton uiButton2;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.TextBox tb_numb;
        private System.Windows.Forms.TextBox tb_barcod;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label27;
        private Janus.Windows.EditControls.UIButton uiButton3;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label34;
        /// <summary>
        /// Default profit percentages, filled from the second result table returned by
        /// refresh_kala's query.
        /// </summary>
        private Janus.Windows.GridEX.EditControls.EditBox tb_def_per5;
        private Janus.Windows.GridEX.EditControls.EditBox tb_def_per4;
        private Janus.Windows.GridEX.EditControls.EditBox tb_def_per3;
        private Janus.Windows.GridEX.EditControls.EditBox tb_def_per2;
        private Janus.Windows.GridEX.EditControls.EditBox tb_def_per1;
        /// <summary>
        /// Disabled by refresh_kala when the second result table does not hold exactly one row.
        /// </summary>
        private Janus.Windows.EditControls.UIButton bt_calc_def;
        private System.Windows.Forms.Label label16;
        /// <summary>
        /// Percentage gap between sale price 3 and sale price 1, relative to sale price 3, written
        /// by calculate_sood.
        /// </summary>
        private Janus.Windows.GridEX.EditControls.EditBox tb_per_price2;
        private Janus.Windows.EditControls.UIButton uiButton4;
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region variables
        private int idc;
        int st = 0;
        int count=0;
        int shiftstate = 0;
        /// <summary>
        /// Last purchase price per unit, set by refresh_kala. Zero means no purchase, and
        /// calculate_sood then shows a fixed message instead of profit figures.
        /// </summary>
        decimal lastp = 0;
        int flag_change = 0;
        bay bay;
        /// <summary>
        /// Connection shared by fillcombobox; refresh_kala opens its own local connection instead.
        /// </summary>
        SqlConnection con = new SqlConnection(mainclass.ConString());
        private int price_ch = 0;
        private bool on_change_per = false;
        #endregion


        #region _init
        
        /// <summary>
        /// Stores the item id before InitializeComponent runs, so the id is already set when the
        /// form's controls are created.
        /// </summary>
        public chprice(int idca)
        {
            idc = idca;
           
            InitializeComponent();
        }
        /// <summary>
        /// Same as the one-argument constructor, but also keeps the given bay reference in the bay
        /// field.
        /// </summary>
        public chprice(int idca, bay b)
        {
            idc = idca;
            bay = b;
            InitializeComponent();
        }

        #endregion


        #region sub
        /// <summary>
        /// Binds both unit combo boxes to the first table returned by chprice_sp with selector 1.
        /// Disme names the column shown in the boxes and Valmem the column used as their value.
        /// </summary>
        private void fillcombobox(string Disme, string Valmem)
        {
            st = 1;
            DataSet dataSet = new DataSet();
            try
            {
                // Opens the shared field connection; the finally block closes it whether the fill
                // succeeds or fails.
                con.Open();
                SqlCommand command1 = con.CreateCommand();
                command1.CommandText = "chprice_sp";
                command1.CommandTimeout = 15000;
                command1.CommandType = CommandType.StoredProcedure;

                command1.Parameters.AddWithValue("@st", st);
                SqlDataAdapter dataAdapter = new SqlDataAdapter(command1);
                dataSet.Clear();
                dataAdapter.Fill(dataSet);
                // Both combo boxes get the same DataTable as their source, so they offer the same
                // list of units.
                cb_vahedjozee.DataSource = dataSet.Tables[0];
                cb_vahedkoli.DataSource = dataSet.Tables[0];
                cb_vahedjozee.DisplayMember = Disme;
                cb_vahedkoli.DisplayMember = Disme;
                cb_vahedjozee.ValueMember = Valmem;
                cb_vahedkoli.ValueMember = Valmem;
                dataSet.Dispose();
            }
            catch (SqlException sqlex)
            {
                // SQL errors are shown to the user with right-aligned text and also logged with
                // the selector value. Any other exception is only logged, and the combo boxes keep
                // their previous source.
                MessageBox.Show(sqlex.Message.setlenformsg(), "نرم افزار حسابداري نمونه",
                                   MessageBoxButtons.OK, MessageBoxIcon.Stop,
                                   MessageBoxDefaultButton.Button1,
                                   MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "chprice_sp", sqlex.Message.setlenformsg(), st.ToString());
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,fillcombobox()", ex.Message.setlenformsg(), "");

            }
            finally
            {
                con.Close();
                dataSet.Dispose();
            }
        }
        /// <summary>
        /// Reads one item row by idc and writes every price field of the form. Each stored price is
        /// treated as a per-unit figure: it is shown as is in the _detail box and multiplied by the
        /// units per box for the _kol box.
        /// </summary>
        private void refresh_kala()
        {
            st = 2;
            DataSet dataSet = new DataSet();
            // Local connection that shadows the field, so fillcombobox, called later with the
            // field connection, does not collide with this one.
            SqlConnection con = new SqlConnection(mainclass.ConString());
            try
            {
                con.Open();
                SqlCommand command1 = con.CreateCommand();
                command1.CommandText = "chprice_sp";
                command1.CommandTimeout = 15000;
                command1.CommandType = CommandType.StoredProcedure;

                command1.Parameters.AddWithValue("@st", st);
                command1.Parameters.AddWithValue("@id", idc);
                SqlDataAdapter dataAdapter = new SqlDataAdapter(command1);
                dataSet.Clear();
                dataAdapter.Fill(dataSet);
            }
            catch (SqlException sqlex)
            {
                MessageBox.Show(sqlex.Message.setlenformsg(), "نرم افزار حسابداري نمونه",
                                   MessageBoxButtons.OK, MessageBoxIcon.Stop,
                                   MessageBoxDefaultButton.Button1,
                                   MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "chprice_sp", sqlex.Message.setlenformsg(), st.ToString());
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,refresh_kala()", ex.Message.setlenformsg(), "");
            }
            finally
            {
                con.Close();
            }
            // Everything from here runs outside the try block, so a failed conversion below
            // propagates to the caller instead of being logged. If the query failed or found no
            // row, the data set has no rows and the fields are left unchanged.
            decimal a = 0;
            decimal a1 = 0;
            decimal b = 0;
            if (dataSet != null && dataSet.Tables.Count > 0 && dataSet.Tables[0].Rows.Count > 0)
            {
                // The combo boxes are filled before their Text is set, so the unit names read from
                // the row can match items in the bound list.
                fillcombobox("nam", "id");
                tb_nam.Text = dataSet.Tables[0].Rows[0]["nam"].ToString();
                cb_vahedkoli.Text = dataSet.Tables[0].Rows[0]["unit"].ToString().Trim();
                cb_vahedjozee.Text = dataSet.Tables[0].Rows[0]["unit2"].ToString().Trim();
                // The box column goes into tb_tedadvahed first because each following price is
                // multiplied by its parsed value.
                tb_tedadvahed.Text = dataSet.Tables[0].Rows[0]["box"].ToString().Trim();
                a = Convert.ToDecimal(dataSet.Tables[0].Rows[0]["price"].ToString());
                b = Convert.ToDecimal(tb_tedadvahed.Text);

                // Per-box price rounded to five decimal places. Example: a = 1250.5 and b = 12
                // give 15006.0, and scaling by 100000, rounding and dividing back leaves 15006.
                a1 = Math.Round((a * b) * 100000, 0) / 100000;


                // The leading '.' is the mark that calculate_sood reads (in gfs2 mode 1) as a
                // per-unit price, so the stored price is not divided by the box size again.
                tb_forosh1.Text = mainclass.cut_per("." + dataSet.Tables[0].Rows[0]["price"].ToString());

                // Whole prices go through Convert.ToInt32 so they show without decimal places, for
                // example 1500.00 becomes 1500. That conversion throws OverflowException above
                // 2,147,483,647.
                if (a != Math.Floor(a))
                {
                    tb_f1_detail.Text = a.ToString();
                }
                else
                {
                    tb_f1_detail.Text = Convert.ToInt32(a).ToString();
                }
                tb_f1_kol.Text = a1.ToString();

                // The same three steps are repeated for price1 to price4, euprice, lowprice and
                // hightprice, each into its own text, _detail and _kol boxes.
                a = Convert.ToDecimal(dataSet.Tables[0].Rows[0]["price1"].ToString());
                b = Convert.ToDecimal(tb_tedadvahed.Text);

                a1 = Math.Round((a * b) * 100000, 0) / 100000;

                tb_forosh2.Text = mainclass.cut_per("." + dataSet.Tables[0].Rows[0]["price1"].ToString());


                if (a != Math.Floor(a))
                {
                    tb_f2_detail.Text = a.ToString();
                }
                else
                {
                    tb_f2_detail.Text = Convert.ToInt32(a).ToString();
                }
                tb_f2_kol.Text = a1.ToString();

                a = Convert.ToDecimal(dataSet.Tables[0].Rows[0]["price2"].ToString());
                b = Convert.ToDecimal(tb_tedadvahed.Text);

                a1 = Math.Round((a * b) * 100000, 0) / 100000;

                tb_forosh3.Text = mainclass.cut_per("." + dataSet.Tables[0].Rows[0]["price2"].ToString());


                if (a != Math.Floor(a))
                {
                    tb_f3_detail.Text = a.ToString();
                }
                else
                {
                    tb_f3_detail.Text = Convert.ToInt32(a).ToString();
                }
                tb_f3_kol.Text = a1.ToString();

                a = Convert.ToDecimal(dataSet.Tables[0].Rows[0]["price3"].ToString());
                b = Convert.ToDecimal(tb_tedadvahed.Text);

                a1 = Math.Round((a * b) * 100000, 0) / 100000;

                tb_forosh4.Text = mainclass.cut_per("." + dataSet.Tables[0].Rows[0]["price3"].ToString());


                if (a != Math.Floor(a))
                {
                    tb_f4_detail.Text = a.ToString();
                }
                else
                {
                    tb_f4_detail.Text = Convert.ToInt32(a).ToString();
                }
                tb_f4_kol.Text = a1.ToString();

                a = Convert.ToDecimal(dataSet.Tables[0].Rows[0]["price4"].ToString());
                b = Convert.ToDecimal(tb_tedadvahed.Text);

                a1 = Math.Round((a * b) * 100000, 0) / 100000;

                tb_forosh5.Text = mainclass.cut_per("." + dataSet.Tables[0].Rows[0]["price4"].ToString());


                if (a != Math.Floor(a))
                {
                    tb_f5_detail.Text = a.ToString();
                }
                else
                {
                    tb_f5_detail.Text = Convert.ToInt32(a).ToString();
                }
                tb_f5_kol.Text = a1.ToString();

                a = Convert.ToDecimal(dataSet.Tables[0].Rows[0]["euprice"].ToString());
                b = Convert.ToDecimal(tb_tedadvahed.Text);

                a1 = Math.Round((a * b) * 100000, 0) / 100000;

                tb_euprice.Text = mainclass.cut_per("." + dataSet.Tables[0].Rows[0]["euprice"].ToString());


                if (a != Math.Floor(a))
                {
                    tb_eup_detail.Text = a.ToString();
                }
                else
                {
                    tb_eup_detail.Text = Convert.ToInt32(a).ToString();
                }
                tb_eup_kol.Text = a1.ToString();

                a = Convert.ToDecimal(dataSet.Tables[0].Rows[0]["lowprice"].ToString());
                b = Convert.ToDecimal(tb_tedadvahed.Text);

                a1 = Math.Round((a * b) * 100000, 0) / 100000;

                tb_min.Text = mainclass.cut_per("." + dataSet.Tables[0].Rows[0]["lowprice"].ToString());


                if (a != Math.Floor(a))
                {
                    tb_min_detail.Text = a.ToString();
                }
                else
                {
                    tb_min_detail.Text = Convert.ToInt32(a).ToString();
                }
                tb_min_kol.Text = a1.ToString();

                a = Convert.ToDecimal(dataSet.Tables[0].Rows[0]["hightprice"].ToString());
                b = Convert.ToDecimal(tb_tedadvahed.Text);

                a1 = Math.Round((a * b) * 100000, 0) / 100000;

                tb_max.Text = mainclass.cut_per("." + dataSet.Tables[0].Rows[0]["hightprice"].ToString());


                if (a != Math.Floor(a))
                {
                    tb_max_detail.Text = a.ToString();
                }
                else
                {
                    tb_max_detail.Text = Convert.ToInt32(a).ToString();
                }
                tb_max_kol.Text = a1.ToString();

                // The box count, barcode and main id are copied through mainclass.cut_per without
                // arithmetic.
                tb_box.Text = mainclass.cut_per(dataSet.Tables[0].Rows[0]["box"].ToString());

                tb_barcodt.Text = mainclass.cut_per(dataSet.Tables[0].Rows[0]["barcod"].ToString().Trim());

                tb_mainid.Text = mainclass.cut_per(dataSet.Tables[0].Rows[0]["mainid"].ToString());

                // A missing last purchase price becomes "0" through mainclass.Nz, which gives
                // lastp = 0 and switches calculate_sood to its no-purchase message.
                tb_lastpric.Text = mainclass.cut_per(mainclass.Nz(dataSet.Tables[0].Rows[0]["lastpric"].ToString(), "0"));
                // lastp is parsed before num_format rewrites the box text for display, so the
                // number is taken from the unformatted value.
                lastp = Convert.ToDecimal(tb_lastpric.Text);
                tb_lastpric.Text = mainclass.num_format(tb_lastpric.Text);
            }
            // Default percentages are read only when exactly two tables come back. If the second
            // table has zero or several rows, bt_calc_def is disabled instead; with any other
            // table count the button is left as it is.
            if (dataSet.Tables.Count == 2)
            {
                if (dataSet.Tables[1].Rows.Count == 1)
                {
                    tb_def_per1.Text = dataSet.Tables[1].Rows[0]["per_sood1"].ToString();
                    tb_def_per2.Text = dataSet.Tables[1].Rows[0]["per_sood2"].ToString();
                    tb_def_per3.Text = dataSet.Tables[1].Rows[0]["per_sood3"].ToString();
                    tb_def_per4.Text = dataSet.Tables[1].Rows[0]["per_sood4"].ToString();
                    tb_def_per5.Text = dataSet.Tables[1].Rows[0]["per_sood5"].ToString();
                }
                else
                {
                    bt_calc_def.Enabled = false;
                }
            }


        }

        /// <summary>
        /// Works out each sale price and the min and max limits per unit, then writes its profit
        /// amount and percentage against lastp. It also writes the gap between prices 1 and 3. Any
        /// exception stops the run at that point, leaving later fields with their old values, and
        /// is logged without a message.
        /// </summary>
        private void calculate_sood()
        {
            try
            {
                decimal forosh1 = 0;
                decimal forosh2 = 0;
                decimal forosh3 = 0;
                decimal forosh4 = 0;
                decimal forosh5 = 0;
                // Commas are removed before parsing. An empty or non-numeric box text throws and
                // ends the calculation through the catch block.
                int box = Convert.ToInt32(tb_box.Text.Replace(",", ""));

                // In gfs2 mode 1, the sale text decides the unit. A leading '.' means a per-unit
                // price, which is read after the dot; otherwise the text is a box price and is
                // divided by box. In any other mode the per-unit _detail box is used directly.
                if (globalvarable.gfs2 == 1)
                {
                    // An empty sale text makes this index throw, which ends the calculation. A box
                    // count of zero in the divide branch throws DivideByZeroException with the
                    // same result.
                    if (tb_forosh1.Text.Replace(",", "")[0] == '.')
                    {
                        forosh1 = Convert.ToDecimal(tb_forosh1.Text.Replace(",", "").Substring(1, tb_forosh1.Text.Replace(",", "").Length - 1));
                    }
                    else
                    {
                        // Example: a box price of 24000 with box = 12 gives a per-unit price of
                        // 2000.
                        forosh1 = Convert.ToDecimal(tb_forosh1.Text.Replace(",", "")) / box;
                    }
                }
                else
                {
                    forosh1 = Convert.ToDecimal(tb_f1_detail.Text.Replace(",", ""));
                }
                if (lastp != 0)
                {
                    tb_mabsood1.Text = System.Convert.ToString(forosh1 - lastp);
                    // The percentage is parsed from the unformatted amount, before num_format
                    // rewrites it below, then rounded to three decimals before multiplying by 100.
                    // Example: forosh1 = 1200 and lastp = 1000 give 200, then 0.200 and 20.0; a
                    // third of lastp gives 33.3.
                    tb_persood1.Text = System.Convert.ToString((System.Math.Round(System.Convert.ToDecimal(tb_mabsood1.Text) / lastp, 3)) * 100);
                    tb_mabsood1.Text = mainclass.num_format(tb_mabsood1.Text);
                }
                else
                {
                    // With no last purchase price, both boxes get a fixed message, and the
                    // percentage box is disabled; this method never enables it again.
                    tb_mabsood1.Text = "خرید ندارد";
                    tb_persood1.Text = "خرید ندارد";
                    tb_persood1.Enabled = false;
                }
                // A zero sale price overrides the amount box with "0", replacing either the
                // computed difference or the message.
                if (forosh1 == 0)
                {
                    tb_mabsood1.Text = "0";
                }

                // Sale prices 2 to 5 repeat the same unit choice and profit steps, each writing
                // its own pair of boxes.
                if (globalvarable.gfs2 == 1)
                {
                    if (tb_forosh2.Text.Replace(",", "")[0] == '.')
                    {
                        forosh2 = Convert.ToDecimal(tb_forosh2.Text.Replace(",", "").Substring(1, tb_forosh2.Text.Replace(",", "").Length - 1));
                    }
                    else
                    {
                        forosh2 = Convert.ToDecimal(tb_forosh2.Text.Replace(",", "")) / box;
                    }
                }
                else
                {
                    forosh2 = Convert.ToDecimal(tb_f2_detail.Text.Replace(",", ""));
                }
                if (lastp != 0)
                {
                    tb_mabsood2.Text = System.Convert.ToString(forosh2 - lastp);
                    tb_persood2.Text = System.Convert.ToString((System.Math.Round(System.Convert.ToDecimal(tb_mabsood2.Text) / lastp, 3)) * 100);
                    tb_mabsood2.Text = mainclass.num_format(tb_mabsood2.Text);
                }
                else
                {
                    tb_mabsood2.Text = "خرید ندارد";
                    tb_persood2.Text = "خرید ندارد";
                    tb_persood2.Enabled = false;
                }
                if (forosh2 == 0)
                {
                    tb_mabsood2.Text = "0";
                }

                if (globalvarable.gfs2 == 1)
                {
                    if (tb_forosh3.Text.Replace(",", "")[0] == '.')
                    {
                        forosh3 = Convert.ToDecimal(tb_forosh3.Text.Replace(",", "").Substring(1, tb_forosh3.Text.Replace(",", "").Length - 1));
                    }
                    else
                    {
                        forosh3 = Convert.ToDecimal(tb_forosh3.Text.Replace(",", "")) / box;
                    }
                }
                else
                {
                    forosh3 = Convert.ToDecimal(tb_f3_detail.Text.Replace(",", ""));
                }
                if (lastp != 0)
                {
                    tb_mabsood3.Text = System.Convert.ToString(forosh3 - lastp);
                    tb_persood3.Text = System.Convert.ToString((System.Math.Round(System.Convert.ToDecimal(tb_mabsood3.Text) / lastp, 3)) * 100);
                    tb_mabsood3.Text = mainclass.num_format(tb_mabsood3.Text);
                }
                else
                {
                    tb_mabsood3.Text = "خرید ندارد";
                    tb_persood3.Text = "خرید ندارد";
                    tb_persood3.Enabled = false;
                }
                if (forosh3 == 0)
                {
                    tb_mabsood3.Text = "0";
                }

                if (globalvarable.gfs2 == 1)
                {
                    if (tb_forosh4.Text.Replace(",", "")[0] == '.')
                    {
                        forosh4 = Convert.ToDecimal(tb_forosh4.Text.Replace(",", "").Substring(1, tb_forosh4.Text.Replace(",", "").Length - 1));
                    }
                    else
                    {
                        forosh4 = Convert.ToDecimal(tb_forosh4.Text.Replace(",", "")) / box;
                    }
                }
                else
                {
                    forosh4 = Convert.ToDecimal(tb_f4_detail.Text.Replace(",", ""));
                }
                if (lastp != 0)
                {
                    tb_mabsood4.Text = System.Convert.ToString(forosh4 - lastp);
                    tb_persood4.Text = System.Convert.ToString((System.Math.Round(System.Convert.ToDecimal(tb_mabsood4.Text) / lastp, 3)) * 100);
                    tb_mabsood4.Text = mainclass.num_format(tb_mabsood4.Text);
                }
                else
                {
                    tb_mabsood4.Text = "خرید ندارد";
                    tb_persood4.Text = "خرید ندارد";
                    tb_persood4.Enabled = false;
                }
                if (forosh4 == 0)
                {
                    tb_mabsood4.Text = "0";
                }

                if (globalvarable.gfs2 == 1)
                {
                    if (tb_forosh5.Text.Replace(",", "")[0] == '.')
                    {
                        forosh5 = Convert.ToDecimal(tb_forosh5.Text.Replace(",", "").Substring(1, tb_forosh5.Text.Replace(",", "").Length - 1));
                    }
                    else
                    {
                        forosh5 = Convert.ToDecimal(tb_forosh5.Text.Replace(",", "")) / box;
                    }
                }
                else
                {
                    forosh5 = Convert.ToDecimal(tb_f5_detail.Text.Replace(",", ""));
                }
                if (lastp != 0)
                {
                    tb_mabsood5.Text = System.Convert.ToString(forosh5 - lastp);
                    tb_persood5.Text = System.Convert.ToString((System.Math.Round(System.Convert.ToDecimal(tb_mabsood5.Text) / lastp, 3)) * 100);
                    tb_mabsood5.Text = mainclass.num_format(tb_mabsood5.Text);
                }
                else
                {
                    tb_mabsood5.Text = "خرید ندارد";
                    tb_persood5.Text = "خرید ندارد";
                    tb_persood5.Enabled = false;
                }
                if (forosh5 == 0)
                {
                    tb_mabsood5.Text = "0";
                }

                // Gap between price 3 and price 1 as a percentage of price 3, rounded to six
                // decimals first. Example: forosh1 = 800 and forosh3 = 1000 give 0.2 and then 20.
                // A zero price 3 shows "0" so there is no division by zero.
                if (forosh3 != 0)
                {
                    tb_per_price2.Text = System.Convert.ToString((System.Math.Round((forosh3 - forosh1) / forosh3, 6)) * 100);
                }
                else
                {
                    tb_per_price2.Text = "0";
                }

                decimal Min;
                // The min limit follows the same unit choice as the sale prices, but in gfs2 mode
                // 1 the text is checked and parsed without removing commas.
                if (globalvarable.gfs2 == 1)
                {
                    if (tb_min.Text[0] == '.')
                    {
                        Min = Convert.ToDecimal(tb_min.Text.Substring(1, tb_min.Text.Length - 1));
                    }
                    else
                    {
                        Min = Convert.ToDecimal(tb_min.Text) / box;
                    }
                }
                else
                {
                    Min = Convert.ToDecimal(tb_min.Text.Replace(",", ""));
                }
                if (lastp != 0)
                {
                    tb_mabsood_min.Text = System.Convert.ToString(Min - lastp);
                    tb_persood_min.Text = System.Convert.ToString((System.Math.Round(System.Convert.ToDecimal(tb_mabsood_min.Text) / lastp, 3)) * 100);
                    tb_mabsood_min.Text = mainclass.num_format(tb_mabsood_min.Text);
                }
                else
                {
                    tb_mabsood_min.Text = "خرید ندارد";
                    tb_persood_min.Text = "خرید ندارد";
                    tb_persood_min.Enabled = false;
                }
                // For a zero min limit, the percentage box is set to "0".
                if (Min == 0)
                {

                    tb_persood_min.Text = "0";


                }

                decimal Max;
                // The max limit uses the same steps as the min limit.
                if (globalvarable.gfs2 == 1)
                {
                    if (tb_max.Text[0] == '.')
                    {
                        Max = Convert.ToDecimal(tb_max.Text.Substring(1, tb_max.Text.Length - 1));
                    }
                    else
                    {
                        Max = Convert.ToDecimal(tb_max.Text) / box;
                    }
                }
                else
                {
                    Max = Convert.ToDecimal(tb_max.Text.Replace(",", ""));
                }
                if (lastp != 0)
                {
                    tb_mabsood_max.Text = System.Convert.ToString(Max - lastp);
                    tb_persood_max.Text = System.Convert.ToString((System.Math.Round(System.Convert.ToDecimal(tb_mabsood_max.Text) / lastp, 3)) * 100);
                    tb_mabsood_max.Text = mainclass.num_format(tb_mabsood_max.Text);
                }
                else
                {
                    tb_mabsood_max.Text = "خرید ندارد";
                    tb_persood_max.Text = "خرید ندارد";
                    tb_persood_max.Enabled = false;
                }
                // For a zero max limit, the amount box is set to "0".
                if (Max == 0)
                {

                    tb_mabsood_max.Text = "0";

                }


            }
            catch (Exception ex)
            {
                // Logs the exception with the method name; the user sees no message.
                run_sp.set_exception_log(this.Name, "no_sp,calculate_sood()", ex.Message.setlenformsg(), "");
            }
        }

       

     
        #endregion

        
    }
}
