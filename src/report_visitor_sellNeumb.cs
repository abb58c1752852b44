/*
 * Shows a report form where the user picks a visitor from a combo box and enters a from and to
 * date. Leaving any of those fields runs one database query that fills three grids, once all three
 * inputs are present. The first grid, grid_visitor_sellNumb, is the source for every output: a
 * Stimulsoft report (Prn), a GridEX list print with a title header (Prn_List), and an Excel
 * export. Pressing Shift while the Prn or Prn_List button is focused sets flags that switch
 * printing from direct output to a dialog or preview. Each print path clears only its own flag.
 */
#region Using Directives

using Janus.Windows.EditControls;
using Janus.Windows.GridEX;
using Janus.Windows.GridEX.EditControls;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

#endregion Using Directives

namespace CYVELIN
{
    //========================================================
    public class report_visitor_sellNeumb : Form
    {
        #region defines

        /// <summary>
        /// Company title lines that Prn_List_Click reads from the title table and
        /// gridEXPrintDocument1_PrintPage draws centred at the top of each list page.
        /// </summary>
        private string title1;
        private string title2;

        #endregion defines

        /// <summary>
        /// Set by Shift in the Prn or Prn_List key preview. Prn_List_Click reads it: when true it
        /// shows the preview dialog instead of printing directly, then clears it.
        /// </summary>
        private bool shiftState = false;
        /// <summary>
        /// The preview dialog and GridEX print document are created once per form and reused on
        /// every Prn_List click.
        /// </summary>
        private PrintPreviewDialog prntprewdialog = new PrintPreviewDialog();
        private GridEXPrintDocument gridexprintdoc = new GridEXPrintDocument();


        #region methods

        /// <summary>
        /// Integer twin of shiftState, set by the same key previews but read only by Prn_Click. A
        /// value of 1 opens frm_PrintDialog, after which it is reset to 0.
        /// </summary>
        private int shiftstate = 0;
        AccessToDB db = new AccessToDB();
        private UIButton Send_to_exell;
        /// <summary>
        /// textBox1 and textBox2 are hidden (Visible is false). They hold the converted from and to
        /// dates that are passed to the query.
        /// </summary>
        private TextBox textBox2;
        private TextBox textBox1;
        private UIButton Exit;
        private UIButton Prn_List;
        private UIButton Prn;
        private EditBox Date_To;
        private EditBox Date_From;
        private GridEX grid_visitor_sellNumb;
        private UIComboBox VisitorName;
        private Label label10;
        private Label label2;
        private Label label1;
        private UIButton btn_help;
        private GridEX grid_visitor_sellgroup;
        private GridEX grid_visitor_sellkoll;
        private System.ComponentModel.IContainer components = null;


        #endregion methods

        public report_visitor_sellNeumb()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills the visitor combo and then clears its selection to -1. This keeps the query guard
        /// in the Leave handlers false until the user actually picks a visitor. Both date boxes
        /// start at today's date formatted by main.machdate.
        /// </summary>
        private void report_visitor_sellNeumb_Load(object sender, EventArgs e)
        {
            rpti.userset();
            if (globalvarable.grid_setting)
            {
                grid_visitor_sellNumb.LoadComponentSettings();
            }
            myclass.s.frm_load(this);

            db.Select_VisitorName(VisitorName);
            VisitorName.SelectedIndex = -1;

            Date_From.Text = main.machdate(mainclass.ShamsiDateNow());
            Date_To.Text = main.machdate(mainclass.ShamsiDateNow());

        }

        /// <summary>
        /// On an empty from date only the hidden converted value is cleared and no query runs.
        /// Otherwise the date must pass chk_date_janus, and both dates plus a visitor must be
        /// present. Both dates are then reconverted before the three grids are refilled.
        /// </summary>
        private void Date_From_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);

