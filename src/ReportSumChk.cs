/*
 * A report window that takes a start and end date, checks them, runs the "ReportSumChk" stored
 * procedure over that range and shows the first returned table in a Janus grid. On load both date
 * boxes get today's date from mainclass.ShamsiDateNow and the query runs at once, so the grid is
 * filled before the user does anything. Printing reads heading titles, writes them and the two
 * dates into named text components of a Stimulsoft template, binds the grid's sorted rows, then
 * prints directly or opens a print dialog depending on the shiftstate flag. Excel export, grid
 * settings, help and form open, close and settings handling are passed to shared helpers.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
namespace CYVELIN
{
    /// <summary>
    /// Holds the logic for 'ReportSumChk' window.
    /// </summary>
    public class ReportSumChk : Form
    {
        private Janus.Windows.EditControls.UIGroupBox panel1;
        private System.Windows.Forms.TextBox txt_TaDate;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txt_AzDate;
        private System.Windows.Forms.Label label1;
        private Janus.Windows.EditControls.UIButton bt_RunQuery;
        private Janus.Windows.GridEX.GridEX dg_list_chk_kh;
        private Janus.Windows.EditControls.UIButton btn_print;
        private Janus.Windows.EditControls.UIButton btn_excel;
        private Janus.Windows.EditControls.UIButton btn_exit;
        private Janus.Windows.EditControls.UIButton btn_help;
        private System.ComponentModel.IContainer components = null;

        public ReportSumChk()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Set to 1 when Shift is held on the print button, so the next print opens a print dialog
        /// instead of printing directly; the print handler resets it to 0.
        /// </summary>
        int shiftstate = 0;

        private void ReportSumChk_Load(object sender, EventArgs e)
        {
            // The shared form setup runs before the date boxes are filled and the first query is
            // run.
            CYVELIN.myclass.s.frm_load(this);
            this.txt_AzDate.Text = mainclass.ShamsiDateNow();
            this.txt_TaDate.Text = mainclass.ShamsiDateNow();
            // The handler ignores its sender, so a dummy object is enough here; the grid's saved
            // settings are loaded only after this first query.
            bt_RunQuery_Click(new object(), new EventArgs());
            if (globalvarable.grid_setting) { this.dg_list_chk_kh.LoadComponentSettings(); };            
        }
        private void bt_RunQuery_Click(object sender, EventArgs e)
        {
            // Each date is normalized with machdate and then checked with isdatep; the start date
            // is checked first, so only the first bad date is reported and focused, and no query
            // runs.
            if (!main.isdatep(main.machdate(txt_AzDate.Text)))
            {
                MessageBox.Show("تاریخ شروع گزارش معتبر نیست", "حسابداری صبا", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txt_AzDate.Focus();
            }
            else if (!main.isdatep(main.machdate(txt_TaDate.Text)))
            {
                MessageBox.Show("تاریخ پایان گزارش معتبر نیست", "حسابداری صبا", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txt_TaDate.Focus();
            }
            else
            {
                // The connection is closed in finally even when the query fails; errors only raise
                // a message box, and the grid keeps whatever it showed before.
                SqlConnection con = new SqlConnection(mainclass.ConString());
                try
                {
                    con.Open();
                    SqlCommand cmd = con.CreateCommand();
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandText = "ReportSumChk";
                    // Int32.MaxValue seconds lets a long-running procedure go on without a
                    // practical time limit.
                    cmd.CommandTimeout = Int32.MaxValue;
                    cmd.Parameters.AddWithValue("@st", 1);
                    // Each date is trimmed, normalized with machdate and converted with
                    // ToMiladiDate1 before it is sent as a parameter.
                    cmd.Parameters.AddWithValue("@azDate", mainclass.ToMiladiDate1(main.machdate(txt_AzDate.Text.Trim())));
                    cmd.Parameters.AddWithValue("@taDate", mainclass.ToMiladiDate1(main.machdate(txt_TaDate.Text.Trim())));
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataSet ds = new DataSet();
                    da.Fill(ds);
                    // Only the first result table is bound; if the procedure returns no result
                    // set, indexing Tables[0] throws and the catch below shows the message.
                    dg_list_chk_kh.DataSource = ds.Tables[0];
                   
                }
                catch (Exception ee)
                {
                    MessageBox.Show(ee.Message);
                }
                finally
                {
                    con.Close();
                }


            }

        }
        private void txt_AzDate_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
            // Leaving the box rewrites its text in normalized form, so the query and the print
            // read the same format.
            txt_AzDate.Text = main.machdate(txt_AzDate.Text);
        }

        private void txt_TaDate_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
            txt_TaDate.Text = main.machdate(txt_TaDate.Text);
        }

        private void btn_excel_Click(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.sendToExcell(dg_list_chk_kh);
        }

        private void btn_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btn_print_Click(object sender, EventArgs e)
        {
            try
            {
                string az, ta;
                string ToTitle = "";
                string ToTitle1 = "";
                RptClass rpt = new RptClass();
                DataTable dt = rpt.Get_title();
                // The data comes from the grid with its current sort, so the printed rows follow
                // the order the user sees.
                DataTable dt1 = main.get_data_with_sort(dg_list_chk_kh);                               
                az = main.machdate(txt_AzDate.Text);
                ta = main.machdate(txt_TaDate.Text);

                // When Get_title returns no rows, both titles stay empty and the report prints
                // without headings.
                if (dt.Rows.Count > 0)
                {
                    ToTitle = dt.Rows[0]["title1"].ToString();
                    ToTitle1 = dt.Rows[0]["title2"].ToString();
                }

                //****************   chek for exist report   **********************
                if (!objstimal.isReportExists("RptReportChk.mrt"))
                {
                    MessageBox.Show("در مسیر موجود نیست RptReportChk.mrt فایل" + "\n" + "!!!!توقف عملیات چاپ", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }

                // The template is loaded from getStimulReportsPath plus the file name; the
                // existence check above stops printing before this when the file is absent.
                Stimulsoft.Report.StiReport report = new Stimulsoft.Report.StiReport();
                string path = main.getStimulReportsPath() + "RptReportChk.mrt";
                report.Load(path);



                // Components are matched by name and cast to StiSimpleText; a name the template
                // lacks is simply skipped, while a component of another type with that name would
                // throw.
                foreach (Stimulsoft.Report.Components.StiComponent c in report.GetComponents())
                {
                    if (c.Name == "txt_title1")
                        ((Stimulsoft.Report.Components.StiSimpleText)(c)).Text = ToTitle;

                    if (c.Name == "txt_title2")
                        ((Stimulsoft.Report.Components.StiSimpleText)(c)).Text = ToTitle1;

                    if (c.Name == "Text11")
                        ((Stimulsoft.Report.Components.StiSimpleText)(c)).Text = az;

                    if (c.Name == "Text12")
                        ((Stimulsoft.Report.Components.StiSimpleText)(c)).Text = ta;

                }

                // With a null table no data is registered and the report prints only its fixed
                // parts.
                if (dt1 != null)
                   report.RegData(dt1);

                printer_Option.Set_Stimuls_printer_Option1(report);

                // The flag is cleared before the dialog opens, so only this one print goes through
                // the dialog.
                if (shiftstate == 1)
                {
                    shiftstate = 0;
                    frm_PrintDialog frm = new frm_PrintDialog(report);
                    CYVELIN.myclass.s.showf(frm);
                }
                else
                {
                    // Direct printing happens only when IPC() returns more than zero; otherwise
                    // nothing prints and no message is shown.
                    if (printer_Option.IPC() > 0)
                    {
                        report.PrinterSettings.ShowDialog = false;
                        report.Print();
                    }
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show(extention.setlenformsg(exp.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // The same shortened message is written to the exception log under this form's
                // name.
                run_sp.set_exception_log(this.Name, "no_sp,bt_print_Click()", extention.setlenformsg(exp.Message), "");
            }
        }

        private void btn_print_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.Shift)
            {
                // This fires only while the print button has focus; the flag stays set until the
                // next print uses it.
                shiftstate = 1;
            }
        }

        private void txt_TaDate_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                // Enter in the end date is turned into a Tab, moving focus to the next control in
                // tab order.
                SendKeys.Send("{Tab}");
            }
        }

        private void txt_AzDate_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                // Enter in the start date jumps straight to the end date box.
                txt_TaDate.Focus();
            }
        }

        private void txt_AzDate_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void txt_TaDate_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void ReportSumChk_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Form settings are saved while closing, before the shared close handling in
            // FormClosed.
            CYVELIN.myclass.s.save_form_setting(this);
        }

        private void ReportSumChk_FormClosed(object sender, FormClosedEventArgs e)
        {
            CYVELIN.myclass.s.frm_close(this);
        }

        private void dg_list_chk_kh_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                Janus.Windows.GridEX.GridEX dg = (Janus.Windows.GridEX.GridEX)sender;
                // A right click opens a non-modal settings window bound to the clicked grid.
                frmgridxsetting s = new frmgridxsetting(dg);
                s.Show();
            }

        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }

        private void ReportSumChk_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }

        /// <summary>
        /// Releases the designer component container, when one exists, before the base form
        /// disposes itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and layout; the grid's column layout is read from the form's
        /// resources, a fixed total row sits at the bottom of the grid, and KeyPreview lets the
        /// form see key presses before its controls do.
        /// </summary>
        private void InitializeComponent()
        {
            Janus.Windows.GridEX.GridEXLayout dg_list_chk_kh_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportSumChk));
            this.panel1 = new Janus.Windows.EditControls.UIGroupBox();
            this.bt_RunQuery = new Janus.Windows.EditControls.UIButton();
            this.txt_TaDate = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_AzDate = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.dg_list_chk_kh = new Janus.Windows.GridEX.GridEX();
            this.btn_print = new Janus.Windows.EditControls.UIButton();
            this.btn_excel = new Janus.Windows.EditControls.UIButton();
            this.btn_exit = new Janus.Windows.EditControls.UIButton();
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_list_chk_kh)).BeginInit();
            this.ResumeLayout();
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.bt_RunQuery);
            this.panel1.Controls.Add(this.txt_TaDate);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.txt_AzDate);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Location = new System.Drawing.Point(12, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(760, 59);
            this.panel1.TabIndex = 0;
            // 
            // bt_RunQuery
            // 
            this.bt_RunQuery.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bt_RunQuery.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_RunQuery.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt_RunQuery.Location = new System.Drawing.Point(17, 12);
            this.bt_RunQuery.Name = "bt_RunQuery";
            this.bt_RunQuery.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_RunQuery.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_RunQuery.ShowFocusRectangle = false;
            this.bt_RunQuery.Size = new System.Drawing.Size(77, 40);
            this.bt_RunQuery.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_RunQuery.TabIndex = 2;
            this.bt_RunQuery.Tag = "sh";
            this.bt_RunQuery.Text = "مشاهده";
            this.bt_RunQuery.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_RunQuery.Click += new System.EventHandler(this.bt_RunQuery_Click);
            // 
            // txt_TaDate
            // 
            this.txt_TaDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_TaDate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_TaDate.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_TaDate.Location = new System.Drawing.Point(325, 26);
            this.txt_TaDate.MaxLength = 10;
            this.txt_TaDate.Name = "txt_TaDate";
            this.txt_TaDate.Size = new System.Drawing.Size(151, 22);
            this.txt_TaDate.TabIndex = 1;
            this.txt_TaDate.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_TaDate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_TaDate_KeyDown);
            this.txt_TaDate.Leave += new System.EventHandler(this.txt_TaDate_Leave);
            this.txt_TaDate.Enter += new System.EventHandler(this.txt_TaDate_Enter);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label2.Location = new System.Drawing.Point(482, 28);
            this.label2.Name = "label2";
            this.label2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label2.Size = new System.Drawing.Size(44, 14);
            this.label2.TabIndex = 2;
            this.label2.Text = "تا تاریخ:";
            // 
            // txt_AzDate
            // 
            this.txt_AzDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_AzDate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_AzDate.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_AzDate.Location = new System.Drawing.Point(554, 26);
            this.txt_AzDate.MaxLength = 10;
            this.txt_AzDate.Name = "txt_AzDate";
            this.txt_AzDate.Size = new System.Drawing.Size(151, 22);
            this.txt_AzDate.TabIndex = 0;
            this.txt_AzDate.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_AzDate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_AzDate_KeyDown);
            this.txt_AzDate.Leave += new System.EventHandler(this.txt_AzDate_Leave);
            this.txt_AzDate.Enter += new System.EventHandler(this.txt_AzDate_Enter);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label1.Location = new System.Drawing.Point(711, 28);
            this.label1.Name = "label1";
            this.label1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label1.Size = new System.Drawing.Size(44, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "از تاریخ:";
            // 
            // dg_list_chk_kh
            // 
            this.dg_list_chk_kh.AllowCardSizing = false;
            this.dg_list_chk_kh.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_list_chk_kh.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_list_chk_kh.AutomaticSort = false;
            this.dg_list_chk_kh.BuiltInTextsData = "<LocalizableData ID=\"LocalizableStrings\" Collection=\"true\"><GroupByBoxInfo>لطفا فیلد مورد نظر را جهت گروه بندی به اینجا بکشید</GroupByBoxInfo></LocalizableData>";
            dg_list_chk_kh_DesignTimeLayout.LayoutString = resources.GetString("dg_list_chk_kh_DesignTimeLayout.LayoutString");
            this.dg_list_chk_kh.DesignTimeLayout = dg_list_chk_kh_DesignTimeLayout;
            this.dg_list_chk_kh.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextCell;
            this.dg_list_chk_kh.FilterRowFormatStyle.BackColor = System.Drawing.Color.GhostWhite;
            this.dg_list_chk_kh.FilterRowFormatStyle.BackColorGradient = System.Drawing.Color.SteelBlue;
            this.dg_list_chk_kh.FilterRowFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_list_chk_kh.FilterRowUpdateMode = Janus.Windows.GridEX.FilterRowUpdateMode.WhenValueChanges;
            this.dg_list_chk_kh.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_list_chk_kh.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_list_chk_kh.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_list_chk_kh.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_list_chk_kh.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dg_list_chk_kh.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_list_chk_kh.GroupByBoxVisible = false;
            this.dg_list_chk_kh.GroupMode = Janus.Windows.GridEX.GroupMode.Collapsed;
            this.dg_list_chk_kh.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            this.dg_list_chk_kh.Location = new System.Drawing.Point(12, 67);
            this.dg_list_chk_kh.Name = "dg_list_chk_kh";
            this.dg_list_chk_kh.RecordNavigator = true;
            this.dg_list_chk_kh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dg_list_chk_kh.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_list_chk_kh.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_list_chk_kh.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_list_chk_kh.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_list_chk_kh.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
            this.dg_list_chk_kh.Size = new System.Drawing.Size(760, 419);
            this.dg_list_chk_kh.TabIndex = 1;
            this.dg_list_chk_kh.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_list_chk_kh.TotalRow = Janus.Windows.GridEX.InheritableBoolean.True;
            this.dg_list_chk_kh.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.dg_list_chk_kh.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_list_chk_kh.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_list_chk_kh_MouseClick);
            // 
            // btn_print
            // 
            this.btn_print.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_print.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_print.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_print.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_print.Location = new System.Drawing.Point(711, 495);
            this.btn_print.Name = "btn_print";
            this.btn_print.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_print.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_print.ShowFocusRectangle = false;
            this.btn_print.Size = new System.Drawing.Size(60, 60);
            this.btn_print.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_print.TabIndex = 2;
            this.btn_print.Tag = "pr";
            this.btn_print.Text = "چاپ";
            this.btn_print.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_print.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.btn_print_PreviewKeyDown);
            this.btn_print.Click += new System.EventHandler(this.btn_print_Click);
            // 
            // btn_excel
            // 
            this.btn_excel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_excel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_excel.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_excel.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_excel.Location = new System.Drawing.Point(651, 495);
            this.btn_excel.Name = "btn_excel";
            this.btn_excel.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_excel.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_excel.ShowFocusRectangle = false;
            this.btn_excel.Size = new System.Drawing.Size(60, 60);
            this.btn_excel.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_excel.TabIndex = 3;
            this.btn_excel.Tag = "sn.ex";
            this.btn_excel.Text = "اکسل";
            this.btn_excel.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_excel.Click += new System.EventHandler(this.btn_excel_Click);
            // 
            // btn_exit
            // 
            this.btn_exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_exit.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_exit.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_exit.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_exit.Location = new System.Drawing.Point(591, 495);
            this.btn_exit.Name = "btn_exit";
            this.btn_exit.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_exit.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_exit.ShowFocusRectangle = false;
            this.btn_exit.Size = new System.Drawing.Size(60, 60);
            this.btn_exit.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_exit.TabIndex = 4;
            this.btn_exit.Tag = "ex";
            this.btn_exit.Text = "خروج";
            this.btn_exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_exit.Click += new System.EventHandler(this.btn_exit_Click);
            // 
            // btn_help
            // 
            this.btn_help.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_help.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_help.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_help.Location = new System.Drawing.Point(12, 495);
            this.btn_help.Name = "btn_help";
            this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_help.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_help.ShowFocusRectangle = false;
            this.btn_help.Size = new System.Drawing.Size(60, 60);
            this.btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_help.TabIndex = 62;
            this.btn_help.Tag = "help";
            this.btn_help.Text = "راهنما";
            this.btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
            // 
            // ReportSumChk
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 562);
            this.Controls.Add(this.btn_help);
            this.Controls.Add(this.btn_exit);
            this.Controls.Add(this.btn_excel);
            this.Controls.Add(this.btn_print);
            this.Controls.Add(this.dg_list_chk_kh);
            this.Controls.Add(this.panel1);
            this.KeyPreview = true;
            this.Name = "ReportSumChk";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "خلاصه چک های روز";
            this.Load += new System.EventHandler(this.ReportSumChk_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ReportSumChk_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ReportSumChk_FormClosing);
            this.Resize += new System.EventHandler(this.ReportSumChk_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_list_chk_kh)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
