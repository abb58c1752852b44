/*
 * A Windows form that lists, adds, deletes and prints records kept through the stored procedure
 * bon_sp. The @st parameter picks the operation: 1 lists the rows, 2 inserts one, 3 deletes by id,
 * and 4 checks whether a number range overlaps ones already stored. The grid's current row is
 * shared state: deleting, printing and the range boxes all read their values from it. Printing
 * builds one report row for each number from the start box to the end box and sends the rendered
 * report either to a print dialog or straight to the printer, depending on whether Shift was
 * pressed on the form.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Data.SqlClient;
using Janus.Windows.GridEX;
using CYVELIN.myclass;

namespace CYVELIN
{
    public class printbon : orginal1
    {
        public GridEX dg_print_bon;
        private Janus.Windows.EditControls.UIButton bt_sabt;
        private Janus.Windows.GridEX.EditControls.EditBox tb_t1;
        private Label label1;
        private Janus.Windows.GridEX.EditControls.EditBox tb_t2;
        private Label label2;
        private Janus.Windows.GridEX.EditControls.EditBox tb_t3;
        private Label label4;
        private Janus.Windows.GridEX.EditControls.EditBox tb_t4;
        private Label label5;
        private Janus.Windows.GridEX.EditControls.EditBox tb_t5;
        private Label label6;
        private GroupBox groupBox1;
        private Janus.Windows.EditControls.UIButton bt_print;
        private Janus.Windows.EditControls.UIButton bt_exit;
        private Janus.Windows.EditControls.UIButton uiButton1;
        /// <summary>
        /// Start number of the print range. Selecting a grid row or pressing the print button
        /// overwrites it with that row's t4 value.
        /// </summary>
        private Janus.Windows.GridEX.EditControls.EditBox tb_az;
        /// <summary>
        /// End number of the print range, filled from the selected row's t5 value in the same way
        /// as tb_az.
        /// </summary>
        private Janus.Windows.GridEX.EditControls.EditBox tb_ta;
        private Label label3;
        private Label label7;
        private IContainer components = null;
        /// <summary>
        /// Read-only box, so its value comes only from the search dialog opened by its ellipsis
        /// button.
        /// </summary>
        private Janus.Windows.GridEX.EditControls.EditBox tb_idtaf;
        private Janus.Windows.GridEX.EditControls.EditBox tb_nam;
        private Label label9;
        private Label label8;
        /// <summary>
        /// Set to 1 when Shift is pressed on the form. The next successful render then opens a
        /// print dialog instead of printing directly and sets it back to 0.
        /// </summary>
        private int shiftstate = 0;
        //---------------------------------------
        public printbon()
        {
            InitializeComponent();

        }

        //----------------------------
        private void bt_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        //-------------------------
        void refresh_list()
        {
            // Not opened here: SqlDataAdapter.Fill opens a closed connection itself and leaves it
            // as it found it, and the finally block closes it as well.
            SqlConnection cn = new SqlConnection(mainclass.ConString());
            SqlCommand myCommand = cn.CreateCommand();
            DataSet ds = new DataSet();
            myCommand.CommandType = System.Data.CommandType.StoredProcedure;
            myCommand.CommandText = "bon_sp";
            myCommand.CommandTimeout = 15000;

            try
            {
                myCommand.Parameters.AddWithValue("@st", 1);

                SqlDataAdapter da = new SqlDataAdapter(myCommand);
               
                da.Fill(ds);
           
                // On any exception the assignment is skipped, so the grid keeps whatever data it
                // had before.
                dg_print_bon.DataSource = ds.Tables[0];
            }
            catch (SqlException selectException)
            {
                
            }
            catch
            {
            }
            finally
            {
                cn.Close();
            }
        }
        //-------------------------
        private void bt_sabt_Click(object sender, EventArgs e)
        {
            // The single & evaluates all five trims with no short-circuit. Only a form with every
            // box blank is rejected here; any one filled box lets the checks go on.
            if (tb_t1.Text.Trim() == "" & tb_t2.Text.Trim() == "" & tb_t3.Text.Trim() == "" & tb_t4.Text.Trim() == "" & tb_t5.Text.Trim() == "")
            {
                MessageBox.Show("لطفا حداقل یکی از عناوین را پر کنید");
                tb_t1.Focus();
            }
            else if (tb_t4.Text.Trim() == "")
            {
                MessageBox.Show("لطفا از شماره  را پر کنید");
                tb_t4.Focus();
            }
            else if (tb_t5.Text.Trim() == "")
            {
                MessageBox.Show("لطفا تا شماره را پر کنید");
                tb_t5.Focus();
            }
            else if (!mainclass.isint(tb_t4.Text))
            {
                MessageBox.Show("این عبارت ارزش عددی ندارد");
                tb_t4.Focus();
                tb_t4.SelectAll();
            }
            else  if (!mainclass.isint(tb_t5.Text))
            {
                MessageBox.Show("این عبارت ارزش عددی ندارد");
                tb_t5.Focus();
                tb_t5.SelectAll();
            }
            else if (Convert.ToInt32(tb_t4.Text) > Convert.ToInt32( tb_t5.Text))
            {
                MessageBox.Show("عدد شروع نمی تواند از عدد پایان کوچکتر باشد");
                tb_t4.Focus();
                tb_t4.SelectAll();
            }
            else if (tb_t3.Text.Trim() == "")
            {
                MessageBox.Show("لطفا مبلغ را مشخص کنید");
                tb_t3.Focus();
                tb_t3.SelectAll();
            }
            else if (!mainclass.isint(tb_t3.Text.Trim()))
            {
                MessageBox.Show("لطفا مبلغ را اصلاح کنید");
                tb_t3.Focus();
                tb_t3.SelectAll();
            }

            else if (Convert.ToInt32(tb_t3.Text.Trim()) == 0)
            {
                MessageBox.Show("لطفا مبلغ را وارد کنید");
                tb_t3.Focus();
                tb_t3.SelectAll();
            }
            else if (Convert.ToInt32(tb_t3.Text.Trim()) < 0)
            {
                MessageBox.Show("لطفا مبلغ را اصلاح  کنید");
                tb_t3.Focus();
                tb_t3.SelectAll();
            }
            else if (!chk_renj())
            {
                MessageBox.Show("این محدوده بارکد با محدودهای قبلی تداخل دارد");
                tb_az.Focus();
                tb_az.SelectAll();
            }
            else if (tb_idtaf.Text.Trim() == "")
            {
                MessageBox.Show("لطفا سر فصل مر تبط را مشخص کنید");
                tb_idtaf.Focus();
            }
            else
            {
                // Reached only when every check above has passed. t1 to t5 are sent as trimmed
                // strings, while idtaf is sent as typed.
                SqlConnection cn = new SqlConnection(mainclass.ConString());
                SqlCommand myCommand = cn.CreateCommand();
                DataSet ds = new DataSet();
                myCommand.CommandType = System.Data.CommandType.StoredProcedure;
                myCommand.CommandText = "bon_sp";
                myCommand.CommandTimeout = 15000;
                try
                {
                    myCommand.Parameters.AddWithValue("@st", 2);
                    myCommand.Parameters.AddWithValue("@t1", tb_t1.Text.Trim());
                    myCommand.Parameters.AddWithValue("@t2", tb_t2.Text.Trim());
                    myCommand.Parameters.AddWithValue("@t3", tb_t3.Text.Trim());
                    myCommand.Parameters.AddWithValue("@t4", tb_t4.Text.Trim());
                    myCommand.Parameters.AddWithValue("@t5", tb_t5.Text.Trim());
                    myCommand.Parameters.AddWithValue("@idtaf", tb_idtaf.Text);
                    // ExecuteNonQuery needs an explicit Open, unlike the adapter Fill calls
                    // elsewhere in this form.
                    cn.Open();
                    myCommand.ExecuteNonQuery();
                }
                catch (SqlException selectException)
                {

                }
                catch
                {
                }
                finally
                {
                    cn.Close();
                }
                // The grid reloads after the insert attempt whether or not the insert succeeded.
                refresh_list();
            }
        }
        //---------------
        bool chk_renj()
        {
            // Starts true and turns false only when the procedure reports an overlap. If the query
            // throws, the message is shown and true is returned.
            bool stut = true;
            SqlConnection cn = new SqlConnection(mainclass.ConString());
            SqlCommand myCommand = cn.CreateCommand();
            DataSet ds = new DataSet();
            myCommand.CommandType = System.Data.CommandType.StoredProcedure;
            myCommand.CommandText = "bon_sp";
            myCommand.CommandTimeout = 15000;
            try
            {
                // The start and end numbers go in through the @t1 and @t2 parameters, not @t4 and
                // @t5 as in the insert.
                myCommand.Parameters.AddWithValue("@st", 4);
                myCommand.Parameters.AddWithValue("@t1", tb_t4.Text);
                myCommand.Parameters.AddWithValue("@t2", tb_t5.Text);

                cn.Open();

                SqlDataAdapter da = new SqlDataAdapter(myCommand);

                da.Fill(ds);
                // Reads the "stut" column of the first returned row. For example, 0 keeps the
                // result true and any other value, such as 2, makes it false.
                if (Convert.ToInt32(ds.Tables[0].Rows[0]["stut"].ToString()) != 0)
                {
                    stut = false;
                }
            }
            catch (SqlException selectException)
            {
                MessageBox.Show(selectException.Message);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                cn.Close();
            }
            return stut;
        }
        //------------------------------------------------
        private void uiButton1_Click(object sender, EventArgs e)
        {
            // A Row below 0 means no grid row is current.
            if (dg_print_bon.Row < 0)
            {
                MessageBox.Show("لطفا ردیف مورد نظر را انتخاب کنید کنید");
                tb_t1.Focus();
            }
            else
            {
                // The id cell of the current row is the only key sent for the delete.
                int id = Convert.ToInt32(dg_print_bon.GetRow().Cells["id"].Value.ToString());

                SqlConnection cn = new SqlConnection(mainclass.ConString());
                SqlCommand myCommand = cn.CreateCommand();
                DataSet ds = new DataSet();
                myCommand.CommandType = System.Data.CommandType.StoredProcedure;
                myCommand.CommandText = "bon_sp";
                myCommand.CommandTimeout = 15000;
                try
                {
                    // @st=3 removes the record with this id, and the grid is reloaded afterwards.
                    myCommand.Parameters.AddWithValue("@st", 3);
                    myCommand.Parameters.AddWithValue("@id", id);
                    cn.Open();
                    myCommand.ExecuteNonQuery();
                }
                catch (SqlException selectException)
                {

                }
                catch
                {
                }
                finally
                {
                    cn.Close();
                }
                refresh_list();
            }

        }

        //-----------------------
        private void printbon_Load(object sender, EventArgs e)
        {
            // The shared form setup runs first. Saved grid settings are loaded before the first
            // refresh, and only when globalvarable.grid_setting is set.
            CYVELIN.myclass.s.frm_load(this);
            if (globalvarable.grid_setting)
            {
                dg_print_bon.LoadComponentSettings();
            }
            refresh_list();

        }

        private void printbon_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Settings are saved before s.frm_close runs, so they capture the form as it is when
            // closing.
            CYVELIN.myclass.s.save_form_setting(this);
            CYVELIN.myclass.s.frm_close(this);
        }

        private void bt_print_Click(object sender, EventArgs e)
        {
            if (dg_print_bon.Row < 0)
            {
                MessageBox.Show("لطفا ابتدا بن مورد نظر را انتخاب کنید");
            }
            else
            {
                // The row's registered range is written into the boxes and also passed as the
                // bounds. Because of this, pressing print always prints the whole range of the
                // selected row.
                int az= Convert.ToInt32(  dg_print_bon.GetRow().Cells["t4"].Value.ToString());
                int ta = Convert.ToInt32(dg_print_bon.GetRow().Cells["t5"].Value.ToString()); 
                tb_az.Text = az.ToString();
                tb_ta.Text = ta.ToString();
                print(az, ta);
            }
        }

        //----------
        void print(int az, int ta)
        {

            // az and ta are the selected row's registered bounds. The box values azz and tt are
            // checked against them below.
            if (tb_az.Text.Trim() == "")
            {
                MessageBox.Show("لطفا عدد شروع را مشخص کنید");
                tb_az.Focus();
            }
            else if (tb_ta.Text.Trim() == "")
            {
                MessageBox.Show("لطفا عدد پایان را مشخص کنید");
                tb_ta.Focus();
            }
            else if (!mainclass.isint(tb_az.Text.Trim()))
            {
                MessageBox.Show("عبارت وارد شده ارزش عددی ندارد");
                tb_az.Focus();
                tb_az.SelectAll();
            }
            else if (!mainclass.isint(tb_ta.Text.Trim()))
            {
                MessageBox.Show("عبارت وارد شده ارزش عددی ندارد");
                tb_ta.Focus();
                tb_ta.SelectAll();
            }
            else
            {
                int azz = Convert.ToInt32(tb_az.Text);
                int tt = Convert.ToInt32(tb_ta.Text);

                // For example, a row registered as 100 to 200 accepts boxes set to 150 and 160,
                // but a start of 90 or 250 shows the message.
                if (azz > ta || azz < az)
                {
                    MessageBox.Show("عدد شروع در رنج بارکدهای ثبت شده نیست");
                    tb_az.Focus();
                    tb_az.SelectAll();

                }
                if (tt > ta || tt < az)
                {
                    MessageBox.Show("عدد پایان در رنج بارکدهای ثبت شده نیست");
                    tb_ta.Focus();
                    tb_ta.SelectAll();
                }

                try
                {

                    
                    // Checked before any data is built. A missing report_bon.mrt ends the print
                    // with a message.
                    if (objstimal.isReportExists("report_bon.mrt") == false)
                    {
                        MessageBox.Show("در مسیر موجود نیست report_bon.mrt فایل\n!!!!توقف عملیات چاپ", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }
                    string Path = main.getStimulReportsPath() + "report_bon.mrt";                    
                    Stimulsoft.Report.StiReport rpt = new Stimulsoft.Report.StiReport();

                    DataSet ds = new DataSet();
                    // The report is fed a table named "Table" with text columns t1 to t5.
                    DataTable tb = ds.Tables.Add("Table");
                    tb.Columns.Add("t1");
                    tb.Columns.Add("t2");
                    tb.Columns.Add("t3");
                    tb.Columns.Add("t4");
                    tb.Columns.Add("t5");
                    // Builds one row per number, both ends included. For example, 150 to 160 gives
                    // 11 rows; t4 holds each number and the other columns repeat the current grid
                    // row. If the start is above the end, no rows are added.
                    for (int i = azz; i <= tt; i++)
                    {
                        DataRow dr = tb.Rows.Add();
                        dr["t1"] = dg_print_bon.GetRow().Cells["t1"].Value.ToString();
                        dr["t2"] = dg_print_bon.GetRow().Cells["t2"].Value.ToString(); 
                        dr["t3"] = dg_print_bon.GetRow().Cells["t3"].Value.ToString();
                        dr["t4"] = i.ToString(); 
                        dr["t5"] = dg_print_bon.GetRow().Cells["t5"].Value.ToString();  
                    }
                    // The report is loaded, compiled, given its data and rendered, in that order,
                    // before it is shown or printed.
                    rpt.Load(Path);

                    rpt.Compile();
                    rpt.RegData(ds);
                    rpt.Render();
                    if (shiftstate == 1)
                    {
                        shiftstate = 0;
                        frm_PrintDialog fr = new frm_PrintDialog(rpt);
                        s.showf(fr);

                    }
                    else
                    {
                        // Direct printing happens only when printer_Option.IPC() returns a
                        // positive value, and the printer dialog is turned off for it.
                        if (printer_Option.IPC() > 0)
                        {
                            rpt.PrinterSettings.ShowDialog = false;
                            rpt.Print();
                        }

                    }

                }
                catch (Exception ex)
                {
                    // Any failure from loading through printing lands here. It shows one message
                    // and logs the form name and the message text through
                    // run_sp.set_exception_log.
                    MessageBox.Show(" پرينتر و يا تنظيمات مربوط به آن را بررسي نماييد", "صبا",
                    MessageBoxButtons.OK, MessageBoxIcon.Stop,
                    MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "no_sp,Btn_ListPrint_Click()", extention.setlenformsg(ex.Message), "");
                    return;

                }
            }
        }

        private void printbon_KeyDown(object sender, KeyEventArgs e)
        {
            // Only the Shift key sets the flag, and this handler never clears it.
            if (e.KeyCode == Keys.ShiftKey)
            {
                shiftstate = 1;
            }
        }

        /// <summary>
        /// Keeps the range boxes in step with the current row. When no row is current, nothing is
        /// changed.
        /// </summary>
        private void dg_print_bon_SelectionChanged(object sender, EventArgs e)
        {
            if (dg_print_bon.Row < 0)
            {
            }
            else
            {
                tb_az.Text = dg_print_bon.GetRow().Cells["t4"].Value.ToString();
                tb_ta.Text = dg_print_bon.GetRow().Cells["t5"].Value.ToString();
            }
        }

        //---------------

        private void editBox1_ButtonClick(object sender, EventArgs e)
        {
            // The search dialog is modal, and it returns its result through its Tag after it
            // closes.
            CYVELIN.search ts = new search(10, 0);
            ts.Owner = this;
            ts.StartPosition = FormStartPosition.CenterParent;

            ts.ShowDialog();

            string selected = ts.Tag.ToString();
            // The value "enything" means nothing was chosen, so both boxes keep their current
            // values.
            if (selected == "enything")
            {
            }
            else
            {
                tb_idtaf.Text = selected.ToString();
                // The display name comes from the "nam" column of tafseal, looked up by the id
                // that was chosen.
                tb_nam.Text = CYVELIN.mainclass.DLookup("nam", "tafseal", "id=" + selected.ToString());

            }

        }

        //---------------
        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on an explicit Dispose, not when the
            // finalizer runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. It wires uiButton1 to the delete handler, bt_sabt to the insert,
        /// bt_print to printing, tb_idtaf's button to the search dialog, and the grid's
        /// SelectionChanged to the range boxes.
        /// </summary>
        private void InitializeComponent()
        {
            Janus.Windows.GridEX.GridEXLayout dg_print_bon_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(printbon));
            this.uiButton1 = new Janus.Windows.EditControls.UIButton();
            this.bt_exit = new Janus.Windows.EditControls.UIButton();
            this.bt_print = new Janus.Windows.EditControls.UIButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label9 = new System.Windows.Forms.Label();
            this.tb_nam = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label8 = new System.Windows.Forms.Label();
            this.tb_idtaf = new Janus.Windows.GridEX.EditControls.EditBox();
            this.tb_t5 = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label6 = new System.Windows.Forms.Label();
            this.tb_t4 = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label5 = new System.Windows.Forms.Label();
            this.tb_t3 = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label4 = new System.Windows.Forms.Label();
            this.tb_t2 = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tb_t1 = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label1 = new System.Windows.Forms.Label();
            this.bt_sabt = new Janus.Windows.EditControls.UIButton();
            this.dg_print_bon = new Janus.Windows.GridEX.GridEX();
            this.tb_az = new Janus.Windows.GridEX.EditControls.EditBox();
            this.tb_ta = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_print_bon)).BeginInit();
            this.SuspendLayout();
            // 
            // uiButton1
            // 
            this.uiButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton1.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.uiButton1.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.uiButton1.Location = new System.Drawing.Point(641, 495);
            this.uiButton1.Name = "uiButton1";
            this.uiButton1.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.uiButton1.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.uiButton1.ShowFocusRectangle = false;
            this.uiButton1.Size = new System.Drawing.Size(60, 60);
            this.uiButton1.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.uiButton1.TabIndex = 18;
            this.uiButton1.Tag = "de.di";
            this.uiButton1.Text = "حذف";
            this.uiButton1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // bt_exit
            // 
            this.bt_exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_exit.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_exit.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt_exit.Location = new System.Drawing.Point(707, 495);
            this.bt_exit.Name = "bt_exit";
            this.bt_exit.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_exit.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_exit.ShowFocusRectangle = false;
            this.bt_exit.Size = new System.Drawing.Size(60, 60);
            this.bt_exit.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_exit.TabIndex = 17;
            this.bt_exit.Tag = "ex";
            this.bt_exit.Text = "خروج";
            this.bt_exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_exit.Click += new System.EventHandler(this.bt_exit_Click);
            // 
            // bt_print
            // 
            this.bt_print.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_print.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt_print.Location = new System.Drawing.Point(27, 420);
            this.bt_print.Name = "bt_print";
            this.bt_print.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_print.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_print.ShowFocusRectangle = false;
            this.bt_print.Size = new System.Drawing.Size(60, 60);
            this.bt_print.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_print.TabIndex = 16;
            this.bt_print.Tag = "pr";
            this.bt_print.Text = "چاپ";
            this.bt_print.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_print.Click += new System.EventHandler(this.bt_print_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.tb_nam);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.tb_idtaf);
            this.groupBox1.Controls.Add(this.tb_t5);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.tb_t4);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.tb_t3);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.tb_t2);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.tb_t1);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.bt_sabt);
            this.groupBox1.ForeColor = System.Drawing.Color.Navy;
            this.groupBox1.Location = new System.Drawing.Point(12, 24);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(755, 230);
            this.groupBox1.TabIndex = 16;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "تعریف عنوان جدید";
            // 
            // label9
            // 
            this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(388, 189);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(86, 14);
            this.label9.TabIndex = 19;
            this.label9.Text = "نام تفضیل مرتبط";
            // 
            // tb_nam
            // 
            this.tb_nam.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_nam.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_nam.ButtonFont = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tb_nam.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.tb_nam.Location = new System.Drawing.Point(186, 185);
            this.tb_nam.MaxLength = 9;
            this.tb_nam.Name = "tb_nam";
            this.tb_nam.ReadOnly = true;
            this.tb_nam.Size = new System.Drawing.Size(174, 22);
            this.tb_nam.TabIndex = 18;
            this.tb_nam.Tag = "label3,in";
            this.tb_nam.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this.tb_nam.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(388, 154);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(85, 14);
            this.label8.TabIndex = 17;
            this.label8.Text = "کد تفضیل مرتبط";
            // 
            // tb_idtaf
            // 
            this.tb_idtaf.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_idtaf.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_idtaf.ButtonFont = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tb_idtaf.ButtonStyle = Janus.Windows.GridEX.EditControls.EditButtonStyle.Ellipsis;
            this.tb_idtaf.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.tb_idtaf.Location = new System.Drawing.Point(186, 150);
            this.tb_idtaf.MaxLength = 9;
            this.tb_idtaf.Name = "tb_idtaf";
            this.tb_idtaf.ReadOnly = true;
            this.tb_idtaf.Size = new System.Drawing.Size(174, 22);
            this.tb_idtaf.TabIndex = 16;
            this.tb_idtaf.Tag = "label3,in";
            this.tb_idtaf.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this.tb_idtaf.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.tb_idtaf.ButtonClick += new System.EventHandler(this.editBox1_ButtonClick);
            // 
            // tb_t5
            // 
            this.tb_t5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_t5.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_t5.ButtonFont = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tb_t5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.tb_t5.Location = new System.Drawing.Point(493, 185);
            this.tb_t5.MaxLength = 9;
            this.tb_t5.Name = "tb_t5";
            this.tb_t5.Size = new System.Drawing.Size(174, 22);
            this.tb_t5.TabIndex = 4;
            this.tb_t5.Tag = "label3,in";
            this.tb_t5.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this.tb_t5.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(690, 189);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(55, 14);
            this.label6.TabIndex = 15;
            this.label6.Text = "تا شماره:";
            // 
            // tb_t4
            // 
            this.tb_t4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_t4.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_t4.ButtonFont = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tb_t4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.tb_t4.Location = new System.Drawing.Point(493, 150);
            this.tb_t4.MaxLength = 9;
            this.tb_t4.Name = "tb_t4";
            this.tb_t4.Size = new System.Drawing.Size(174, 22);
            this.tb_t4.TabIndex = 3;
            this.tb_t4.Tag = "label3,in";
            this.tb_t4.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this.tb_t4.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(690, 154);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(55, 14);
            this.label5.TabIndex = 13;
            this.label5.Text = "از شماره:";
            // 
            // tb_t3
            // 
            this.tb_t3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_t3.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_t3.ButtonFont = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tb_t3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.tb_t3.Location = new System.Drawing.Point(493, 114);
            this.tb_t3.MaxLength = 150;
            this.tb_t3.Name = "tb_t3";
            this.tb_t3.Size = new System.Drawing.Size(174, 22);
            this.tb_t3.TabIndex = 2;
            this.tb_t3.Tag = "label3,in";
            this.tb_t3.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this.tb_t3.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(713, 119);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(32, 14);
            this.label4.TabIndex = 11;
            this.label4.Text = "مبلغ:";
            // 
            // tb_t2
            // 
            this.tb_t2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_t2.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_t2.ButtonFont = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tb_t2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.tb_t2.Location = new System.Drawing.Point(106, 79);
            this.tb_t2.MaxLength = 150;
            this.tb_t2.Name = "tb_t2";
            this.tb_t2.Size = new System.Drawing.Size(561, 22);
            this.tb_t2.TabIndex = 1;
            this.tb_t2.Tag = "label3,in";
            this.tb_t2.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this.tb_t2.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(688, 84);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(57, 14);
            this.label2.TabIndex = 9;
            this.label2.Text = "شرح دوم:";
            // 
            // tb_t1
            // 
            this.tb_t1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_t1.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_t1.ButtonFont = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tb_t1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.tb_t1.Location = new System.Drawing.Point(106, 44);
            this.tb_t1.MaxLength = 150;
            this.tb_t1.Name = "tb_t1";
            this.tb_t1.Size = new System.Drawing.Size(561, 22);
            this.tb_t1.TabIndex = 0;
            this.tb_t1.Tag = "label3,in";
            this.tb_t1.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this.tb_t1.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(690, 44);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(55, 14);
            this.label1.TabIndex = 7;
            this.label1.Text = "شرح اول:";
            // 
            // bt_sabt
            // 
            this.bt_sabt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_sabt.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_sabt.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt_sabt.Location = new System.Drawing.Point(15, 146);
            this.bt_sabt.Name = "bt_sabt";
            this.bt_sabt.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_sabt.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_sabt.ShowFocusRectangle = false;
            this.bt_sabt.Size = new System.Drawing.Size(60, 60);
            this.bt_sabt.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_sabt.TabIndex = 5;
            this.bt_sabt.Tag = "sa";
            this.bt_sabt.Text = "ثبت";
            this.bt_sabt.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_sabt.Click += new System.EventHandler(this.bt_sabt_Click);
            // 
            // dg_print_bon
            // 
            this.dg_print_bon.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_print_bon.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_print_bon.AutomaticSort = false;
            this.dg_print_bon.BlendColor = System.Drawing.Color.RosyBrown;
            dg_print_bon_DesignTimeLayout.LayoutString = resources.GetString("dg_print_bon_DesignTimeLayout.LayoutString");
            this.dg_print_bon.DesignTimeLayout = dg_print_bon_DesignTimeLayout;
            this.dg_print_bon.EditorsControlStyle.ButtonAppearance = Janus.Windows.GridEX.ButtonAppearance.Regular;
            this.dg_print_bon.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextCell;
            this.dg_print_bon.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_print_bon.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_print_bon.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_print_bon.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_print_bon.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dg_print_bon.GridLineColor = System.Drawing.Color.RosyBrown;
            this.dg_print_bon.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_print_bon.GroupByBoxInfoFormatStyle.ForeColor = System.Drawing.Color.Black;
            this.dg_print_bon.GroupByBoxVisible = false;
            this.dg_print_bon.Location = new System.Drawing.Point(118, 261);
            this.dg_print_bon.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dg_print_bon.Name = "dg_print_bon";
            this.dg_print_bon.RecordNavigator = true;
            this.dg_print_bon.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_print_bon.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_print_bon.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_print_bon.SelectedInactiveFormatStyle.ForeColor = System.Drawing.Color.DarkRed;
            this.dg_print_bon.Size = new System.Drawing.Size(649, 227);
            this.dg_print_bon.TabIndex = 6;
            this.dg_print_bon.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlToControl;
            this.dg_print_bon.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_print_bon.SelectionChanged += new System.EventHandler(this.dg_print_bon_SelectionChanged);
            // 
            // tb_az
            // 
            this.tb_az.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_az.ButtonFont = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tb_az.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.tb_az.Location = new System.Drawing.Point(27, 278);
            this.tb_az.MaxLength = 12;
            this.tb_az.Name = "tb_az";
            this.tb_az.Size = new System.Drawing.Size(60, 22);
            this.tb_az.TabIndex = 16;
            this.tb_az.Tag = "label3,in";
            this.tb_az.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this.tb_az.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // tb_ta
            // 
            this.tb_ta.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_ta.ButtonFont = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tb_ta.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.tb_ta.Location = new System.Drawing.Point(27, 325);
            this.tb_ta.MaxLength = 12;
            this.tb_ta.Name = "tb_ta";
            this.tb_ta.Size = new System.Drawing.Size(60, 22);
            this.tb_ta.TabIndex = 19;
            this.tb_ta.Tag = "label3,in";
            this.tb_ta.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this.tb_ta.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(93, 282);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(18, 14);
            this.label3.TabIndex = 16;
            this.label3.Text = "از:";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(93, 329);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(18, 14);
            this.label7.TabIndex = 20;
            this.label7.Text = "تا:";
            // 
            // printbon
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 562);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.tb_ta);
            this.Controls.Add(this.tb_az);
            this.Controls.Add(this.uiButton1);
            this.Controls.Add(this.bt_exit);
            this.Controls.Add(this.bt_print);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.dg_print_bon);
            this.Name = "printbon";
            this.Text = "چاپ بن";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.printbon_FormClosing);
            this.Load += new System.EventHandler(this.printbon_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.printbon_KeyDown);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_print_bon)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
