/*
 * A Windows Forms screen that searches text through a stored procedure and lets the user print or
 * export the results. search_res wraps the trimmed search text in percent signs, runs
 * molcast_yad_search_sp and binds the first returned table to the grid. Any edit to the search
 * text clears the grid, so print and export only see results for the text currently shown.
 * Printing loads a Stimulsoft template, fills three title fields and either opens a print dialog,
 * when Shift was pressed on the print button, or prints directly. Form-level keys give Escape to
 * close and F5 to search.
 */
namespace CYVELIN
{
    using Janus.Windows.EditControls;
    using Janus.Windows.GridEX;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Components;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Holds the search and report-title boxes, the result grid and the action buttons; shiftState
    /// is the only state shared between its handlers.
    /// </summary>
    public class molcast_yad_search : System.Windows.Forms.Form
    {
        private Janus.Windows.EditControls.UIGroupBox panel1;
        private Janus.Windows.EditControls.UIButton btn_exit;
        private Janus.Windows.EditControls.UIGroupBox panel2;
        private Janus.Windows.GridEX.GridEX molcast_yad_search_gridRes;
        private Janus.Windows.EditControls.UIButton btn_prn;
        private Janus.Windows.EditControls.UIButton btn_search;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txt_sharh;
        private Janus.Windows.EditControls.UIButton btn_filter;
        private Janus.Windows.EditControls.UIGroupBox panel3;
        private System.Windows.Forms.Label lbl_prn;
        private System.Windows.Forms.TextBox txt_prn;
        private Janus.Windows.EditControls.UIButton btn_help;
        /// <summary>
        /// Set by btn_prn_KeyDown and cleared only in the dialog branch of btn_prn_Click, so if
        /// printing stops early (empty grid, missing template) the flag carries over to the next
        /// print.
        /// </summary>
        private bool shiftState = false;
        private System.Windows.Forms.PrintPreviewDialog prntprewdialog = new System.Windows.Forms.PrintPreviewDialog();
        private Janus.Windows.GridEX.GridEXPrintDocument gridexprintdoc = new Janus.Windows.GridEX.GridEXPrintDocument();
        private IContainer components = null;

        public molcast_yad_search()
        {
            this.InitializeComponent();
        }

        private void search_res()
        {
            // Example: input "  abc " becomes "%abc%", which is sent as @userStr.
            string str = "%" + this.txt_sharh.Text.Trim() + "%";
            DataSet dataSet = new DataSet();
            // Blank or whitespace-only input clears the grid without opening a connection.
            if (string.IsNullOrEmpty(this.txt_sharh.Text.Trim()))
            {
                this.molcast_yad_search_gridRes.DataSource = null;
            }
            else
            {
                SqlConnection connection = new SqlConnection(mainclass.ConString());
                try
                {
                    connection.Open();
                    SqlCommand command = connection.CreateCommand();
                    command.CommandType = CommandType.StoredProcedure;
                    command.CommandText = "molcast_yad_search_sp";
                    command.Parameters.AddWithValue("@userStr", str);
                    SqlDataAdapter adapter = new SqlDataAdapter(command);
                    dataSet.Clear();
                    // If the procedure returns no result set, Tables[0] throws; the general catch
                    // below only logs it and shows nothing to the user.
                    adapter.Fill(dataSet);
                    this.molcast_yad_search_gridRes.DataSource = dataSet.Tables[0];
                }
                catch (SqlException exception)
                {
                    System.Windows.Forms.MessageBox.Show(exception.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, (MessageBoxOptions)MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "molcast_yad_search_sp", exception.Message.setlenformsg(), "3");
                }
                catch (Exception exception2)
                {
                    run_sp.set_exception_log(this.Name, "no_sp_search_res()", exception2.Message.setlenformsg(), "");
                }
                finally
                {
                    // The finally block closes the connection whether the fill succeeded or threw.
                    connection.Close();
                }
                dataSet.Dispose();
            }
        }