            if (string.IsNullOrEmpty(Date_From.Text.Trim()))
            {
                textBox1.Text = "";
            }
            else
            {

                if (!mainclass.chk_date_janus(Date_From)) return;
                if (Date_From.Text.Trim().Length == 0 || Date_To.Text.Trim().Length == 0 || VisitorName.SelectedIndex == -1) return;
                textBox1.Text = mainclass.ToSmalMiladiDate(Date_From.Text.Trim());
                textBox2.Text = mainclass.ToSmalMiladiDate(Date_To.Text.Trim());

                db.Select_visitor_sellNumb(grid_visitor_sellNumb, grid_visitor_sellgroup, grid_visitor_sellkoll, Convert.ToInt32(VisitorName.SelectedValue), textBox1.Text.Trim(), textBox2.Text.Trim());
            }
        }

        /// <summary>
        /// Both dates are validated before myclass.s.leave runs, so an invalid date returns before
        /// the leave handling. It then uses the same guard, conversion and query as the date
        /// handlers, with the selected visitor's value converted to int.
        /// </summary>
        private void VisitorName_Leave(object sender, EventArgs e)
        {
            if (!mainclass.chk_date_janus(Date_From)) return;
            if (!mainclass.chk_date_janus(Date_To)) return;
            myclass.s.leave(sender);
            if (Date_From.Text.Trim().Length == 0 || Date_To.Text.Trim().Length == 0 || VisitorName.SelectedIndex == -1) return;
            textBox1.Text = mainclass.ToSmalMiladiDate(Date_From.Text.Trim());
            textBox2.Text = mainclass.ToSmalMiladiDate(Date_To.Text.Trim());

            db.Select_visitor_sellNumb(grid_visitor_sellNumb, grid_visitor_sellgroup, grid_visitor_sellkoll, Convert.ToInt32(VisitorName.SelectedValue), textBox1.Text.Trim(), textBox2.Text.Trim());
        }

        /// <summary>
        /// An empty to date stores today's converted date in textBox2 without running a query. A
        /// non-empty one follows the same validate, guard, convert and query steps as
        /// Date_From_Leave.
        /// </summary>
        private void Date_To_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            if (string.IsNullOrEmpty(Date_To.Text.Trim()))
            {
                textBox2.Text = mainclass.ToSmalMiladiDate(mainclass.ShamsiDateNow());
            }
            else
            {
                if (!mainclass.chk_date_janus(Date_To)) return;

                if (Date_From.Text.Trim().Length == 0 || Date_To.Text.Trim().Length == 0 || VisitorName.SelectedIndex == -1) return;
                textBox1.Text = mainclass.ToSmalMiladiDate(Date_From.Text.Trim());
                textBox2.Text = mainclass.ToSmalMiladiDate(Date_To.Text.Trim());

                db.Select_visitor_sellNumb(grid_visitor_sellNumb, grid_visitor_sellgroup, grid_visitor_sellkoll, Convert.ToInt32(VisitorName.SelectedValue), textBox1.Text.Trim(), textBox2.Text.Trim());
            }
        }

        /// <summary>
        /// The form has KeyPreview enabled, so Escape closes the form from whichever control has
        /// focus.
        /// </summary>
        private void report_visitor_sellNeumb_KeyDown(object sender, KeyEventArgs e)
        {

            if (e.KeyCode == Keys.Escape)
                Close();
        }

        /// <summary>
        /// Enter moves focus Date_From → Date_To → VisitorName → grid through this handler and the
        /// two KeyDown handlers below. SuppressKeyPress stops the edit control from also processing
        /// the key.
        /// </summary>
        private void Date_From_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                Date_To.Focus();

            }
        }

        private void Date_To_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                VisitorName.Focus();
            }
        }

        /// <summary>
        /// A right click opens the column-settings form for the main grid without blocking this
        /// form.
        /// </summary>
        private void grid_visitor_sellNumb_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting frmgridxsetting = new frmgridxsetting(grid_visitor_sellNumb);
                frmgridxsetting.Show();
            }

        }


        /// <summary>
        /// Left arrow cycles focus across the bottom buttons: Prn → Prn_List → Send_to_exell → Exit
        /// → Prn. With the buttons at x 722, 647, 587 and 527, each press moves one button
        /// leftward, and Exit wraps back to Prn. IsInputKey keeps the arrow from being treated as
        /// ordinary navigation.
        /// </summary>
        private void Prn_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {

            if (e.Shift)
            {
                shiftstate = 1;
                shiftState = true;
            }

            if (e.KeyCode == Keys.Left)
            {
                Prn_List.Focus(); e.IsInputKey = true;
            }

        }
        private void Prn_List_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.Shift)
            {
                shiftstate = 1;
                shiftState = true;
            }
            if (e.KeyCode == Keys.Left)
            {
                Send_to_exell.Focus(); e.IsInputKey = true;
            }

        }
        private void Send_to_exell_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Left)
            {
                Exit.Focus(); e.IsInputKey = true;
            }
        }

        private void Exit_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Left)
            {
                Prn.Focus(); e.IsInputKey = true;
            }
        }
        private void Exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Prints grid_visitor_sellNumb through a Stimulsoft template, using the grid's rows in
        /// their current sort order.
        /// </summary>
        private void Prn_Click(object sender, EventArgs e)
        {
            if (grid_visitor_sellNumb.RowCount == 0)
            {
                MessageBox.Show("جدول خالي است");
                return;
            }
            DataTable dt_report = new DataTable();
            dt_report = main.get_data_with_sort(grid_visitor_sellNumb);
            if (dt_report.Rows.Count > 0)
            {
                RptClass rptclass = new RptClass();
                DataTable dt_title = rptclass.Get_title();
                string date1, date2;
                string fs_title = "";
                string fs_title1 = "";
                string VisitorNameX = "";



                date1 = Date_From.Text;
                date2 = Date_To.Text;
                VisitorNameX = VisitorName.Text;


                // Titles stay empty strings when the title table has no rows.
                if (dt_title.Rows.Count > 0)
                {
                    fs_title = dt_title.Rows[0]["title1"].ToString();
                    fs_title1 = dt_title.Rows[0]["title2"].ToString();
                }

                try
                {
                    // Stops before loading if the .mrt template is not found, with an error shown
                    // right-aligned.
                    if (objstimal.isReportExists("Report_visitor_sellNumb.mrt") == false)
                    {
                        MessageBox.Show("در مسیر موجود نیست Report_visitor_sellNumb.mrt فایل\n!!!!توقف عملیات چاپ", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }
                    string repo = main.getStimulReportsPath() + "Report_visitor_sellNumb.mrt";

                    Stimulsoft.Report.StiReport report = new Stimulsoft.Report.StiReport();
                    report.Load(repo);

                    // Fills the template's text components by name with the titles, both date
                    // texts as typed, and the visitor's display text. Components with other names
                    // are left unchanged.
                    foreach (Stimulsoft.Report.Components.StiComponent var in report.GetComponents())
                    {
                        if (var.Name == "txt_title1") ((Stimulsoft.Report.Components.StiText)var).Text = fs_title;
                        if (var.Name == "txt_title2") ((Stimulsoft.Report.Components.StiText)var).Text = fs_title1;
                        if (var.Name == "txt_azdat") ((Stimulsoft.Report.Components.StiText)var).Text = date1;
                        if (var.Name == "txt_tadat") ((Stimulsoft.Report.Components.StiText)var).Text = date2;
                        if (var.Name == "txt_visitorname") ((Stimulsoft.Report.Components.StiText)var).Text = VisitorNameX;

                    }
                    report.RegData(dt_report);
                    printer_Option.Set_Stimuls_printer_Option1(report);
                    // The Shift path opens the print dialog form and clears the flag. Otherwise
                    // the report prints directly without a dialog, but only when
                    // printer_Option.IPC() returns more than zero; at zero or less nothing is
                    // printed.
                    if (shiftstate == 1)
                    {
                        shiftstate = 0;
                        frm_PrintDialog frm = new frm_PrintDialog(report);
                        myclass.s.showf(frm);
                    }
                    else
                    {
                        if (printer_Option.IPC() > 0)
                        {
                            report.PrinterSettings.ShowDialog = false;
                            report.Print();
                        }
                    }


                }
                catch (Exception ex)
                {
                    // Any failure from template loading or printing ends here. The user is told to
                    // check the printer, and the message is logged with this form's name.
                    MessageBox.Show(" پرينتر و يا تنظيمات مربوط به آن را بررسي نماييد", "نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                    run_sp.set_exception_log(this.Name, "no_sp,Btn_ListPrint_Click()", extention.setlenformsg(ex.Message), "");

                }
            }
        }

        /// <summary>
        /// Draws the two title lines on every page printed or previewed from gridexprintdoc. The
        /// page width uses the paper height when landscape. Each string is centred as pagewidth/2
        /// minus half its measured width, at y 25 and 55. Example: width 827 with a 200-wide title
        /// gives 413 − 100 = 313.
        /// </summary>
        private void gridEXPrintDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            int pagewidth = 0;

            if (gridexprintdoc.DefaultPageSettings.Landscape)
                pagewidth = gridexprintdoc.DefaultPageSettings.PaperSize.Height;
            else
                pagewidth = gridexprintdoc.DefaultPageSettings.PaperSize.Width;

            System.Drawing.Pen MyPen = new System.Drawing.Pen(Color.Black, 2);
            System.Drawing.Rectangle BorderRectangle = new System.Drawing.Rectangle(
                35, 0, pagewidth - 65, 90);

            Font f = new Font("Tahoma", 10, FontStyle.Bold);

            e.Graphics.DrawString(title1, f, Brushes.Black
                , pagewidth / 2 - e.Graphics.MeasureString(title1, f).Width / 2, 25);
            e.Graphics.DrawString(title2, f, Brushes.Black, pagewidth / 2 - e.Graphics.MeasureString(title2, f).Width / 2, 55);


        }

        /// <summary>
        /// Prints the main grid as a list through gridexprintdoc using the list printer settings,
        /// with the page handler supplying the titles. Shift opens the maximised preview instead of
        /// printing directly. Errors are shown and logged.
        /// </summary>
        private void Prn_List_Click(object sender, EventArgs e)
        {
            if (grid_visitor_sellNumb.RowCount == 0)
            {
                MessageBox.Show("جدول خالي است");
                return;
            }

            RptClass rptclass = new RptClass();
            DataTable dt_title = new DataTable();
            dt_title = rptclass.Get_title();
            //Configure the PrintDocument object.
            title1 = dt_title.Rows[0]["title1"].ToString();
            title2 = dt_title.Rows[0]["title2"].ToString();

            gridexprintdoc.PrinterSettings = printer_Option.Set_printlists_printer_Option();

            gridexprintdoc.GridEX = grid_visitor_sellNumb;
            gridexprintdoc.PrintPage += new PrintPageEventHandler(gridEXPrintDocument1_PrintPage);
            prntprewdialog.Document = gridexprintdoc;
            gridexprintdoc.ExpandFarColumn = false;
            prntprewdialog.WindowState = FormWindowState.Maximized;
            try
            {
                if (shiftState)
                {
                    prntprewdialog.ShowDialog();
                    shiftState = false;
                }
                else
                {
                    gridexprintdoc.Print();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                run_sp.set_exception_log(this.Name, "bt_printlist_Click()", extention.setlenformsg(ex.Message), "0");
            }
        }

        /// <summary>
        /// Exports the main grid's contents to Excel, after refusing when the grid has no rows.
        /// </summary>
        private void Send_to_exell_Click(object sender, EventArgs e)
        {

            if (grid_visitor_sellNumb.RowCount == 0)
            {
                MessageBox.Show("جدول خالي است");
                return;
            }

            myclass.s.sendToExcell(grid_visitor_sellNumb);
        }

        private void VisitorName_KeyDown(object sender, KeyEventArgs e)
        {

            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                grid_visitor_sellNumb.Focus();

            }

        }

        private void grid_visitor_sellNumb_FormattingRow(object sender, RowLoadEventArgs e)
        {

        }

        /// <summary>
        /// FormClosing saves the form's settings before FormClosed hands the form to frm_close.
        /// </summary>
        private void report_visitor_sellNeumb_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }

        private void report_visitor_sellNeumb_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);
        }

        private void textBox2_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);

        }

        private void textBox1_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);

        }

        private void Date_From_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void Date_To_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void VisitorName_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void textBox2_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void textBox1_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }

        private void report_visitor_sellNeumb_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }

        /// <summary>
        /// Disposes the designer's component container when called from Dispose(), then lets the
        /// base form release its own resources.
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
        /// Creates the controls, wires the event handlers above and loads each grid's column layout
        /// from resources. BeginInit/EndInit wrap the grid setup so the layouts are applied
        /// together. The form is right-to-left with KeyPreview on.
        /// </summary>
        private void InitializeComponent()
        {
            Janus.Windows.GridEX.GridEXLayout grid_visitor_sellNumb_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(report_visitor_sellNeumb));
            Janus.Windows.GridEX.GridEXLayout grid_visitor_sellgroup_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout grid_visitor_sellkoll_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            this.Send_to_exell = new Janus.Windows.EditControls.UIButton();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.Exit = new Janus.Windows.EditControls.UIButton();
            this.Prn_List = new Janus.Windows.EditControls.UIButton();
            this.Prn = new Janus.Windows.EditControls.UIButton();
            this.Date_To = new Janus.Windows.GridEX.EditControls.EditBox();
            this.Date_From = new Janus.Windows.GridEX.EditControls.EditBox();
            this.grid_visitor_sellNumb = new Janus.Windows.GridEX.GridEX();
            this.VisitorName = new Janus.Windows.EditControls.UIComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            this.grid_visitor_sellgroup = new Janus.Windows.GridEX.GridEX();
            this.grid_visitor_sellkoll = new Janus.Windows.GridEX.GridEX();
            ((System.ComponentModel.ISupportInitialize)(this.grid_visitor_sellNumb)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_visitor_sellgroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_visitor_sellkoll)).BeginInit();
            this.SuspendLayout();
            // 
            // Send_to_exell
            // 
            this.Send_to_exell.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Send_to_exell.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.Send_to_exell.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.Send_to_exell.Location = new System.Drawing.Point(587, 473);
            this.Send_to_exell.Name = "Send_to_exell";
            this.Send_to_exell.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.Send_to_exell.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.Send_to_exell.Size = new System.Drawing.Size(60, 60);
            this.Send_to_exell.TabIndex = 8;
            this.Send_to_exell.Tag = "sn.ex";
            this.Send_to_exell.Text = "اكسل";
            this.Send_to_exell.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.Send_to_exell.Click += new System.EventHandler(this.Send_to_exell_Click);
            this.Send_to_exell.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.Send_to_exell_PreviewKeyDown);
            // 
            // textBox2
            // 
            this.textBox2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox2.Location = new System.Drawing.Point(31, 10);
            this.textBox2.MaxLength = 10;
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(11, 21);
            this.textBox2.TabIndex = 205;
            this.textBox2.Visible = false;
            this.textBox2.Enter += new System.EventHandler(this.textBox2_Enter);
            this.textBox2.Leave += new System.EventHandler(this.textBox2_Leave);
            // 
            // textBox1
            // 
            this.textBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox1.Location = new System.Drawing.Point(8, 10);
            this.textBox1.MaxLength = 10;
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(17, 21);
            this.textBox1.TabIndex = 204;
            this.textBox1.Visible = false;
            this.textBox1.Enter += new System.EventHandler(this.textBox1_Enter);
            this.textBox1.Leave += new System.EventHandler(this.textBox1_Leave);
            // 
            // Exit
            // 
            this.Exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Exit.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.Exit.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.Exit.Location = new System.Drawing.Point(527, 473);
            this.Exit.Name = "Exit";
            this.Exit.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.Exit.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.Exit.Size = new System.Drawing.Size(60, 60);
            this.Exit.TabIndex = 9;
            this.Exit.Tag = "ex";
            this.Exit.Text = "خروج";
            this.Exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.Exit.Click += new System.EventHandler(this.Exit_Click);
            this.Exit.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.Exit_PreviewKeyDown);
            // 
            // Prn_List
            // 
            this.Prn_List.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Prn_List.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.Prn_List.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.Prn_List.Location = new System.Drawing.Point(647, 473);
            this.Prn_List.Name = "Prn_List";
            this.Prn_List.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.Prn_List.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.Prn_List.Size = new System.Drawing.Size(75, 60);
            this.Prn_List.TabIndex = 7;
            this.Prn_List.Tag = "pr.li";
            this.Prn_List.Text = "چاپ ليست";
            this.Prn_List.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.Prn_List.Click += new System.EventHandler(this.Prn_List_Click);
            this.Prn_List.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.Prn_List_PreviewKeyDown);
            // 
            // Prn
            // 
            this.Prn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Prn.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.Prn.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.Prn.Location = new System.Drawing.Point(722, 473);
            this.Prn.Name = "Prn";
            this.Prn.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.Prn.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.Prn.Size = new System.Drawing.Size(60, 60);
            this.Prn.TabIndex = 6;
            this.Prn.Tag = "pr";
            this.Prn.Text = "چاپ";
            this.Prn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.Prn.Click += new System.EventHandler(this.Prn_Click);
            this.Prn.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.Prn_PreviewKeyDown);
            // 
            // Date_To
            // 
            this.Date_To.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Date_To.Location = new System.Drawing.Point(462, 17);
            this.Date_To.MaxLength = 10;
            this.Date_To.Name = "Date_To";
            this.Date_To.Size = new System.Drawing.Size(100, 21);
            this.Date_To.TabIndex = 1;
            this.Date_To.Tag = "label2,se";
            this.Date_To.Enter += new System.EventHandler(this.Date_To_Enter);
            this.Date_To.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Date_To_KeyDown);
            this.Date_To.Leave += new System.EventHandler(this.Date_To_Leave);
            // 
            // Date_From
            // 
            this.Date_From.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Date_From.Location = new System.Drawing.Point(635, 17);
            this.Date_From.MaxLength = 10;
            this.Date_From.Name = "Date_From";
            this.Date_From.Size = new System.Drawing.Size(100, 21);
            this.Date_From.TabIndex = 0;
            this.Date_From.Tag = "label1,se";
            this.Date_From.Enter += new System.EventHandler(this.Date_From_Enter);
            this.Date_From.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Date_From_KeyDown);
            this.Date_From.Leave += new System.EventHandler(this.Date_From_Leave);
            // 
            // grid_visitor_sellNumb
            // 
            this.grid_visitor_sellNumb.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.grid_visitor_sellNumb.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.grid_visitor_sellNumb.BuiltInTextsData = "<LocalizableData ID=\"LocalizableStrings\" Collection=\"true\"><GroupByBoxInfo>لطفا فيلد مورد نظر را جهت گروه بندي به اينجا بكشيد</GroupByBoxInfo></LocalizableData>";
            grid_visitor_sellNumb_DesignTimeLayout.LayoutString = resources.GetString("grid_visitor_sellNumb_DesignTimeLayout.LayoutString");
            this.grid_visitor_sellNumb.DesignTimeLayout = grid_visitor_sellNumb_DesignTimeLayout;
            this.grid_visitor_sellNumb.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextCell;
            this.grid_visitor_sellNumb.FilterRowUpdateMode = Janus.Windows.GridEX.FilterRowUpdateMode.WhenValueChanges;
            this.grid_visitor_sellNumb.FocusCellDisplayMode = Janus.Windows.GridEX.FocusCellDisplayMode.UseSelectedFormatStyle;
            this.grid_visitor_sellNumb.FocusCellFormatStyle.BackColor = System.Drawing.Color.White;
            this.grid_visitor_sellNumb.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.White;
            this.grid_visitor_sellNumb.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.grid_visitor_sellNumb.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.grid_visitor_sellNumb.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.grid_visitor_sellNumb.FrozenColumns = 1;
            this.grid_visitor_sellNumb.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.grid_visitor_sellNumb.GroupByBoxVisible = false;
            this.grid_visitor_sellNumb.GroupMode = Janus.Windows.GridEX.GroupMode.Collapsed;
            this.grid_visitor_sellNumb.Location = new System.Drawing.Point(12, 60);
            this.grid_visitor_sellNumb.Name = "grid_visitor_sellNumb";
            this.grid_visitor_sellNumb.RecordNavigator = true;
            this.grid_visitor_sellNumb.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.grid_visitor_sellNumb.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.grid_visitor_sellNumb.Size = new System.Drawing.Size(770, 148);
            this.grid_visitor_sellNumb.TabIndex = 3;
            this.grid_visitor_sellNumb.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.grid_visitor_sellNumb.TotalRow = Janus.Windows.GridEX.InheritableBoolean.True;
            this.grid_visitor_sellNumb.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.grid_visitor_sellNumb.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.grid_visitor_sellNumb.FormattingRow += new Janus.Windows.GridEX.RowLoadEventHandler(this.grid_visitor_sellNumb_FormattingRow);
            this.grid_visitor_sellNumb.MouseClick += new System.Windows.Forms.MouseEventHandler(this.grid_visitor_sellNumb_MouseClick);
            // 
            // VisitorName
            // 
            this.VisitorName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.VisitorName.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            this.VisitorName.Location = new System.Drawing.Point(159, 17);
            this.VisitorName.Name = "VisitorName";
            this.VisitorName.Size = new System.Drawing.Size(229, 21);
            this.VisitorName.TabIndex = 2;
            this.VisitorName.Tag = "label10,se";
            this.VisitorName.Enter += new System.EventHandler(this.VisitorName_Enter);
            this.VisitorName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.VisitorName_KeyDown);
            this.VisitorName.Leave += new System.EventHandler(this.VisitorName_Leave);
            // 
            // label10
            // 
            this.label10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(392, 21);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(56, 13);
            this.label10.TabIndex = 203;
            this.label10.Text = "نام ويزيتور:";
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(567, 21);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 13);
            this.label2.TabIndex = 202;
            this.label2.Text = "تا تاريخ:";
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(737, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(42, 13);
            this.label1.TabIndex = 201;
            this.label1.Text = "از تاريخ:";
            // 
            // btn_help
            // 
            this.btn_help.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_help.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_help.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_help.Location = new System.Drawing.Point(12, 473);
            this.btn_help.Name = "btn_help";
            this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_help.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_help.ShowFocusRectangle = false;
            this.btn_help.Size = new System.Drawing.Size(60, 60);
            this.btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_help.TabIndex = 10;
            this.btn_help.Tag = "help";
            this.btn_help.Text = "راهنما";
            this.btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
            // 
            // grid_visitor_sellgroup
            // 
            this.grid_visitor_sellgroup.AllowCardSizing = false;
            this.grid_visitor_sellgroup.AllowColumnDrag = false;
            this.grid_visitor_sellgroup.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.grid_visitor_sellgroup.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.grid_visitor_sellgroup.BuiltInTextsData = "<LocalizableData ID=\"LocalizableStrings\" Collection=\"true\"><GroupByBoxInfo>لطفا فيلد مورد نظر را جهت گروه بندي به اينجا بكشيد</GroupByBoxInfo></LocalizableData>";
            grid_visitor_sellgroup_DesignTimeLayout.LayoutString = resources.GetString("grid_visitor_sellgroup_DesignTimeLayout.LayoutString");
            this.grid_visitor_sellgroup.DesignTimeLayout = grid_visitor_sellgroup_DesignTimeLayout;
            this.grid_visitor_sellgroup.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextCell;
            this.grid_visitor_sellgroup.FilterRowUpdateMode = Janus.Windows.GridEX.FilterRowUpdateMode.WhenValueChanges;
            this.grid_visitor_sellgroup.FocusCellDisplayMode = Janus.Windows.GridEX.FocusCellDisplayMode.UseSelectedFormatStyle;
            this.grid_visitor_sellgroup.FocusCellFormatStyle.BackColor = System.Drawing.Color.White;
            this.grid_visitor_sellgroup.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.White;
            this.grid_visitor_sellgroup.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.grid_visitor_sellgroup.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.grid_visitor_sellgroup.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.grid_visitor_sellgroup.FrozenColumns = 1;
            this.grid_visitor_sellgroup.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.grid_visitor_sellgroup.GroupByBoxVisible = false;
            this.grid_visitor_sellgroup.GroupMode = Janus.Windows.GridEX.GroupMode.Collapsed;
            this.grid_visitor_sellgroup.Location = new System.Drawing.Point(14, 218);
            this.grid_visitor_sellgroup.Name = "grid_visitor_sellgroup";
            this.grid_visitor_sellgroup.RecordNavigator = true;
            this.grid_visitor_sellgroup.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.grid_visitor_sellgroup.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.grid_visitor_sellgroup.Size = new System.Drawing.Size(770, 148);
            this.grid_visitor_sellgroup.TabIndex = 4;
            this.grid_visitor_sellgroup.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.grid_visitor_sellgroup.TotalRow = Janus.Windows.GridEX.InheritableBoolean.True;
            this.grid_visitor_sellgroup.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.grid_visitor_sellgroup.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // grid_visitor_sellkoll
            // 
            this.grid_visitor_sellkoll.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.grid_visitor_sellkoll.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.grid_visitor_sellkoll.BuiltInTextsData = "<LocalizableData ID=\"LocalizableStrings\" Collection=\"true\"><GroupByBoxInfo>لطفا فيلد مورد نظر را جهت گروه بندي به اينجا بكشيد</GroupByBoxInfo></LocalizableData>";
            grid_visitor_sellkoll_DesignTimeLayout.LayoutString = resources.GetString("grid_visitor_sellkoll_DesignTimeLayout.LayoutString");
            this.grid_visitor_sellkoll.DesignTimeLayout = grid_visitor_sellkoll_DesignTimeLayout;
            this.grid_visitor_sellkoll.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextCell;
            this.grid_visitor_sellkoll.FilterRowUpdateMode = Janus.Windows.GridEX.FilterRowUpdateMode.WhenValueChanges;
            this.grid_visitor_sellkoll.FocusCellDisplayMode = Janus.Windows.GridEX.FocusCellDisplayMode.UseSelectedFormatStyle;
            this.grid_visitor_sellkoll.FocusCellFormatStyle.BackColor = System.Drawing.Color.White;
            this.grid_visitor_sellkoll.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.White;
            this.grid_visitor_sellkoll.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.grid_visitor_sellkoll.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.grid_visitor_sellkoll.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.grid_visitor_sellkoll.FrozenColumns = 1;
            this.grid_visitor_sellkoll.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.grid_visitor_sellkoll.GroupByBoxVisible = false;
            this.grid_visitor_sellkoll.GroupMode = Janus.Windows.GridEX.GroupMode.Collapsed;
            this.grid_visitor_sellkoll.Location = new System.Drawing.Point(14, 373);
            this.grid_visitor_sellkoll.Name = "grid_visitor_sellkoll";
            this.grid_visitor_sellkoll.RecordNavigator = true;
            this.grid_visitor_sellkoll.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.grid_visitor_sellkoll.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.grid_visitor_sellkoll.Size = new System.Drawing.Size(770, 90);
            this.grid_visitor_sellkoll.TabIndex = 5;
            this.grid_visitor_sellkoll.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.grid_visitor_sellkoll.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.grid_visitor_sellkoll.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // report_visitor_sellNeumb
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(792, 566);
            this.Controls.Add(this.grid_visitor_sellkoll);
            this.Controls.Add(this.grid_visitor_sellgroup);
            this.Controls.Add(this.btn_help);
            this.Controls.Add(this.Send_to_exell);
            this.Controls.Add(this.textBox2);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.Exit);
            this.Controls.Add(this.Prn_List);
            this.Controls.Add(this.Prn);
            this.Controls.Add(this.Date_To);
            this.Controls.Add(this.Date_From);
            this.Controls.Add(this.grid_visitor_sellNumb);
            this.Controls.Add(this.VisitorName);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "report_visitor_sellNeumb";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "گزارش فروش تعدادي ويزيتور";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.report_visitor_sellNeumb_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.report_visitor_sellNeumb_FormClosed);
            this.Load += new System.EventHandler(this.report_visitor_sellNeumb_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.report_visitor_sellNeumb_KeyDown);
            this.Resize += new System.EventHandler(this.report_visitor_sellNeumb_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.grid_visitor_sellNumb)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_visitor_sellgroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_visitor_sellkoll)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

    }
}
