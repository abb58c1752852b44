/*
 * A Windows Forms screen that lists, for a date range, rows from the SQL table function
 * dbo.fn_summery_type: debit, credit, the absolute balance, and one of two text labels picked by
 * the balance's sign. The two visible date boxes feed two hidden text boxes that hold the values
 * returned by mainclass.ToSmalMiladiDate. Func validates both boxes, Condi builds the query text
 * into k, and Func runs k and binds the first table to the grid. Leaving a date box runs the query
 * again. The print buttons print through a Stimulsoft template or print the grid directly, and a
 * Shift key press on them switches to a dialog or preview. A double-click or a button opens
 * summery_kol for the selected row's id.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using Microsoft.Win32;
using Janus.Windows.GridEX.EditControls;
using Janus.Windows.GridEX;
using Stimulsoft.Report;

namespace CYVELIN
{
    public class summery_type : Form
    {
        /// <summary>
        /// Header lines read from Get_title in Prn_List_Click and drawn at the top of each page by
        /// gridEXPrintDocument1_PrintPage.
        /// </summary>
        string title1;
        string title2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// Hidden (Visible = false) text box whose text Condi and button1_Click_1 parse with
        /// Convert.ToDateTime, so it must hold a parseable date string whenever a query runs.
        /// </summary>
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.TextBox textBox2;
        private Janus.Windows.GridEX.GridEX grid_summery_type;
        private Janus.Windows.EditControls.UIButton Send_to_exell;
        private Janus.Windows.EditControls.UIButton Exit;
        private Janus.Windows.EditControls.UIButton Prn_List;
        private Janus.Windows.EditControls.UIButton Prn;
        private Janus.Windows.GridEX.EditControls.EditBox Date_From;
        private Janus.Windows.GridEX.EditControls.EditBox Date_To;
        private Janus.Windows.EditControls.UIButton button1;
        private Janus.Windows.EditControls.UIButton btn_help;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Set to 1 only by the date-range constructor, so that Form1_Load returns early and keeps
        /// the supplied dates instead of resetting both boxes to today.
        /// </summary>
        private int flag_load = 0;
        public summery_type()
        {
            InitializeComponent();
        }
        /// <summary>
        /// The preview dialog and the grid print document are fields, so every Prn_List click
        /// reuses and reconfigures the same instances.
        /// </summary>
        System.Windows.Forms.PrintPreviewDialog prntprewdialog = new System.Windows.Forms.PrintPreviewDialog();
        Janus.Windows.GridEX.GridEXPrintDocument gridexprintdoc = new Janus.Windows.GridEX.GridEXPrintDocument();
        /// <summary>
        /// Prn_Click reads shiftstate and Prn_List_Click reads shiftState. The PreviewKeyDown
        /// handlers of both print buttons set both flags when Shift is down, and each click handler
        /// resets only its own flag.
        /// </summary>
        int shiftstate = 0;
        bool shiftState = false; //flag for determine shift key state
        AccessToDB db = new AccessToDB();
        public string bb = "";
        /// <summary>
        /// Holds the full SQL text that Condi builds and Func runs, so Condi must run before each
        /// selsql call.
        /// </summary>
        public string k = "";
        public string z = "";

        /// <summary>
        /// Shows each date in its edit box via main.machdate, stores the raw DateTime strings in
        /// the hidden boxes, sets flag_load and runs the query at once, before Load fires.
        /// </summary>
        public summery_type(DateTime d1, DateTime d2, int koltype)
        {
            InitializeComponent();
            Date_From.Text = main.machdate(mainclass.ToSmalMiladiDate(d1.ToString()));
            Date_To.Text = main.machdate(mainclass.ToSmalMiladiDate(d2.ToString()));
            textBox1.Text = d1.ToString();
            textBox2.Text = d2.ToString();

            flag_load = 1;
            this.Func();
        }

        /// <summary>
        /// Checks the From box first, then the To box. The first invalid one gets focus with its
        /// text selected, and no query runs. When both pass, the grid gets the first result table,
        /// or null when the DataSet has no tables.
        /// </summary>
        private void Func()
        {
            if (!mainclass.chk_date_janus(Date_From))
            {
                Date_From.Focus();
                Date_From.SelectAll();
            }
            else if (!mainclass.chk_date_janus(Date_To))
            {
                Date_To.Focus();
                Date_To.SelectAll();
            }
            else
            {
                Condi();
                DataSet ds = mainclass.selsql(k);
                if (ds.Tables.Count > 0)
                {
                    grid_summery_type.DataSource = ds.Tables[0];
                }
                else
                {
                    grid_summery_type.DataSource = null;
                }
            }
        }
        /// <summary>
        /// Refreshes each hidden box from its edit box only when the edit box is non-empty. An
        /// empty edit box leaves the hidden box's previous value in place, and that value is what
        /// gets parsed.
        /// </summary>
        private void Condi()
        {
            string conditi = "";
            string sqlstr = "";
            if (Date_From.Text.Trim() != "")
            {
                textBox1.Text = mainclass.ToSmalMiladiDate(Date_From.Text.Trim()).ToString();
            }
            if (Date_To.Text.Trim() != "")
            {
                textBox2.Text = mainclass.ToSmalMiladiDate(Date_To.Text.Trim()).ToString();
            }
            // Convert.ToDateTime uses the current culture and throws FormatException on empty or
            // unparseable text, and that exception reaches the caller.
            DateTime azDate = Convert.ToDateTime(textBox1.Text);
            DateTime taDate = Convert.ToDateTime(textBox2.Text);

            // Each date is passed as the first ten characters of DateTime.ToString(), which holds
            // just the date part only under a culture whose date is exactly ten characters long,
            // for example a two-digit day and month with a four-digit year. A mande of zero or
            // less gets the first label and a positive one the second, while the mande column
            // itself is shown without its sign.
            sqlstr ="SELECT firstkol,sharh, bed, bas, ABS(mande) AS mande, id,   CASE WHEN mande <= 0 THEN 'بستانکار' ELSE 'بدهکار' END AS tsh FROM dbo.fn_summery_type('" + azDate.ToString().Substring(0, 10) + "','" + taDate.ToString().Substring(0, 10) + "')";
            k = sqlstr;
            if (!String.IsNullOrEmpty(conditi.Trim()))
            {
                k = sqlstr + " where " + conditi;
            }
        }

        /// <summary>
        /// Applies user settings, restores the saved grid layout when globalvarable.grid_setting is
        /// true, and registers the form. When the form was not opened with a date range, it fills
        /// both boxes with today's value and mirrors them into the hidden boxes.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {

            rpti.userset();
            if (globalvarable.grid_setting)
            {
                grid_summery_type.LoadComponentSettings();
            }

            CYVELIN.myclass.s.frm_load(this);
            if (flag_load == 1) return;
            Date_From.Text = main.machdate(mainclass.ShamsiDateNow());
            Date_To.Text = main.machdate(mainclass.ShamsiDateNow());
            textBox1.Text = mainclass.ToSmalMiladiDate(Date_From.Text.Trim()).ToString();
            textBox2.Text = mainclass.ToSmalMiladiDate(Date_To.Text.Trim()).ToString();
        }

        #region Enter&PopeUp&Leave
        private void Date_From_Leave(object sender, EventArgs e)
        {
            if (mainclass.chk_date_janus(Date_From)) this.Func();
        }

        private void Date_To_Leave(object sender, EventArgs e)
        {
            if (mainclass.chk_date_janus(Date_To)) this.Func();
        }

        private void comboBox1_Leave(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Enter moves focus from the From box to the To box, and from the To box to the grid.
        /// </summary>
        private void Date_From_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Return) Date_To.Focus();
        }

        private void Date_To_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Return) grid_summery_type.Focus();
        }
        #endregion

        /// <summary>
        /// An empty grid is reported with a message instead of being exported.
        /// </summary>
        private void Send_to_exell_Click(object sender, EventArgs e)
        {
            if (grid_summery_type.RowCount == 0)
            {
                MessageBox.Show("جدول خالي است");
            }
            else
                CYVELIN.myclass.s.sendToExcell(grid_summery_type );
        }

        /// <summary>
        /// Switches the grid's filter row between Automatic and None. Any other FilterMode value is
        /// left as it is.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (grid_summery_type.FilterMode == Janus.Windows.GridEX.FilterMode.Automatic)
                grid_summery_type.FilterMode = FilterMode.None;
            else if (grid_summery_type.FilterMode == Janus.Windows.GridEX.FilterMode.None)
                grid_summery_type.FilterMode = FilterMode.Automatic;
        }

        private void Exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Left arrow moves focus along the button row: Prn, then Prn_List, then Send_to_exell,
        /// then Exit. Setting IsInputKey makes the control treat the arrow as an input key instead
        /// of letting the form use it for navigation.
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
                Prn_List.Focus();
                e.IsInputKey = true;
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
                Send_to_exell.Focus();
                e.IsInputKey = true;
            }
        }

        private void Send_to_exell_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Left)
            {
                Exit.Focus();
                e.IsInputKey = true;
            }
        }

        private void button1_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
   
            if (e.KeyCode == Keys.Left)
            {
                Exit.Focus();
                e.IsInputKey = true;
            }
        }

        /// <summary>
        /// An empty From box clears the hidden From value without querying. A non-empty box
        /// re-queries only when it passes chk_date_janus.
        /// </summary>
        private void Date_From_Leave_1(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            if (string.IsNullOrEmpty(Date_From.Text.Trim()))
            {
                textBox1.Text = "";
            }
            else
                if (mainclass.chk_date_janus(Date_From)) this.Func();
        }

        /// <summary>
        /// An empty To box resets the hidden To value to today's value. Otherwise both boxes must
        /// pass validation before the query runs again.
        /// </summary>
        private void Date_To_Leave_1(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            if (string.IsNullOrEmpty(Date_To.Text.Trim()))
            {
                textBox2.Text = mainclass.ToSmalMiladiDate(mainclass.ShamsiDateNow());
            }
            else
            {
                if (!mainclass.chk_date_janus(Date_To)) return;
                if (mainclass.chk_date_janus(Date_From)) this.Func();
            }

        }

        private void Date_From_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) Date_To.Focus();
        }

        private void Date_To_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) grid_summery_type.Focus();
        }

        #region Print
        /// <summary>
        /// Takes the grid rows in their on-screen sort order and fills the template header from
        /// Get_title, or from empty strings when it returns no rows. The template file must exist
        /// before the report is loaded. Any exception in loading or printing shows a printer
        /// message and is logged.
        /// </summary>
        private void Prn_Click(object sender, EventArgs e)
        {
            if (grid_summery_type.RowCount == 0)
            {
                MessageBox.Show("جدول خالي است");
            }
            else
            {
                DataTable dt = new DataTable();
                dt = main.get_data_with_sort(grid_summery_type);
                if (dt.Rows.Count > 0)
                {
                    RptClass rpt = new RptClass();
                    DataTable dtt = rpt.Get_title();
                    string st1 = "", st2 = "";
                    string st3 = Date_From.Text;
                    string st4 = Date_To.Text;
                    if (dtt.Rows.Count > 0)
                    {
                        st1 = dtt.Rows[0]["title1"].ToString();
                        st2 = dtt.Rows[0]["title2"].ToString();
                    }
                    try
                    {
                        if (!objstimal.isReportExists("summery_sargroh.mrt"))
                        {
                            System.Windows.Forms.MessageBox.Show("در مسیر موجود نیست summery_sargroh.mrt فایل\n!!!!توقف عملیات چاپ", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            return;
                        }
                        string reaprtst =main.getStimulReportsPath() + "summery_sargroh.mrt";
                        Stimulsoft.Report.StiReport strp = new Stimulsoft.Report.StiReport();
                        strp.Load(reaprtst);
                        // Matches template components by name, and those with other names stay
                        // unchanged. A component with one of these names must be an StiText, or
                        // the cast throws and the catch below handles it.
                        foreach (Stimulsoft.Report.Components.StiComponent z in strp.GetComponents())
                        {
                            if (z.Name == "txt_title1") ((Stimulsoft.Report.Components.StiText)z).Text = st1;
                            if (z.Name == "txt_title2") ((Stimulsoft.Report.Components.StiText)z).Text = st2;
                            if (z.Name == "txt_azdat") ((Stimulsoft.Report.Components.StiText)z).Text = st3;
                            if (z.Name == "txt_tadat") ((Stimulsoft.Report.Components.StiText)z).Text = st4;
                            if (z.Name == "txt_dat_now") ((Stimulsoft.Report.Components.StiText)z).Text = mainclass.ShamsiDateNow();
                        }
                        strp.RegData(dt);
                        printer_Option.Set_Stimuls_printer_Option1(strp);
                        // After a Shift press, the report opens in frm_PrintDialog and the flag is
                        // cleared. Without it, the report prints without a dialog, but only when
                        // printer_Option.IPC() is greater than zero.
                        if (shiftstate == 1)
                        {
                            shiftstate = 0;
                            frm_PrintDialog frm_PrintDialog = new frm_PrintDialog(strp);
                            CYVELIN.myclass.s.showf(frm_PrintDialog);
                        }
                        else
                        {
                            if (printer_Option.IPC() > 0)
                            {
                                strp.PrinterSettings.ShowDialog = false;
                                strp.Print();
                            }

                        }
                    }
                    catch (Exception ex)
                    {
                        System.Windows.Forms.MessageBox.Show(" پرينتر و يا تنظيمات مربوط به آن را بررسي نماييد", "صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        run_sp.set_exception_log(this.Name, "no_sp,Btn_ListPrint_Click()", extention.setlenformsg(ex.Message), "");
                    }

                }
            }
        }
        /// <summary>
        /// Uses the paper height as the page width in landscape. Each title is centred as pageWidth
        /// / 2 - textWidth / 2. For example, a pageWidth of 827 and a text width of 200 give 413 -
        /// 100 = 313, because pageWidth / 2 is integer division. title1 is drawn at y 25 and title2
        /// at y 55.
        /// </summary>
        private void gridEXPrintDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            int pageWidth = 0;
            if (gridexprintdoc.DefaultPageSettings.Landscape)
                pageWidth = gridexprintdoc.DefaultPageSettings.PaperSize.Height;
            else
                pageWidth = gridexprintdoc.DefaultPageSettings.PaperSize.Width;

            Pen blackPen = new Pen(Color.Black, 2);

            Rectangle drawRect = new Rectangle(35, 0, pageWidth - 65, 90);

            Font headerFont = new Font("Tahoma", 10.0f, FontStyle.Bold);
            e.Graphics.DrawString(title1, headerFont, Brushes.Black, pageWidth / 2 - e.Graphics.MeasureString(title1, headerFont).Width / 2, 25.0f);
            e.Graphics.DrawString(title2, headerFont, Brushes.Black, pageWidth / 2 - e.Graphics.MeasureString(title2, headerFont).Width / 2, 55.0f);
        }

        /// <summary>
        /// Reads both header lines from the first Get_title row, points the shared print document
        /// at the grid, and attaches the header-drawing handler. It then either shows a maximized
        /// preview, when Shift was pressed, or prints directly. Errors are shown and logged.
        /// </summary>
        private void Prn_List_Click(object sender, EventArgs e)
        {
            if (grid_summery_type.RowCount == 0)
            {
                MessageBox.Show("جدول خالي است");
            }
            else
            {
                RptClass rpt = new RptClass();
                DataTable dt = new DataTable();
                dt = rpt.Get_title();

                title1 = dt.Rows[0]["title1"].ToString();
                title2 = dt.Rows[0]["title2"].ToString();

                gridexprintdoc.PrinterSettings = printer_Option.Set_printlists_printer_Option();
                gridexprintdoc.GridEX = grid_summery_type;
                gridexprintdoc.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(gridEXPrintDocument1_PrintPage);
                prntprewdialog.Document = gridexprintdoc;
                gridexprintdoc.ExpandFarColumn = false;
                prntprewdialog.WindowState = FormWindowState.Maximized;
                try
                {
                    if (shiftState)
                    {
                        prntprewdialog.ShowDialog();
                        shiftState = false; //after print preview returning to normal printing
                    }
                    else gridexprintdoc.Print(); //without dialog box
                }
                catch (System.Exception ex)
                {
                    System.Windows.Forms.MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "bt_printlist_Click()", extention.setlenformsg(ex.Message), "0");
                }
            }
        }
        #endregion

        /// <summary>
        /// KeyPreview is true on the form, so Escape closes it from any control.
        /// </summary>
        private void summery_moein_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) this.Close();
        }

        /// <summary>
        /// A right click opens the grid settings form as a non-modal window bound to this grid.
        /// </summary>
        private void grid_summery_moein_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                CYVELIN.frmgridxsetting a = new CYVELIN.frmgridxsetting(grid_summery_type);
                a.Show();
            }
        }

        private void comboBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) grid_summery_type.Focus();
        }

        /// <summary>
        /// Pause removes the grid's current sorts.
        /// </summary>
        private void grid_summery_moein_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Pause) CYVELIN.myclass.s.remove_gridex_sorts(grid_summery_type);
        }

        private void summery_moein_FormClosed(object sender, FormClosedEventArgs e)
        {
            CYVELIN.myclass.s.frm_close(this);
        }


        /// <summary>
        /// FormClosing saves the form settings, and FormClosed then unregisters the form.
        /// </summary>
        private void summery_moein_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);
        }

        private void summery_moein_LocationChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Needs a non-empty grid with a current row. It reads the range from the hidden boxes and
        /// the id cell of the current row, then checks mainclass.cup(342). If a summery_kol form is
        /// already open, that form only gets focus and keeps its own range; otherwise a new one
        /// opens with this range and id.
        /// </summary>
        private void button1_Click_1(object sender, System.EventArgs e)
        {
            if (grid_summery_type.RowCount == 0) return;
            if (grid_summery_type.Row == -1) return;
            DateTime azDate = Convert.ToDateTime(textBox1.Text);
            DateTime taDate = Convert.ToDateTime(textBox2.Text);
            int koltype = Convert.ToInt32(grid_summery_type.GetRow().Cells["id"].Value);

            if (!mainclass.cup(342))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                Form frm = Application.OpenForms["summery_kol"];
                if (frm != null)
                {
                    frm.Focus();
                }
                else
                {
                    CYVELIN.summery_kol dl = new CYVELIN.summery_kol(azDate, taDate, koltype);
                    CYVELIN.myclass.s.showf(dl);
                }
            }

        }

        private void comboBox1_SelectionChangeCommitted(object sender, EventArgs e)
        {
            this.Func();
        }

        private void grid_summery_kol_SelectionChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// A double-click on the grid does the same as the detail button.
        /// </summary>
        private void grid_summery_type_DoubleClick(object sender, EventArgs e)
        {
            button1_Click_1(sender, e);
        }

        private void textBox1_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void textBox2_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        /// <summary>
        /// Enter and Leave on the date and hidden boxes are passed to myclass.s.enter and
        /// myclass.s.leave.
        /// </summary>
        private void Date_From_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void Date_To_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void textBox1_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void textBox2_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender); 
        }

        private void summery_type_Leave(object sender, EventArgs e)
        {

        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }

        private void summery_type_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }

        /// <summary>
        /// Disposes the designer component container when it exists, then lets the base Form
        /// dispose its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Creates the controls, wires every event handler named above, and loads the grid's column
        /// layout from the form's resources, so renaming a handler or the resource key breaks this
        /// setup.
        /// </summary>
        private void InitializeComponent()
        {
            Janus.Windows.GridEX.GridEXLayout grid_summery_type_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(summery_type));
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.grid_summery_type = new Janus.Windows.GridEX.GridEX();
            this.Send_to_exell = new Janus.Windows.EditControls.UIButton();
            this.Exit = new Janus.Windows.EditControls.UIButton();
            this.Prn_List = new Janus.Windows.EditControls.UIButton();
            this.Prn = new Janus.Windows.EditControls.UIButton();
            this.Date_From = new Janus.Windows.GridEX.EditControls.EditBox();
            this.Date_To = new Janus.Windows.GridEX.EditControls.EditBox();
            this.button1 = new Janus.Windows.EditControls.UIButton();
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.grid_summery_type)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(815, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(51, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "از تاريخ:";
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(587, 14);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(51, 16);
            this.label2.TabIndex = 1;
            this.label2.Text = "تا تاريخ:";
            // 
            // textBox1
            // 
            this.textBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox1.Location = new System.Drawing.Point(35, 10);
            this.textBox1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(12, 23);
            this.textBox1.TabIndex = 6;
            this.textBox1.Visible = false;
            this.textBox1.Leave += new System.EventHandler(this.textBox1_Leave);
            this.textBox1.Enter += new System.EventHandler(this.textBox1_Enter);
            // 
            // textBox2
            // 
            this.textBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox2.Location = new System.Drawing.Point(14, 10);
            this.textBox2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(14, 23);
            this.textBox2.TabIndex = 7;
            this.textBox2.Visible = false;
            this.textBox2.Leave += new System.EventHandler(this.textBox2_Leave);
            this.textBox2.Enter += new System.EventHandler(this.textBox2_Enter);
            // 
            // grid_summery_type
            // 
            this.grid_summery_type.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.grid_summery_type.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grid_summery_type.BuiltInTextsData = "<LocalizableData ID=\"LocalizableStrings\" Collection=\"true\"><GroupByBoxInfo>ظر را جهت گروه بندي به اينجا بكشيد</GroupByBoxInfo></LocalizableData>";
            grid_summery_type_DesignTimeLayout.LayoutString = resources.GetString("grid_summery_type_DesignTimeLayout.LayoutString");
            this.grid_summery_type.DesignTimeLayout = grid_summery_type_DesignTimeLayout;
            this.grid_summery_type.FilterRowUpdateMode = Janus.Windows.GridEX.FilterRowUpdateMode.WhenValueChanges;
            this.grid_summery_type.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.grid_summery_type.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.grid_summery_type.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.grid_summery_type.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.grid_summery_type.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grid_summery_type.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.grid_summery_type.GroupByBoxVisible = false;
            this.grid_summery_type.GroupMode = Janus.Windows.GridEX.GroupMode.Collapsed;
            this.grid_summery_type.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            this.grid_summery_type.Location = new System.Drawing.Point(14, 58);
            this.grid_summery_type.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grid_summery_type.Name = "grid_summery_type";
            this.grid_summery_type.RecordNavigator = true;
            this.grid_summery_type.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.grid_summery_type.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.grid_summery_type.Size = new System.Drawing.Size(896, 542);
            this.grid_summery_type.TabIndex = 3;
            this.grid_summery_type.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.grid_summery_type.TotalRow = Janus.Windows.GridEX.InheritableBoolean.True;
            this.grid_summery_type.TotalRowFormatStyle.ForeColor = System.Drawing.Color.DodgerBlue;
            this.grid_summery_type.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.grid_summery_type.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.grid_summery_type.DoubleClick += new System.EventHandler(this.grid_summery_type_DoubleClick);
            this.grid_summery_type.SelectionChanged += new System.EventHandler(this.grid_summery_kol_SelectionChanged);
            this.grid_summery_type.MouseClick += new System.Windows.Forms.MouseEventHandler(this.grid_summery_moein_MouseClick);
            this.grid_summery_type.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grid_summery_moein_KeyDown);
            // 
            // Send_to_exell
            // 
            this.Send_to_exell.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Send_to_exell.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.Send_to_exell.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.Send_to_exell.Location = new System.Drawing.Point(673, 608);
            this.Send_to_exell.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Send_to_exell.Name = "Send_to_exell";
            this.Send_to_exell.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.Send_to_exell.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.Send_to_exell.Size = new System.Drawing.Size(70, 74);
            this.Send_to_exell.TabIndex = 6;
            this.Send_to_exell.Tag = "sn.ex";
            this.Send_to_exell.Text = "اكسل";
            this.Send_to_exell.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.Send_to_exell.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.Send_to_exell_PreviewKeyDown);
            this.Send_to_exell.Click += new System.EventHandler(this.Send_to_exell_Click);
            // 
            // Exit
            // 
            this.Exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Exit.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.Exit.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.Exit.Location = new System.Drawing.Point(516, 608);
            this.Exit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Exit.Name = "Exit";
            this.Exit.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.Exit.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.Exit.Size = new System.Drawing.Size(70, 74);
            this.Exit.TabIndex = 8;
            this.Exit.Tag = "ex";
            this.Exit.Text = "خروج";
            this.Exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.Exit.Click += new System.EventHandler(this.Exit_Click);
            // 
            // Prn_List
            // 
            this.Prn_List.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Prn_List.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.Prn_List.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.Prn_List.Location = new System.Drawing.Point(743, 608);
            this.Prn_List.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Prn_List.Name = "Prn_List";
            this.Prn_List.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.Prn_List.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.Prn_List.Size = new System.Drawing.Size(97, 74);
            this.Prn_List.TabIndex = 5;
            this.Prn_List.Tag = "pr.li";
            this.Prn_List.Text = "چاپ ليست";
            this.Prn_List.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.Prn_List.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.Prn_List_PreviewKeyDown);
            this.Prn_List.Click += new System.EventHandler(this.Prn_List_Click);
            // 
            // Prn
            // 
            this.Prn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Prn.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.Prn.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.Prn.Location = new System.Drawing.Point(840, 608);
            this.Prn.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Prn.Name = "Prn";
            this.Prn.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.Prn.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.Prn.Size = new System.Drawing.Size(70, 74);
            this.Prn.TabIndex = 4;
            this.Prn.Tag = "pr";
            this.Prn.Text = "چاپ";
            this.Prn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.Prn.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.Prn_PreviewKeyDown);
            this.Prn.Click += new System.EventHandler(this.Prn_Click);
            // 
            // Date_From
            // 
            this.Date_From.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Date_From.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.Date_From.Location = new System.Drawing.Point(679, 14);
            this.Date_From.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Date_From.MaxLength = 10;
            this.Date_From.Name = "Date_From";
            this.Date_From.Size = new System.Drawing.Size(132, 23);
            this.Date_From.TabIndex = 0;
            this.Date_From.Tag = "label1,se";
            this.Date_From.Leave += new System.EventHandler(this.Date_From_Leave_1);
            this.Date_From.Enter += new System.EventHandler(this.Date_From_Enter);
            this.Date_From.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Date_From_KeyDown);
            // 
            // Date_To
            // 
            this.Date_To.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Date_To.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.Date_To.Location = new System.Drawing.Point(448, 14);
            this.Date_To.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Date_To.MaxLength = 10;
            this.Date_To.Name = "Date_To";
            this.Date_To.Size = new System.Drawing.Size(132, 23);
            this.Date_To.TabIndex = 1;
            this.Date_To.Tag = "label2,se";
            this.Date_To.Leave += new System.EventHandler(this.Date_To_Leave_1);
            this.Date_To.Enter += new System.EventHandler(this.Date_To_Enter);
            this.Date_To.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Date_To_KeyDown);
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button1.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.button1.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.button1.Location = new System.Drawing.Point(586, 608);
            this.button1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.button1.Name = "button1";
            this.button1.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.button1.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.button1.Size = new System.Drawing.Size(87, 74);
            this.button1.TabIndex = 9;
            this.button1.Tag = "fi";
            this.button1.Text = "تفکیک کل";
            this.button1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.button1.Click += new System.EventHandler(this.button1_Click_1);
            // 
            // btn_help
            // 
            this.btn_help.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_help.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_help.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.btn_help.Location = new System.Drawing.Point(14, 608);
            this.btn_help.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn_help.Name = "btn_help";
            this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_help.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_help.ShowFocusRectangle = false;
            this.btn_help.Size = new System.Drawing.Size(70, 74);
            this.btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_help.TabIndex = 63;
            this.btn_help.Tag = "help";
            this.btn_help.Text = "راهنما";
            this.btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
            // 
            // summery_type
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(924, 697);
            this.Controls.Add(this.btn_help);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.Date_To);
            this.Controls.Add(this.Date_From);
            this.Controls.Add(this.Send_to_exell);
            this.Controls.Add(this.Exit);
            this.Controls.Add(this.Prn_List);
            this.Controls.Add(this.Prn);
            this.Controls.Add(this.grid_summery_type);
            this.Controls.Add(this.textBox2);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "summery_type";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "خلاصه گردش حسابها به تفكيك گروه حساب";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.summery_moein_FormClosed);
            this.Leave += new System.EventHandler(this.summery_type_Leave);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.summery_moein_FormClosing);
            this.Resize += new System.EventHandler(this.summery_type_Resize);
            this.LocationChanged += new System.EventHandler(this.summery_moein_LocationChanged);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.summery_moein_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.grid_summery_type)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

    }
}
