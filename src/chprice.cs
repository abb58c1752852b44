/*
 * Loads one item's stored pricing through the stored procedure chprice_sp and shows it on a price
 * form: five sale prices, a minimum, a maximum and one more price, each per detail unit and
 * multiplied out per box, next to the last purchase price. refresh_kala runs the procedure with
 * @st set to 2 and the item id, then calls fillcombobox, which runs it again with @st set to 1 on
 * the shared connection to fill both unit lists. calculate_sood reads the price boxes back,
 * together with the lastp value that refresh_kala stores, and writes the margin over the last
 * purchase price as an amount and a percentage, so refresh_kala must run before it. Database
 * errors are logged through run_sp.set_exception_log, and SQL errors are also shown in a message
 * box.
 */
namespace CYVELIN
{
    using Janus.Windows.EditControls;
    using Janus.Windows.GridEX.EditControls;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Data.SqlClient;
    using System.Windows.Forms;

    public partial class chprice : CYVELIN.orginal1
    {
        private int idc;
        /// <summary>
        /// Set only by the two-argument constructor; it stays null when the form is built with the
        /// id alone.
        /// </summary>
        private bay bay;
        private EditBox tb_nam;
        private UIComboBox cb_vahedkoli;
        private UIComboBox cb_vahedjozee;
        private EditBox tb_forosh1;
        private EditBox tb_forosh2;
        private EditBox tb_forosh3;
        private EditBox tb_min;
        private EditBox tb_max;
        private EditBox tb_barcodt;
        private EditBox tb_minnumb;
        private UIButton bt_sabt;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private Label label7;
        private Label label8;
        private Label label9;
        private UIButton tag_kala;
        private EditBox tb_box;
        private Label label10;
        private Label label11;
        private EditBox tb_f1_detail;
        private EditBox tb_f1_kol;
        private EditBox tb_f2_kol;
        private EditBox tb_f2_detail;
        private EditBox tb_f3_kol;
        private EditBox tb_f3_detail;
        private EditBox tb_min_kol;
        private EditBox tb_min_detail;
        private EditBox tb_max_kol;
        private EditBox tb_max_detail;
        private EditBox tb_f4_kol;
        private EditBox tb_f4_detail;
        private Label label12;
        private EditBox tb_forosh4;
        private EditBox tb_f5_kol;
        private EditBox tb_f5_detail;
        private Label label13;
        private EditBox tb_forosh5;
        private EditBox tb_mainid;
        private Label label14;
        private EditBox tb_persood_max;
        private EditBox tb_persood_min;
        private EditBox tb_persood5;
        private EditBox tb_persood4;
        private EditBox tb_persood3;
        private EditBox tb_persood2;
        private EditBox tb_persood1;
        private Label label15;
        private EditBox tb_mabsood5;
        private EditBox tb_mabsood4;
        private EditBox tb_mabsood_max;
        private EditBox tb_mabsood_min;
        private EditBox tb_mabsood3;
        private EditBox tb_mabsood2;
        private EditBox tb_mabsood1;
        private EditBox tb_lastpric;
        private Label label17;
        private Label label18;
        private Label label19;
        private Label label20;
        private Label label21;
        private EditBox tb_pers_eup;
        private EditBox tb_mabsoodeup;
        private EditBox tb_eup_kol;
        private EditBox tb_eup_detail;
        private Label label22;
        private EditBox tb_euprice;
        private Label label23;
        private EditBox tb_tedadvahed;
        private UIButton uiButton1;
        private UIButton btn_help;
        private UIButton uiButton2;
        private Label label24;
        private TextBox tb_numb;
        private TextBox tb_barcod;
        private Label label25;
        private Label label26;
        private Label label27;
        private UIButton uiButton3;
        private Label label29;
        private Label label30;
        private Label label31;
        private Label label32;
        private Label label33;
        private Label label34;
        private EditBox tb_def_per5;
        private EditBox tb_def_per4;
        private EditBox tb_def_per3;
        private EditBox tb_def_per2;
        private EditBox tb_def_per1;
        private UIButton bt_calc_def;
        private Label label16;
        private EditBox tb_per_price2;
        private UIButton uiButton4;
        private Label label28;
        private NumericEditBox tb_rnd;
        private int st = 0;
        private int count = 0;
        private int shiftstate = 0;
        /// <summary>
        /// Last purchase price per detail unit, parsed by refresh_kala from the lastpric column.
        /// calculate_sood divides by it, and a value of 0 makes it write a fixed message instead of
        /// margins.
        /// </summary>
        private decimal lastp = 0M;
        private int flag_change = 0;
        /// <summary>
        /// Connection shared with fillcombobox, which opens it and closes it again in its finally
        /// block on every call; refresh_kala opens its own connection instead.
        /// </summary>
        private SqlConnection con = new SqlConnection(mainclass.ConString());
        private int price_ch = 0;
        private bool on_change_per = false;
        private IContainer components = null;

