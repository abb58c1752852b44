/*
 * Lists the records that the stored procedure agpay_sp returns for a date range. It shows them in
 * a Janus grid and can print them through a Stimulsoft report. The user types dates into
 * tb_az_date and tb_ta_date. When focus leaves a box, its text is checked with main.machdate and
 * main.isdatep, and the output of mainclass.ToSmalMiladiDate goes into the hidden boxes t1 and t2.
 * The query reads only t1 and t2, so they must be set before fill_dg_agpay runs. Load sets both
 * boxes to today and queries once. After that, only a valid end date on leaving tb_ta_date runs
 * the query again.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace CYVELIN
{
    public class frmRe_agpay : orginal1 
    {
        private Janus.Windows.EditControls.UIGroupBox panel2;
        private Janus.Windows.GridEX.GridEX dg_agpay;
        private Janus.Windows.EditControls.UIButton bt_khorooj;
        private Janus.Windows.EditControls.UIButton bt_baygani;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox1;
        private System.Windows.Forms.TextBox tb_az_date;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox tb_ta_date;
        private System.Windows.Forms.TextBox t1;
        private System.Windows.Forms.TextBox t2;
        private Janus.Windows.EditControls.UIButton btn_help;
        //-----------------------
        SqlConnection conn = new SqlConnection(mainclass.ConString());
        /// <summary>
        /// bt_baygani_KeyDown sets this when Shift is down. The next print reads it and clears it,
        /// so only that one print opens the preview dialog.
        /// </summary>
        bool shiftstate = false;
        System.ComponentModel.IContainer components = null;
        public frmRe_agpay()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The start box is validated before the end box. The visible boxes are only checked here,
        /// never converted, so the query uses whatever t1 and t2 already hold. An empty start box
        /// clears t1 and leaves the grid as it is.
        /// </summary>
        private void fill_dg_agpay()
        {
            

            if (string.IsNullOrEmpty(tb_az_date.Text.Trim()))
            {
                MessageBox.Show("لطفا تاریخ شروع را وارد کنید", "نرم افزار حسابداري صبا",
                    MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_az_date.Focus();
                t1.Text = "";
            }
            else
            {
                // st is used only for validation. t1 is not rewritten here.
                string st = main.machdate(tb_az_date.Text);

                if (!main.isdatep(st))
                {
                    // Clears the grid so rows from an earlier range are not shown next to an
                    // invalid start date.
                    dg_agpay.DataSource = null;
                    MessageBox.Show("اين تاريخ معتبر نيست", "نرم افزار حسابداري صبا",
                        MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_az_date.Focus();
                    tb_az_date.SelectAll();
                    t1.Text = "";
                }
                else
                {
                    st = main.machdate(tb_ta_date.Text);

                    if (!main.isdatep(st))
                    {
                        MessageBox.Show("اين تاريخ معتبر نيست", "نرم افزار حسابداري صبا",
                            MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        t2.Text = "";
                    }

                    else
                    {

                        DataTable t = new DataTable();
                        try
                        {
                            conn.Open();
                            SqlCommand cmd = conn.CreateCommand();
                            cmd.CommandType = CommandType.StoredProcedure;
                            cmd.CommandText = "agpay_sp";
                            // @st is always passed as 1.
                            cmd.Parameters.AddWithValue("@st", 1);
                            // If t1 or t2 is empty or cannot be parsed, Convert.ToDateTime throws
                            // a FormatException. That goes to the general catch: it is logged, no
                            // message is shown, and the grid keeps its old data.
                            cmd.Parameters.AddWithValue("@date1",Convert.ToDateTime(t1.Text));
                            cmd.Parameters.AddWithValue("@date2",Convert.ToDateTime(t2.Text));
                           
                            SqlDataAdapter Adabter = new SqlDataAdapter(cmd);
                            t.Clear();
                            Adabter.Fill(t);
                            // Each call binds a new table, which replaces the previous rows in the
                            // grid.
                            dg_agpay.DataSource = t;
                            

                        }
                        catch (SqlException se)
                        {
                            MessageBox.Show(extention.setlenformsg(se.Message), "نرم افزار حسابداري صبا",
                                   MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                            // A SQL error is shown and then logged with the procedure name and the
                            // flag "1". The return still runs the finally block, so the connection
                            // is closed.
                            run_sp.set_exception_log(Name, "agpay_sp", extention.setlenformsg(se.Message), "1");

                            return;
                        }
                        catch (Exception ek)
                        {
                            run_sp.set_exception_log(Name, "fill_dg_agpay()",  extention.setlenformsg(ek.Message),"");

                        }
                        finally
                        {
                            conn.Close();
                        }
                    }

                }

            }
        }

        /// <summary>
        /// The order matters. Both boxes and t1 and t2 are filled before fill_dg_agpay, because the
        /// query reads t1 and t2. KeyPreview lets the form's KeyDown see Escape even when a child
        /// control has focus.
        /// </summary>
        private void ag_Load(object sender, EventArgs e)
        {
            rpti.userset();

            if (globalvarable.grid_setting)
            {
                // Saved grid settings are restored only when the global grid_setting flag is true.
                dg_agpay.LoadComponentSettings();
            }

            tb_az_date.Text = mainclass.ShamsiDateNow();
            tb_ta_date.Text = mainclass.ShamsiDateNow();
            t1.Text = mainclass.ToSmalMiladiDate(tb_az_date.Text);
            t2.Text = mainclass.ToSmalMiladiDate(tb_ta_date.Text);

            CYVELIN.myclass.s.frm_load(this);
            KeyPreview = true;
            fill_dg_agpay();

        }
        private void ag_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape closes the form from any control, because KeyPreview is turned on in ag_Load.
            if (e.KeyCode == Keys.Escape) Close();
        }

        private void bt_khorooj_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void ag_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Runs after form4_FormClosing has saved the form settings.
            CYVELIN.myclass.s.frm_close(this);
        }

        /// <summary>
        /// Reads the title row, loads agpaylist.mrt, applies printer options, and compiles. It then
        /// sets variables, registers the grid data, and renders. Finally it either opens a preview
        /// or prints directly.
        /// </summary>
        private void bt_baygani_Click(object sender, EventArgs e)
        {

            try
            {
                RptClass rp = new RptClass();
                DataTable t_title = rp.Get_title();
                string title1 = "";
                string title2 = "";

                // If the title table has no rows, both titles stay as empty strings.
                if (t_title.Rows.Count > 0)
                {
                    title1 = t_title.Rows[0]["title1"].ToString();
                    title2 = t_title.Rows[0]["title2"].ToString();
                }

                // Stops before any report object is created when the template file is missing.
                if (!objstimal.isReportExists("agpaylist.mrt"))
                {
                    MessageBox.Show("در مسیر موجود نیست agpaylist.mrt فایل\n!!!!توقف عملیات چاپ", "نرم افزار حسابداري صبا",
                        MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }

                string fileName = main.getStimulReportsPath() + "agpaylist.mrt";


                Stimulsoft.Report.StiReport stiReport = new Stimulsoft.Report.StiReport();
                stiReport.Load(fileName);


                printer_Option.Set_Stimuls_printer_Option1(stiReport);
                // The variables below are set after Compile, so they go onto the compiled report.
                stiReport.Compile();

                #region Variables
                stiReport["p_title1_var"] = title1;
                stiReport["p_title2_var"] = title2;
                // dat1 and dat2 take the visible date text. For example, with today as both start
                // and end, the report header shows the same text for each.
                stiReport["dat1"] = mainclass.Nz(tb_az_date.Text.Trim(), "");
                stiReport["dat2"] = mainclass.Nz(tb_ta_date.Text.Trim(), "");
                #endregion

                #region RegData
                // The report data comes from the grid through main.get_data_with_sort, not from a
                // new query. The printout therefore matches the rows loaded most recently.
                stiReport.RegData(main.get_data_with_sort(dg_agpay));
                #endregion

                stiReport.Render(false);

                if (shiftstate)
                {
                    // The flag is cleared before the dialog opens, so the next click prints
                    // normally unless Shift is pressed again.
                    shiftstate = false;
                    frm_PrintDialog pd = new frm_PrintDialog(stiReport);
                    CYVELIN.myclass.s.showf(pd);
                }
                else
                {
                    // A direct print happens only when printer_Option.IPC() returns a value above
                    // zero. Otherwise the rendered report is neither shown nor printed.
                    if (printer_Option.IPC() > 0)
                    {
                        stiReport.PrinterSettings.ShowDialog = false;
                        stiReport.Print();
                    }
                }

            }
            catch (Exception ex)
            {
                // Any failure in this method, including loading or rendering the template, ends
                // here with the same printer message and a log entry.
                MessageBox.Show(" پرينتر و يا تنظيمات مربوط به آن را بررسي نماييد", "صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(Name, "no_sp,bt_chap_Click()", extention.setlenformsg(ex.Message), "");
            }
        }

        private void form4_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs before ag_FormClosed, so settings are saved before frm_close is called.
            CYVELIN.myclass.s.save_form_setting(this);
        }

        private void dg_forusheaghsati_FormattingRow(object sender, Janus.Windows.GridEX.RowLoadEventArgs e)
        {

        }

        private void dg_Ghestbandi_MouseClick(object sender, MouseEventArgs e)
        {
            // A right click opens the grid settings window without blocking the form.
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting f = new frmgridxsetting(dg_agpay);
                f.Show();

            }
        }

        private void dg_Ghestbandi_KeyDown(object sender, KeyEventArgs e)
        {
            // Pause removes every sort from the grid. The print then takes rows in whatever order
            // get_data_with_sort gives once no sort is set.
            if (e.KeyCode == Keys.Pause)
                CYVELIN.myclass.s.remove_gridex_sorts(dg_agpay);
        }

        private void bt_baygani_KeyDown(object sender, KeyEventArgs e)
        {
            // Any key pressed with Shift held sets the flag. It stays set until the next print,
            // even if Shift is released.
            if (e.Shift) shiftstate = true;
        }

        private void tb_az_date_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // SuppressKeyPress stops the Return key from reaching the box, and the sent Tab
                // moves focus. Leaving the box then runs its validation in the Leave handler.
                e.SuppressKeyPress = true;
                SendKeys.Send("{tab}");
            }
        }

        private void tb_ta_date_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{tab}");
            }
        }

        /// <summary>
        /// Validates the start date and stores its converted form in t1. It does not query; only
        /// leaving the end box does. An empty box clears both the grid and t1.
        /// </summary>
        private void tb_az_date_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);

            if (string.IsNullOrEmpty(tb_az_date.Text.Trim()))
            {
                dg_agpay.DataSource = null;
                t1.Text = "";
            }
            else
            {
                string st = main.machdate(tb_az_date.Text);

                if (!main.isdatep(st))
                {
                    dg_agpay.DataSource = null;
                    MessageBox.Show("اين تاريخ معتبر نيست", "نرم افزار حسابداري صبا",
                        MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    t1.Text = "";
                }
                else
                {
                    t1.Text = mainclass.ToSmalMiladiDate(st);
                    // The box is rewritten with the form returned by machdate, so the user sees
                    // the same text that was validated.
                    tb_az_date.Text = st;
                    myclass.s.tb_lw(tb_az_date);

                }

            }

        }

        /// <summary>
        /// An empty end box puts today's converted date into t2 but leaves the box empty and does
        /// not query. A valid date updates t2 first and then queries, so the query uses the new end
        /// date.
        /// </summary>
        private void tb_ta_date_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);

            if (string.IsNullOrEmpty(tb_ta_date.Text.Trim()))
            {
                t2.Text = mainclass.ToSmalMiladiDate(mainclass.ShamsiDateNow());
            }
            else
            {
                string st = main.machdate(tb_ta_date.Text);

                if (!main.isdatep(st))
                {
                    MessageBox.Show("اين تاريخ معتبر نيست", "نرم افزار حسابداري صبا",
                        MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    t2.Text = "";
                }
                else
                {
                    t2.Text = mainclass.ToSmalMiladiDate(st);
                    tb_ta_date.Text = st;
                    // fill_dg_agpay checks the start box again here, so an invalid start still
                    // stops the query.
                    fill_dg_agpay();
                    myclass.s.tb_lw(tb_ta_date);
                }

            }

        }

        private void t2_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void t1_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        /// <summary>
        /// The Enter and Leave handlers for all four text boxes pass the sender to the shared
        /// helpers myclass.s.enter and myclass.s.leave.
        /// </summary>
        private void tb_az_date_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void tb_ta_date_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void t2_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void t1_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }

        private void frmRe_agpay_Resize(object sender, EventArgs e)
        {
            ResumeLayout();
        }

        protected override void Dispose(bool disposing)
        {

            // components is created only by the designer pattern. Here it stays null, so only the
            // base class disposes anything.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// Builds the controls and wires their events. The grid layout is read from a resource
        /// string. Both date boxes are limited to 10 characters, and t1 and t2 are hidden, so they
        /// only carry values between the handlers and the query.
        /// </summary>
        private void InitializeComponent()
        {
            Janus.Windows.GridEX.GridEXLayout dg_agpay_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRe_agpay));
            this.panel2 = new Janus.Windows.EditControls.UIGroupBox();
            this.dg_agpay = new Janus.Windows.GridEX.GridEX();
            this.bt_khorooj = new Janus.Windows.EditControls.UIButton();
            this.bt_baygani = new Janus.Windows.EditControls.UIButton();
            this.uiGroupBox1 = new Janus.Windows.EditControls.UIGroupBox();
            this.tb_az_date = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.tb_ta_date = new System.Windows.Forms.TextBox();
            this.t1 = new System.Windows.Forms.TextBox();
            this.t2 = new System.Windows.Forms.TextBox();
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_agpay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.Controls.Add(this.dg_agpay);
            this.panel2.Location = new System.Drawing.Point(2, 47);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(786, 445);
            this.panel2.TabIndex = 1;
            // 
            // dg_agpay
            // 
            this.dg_agpay.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_agpay.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            dg_agpay_DesignTimeLayout.LayoutString = resources.GetString("dg_agpay_DesignTimeLayout.LayoutString");
            this.dg_agpay.DesignTimeLayout = dg_agpay_DesignTimeLayout;
            this.dg_agpay.FocusCellDisplayMode = Janus.Windows.GridEX.FocusCellDisplayMode.None;
            this.dg_agpay.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dg_agpay.GroupByBoxVisible = false;
            this.dg_agpay.Location = new System.Drawing.Point(0, 0);
            this.dg_agpay.Name = "dg_agpay";
            this.dg_agpay.RecordNavigator = true;
            this.dg_agpay.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_agpay.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_agpay.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_agpay.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_agpay.SelectedInactiveFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_agpay.SelectedInactiveFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Horizontal;
            this.dg_agpay.SelectedInactiveFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_agpay.Size = new System.Drawing.Size(786, 445);
            this.dg_agpay.TabIndex = 0;
            this.dg_agpay.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ColumnNavigation;
            this.dg_agpay.TotalRow = Janus.Windows.GridEX.InheritableBoolean.True;
            this.dg_agpay.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.dg_agpay.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_agpay.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_Ghestbandi_KeyDown);
            this.dg_agpay.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_Ghestbandi_MouseClick);
            // 
            // bt_khorooj
            // 
            this.bt_khorooj.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_khorooj.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.bt_khorooj.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_khorooj.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.bt_khorooj.Location = new System.Drawing.Point(662, 498);
            this.bt_khorooj.Name = "bt_khorooj";
            this.bt_khorooj.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_khorooj.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_khorooj.Size = new System.Drawing.Size(60, 60);
            this.bt_khorooj.TabIndex = 2;
            this.bt_khorooj.Tag = "ex";
            this.bt_khorooj.Text = "خروج";
            this.bt_khorooj.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_khorooj.Click += new System.EventHandler(this.bt_khorooj_Click);
            // 
            // bt_baygani
            // 
            this.bt_baygani.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_baygani.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.bt_baygani.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_baygani.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.bt_baygani.Location = new System.Drawing.Point(722, 498);
            this.bt_baygani.Name = "bt_baygani";
            this.bt_baygani.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_baygani.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_baygani.Size = new System.Drawing.Size(60, 60);
            this.bt_baygani.TabIndex = 1;
            this.bt_baygani.Tag = "pr";
            this.bt_baygani.Text = "چاپ";
            this.bt_baygani.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_baygani.Click += new System.EventHandler(this.bt_baygani_Click);
            this.bt_baygani.KeyDown += new System.Windows.Forms.KeyEventHandler(this.bt_baygani_KeyDown);
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uiGroupBox1.BackColor = System.Drawing.Color.Transparent;
            this.uiGroupBox1.BorderColor = System.Drawing.Color.Black;
            this.uiGroupBox1.Controls.Add(this.tb_az_date);
            this.uiGroupBox1.Controls.Add(this.label3);
            this.uiGroupBox1.Controls.Add(this.label4);
            this.uiGroupBox1.Controls.Add(this.tb_ta_date);
            this.uiGroupBox1.Location = new System.Drawing.Point(2, -6);
            this.uiGroupBox1.Name = "uiGroupBox1";
            this.uiGroupBox1.Size = new System.Drawing.Size(786, 47);
            this.uiGroupBox1.TabIndex = 0;
            this.uiGroupBox1.VisualStyle = Janus.Windows.UI.Dock.PanelVisualStyle.Office2003;
            // 
            // tb_az_date
            // 
            this.tb_az_date.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_az_date.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_az_date.Location = new System.Drawing.Point(640, 16);
            this.tb_az_date.MaxLength = 10;
            this.tb_az_date.Name = "tb_az_date";
            this.tb_az_date.Size = new System.Drawing.Size(74, 22);
            this.tb_az_date.TabIndex = 0;
            this.tb_az_date.Tag = "label4,se";
            this.tb_az_date.Enter += new System.EventHandler(this.tb_az_date_Enter);
            this.tb_az_date.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_az_date_KeyDown);
            this.tb_az_date.Leave += new System.EventHandler(this.tb_az_date_Leave);
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label3.Location = new System.Drawing.Point(584, 20);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(44, 14);
            this.label3.TabIndex = 37;
            this.label3.Text = "تا تاريخ:";
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label4.Location = new System.Drawing.Point(717, 19);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(48, 14);
            this.label4.TabIndex = 36;
            this.label4.Text = " از تاريخ:";
            // 
            // tb_ta_date
            // 
            this.tb_ta_date.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_ta_date.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_ta_date.Location = new System.Drawing.Point(508, 16);
            this.tb_ta_date.MaxLength = 10;
            this.tb_ta_date.Name = "tb_ta_date";
            this.tb_ta_date.Size = new System.Drawing.Size(74, 22);
            this.tb_ta_date.TabIndex = 1;
            this.tb_ta_date.Tag = "label3,se";
            this.tb_ta_date.Enter += new System.EventHandler(this.tb_ta_date_Enter);
            this.tb_ta_date.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_ta_date_KeyDown);
            this.tb_ta_date.Leave += new System.EventHandler(this.tb_ta_date_Leave);
            // 
            // t1
            // 
            this.t1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.t1.Location = new System.Drawing.Point(130, 530);
            this.t1.Name = "t1";
            this.t1.Size = new System.Drawing.Size(27, 22);
            this.t1.TabIndex = 27;
            this.t1.Visible = false;
            this.t1.Enter += new System.EventHandler(this.t1_Enter);
            this.t1.Leave += new System.EventHandler(this.t1_Leave);
            // 
            // t2
            // 
            this.t2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.t2.Location = new System.Drawing.Point(165, 530);
            this.t2.Name = "t2";
            this.t2.Size = new System.Drawing.Size(35, 22);
            this.t2.TabIndex = 26;
            this.t2.Visible = false;
            this.t2.Enter += new System.EventHandler(this.t2_Enter);
            this.t2.Leave += new System.EventHandler(this.t2_Leave);
            // 
            // btn_help
            // 
            this.btn_help.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_help.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_help.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.btn_help.Location = new System.Drawing.Point(2, 498);
            this.btn_help.Name = "btn_help";
            this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_help.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_help.ShowFocusRectangle = false;
            this.btn_help.Size = new System.Drawing.Size(60, 60);
            this.btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_help.TabIndex = 3;
            this.btn_help.Tag = "help";
            this.btn_help.Text = "راهنما";
            this.btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
            // 
            // frmRe_agpay
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(790, 564);
            this.Controls.Add(this.btn_help);
            this.Controls.Add(this.t1);
            this.Controls.Add(this.t2);
            this.Controls.Add(this.uiGroupBox1);
            this.Controls.Add(this.bt_khorooj);
            this.Controls.Add(this.bt_baygani);
            this.Controls.Add(this.panel2);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Name = "frmRe_agpay";
            this.Text = "لیست اقساط دریافتی بین دو تاریخ مشخص";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.form4_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ag_FormClosed);
            this.Load += new System.EventHandler(this.ag_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ag_KeyDown);
            this.Resize += new System.EventHandler(this.frmRe_agpay_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg_agpay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