        private void btn_exit_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void btn_search_Click(object sender, EventArgs e)
        {
            this.search_res();
            // Focus moves to the grid only on click or F5; Enter on the search button runs the
            // search without moving focus.
            this.molcast_yad_search_gridRes.Focus();
        }

        private void naghd_sharh_Load(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.frm_load(this);
            // KeyPreview lets naghd_sharh_KeyDown see Escape and F5 before the focused control
            // does.
            base.KeyPreview = true;
            this.txt_sharh.Focus();
            CYVELIN.rpti.userset();
            // A saved grid layout is restored only when the global grid_setting flag is on.
            if (globalvarable.grid_setting)
            {
                this.molcast_yad_search_gridRes.LoadComponentSettings();
            }
        }

        private void naghd_sharh_gridRes_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // A right-click opens a settings window bound to this grid instance.
                CYVELIN.frmgridxsetting setting = new CYVELIN.frmgridxsetting(this.molcast_yad_search_gridRes);
                setting.Show();
            }
        }

        private void naghd_sharh_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    base.Close();
                    return;

                case Keys.F5:
                    // F5 reuses the click handler, so it also moves focus to the grid.
                    this.btn_search_Click(sender, e);
                    return;
            }
        }

        private void btn_prn_Click(object sender, EventArgs e)
        {
            // An empty grid makes the print button do nothing; this includes the state right after
            // the search text changes, since that clears the grid.
            if (this.molcast_yad_search_gridRes.RowCount != 0)
            {
                DataTable table = new DataTable();
                table.Clear();
                table = CYVELIN.main.get_data_with_sort(this.molcast_yad_search_gridRes);
                if (table.Rows.Count > 0)
                {
                    RptClass class2 = new RptClass();
                    DataTable table2 = class2.Get_title();
                    string text = "";
                    string str2 = "";
                    // When Get_title returns no rows, the first two titles stay empty strings.
                    if (table2.Rows.Count > 0)
                    {
                        text = table2.Rows[0]["title1"].ToString();
                        str2 = table2.Rows[0]["title2"].ToString();
                    }
                    // If the template is missing, a message is shown and nothing is printed.
                    if (!objstimal.isReportExists("Rpt_molcast_yad_search.mrt"))
                    {
                        System.Windows.Forms.MessageBox.Show("در مسیر موجود نیست Rpt_molcast_yad_search.mrt فایل\n!!!!توقف عملیات چاپ", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, (MessageBoxOptions)MessageBoxOptions.RightAlign);
                    }
                    else
                    {
                        string str3 = CYVELIN.main.getStimulReportsPath() + @"Rpt_molcast_yad_search.mrt";
                        StiReport report = new StiReport();
                        report.Load(str3);
                        // Each component is checked by name; the three title fields are cast to
                        // StiText, so a same-named component of another type would throw here.
                        foreach (StiComponent component in report.GetComponents())
                        {
                            if (component.Name == "txt_title1")
                            {
                                ((StiSimpleText)((StiText)component)).Text = text;
                            }
                            if (component.Name == "txt_title2")
                            {
                                ((StiSimpleText)((StiText)component)).Text = str2;
                            }
                            if (component.Name == "txt_title3")
                            {
                                ((StiSimpleText)((StiText)component)).Text = this.txt_prn.Text.Trim();
                            }
                        }
                        // The table taken from the grid becomes the report's data source.
                        report.RegData((DataTable)table);
                        CYVELIN.printer_Option.Set_Stimuls_printer_Option1(report);
                        // Shift branch: the flag is reset before the dialog opens. Otherwise the
                        // report prints silently only when IPC() returns a positive value; a zero
                        // or negative value prints nothing.
                        if (this.shiftState)
                        {
                            this.shiftState = false;
                            CYVELIN.myclass.s.showf(new CYVELIN.frm_PrintDialog(report));
                        }
                        else if (CYVELIN.printer_Option.IPC() > 0)
                        {
                            report.PrinterSettings.ShowDialog = false;
                            report.Print();
                        }
                    }
                }
            }
        }

        private void btn_filter_Click(object sender, EventArgs e)
        {
            // Exports the grid contents to Excel.
            CYVELIN.myclass.s.sendToExcell(this.molcast_yad_search_gridRes);
        }

        private void cb_sel_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Tab:
                    // Both Tab and Enter produce a synthetic Tab keystroke.
                    SendKeys.Send("{tab}");
                    return;

                case Keys.Return:
                    SendKeys.Send("{tab}");
                    return;
            }
        }

        private void txt_sharh_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    // SuppressKeyPress keeps the Enter key from reaching the text box, then the
                    // sent Tab moves focus to the next control in tab order.
                    e.SuppressKeyPress = true;
                    SendKeys.Send("{tab}");
                    return;

                case Keys.Tab:
                    SendKeys.Send("{tab}");
                    return;
            }
        }

        private void btn_search_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Tab:
                    SendKeys.Send("{tab}");
                    return;

                case Keys.Return:
                    // Enter here runs the search without the grid focus step that btn_search_Click
                    // adds.
                    this.search_res();
                    return;
            }
        }

        private void naghd_sharh_gridRes_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Pause)
            {
                // Pause removes the grid's current sort.
                CYVELIN.myclass.s.remove_gridex_sorts(this.molcast_yad_search_gridRes);
            }
            if (e.KeyCode == Keys.Return)
            {
                // Enter is turned into a Tab so it moves focus instead of acting inside the grid.
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }
        }

        private void molcast_yad_search_FormClosed(object sender, FormClosedEventArgs e)
        {
            CYVELIN.myclass.s.frm_close(this);
        }

        private void btn_prn_KeyDown(object sender, KeyEventArgs e)
        {
            // Only a key press while the button has focus sets the flag; a mouse click with Shift
            // held does not pass through this handler.
            if (e.Shift)
            {
                this.shiftState = true;
            }
        }

        private void molcast_yad_search_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Form settings are saved on FormClosing, which runs before FormClosed calls
            // frm_close.
            CYVELIN.myclass.s.save_form_setting(this);
        }

        private void txt_sharh_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void txt_prn_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void txt_sharh_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void txt_prn_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }

        private void molcast_yad_search_Resize(object sender, EventArgs e)
        {
            base.ResumeLayout();
        }

        private void txt_sharh_TextChanged(object sender, EventArgs e)
        {
            // Clearing on every keystroke keeps the grid, print and export from showing results
            // that no longer match the search text.
            this.molcast_yad_search_gridRes.DataSource = null;
        }

        private void txt_prn_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on explicit disposal, before the base form
            // releases its own resources.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and wires every event handler used above; the grid's column layout
        /// is read from the form's resource string, and the grid uses TabToNextControl for Enter
        /// and NextControl for Tab.
        /// </summary>
        private void InitializeComponent()
        {
            GridEXLayout layout = new GridEXLayout();
            System.ComponentModel.ComponentResourceManager manager = new System.ComponentModel.ComponentResourceManager(typeof(CYVELIN.molcast_yad_search));
            this.panel1 = new Janus.Windows.EditControls.UIGroupBox();
            this.panel3 = new Janus.Windows.EditControls.UIGroupBox();
            this.lbl_prn = new System.Windows.Forms.Label();
            this.txt_prn = new System.Windows.Forms.TextBox();
            this.btn_search = new Janus.Windows.EditControls.UIButton();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_sharh = new System.Windows.Forms.TextBox();
            this.panel2 = new Janus.Windows.EditControls.UIGroupBox();
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            this.btn_filter = new Janus.Windows.EditControls.UIButton();
            this.btn_prn = new Janus.Windows.EditControls.UIButton();
            this.btn_exit = new Janus.Windows.EditControls.UIButton();
            this.molcast_yad_search_gridRes = new Janus.Windows.GridEX.GridEX();
            this.panel1.BeginInit();
            this.panel1.SuspendLayout();
            this.panel3.BeginInit();
            this.panel3.SuspendLayout();
            this.panel2.BeginInit();
            this.panel2.SuspendLayout();
            this.molcast_yad_search_gridRes.BeginInit();
            base.SuspendLayout();
            this.panel1.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top | AnchorStyles.Bottom;
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.molcast_yad_search_gridRes);
            this.panel1.Location = new Point(4, 5);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(0x30b, 0x228);
            this.panel1.TabIndex = 0;
            this.panel3.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top;
            this.panel3.Controls.Add(this.lbl_prn);
            this.panel3.Controls.Add(this.txt_prn);
            this.panel3.Controls.Add(this.btn_search);
            this.panel3.Controls.Add(this.label2);
            this.panel3.Controls.Add(this.txt_sharh);
            this.panel3.Location = new Point(13, 10);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(0x2ef, 0x35);
            this.panel3.TabIndex = 0;
            this.lbl_prn.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lbl_prn.AutoSize = true;
            this.lbl_prn.Location = new Point(0x2a5, 0x22);
            this.lbl_prn.Name = "lbl_prn";
            this.lbl_prn.Size = new Size(0x42, 13);
            this.lbl_prn.TabIndex = 4;
            this.lbl_prn.Text = "عنوان گزارش";
            this.txt_prn.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txt_prn.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_prn.Location = new Point(0xdd, 0x1f);
            this.txt_prn.MaxLength = 250;
            this.txt_prn.Name = "txt_prn";
            this.txt_prn.Size = new Size(0x1b1, 0x15);
            this.txt_prn.TabIndex = 2;
            this.txt_prn.Tag = "lbl_prn,se";
            this.txt_prn.Enter += new EventHandler(this.txt_prn_Enter);
            this.txt_prn.KeyDown += new KeyEventHandler(this.txt_prn_KeyDown);
            this.txt_prn.Leave += new EventHandler(this.txt_prn_Leave);
            this.btn_search.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btn_search.ImageHorizontalAlignment = ImageHorizontalAlignment.Center;
            this.btn_search.ImageVerticalAlignment = ImageVerticalAlignment.Bottom;
            this.btn_search.Location = new Point(0x97, 9);
            this.btn_search.Name = "btn_search";
            this.btn_search.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Blue;
            this.btn_search.Office2007CustomColor = Color.SteelBlue;
            this.btn_search.Size = new Size(0x3e, 40);
            this.btn_search.TabIndex = 1;
            this.btn_search.Tag = "sh";
            this.btn_search.Text = "نمايش";
            this.btn_search.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.btn_search.Click += new EventHandler(this.btn_search_Click);
            this.btn_search.KeyDown += new KeyEventHandler(this.btn_search_KeyDown);
            this.label2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label2.AutoSize = true;
            this.label2.Location = new Point(654, 10);
            this.label2.Name = "label2";
            this.label2.Size = new Size(0x59, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "شرح را وارد نماييد";
            this.txt_sharh.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txt_sharh.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_sharh.Location = new Point(0xdd, 7);
            this.txt_sharh.MaxLength = 250;
            this.txt_sharh.Name = "txt_sharh";
            this.txt_sharh.Size = new Size(0x1b1, 0x15);
            this.txt_sharh.TabIndex = 0;
            this.txt_sharh.Tag = "label2,in";
            this.txt_sharh.TextChanged += new EventHandler(this.txt_sharh_TextChanged);
            this.txt_sharh.Enter += new EventHandler(this.txt_sharh_Enter);
            this.txt_sharh.KeyDown += new KeyEventHandler(this.txt_sharh_KeyDown);
            this.txt_sharh.Leave += new EventHandler(this.txt_sharh_Leave);
            this.panel2.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Bottom;
            this.panel2.Controls.Add(this.btn_help);
            this.panel2.Controls.Add(this.btn_filter);
            this.panel2.Controls.Add(this.btn_prn);
            this.panel2.Controls.Add(this.btn_exit);
            this.panel2.Location = new Point(13, 0x1d1);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(0x2f0, 0x51);
            this.panel2.TabIndex = 2;
            this.btn_help.Anchor = AnchorStyles.Left | AnchorStyles.Bottom;
            this.btn_help.FlatBorderColor = SystemColors.ControlDark;
            this.btn_help.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btn_help.ImageHorizontalAlignment = ImageHorizontalAlignment.Center;
            this.btn_help.ImageVerticalAlignment = ImageVerticalAlignment.Bottom;
            this.btn_help.Location = new Point(12, 14);
            this.btn_help.Name = "btn_help";
            this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Blue;
            this.btn_help.Office2007CustomColor = Color.SteelBlue;
            this.btn_help.ShowFocusRectangle = false;
            this.btn_help.Size = new Size(60, 60);
            this.btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_help.TabIndex = 0x3f;
            this.btn_help.Tag = "help";
            this.btn_help.Text = "راهنما";
            this.btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.btn_help.Click += new EventHandler(this.btn_help_Click);
            this.btn_filter.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btn_filter.ImageHorizontalAlignment = ImageHorizontalAlignment.Center;
            this.btn_filter.ImageVerticalAlignment = ImageVerticalAlignment.Bottom;
            this.btn_filter.Location = new Point(0x270, 14);
            this.btn_filter.Name = "btn_filter";
            this.btn_filter.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Blue;
            this.btn_filter.Office2007CustomColor = Color.SteelBlue;
            this.btn_filter.Size = new Size(60, 60);
            this.btn_filter.TabIndex = 0;
            this.btn_filter.Tag = "sn.ex";
            this.btn_filter.Text = "اکسل";
            this.btn_filter.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.btn_filter.Click += new EventHandler(this.btn_filter_Click);
            this.btn_prn.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btn_prn.ImageHorizontalAlignment = ImageHorizontalAlignment.Center;
            this.btn_prn.ImageVerticalAlignment = ImageVerticalAlignment.Bottom;
            this.btn_prn.Location = new Point(0x2ac, 14);
            this.btn_prn.Name = "btn_prn";
            this.btn_prn.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Blue;
            this.btn_prn.Office2007CustomColor = Color.SteelBlue;
            this.btn_prn.Size = new Size(60, 60);
            this.btn_prn.TabIndex = 1;
            this.btn_prn.Tag = "pr";
            this.btn_prn.Text = "چاپ";
            this.btn_prn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.btn_prn.Click += new EventHandler(this.btn_prn_Click);
            this.btn_prn.KeyDown += new KeyEventHandler(this.btn_prn_KeyDown);
            this.btn_exit.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btn_exit.ImageHorizontalAlignment = ImageHorizontalAlignment.Center;
            this.btn_exit.ImageVerticalAlignment = ImageVerticalAlignment.Bottom;
            this.btn_exit.Location = new Point(0x234, 14);
            this.btn_exit.Name = "btn_exit";
            this.btn_exit.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Blue;
            this.btn_exit.Office2007CustomColor = Color.SteelBlue;
            this.btn_exit.Size = new Size(60, 60);
            this.btn_exit.TabIndex = 2;
            this.btn_exit.Tag = "ex";
            this.btn_exit.Text = "خروج";
            this.btn_exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.btn_exit.Click += new EventHandler(this.btn_exit_Click);
            this.molcast_yad_search_gridRes.AcceptsEscape = false;
            this.molcast_yad_search_gridRes.AllowEdit = InheritableBoolean.False;
            this.molcast_yad_search_gridRes.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top | AnchorStyles.Bottom;
            this.molcast_yad_search_gridRes.BackColor = SystemColors.Menu;
            this.molcast_yad_search_gridRes.BlendColor = Color.Transparent;
            this.molcast_yad_search_gridRes.BuiltInTextsData = "<LocalizableData ID=\"LocalizableStrings\" Collection=\"true\"><GroupByBoxInfo>لطفا فيلد موردنظر جهت گروه بندي را به اينجا بكشيد</GroupByBoxInfo></LocalizableData>";
            layout.LayoutString = manager.GetString("molcast_yad_search_gridRes_DesignTimeLayout.LayoutString");
            this.molcast_yad_search_gridRes.DesignTimeLayout = layout;
            this.molcast_yad_search_gridRes.EnterKeyBehavior = EnterKeyBehavior.TabToNextControl;
            this.molcast_yad_search_gridRes.FilterRowButtonStyle = FilterRowButtonStyle.ConditionOperatorDropDown;
            this.molcast_yad_search_gridRes.FilterRowUpdateMode = FilterRowUpdateMode.WhenValueChanges;
            this.molcast_yad_search_gridRes.FocusCellFormatStyle.BackColor = Color.CornflowerBlue;
            this.molcast_yad_search_gridRes.FocusCellFormatStyle.BackColorGradient = Color.White;
            this.molcast_yad_search_gridRes.FocusCellFormatStyle.ForeColor = Color.White;
            this.molcast_yad_search_gridRes.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.molcast_yad_search_gridRes.GridLineStyle = GridLineStyle.Solid;
            this.molcast_yad_search_gridRes.GroupByBoxVisible = false;
            this.molcast_yad_search_gridRes.GroupTotalRowFormatStyle.ForeColor = Color.Blue;
            this.molcast_yad_search_gridRes.HeaderFormatStyle.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.molcast_yad_search_gridRes.Location = new Point(12, 70);
            this.molcast_yad_search_gridRes.Name = "molcast_yad_search_gridRes";
            this.molcast_yad_search_gridRes.NewRowFormatStyle.ForeColor = Color.DarkGray;
            this.molcast_yad_search_gridRes.RecordNavigator = true;
            this.molcast_yad_search_gridRes.RightToLeft = RightToLeft.Yes;
            this.molcast_yad_search_gridRes.SelectedFormatStyle.BackColor = Color.CornflowerBlue;
            this.molcast_yad_search_gridRes.SelectedFormatStyle.BackColorGradient = Color.White;
            this.molcast_yad_search_gridRes.SelectedFormatStyle.ForeColor = Color.White;
            this.molcast_yad_search_gridRes.Size = new Size(0x2f0, 0x18b);
            this.molcast_yad_search_gridRes.TabIndex = 1;
            this.molcast_yad_search_gridRes.TabKeyBehavior = TabKeyBehavior.NextControl;
            this.molcast_yad_search_gridRes.TotalRowFormatStyle.BackColor = Color.LightSteelBlue;
            this.molcast_yad_search_gridRes.TotalRowFormatStyle.BackColorGradient = Color.SteelBlue;
            this.molcast_yad_search_gridRes.TotalRowFormatStyle.BackgroundGradientMode = BackgroundGradientMode.Horizontal;
            this.molcast_yad_search_gridRes.TotalRowPosition = TotalRowPosition.BottomFixed;
            this.molcast_yad_search_gridRes.VisualStyle = VisualStyle.Office2007;
            this.molcast_yad_search_gridRes.KeyDown += new KeyEventHandler(this.naghd_sharh_gridRes_KeyDown);
            this.molcast_yad_search_gridRes.MouseClick += new MouseEventHandler(this.naghd_sharh_gridRes_MouseClick);
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.WhiteSmoke;
            base.ClientSize = new Size(0x318, 0x236);
            base.Controls.Add(this.panel1);
            this.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xb2);
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "molcast_yad_search";
            base.RightToLeft = RightToLeft.Yes;
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "جستجو در يادداشت اشخاص";
            base.FormClosing += new FormClosingEventHandler(this.molcast_yad_search_FormClosing);
            base.FormClosed += new FormClosedEventHandler(this.molcast_yad_search_FormClosed);
            base.Load += new EventHandler(this.naghd_sharh_Load);
            base.KeyDown += new KeyEventHandler(this.naghd_sharh_KeyDown);
            base.Resize += new EventHandler(this.molcast_yad_search_Resize);
            this.panel1.EndInit();
            this.panel1.ResumeLayout(false);
            this.panel3.EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel2.EndInit();
            this.panel2.ResumeLayout(false);
            this.molcast_yad_search_gridRes.EndInit();
            base.ResumeLayout(false);
        }
    }
}