        /// <summary>
        /// Stores the item id before InitializeComponent runs; the bay reference is left null.
        /// </summary>
        public chprice(int idca)
        {
            this.idc = idca;
            this.InitializeComponent();
        }

        /// <summary>
        /// Same as the one-argument constructor, but it also keeps the bay instance that is passed
        /// in.
        /// </summary>
        public chprice(int idca, bay b)
        {
            this.idc = idca;
            this.bay = b;
            this.InitializeComponent();
        }

        private void fillcombobox(string Disme, string Valmem)
        {
            // Set before the query so that the parameter and the error log both carry mode 1.
            this.st = 1;
            DataSet dataSet = new DataSet();
            try
            {
                this.con.Open();
                SqlCommand selectCommand = this.con.CreateCommand();
                selectCommand.CommandText = "chprice_sp";
                // CommandTimeout is in seconds; 0x3a98 is 15000.
                selectCommand.CommandTimeout = 0x3a98;
                selectCommand.CommandType = CommandType.StoredProcedure;
                selectCommand.Parameters.AddWithValue("@st", this.st);
                SqlDataAdapter adapter1 = new SqlDataAdapter(selectCommand);
                dataSet.Clear();
                adapter1.Fill(dataSet);
                // Both boxes get the same rows, so each offers the same list of units, and their
                // display and value members are set to the same columns.
                this.cb_vahedjozee.DataSource = dataSet.Tables[0];
                this.cb_vahedkoli.DataSource = dataSet.Tables[0];
                this.cb_vahedjozee.DisplayMember = Disme;
                this.cb_vahedkoli.DisplayMember = Disme;
                this.cb_vahedjozee.ValueMember = Valmem;
                this.cb_vahedkoli.ValueMember = Valmem;
                dataSet.Dispose();
            }
            catch (SqlException exception)
            {
                // SQL errors are shown to the user and logged with the mode value, while other
                // errors are only logged. In both cases the combo boxes keep whatever data source
                // they had.
                MessageBox.Show(extention.setlenformsg(exception.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "chprice_sp", extention.setlenformsg(exception.Message), this.st.ToString());
            }
            catch (Exception exception2)
            {
                run_sp.set_exception_log(this.Name, "no_sp,fillcombobox()", extention.setlenformsg(exception2.Message), "");
            }
            finally
            {
                // Runs on success and on failure, so the shared connection is closed again before
                // the next caller opens it.
                this.con.Close();
                dataSet.Dispose();
            }
        }

        /// <summary>
        /// Loads the item with id idc and fills every price box. For each price column, the raw
        /// value goes through cut_per with a leading "." into the main price box, the same value
        /// goes into the detail box, and the value times the units per box goes into the whole box.
        /// Afterwards it reads default percentages from a second result table when one is returned.
        /// </summary>
        private void refresh_kala()
        {
            // Mode 2 selects the item query; fillcombobox, called below, changes st back to 1.
            this.st = 2;
            DataSet dataSet = new DataSet();
            // A private connection, so this query does not depend on the shared con field. It is
            // closed in finally before fillcombobox opens con.
            SqlConnection selectConnection = new SqlConnection(mainclass.ConString());
            try
            {
                selectConnection.Open();
                SqlCommand selectCommand = selectConnection.CreateCommand();
                selectCommand.CommandText = "chprice_sp";
                selectCommand.CommandTimeout = 0x3a98;
                selectCommand.CommandType = CommandType.StoredProcedure;
                selectCommand.Parameters.AddWithValue("@st", this.st);
                selectCommand.Parameters.AddWithValue("@id", this.idc);
                SqlDataAdapter adapter1 = new SqlDataAdapter(selectCommand);
                dataSet.Clear();
                adapter1.Fill(dataSet);
            }
            catch (SqlException exception)
            {
                MessageBox.Show(extention.setlenformsg(exception.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "chprice_sp", extention.setlenformsg(exception.Message), this.st.ToString());
            }
            catch (Exception exception2)
            {
                run_sp.set_exception_log(this.Name, "no_sp,refresh_kala()", extention.setlenformsg(exception2.Message), "");
            }
            finally
            {
                selectConnection.Close();
            }
            // num holds the per-unit price of the current column, num3 the units per box and num2
            // their product. All three are reused for each of the seven price columns.
            decimal num = 0M;
            decimal num2 = 0M;
            decimal num3 = 0M;
            // If the query failed or found no row, every box keeps its previous text and lastp is
            // not changed.
            if ((dataSet != null) && (dataSet.Tables.Count > 0) && (dataSet.Tables[0].Rows.Count > 0))
            {
                // The unit lists are filled before the unit names are written into the combo
                // boxes' Text, so the trimmed names can be matched against entries that are
                // already loaded.
                this.fillcombobox("nam", "id");
                this.tb_nam.Text = dataSet.Tables[0].Rows[0]["nam"].ToString();
                this.cb_vahedkoli.Text = dataSet.Tables[0].Rows[0]["unit"].ToString().Trim();
                this.cb_vahedjozee.Text = dataSet.Tables[0].Rows[0]["unit2"].ToString().Trim();
                this.tb_tedadvahed.Text = dataSet.Tables[0].Rows[0]["box"].ToString().Trim();
                // This code runs outside the try block. A value in the price column or in
                // tb_tedadvahed that cannot be parsed as a decimal raises an exception that leaves
                // refresh_kala, and the boxes after that point keep their old text.
                num = Convert.ToDecimal(dataSet.Tables[0].Rows[0]["price"].ToString());
                num3 = Convert.ToDecimal(this.tb_tedadvahed.Text);
                // Box price, for example 1500 per unit with 12 per box gives 18000.
                num2 = num * num3;
                // Keeps five decimal places. A price of 0.123456 with a box of 3 gives 0.370368,
                // times 100000 is 37036.8, which rounds to 37037 and back to 0.37037. Math.Round
                // on decimal rounds midpoints to the even neighbour.
                num2 = Math.Round((decimal)(num2 * 100000M), 0) / 100000M;
                // The price text is passed to cut_per with a "." in front. When globalvarable.gfs2
                // is 1, calculate_sood treats a leading "." in these boxes as a per-unit value and
                // otherwise divides the number by the box count.
                this.tb_forosh1.Text = mainclass.cut_per("." + dataSet.Tables[0].Rows[0]["price"].ToString());
                // Whole prices are shown without a fractional part: 1500.00 equals its Floor and
                // is written as 1500, while 1500.25 is written as it stands. Convert.ToInt32
                // limits this branch to values in the Int32 range.
                if (!(num != Math.Floor(num)))
                {
                    this.tb_f1_detail.Text = Convert.ToInt32(num).ToString();
                }
                else
                {
                    this.tb_f1_detail.Text = num.ToString();
                }
                this.tb_f1_kol.Text = num2.ToString();
                // The same steps repeat for price1 to price4, euprice, lowprice and hightprice,
                // each into its own main, detail and whole box.
                num = Convert.ToDecimal(dataSet.Tables[0].Rows[0]["price1"].ToString());
                num3 = Convert.ToDecimal(this.tb_tedadvahed.Text);
                num2 = num * num3;
                num2 = Math.Round((decimal)(num2 * 100000M), 0) / 100000M;
                this.tb_forosh2.Text = mainclass.cut_per("." + dataSet.Tables[0].Rows[0]["price1"].ToString());
                if (!(num != Math.Floor(num)))
                {
                    this.tb_f2_detail.Text = Convert.ToInt32(num).ToString();
                }
                else
                {
                    this.tb_f2_detail.Text = num.ToString();
                }
                this.tb_f2_kol.Text = num2.ToString();
                num = Convert.ToDecimal(dataSet.Tables[0].Rows[0]["price2"].ToString());
                num3 = Convert.ToDecimal(this.tb_tedadvahed.Text);
                num2 = num * num3;
                num2 = Math.Round((decimal)(num2 * 100000M), 0) / 100000M;
                this.tb_forosh3.Text = mainclass.cut_per("." + dataSet.Tables[0].Rows[0]["price2"].ToString());
                if (!(num != Math.Floor(num)))
                {
                    this.tb_f3_detail.Text = Convert.ToInt32(num).ToString();
                }
                else
                {
                    this.tb_f3_detail.Text = num.ToString();
                }
                this.tb_f3_kol.Text = num2.ToString();
                num = Convert.ToDecimal(dataSet.Tables[0].Rows[0]["price3"].ToString());
                num3 = Convert.ToDecimal(this.tb_tedadvahed.Text);
                num2 = num * num3;
                num2 = Math.Round((decimal)(num2 * 100000M), 0) / 100000M;
                this.tb_forosh4.Text = mainclass.cut_per("." + dataSet.Tables[0].Rows[0]["price3"].ToString());
                if (!(num != Math.Floor(num)))
                {
                    this.tb_f4_detail.Text = Convert.ToInt32(num).ToString();
                }
                else
                {
                    this.tb_f4_detail.Text = num.ToString();
                }
                this.tb_f4_kol.Text = num2.ToString();
                num = Convert.ToDecimal(dataSet.Tables[0].Rows[0]["price4"].ToString());
                num3 = Convert.ToDecimal(this.tb_tedadvahed.Text);
                num2 = num * num3;
                num2 = Math.Round((decimal)(num2 * 100000M), 0) / 100000M;
                this.tb_forosh5.Text = mainclass.cut_per("." + dataSet.Tables[0].Rows[0]["price4"].ToString());
                if (!(num != Math.Floor(num)))
                {
                    this.tb_f5_detail.Text = Convert.ToInt32(num).ToString();
                }
                else
                {
                    this.tb_f5_detail.Text = num.ToString();
                }
                this.tb_f5_kol.Text = num2.ToString();
                // euprice fills the tb_euprice, tb_eup_detail and tb_eup_kol boxes in the same way
                // as the sale prices.
                num = Convert.ToDecimal(dataSet.Tables[0].Rows[0]["euprice"].ToString());
                num3 = Convert.ToDecimal(this.tb_tedadvahed.Text);
                num2 = num * num3;
                num2 = Math.Round((decimal)(num2 * 100000M), 0) / 100000M;
                this.tb_euprice.Text = mainclass.cut_per("." + dataSet.Tables[0].Rows[0]["euprice"].ToString());
                if (!(num != Math.Floor(num)))
                {
                    this.tb_eup_detail.Text = Convert.ToInt32(num).ToString();
                }
                else
                {
                    this.tb_eup_detail.Text = num.ToString();
                }
                this.tb_eup_kol.Text = num2.ToString();
                // lowprice fills the minimum boxes and hightprice the maximum boxes;
                // calculate_sood later reads tb_min and tb_max.
                num = Convert.ToDecimal(dataSet.Tables[0].Rows[0]["lowprice"].ToString());
                num3 = Convert.ToDecimal(this.tb_tedadvahed.Text);
                num2 = num * num3;
                num2 = Math.Round((decimal)(num2 * 100000M), 0) / 100000M;
                this.tb_min.Text = mainclass.cut_per("." + dataSet.Tables[0].Rows[0]["lowprice"].ToString());
                if (!(num != Math.Floor(num)))
                {
                    this.tb_min_detail.Text = Convert.ToInt32(num).ToString();
                }
                else
                {
                    this.tb_min_detail.Text = num.ToString();
                }
                this.tb_min_kol.Text = num2.ToString();
                num = Convert.ToDecimal(dataSet.Tables[0].Rows[0]["hightprice"].ToString());
                num3 = Convert.ToDecimal(this.tb_tedadvahed.Text);
                num2 = num * num3;
                num2 = Math.Round((decimal)(num2 * 100000M), 0) / 100000M;
                this.tb_max.Text = mainclass.cut_per("." + dataSet.Tables[0].Rows[0]["hightprice"].ToString());
                if (!(num != Math.Floor(num)))
                {
                    this.tb_max_detail.Text = Convert.ToInt32(num).ToString();
                }
                else
                {
                    this.tb_max_detail.Text = num.ToString();
                }
                this.tb_max_kol.Text = num2.ToString();
                // The remaining columns go through cut_per without the leading ".".
                this.tb_box.Text = mainclass.cut_per(dataSet.Tables[0].Rows[0]["box"].ToString());
                this.tb_barcodt.Text = mainclass.cut_per(dataSet.Tables[0].Rows[0]["barcod"].ToString().Trim());
                this.tb_mainid.Text = mainclass.cut_per(dataSet.Tables[0].Rows[0]["mainid"].ToString());
                // mainclass.Nz is given "0" as its second argument for lastpric. lastp is parsed
                // from the box before num_format rewrites it, so the stored decimal comes from the
                // unformatted text.
                this.tb_lastpric.Text = mainclass.cut_per(mainclass.Nz(dataSet.Tables[0].Rows[0]["lastpric"].ToString(), "0"));
                this.lastp = Convert.ToDecimal(this.tb_lastpric.Text);
                this.tb_lastpric.Text = mainclass.num_format(this.tb_lastpric.Text);
            }
            // The second result table holds default profit percentages. Exactly one row fills the
            // five default boxes, and any other row count disables bt_calc_def. A result without a
            // second table leaves both unchanged.
            if (dataSet.Tables.Count == 2)
            {
                if (dataSet.Tables[1].Rows.Count == 1)
                {
                    this.tb_def_per1.Text = dataSet.Tables[1].Rows[0]["per_sood1"].ToString();
                    this.tb_def_per2.Text = dataSet.Tables[1].Rows[0]["per_sood2"].ToString();
                    this.tb_def_per3.Text = dataSet.Tables[1].Rows[0]["per_sood3"].ToString();
                    this.tb_def_per4.Text = dataSet.Tables[1].Rows[0]["per_sood4"].ToString();
                    this.tb_def_per5.Text = dataSet.Tables[1].Rows[0]["per_sood5"].ToString();
                }
                else
                {
                    this.bt_calc_def.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Computes, for each price, the margin over lastp as an amount and a percentage, plus the
        /// gap between the first and third sale prices. The per-unit price comes from the main
        /// price box when globalvarable.gfs2 is 1, and from the detail box otherwise. Any
        /// exception, such as an empty box or a box count of zero, is logged, and the boxes not yet
        /// reached keep their old text.
        /// </summary>
        private void calculate_sood()
        {
            try
            {
                decimal num = 0M;
                decimal num2 = 0M;
                decimal num3 = 0M;
                decimal num4 = 0M;
                decimal num5 = 0M;
                // Units per box, read from tb_box with commas removed. It is the divisor for
                // prices that are entered per box.
                int num6 = Convert.ToInt32(this.tb_box.Text.Replace(",", ""));
                if (globalvarable.gfs2 == 1)
                {
                    // A leading "." marks a per-unit value: ".1500" gives 1500 as it is, while
                    // "18000" with 12 per box gives 18000 / 12 = 1500.
                    if (this.tb_forosh1.Text.Replace(",", "")[0] == '.')
                    {
                        num = Convert.ToDecimal(this.tb_forosh1.Text.Replace(",", "").Substring(1, this.tb_forosh1.Text.Replace(",", "").Length - 1));
                    }
                    else
                    {
                        num = Convert.ToDecimal(this.tb_forosh1.Text.Replace(",", "")) / num6;
                    }
                }
                else
                {
                    // With the other gfs2 setting, the per-unit detail box is read directly and
                    // the box count is not used.
                    num = Convert.ToDecimal(this.tb_f1_detail.Text.Replace(",", ""));
                }
                // The amount is the price minus lastp. The percentage is that amount divided by
                // lastp, rounded to three decimals and multiplied by 100. A price of 1200 against
                // 1000 gives 200, then 0.2, shown as 20.0.
                if (this.lastp != 0M)
                {
                    this.tb_mabsood1.Text = Convert.ToString((decimal)(num - this.lastp));
                    // The percentage is parsed from the amount box before num_format rewrites it,
                    // so the division works on the raw number.
                    this.tb_persood1.Text = Convert.ToString((decimal)(Math.Round((decimal)(Convert.ToDecimal(this.tb_mabsood1.Text) / this.lastp), 3) * 100M));
                    this.tb_mabsood1.Text = mainclass.num_format(this.tb_mabsood1.Text);
                }
                else
                {
                    // Without a purchase price, the amount and percent boxes get a fixed message
                    // and the percent box is disabled. Nothing in this method enables it again.
                    this.tb_mabsood1.Text = "خرید ندارد";
                    this.tb_persood1.Text = "خرید ندارد";
                    this.tb_persood1.Enabled = false;
                }
                // A zero sale price replaces the amount box text with "0", even after the message
                // above.
                if (num == 0M)
                {
                    this.tb_mabsood1.Text = "0";
                }
                // The same steps repeat for the second to fifth sale prices, each with its own
                // amount and percent boxes.
                if (globalvarable.gfs2 == 1)
                {
                    if (this.tb_forosh2.Text.Replace(",", "")[0] == '.')
                    {
                        num2 = Convert.ToDecimal(this.tb_forosh2.Text.Replace(",", "").Substring(1, this.tb_forosh2.Text.Replace(",", "").Length - 1));
                    }
                    else
                    {
                        num2 = Convert.ToDecimal(this.tb_forosh2.Text.Replace(",", "")) / num6;
                    }
                }
                else
                {
                    num2 = Convert.ToDecimal(this.tb_f2_detail.Text.Replace(",", ""));
                }
                if (this.lastp != 0M)
                {
                    this.tb_mabsood2.Text = Convert.ToString((decimal)(num2 - this.lastp));
                    this.tb_persood2.Text = Convert.ToString((decimal)(Math.Round((decimal)(Convert.ToDecimal(this.tb_mabsood2.Text) / this.lastp), 3) * 100M));
                    this.tb_mabsood2.Text = mainclass.num_format(this.tb_mabsood2.Text);
                }
                else
                {
                    this.tb_mabsood2.Text = "خرید ندارد";
                    this.tb_persood2.Text = "خرید ندارد";
                    this.tb_persood2.Enabled = false;
                }
                if (num2 == 0M)
                {
                    this.tb_mabsood2.Text = "0";
                }
                if (globalvarable.gfs2 == 1)
                {
                    if (this.tb_forosh3.Text.Replace(",", "")[0] == '.')
                    {
                        num3 = Convert.ToDecimal(this.tb_forosh3.Text.Replace(",", "").Substring(1, this.tb_forosh3.Text.Replace(",", "").Length - 1));
                    }
                    else
                    {
                        num3 = Convert.ToDecimal(this.tb_forosh3.Text.Replace(",", "")) / num6;
                    }
                }
                else
                {
                    num3 = Convert.ToDecimal(this.tb_f3_detail.Text.Replace(",", ""));
                }
                if (this.lastp != 0M)
                {
                    this.tb_mabsood3.Text = Convert.ToString((decimal)(num3 - this.lastp));
                    this.tb_persood3.Text = Convert.ToString((decimal)(Math.Round((decimal)(Convert.ToDecimal(this.tb_mabsood3.Text) / this.lastp), 3) * 100M));
                    this.tb_mabsood3.Text = mainclass.num_format(this.tb_mabsood3.Text);
                }
                else
                {
                    this.tb_mabsood3.Text = "خرید ندارد";
                    this.tb_persood3.Text = "خرید ندارد";
                    this.tb_persood3.Enabled = false;
                }
                if (num3 == 0M)
                {
                    this.tb_mabsood3.Text = "0";
                }
                if (globalvarable.gfs2 == 1)
                {
                    if (this.tb_forosh4.Text.Replace(",", "")[0] == '.')
                    {
                        num4 = Convert.ToDecimal(this.tb_forosh4.Text.Replace(",", "").Substring(1, this.tb_forosh4.Text.Replace(",", "").Length - 1));
                    }
                    else
                    {
                        num4 = Convert.ToDecimal(this.tb_forosh4.Text.Replace(",", "")) / num6;
                    }
                }
                else
                {
                    num4 = Convert.ToDecimal(this.tb_f4_detail.Text.Replace(",", ""));
                }
                if (this.lastp != 0M)
                {
                    this.tb_mabsood4.Text = Convert.ToString((decimal)(num4 - this.lastp));
                    this.tb_persood4.Text = Convert.ToString((decimal)(Math.Round((decimal)(Convert.ToDecimal(this.tb_mabsood4.Text) / this.lastp), 3) * 100M));
                    this.tb_mabsood4.Text = mainclass.num_format(this.tb_mabsood4.Text);
                }
                else
                {
                    this.tb_mabsood4.Text = "خرید ندارد";
                    this.tb_persood4.Text = "خرید ندارد";
                    this.tb_persood4.Enabled = false;
                }
                if (num4 == 0M)
                {
                    this.tb_mabsood4.Text = "0";
                }
                if (globalvarable.gfs2 == 1)
                {
                    if (this.tb_forosh5.Text.Replace(",", "")[0] == '.')
                    {
                        num5 = Convert.ToDecimal(this.tb_forosh5.Text.Replace(",", "").Substring(1, this.tb_forosh5.Text.Replace(",", "").Length - 1));
                    }
                    else
                    {
                        num5 = Convert.ToDecimal(this.tb_forosh5.Text.Replace(",", "")) / num6;
                    }
                }
                else
                {
                    num5 = Convert.ToDecimal(this.tb_f5_detail.Text.Replace(",", ""));
                }
                if (this.lastp != 0M)
                {
                    this.tb_mabsood5.Text = Convert.ToString((decimal)(num5 - this.lastp));
                    this.tb_persood5.Text = Convert.ToString((decimal)(Math.Round((decimal)(Convert.ToDecimal(this.tb_mabsood5.Text) / this.lastp), 3) * 100M));
                    this.tb_mabsood5.Text = mainclass.num_format(this.tb_mabsood5.Text);
                }
                else
                {
                    this.tb_mabsood5.Text = "خرید ندارد";
                    this.tb_persood5.Text = "خرید ندارد";
                    this.tb_persood5.Enabled = false;
                }
                if (num5 == 0M)
                {
                    this.tb_mabsood5.Text = "0";
                }
                // The gap between the first and third sale prices, relative to the third. A first
                // price of 900 and a third of 1000 give (1000 − 900) / 1000 = 0.1, shown as 10.
                // The ratio is rounded to six decimals before scaling, and a zero third price
                // gives "0" instead of a division.
                if (num3 != 0M)
                {
                    this.tb_per_price2.Text = Convert.ToString((decimal)(Math.Round((decimal)((num3 - num) / num3), 6) * 100M));
                }
                else
                {
                    this.tb_per_price2.Text = "0";
                }
                // The minimum and maximum prices follow the same pattern. Under gfs2 = 1, the
                // leading "." test and the parse read the box text as it is, while the other
                // branch removes commas first.
                decimal num7 = 0M;
                if (globalvarable.gfs2 == 1)
                {
                    if (this.tb_min.Text[0] == '.')
                    {
                        num7 = Convert.ToDecimal(this.tb_min.Text.Substring(1, this.tb_min.Text.Length - 1));
                    }
                    else
                    {
                        num7 = Convert.ToDecimal(this.tb_min.Text) / num6;
                    }
                }
                else
                {
                    num7 = Convert.ToDecimal(this.tb_min.Text.Replace(",", ""));
                }
                // Uses the same margin formula as the sale prices, with lowprice as the price.
                if (this.lastp != 0M)
                {
                    this.tb_mabsood_min.Text = Convert.ToString((decimal)(num7 - this.lastp));
                    this.tb_persood_min.Text = Convert.ToString((decimal)(Math.Round((decimal)(Convert.ToDecimal(this.tb_mabsood_min.Text) / this.lastp), 3) * 100M));
                    this.tb_mabsood_min.Text = mainclass.num_format(this.tb_mabsood_min.Text);
                }
                else
                {
                    this.tb_mabsood_min.Text = "خرید ندارد";
                    this.tb_persood_min.Text = "خرید ندارد";
                    this.tb_persood_min.Enabled = false;
                }
                if (num7 == 0M)
                {
                    this.tb_persood_min.Text = "0";
                }
                // The maximum price is read and compared in the same way as the minimum.
                decimal num8 = 0M;
                if (globalvarable.gfs2 == 1)
                {
                    if (this.tb_max.Text[0] == '.')
                    {
                        num8 = Convert.ToDecimal(this.tb_max.Text.Substring(1, this.tb_max.Text.Length - 1));
                    }
                    else
                    {
                        num8 = Convert.ToDecimal(this.tb_max.Text) / num6;
                    }
                }
                else
                {
                    num8 = Convert.ToDecimal(this.tb_max.Text.Replace(",", ""));
                }
                if (this.lastp != 0M)
                {
                    this.tb_mabsood_max.Text = Convert.ToString((decimal)(num8 - this.lastp));
                    this.tb_persood_max.Text = Convert.ToString((decimal)(Math.Round((decimal)(Convert.ToDecimal(this.tb_mabsood_max.Text) / this.lastp), 3) * 100M));
                    this.tb_mabsood_max.Text = mainclass.num_format(this.tb_mabsood_max.Text);
                }
                else
                {
                    this.tb_mabsood_max.Text = "خرید ندارد";
                    this.tb_persood_max.Text = "خرید ندارد";
                    this.tb_persood_max.Enabled = false;
                }
                if (num8 == 0M)
                {
                    this.tb_mabsood_max.Text = "0";
                }
            }
            catch (Exception exception)
            {
                // Only the message is logged. The boxes filled before the failing step keep their
                // new values.
                run_sp.set_exception_log(this.Name, "no_sp,calculate_sood()", extention.setlenformsg(exception.Message), "");
            }
        }
    }
}
