/*
 * Shows a summary of account activity per group for a date range, with printing, export and
 * drill-down. The visible Date_From/Date_To boxes are converted through mainclass.ToSmalMiladiDate
 * into the hidden textBox1/textBox2. Condi builds a SELECT over dbo.fn_summery_type from those
 * hidden values, and Func runs it and binds the result to the grid. Prn prints through a
 * Stimulsoft template, Prn_List prints the grid itself, and Send_to_exell exports it. Pressing
 * Shift on a print button makes the next print open a dialog or preview instead of printing
 * directly. The row's id opens summery_kol.
 */
using Janus.Windows.GridEX;

namespace CYVELIN
{
    using System;
    using System.Data;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.Windows.Forms;
    public class summery_type : Form
    {
        /// <summary>
        /// Filled by Prn_List_Click from the first row of Get_title, then drawn as centred header
        /// lines by gridEXPrintDocument1_PrintPage.
        /// </summary>
        string title1;
        string title2;
        /// <summary>
        /// Set to 1 only by the date constructor, so Form1_Load keeps the passed range instead of
        /// resetting both boxes to today.
        /// </summary>
        int flag_load = 0;
        /// <summary>
        /// Consumed by Prn_List_Click to choose preview over direct print. It is set together with
        /// shiftstate, but each flag is cleared only by its own button.
        /// </summary>
        bool shiftState = false;
        PrintPreviewDialog prntprewdialog = new PrintPreviewDialog();
        private GridEXPrintDocument gridexprintdoc = new GridEXPrintDocument();
        /// <summary>
        /// Consumed and reset by Prn_Click to choose frm_PrintDialog over direct printing.
        /// </summary>
        int shiftstate = 0;
        AccessToDB db = new AccessToDB();
        /// <summary>
        /// k holds the last query text built by Condi; Func passes it to mainclass.selsql.
        /// </summary>
        public string bb="";public string k = "";
        public string z = "";

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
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

        public summery_type()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills the visible boxes through machdate(ToSmalMiladiDate(...)) and the hidden boxes
        /// with the raw DateTime text, then queries at once, before the form is shown.
        /// </summary>
        public summery_type(DateTime d1,DateTime d2,int koltype)
        {
            InitializeComponent();
            Date_From.Text = main.machdate(mainclass.ToSmalMiladiDate(d1.ToString()));
            Date_To.Text = main.machdate(mainclass.ToSmalMiladiDate(d2.ToString()));
            textBox1.Text = d1.ToString();
            textBox2.Text = d2.ToString();
            flag_load = 1;
            Func();
        }

        /// <summary>
        /// Validates From before To. The first invalid box gets focus with its text selected, and
        /// no query runs. If selsql returns no tables, the grid is cleared rather than left showing
        /// old rows.
        /// </summary>
        private void Func()
        {
            if (mainclass.chk_date_janus(Date_From) == false) { Date_From.Focus(); Date_From.SelectAll(); }
            else if (mainclass.chk_date_janus(Date_To) == false) { Date_To.Focus(); Date_To.SelectAll(); }
            else
            {
                Condi();

                DataSet ds = mainclass.selsql(k);
                if (ds.Tables.Count > 0)
                {
                    grid_summery_type.DataSource = ds.Tables[0];
                }
                else
                    grid_summery_type.DataSource = null;
            }
        }

        /// <summary>
        /// Rebuilds k from the hidden date boxes, after refreshing those boxes from the visible
        /// ones.
        /// </summary>
        private void Condi()
        {
            string strcondi = "";string b = "";

            
            // An empty visible box leaves its hidden value unchanged, so the previously converted
            // date stays in effect.
            if (Date_From.Text.Trim() != "")
            {
                textBox1.Text = mainclass.ToSmalMiladiDate(Date_From.Text.Trim()).ToString();
            }
            if (Date_To.Text.Trim() != "")
            {
                textBox2.Text = mainclass.ToSmalMiladiDate(Date_To.Text.Trim()).ToString();
            }

            // Convert.ToDateTime throws FormatException on text it cannot parse. There is no catch
            // here, so the exception reaches whichever handler called Func.
            DateTime azdat = Convert.ToDateTime(textBox1.Text);
            DateTime tadat = Convert.ToDateTime(textBox2.Text);

            
                // Substring(0, 10) keeps the first ten characters of the culture-formatted
                // DateTime string, which is the date part when the format puts a ten-character
                // date first. mande is returned as its absolute value, and tsh labels its sign:
                // mande -250 shows 250 with the first label, 0 also takes the first label, and 40
                // shows 40 with the second.
                b = "SELECT firstkol,sharh, bed, bas, ABS(mande) AS mande, id,   CASE WHEN mande <= 0 THEN 'بستانکار' ELSE 'بدهکار' END AS tsh FROM dbo.fn_summery_type('" + azdat.ToString().Substring(0, 10) + "','" + tadat.ToString().Substring(0, 10) + "')";
                k = b;

                // A where clause is appended only when strcondi has non-blank text.
                if (!string.IsNullOrEmpty(strcondi.Trim()))
                {
                    k = b + " where " + strcondi;
                }
        }

        /// <summary>
        /// Applies user settings, restores the saved grid layout when the global grid_setting is
        /// on, and registers the form. Without constructor dates, both boxes show today. No query
        /// runs here, so the grid stays empty until a date box is left.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            rpti.userset();
            if (globalvarable.grid_setting) grid_summery_type.LoadComponentSettings();
            CYVELIN.myclass.s.frm_load(this);

            if (flag_load != 1)
            {
                Date_From.Text = main.machdate(mainclass.ShamsiDateNow());
                Date_To.Text = main.machdate(mainclass.ShamsiDateNow());

                textBox1.Text = mainclass.ToSmalMiladiDate(Date_From.Text.Trim()).ToString();
                textBox2.Text = mainclass.ToSmalMiladiDate(Date_To.Text.Trim()).ToString();
            }
        }

        private void Date_From_Leave(object sender, EventArgs e)
        {
            if (mainclass.chk_date_janus(Date_From)) Func();
        }

        private void Date_To_Leave(object sender, EventArgs e)
        {
            if (mainclass.chk_date_janus(Date_To)) Func();
        }

        private void comboBox1_Leave(object sender, EventArgs e)
        {
        }

        private void Date_From_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Date_To.Focus();
            }
        }

        private void Date_To_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                grid_summery_type.Focus();
            }
        }

        /// <summary>
        /// Export is refused with a message when the grid has no rows.
        /// </summary>
        private void Send_to_exell_Click(object sender, EventArgs e)
        {
            if (grid_summery_type.RowCount == 0)
            {
                MessageBox.Show("جدول خالي است");
                return;
            }
            else
                CYVELIN.myclass.s.sendToExcell(grid_summery_type);
        }

        /// <summary>
        /// Switches between Automatic and None filter modes; any other mode is left unchanged.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (grid_summery_type.FilterMode==FilterMode.Automatic)
            {
                grid_summery_type.FilterMode = FilterMode.None;
            }
            else if(grid_summery_type.FilterMode==FilterMode.None)
            {
                grid_summery_type.FilterMode = FilterMode.Automatic;
            }
        }

        private void Exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Shift arms both print flags. Left arrow moves focus along Prn → Prn_List → Send_to_exell
        /// → Exit. Setting IsInputKey makes the control treat Left as an input key so it is not
        /// used for default dialog navigation.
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
        /// Clearing Date_From blanks textBox1 and skips the reload. Otherwise a valid date reloads
        /// the grid.
        /// </summary>
        private void Date_From_Leave_1(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
            if (string.IsNullOrEmpty(Date_From.Text.Trim()))
            {
                textBox1.Text = "";
                return;
            }
            else
                if (mainclass.chk_date_janus(Date_From)) Func();
        }

        /// <summary>
        /// Clearing Date_To resets textBox2 to today's converted date without reloading. A reload
        /// happens only when both boxes pass chk_date_janus.
        /// </summary>
        private void Date_To_Leave_1(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
            if (string.IsNullOrEmpty(Date_To.Text.Trim()))
            {
                textBox2.Text = mainclass.ToSmalMiladiDate(mainclass.ShamsiDateNow());
                return;
            }
            else
                if (!mainclass.chk_date_janus(Date_To)) return;
                else
                    if (mainclass.chk_date_janus(Date_From)) Func();
        }

        /// <summary>
        /// SuppressKeyPress stops the Enter key from being passed on to the box once focus has
        /// moved to Date_To.
        /// </summary>
        private void Date_From_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Date_To.Focus();
                e.SuppressKeyPress = true;
            }
        }

        private void Date_To_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                grid_summery_type.Focus();
                e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// Prints the grid rows, in the grid's current sort order, through the summery_sargroh.mrt
        /// template. Titles stay empty when Get_title returns no rows. Any exception from loading
        /// the template to printing shows a printer message and is logged under this form's name.
        /// </summary>
        private void Prn_Click(object sender, EventArgs e)
        {
            DataTable datatable;

            if (grid_summery_type.RowCount == 0)
            {
                MessageBox.Show("جدول خالي است");
                return;
            }
            else
            {
                datatable = new DataTable();
                datatable = main.get_data_with_sort(grid_summery_type);

                if (datatable.Rows.Count > 0)
                {
                    RptClass rptc = new RptClass();
                    DataTable dttitle;
                    dttitle = rptc.Get_title();
                    string titler1 = "";
                    string titler2 = "";

                    string sterch;
                    
                    sterch = Date_From.Text;
                    string ste;
                    ste = Date_To.Text;

                    if (dttitle.Rows.Count > 0)
                    {
                        titler1 = dttitle.Rows[0]["title1"].ToString();
                        titler2 = dttitle.Rows[0]["title2"].ToString();
                    }

                    try
                    {
                        // Stops before loading when the template is not found, so Cr.Load never
                        // sees a missing file.
                        if (objstimal.isReportExists("summery_sargroh.mrt") == false) { MessageBox.Show("در مسیر موجود نیست summery_sargroh.mrt فایل\n!!!!توقف عملیات چاپ", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); return; }
                        string adds = main.getStimulReportsPath() + "summery_sargroh.mrt";
                        Stimulsoft.Report.StiReport Cr = new Stimulsoft.Report.StiReport();
                    Cr.Load(adds);

                    // Only components with these five names are changed, and each one is cast to
                    // StiText. The header texts come from the visible boxes as typed, not from the
                    // hidden converted values.
                    foreach (Stimulsoft.Report.Components.StiComponent i in Cr.GetComponents())
                        {
                            if (i.Name == "txt_title1") ((Stimulsoft.Report.Components.StiText)i).Text = titler1;
                            if (i.Name == "txt_title2") ((Stimulsoft.Report.Components.StiText)i).Text = titler2;
                            if (i.Name == "txt_azdat") ((Stimulsoft.Report.Components.StiText)i).Text = sterch;
                            if (i.Name == "txt_tadat") ((Stimulsoft.Report.Components.StiText)i).Text = ste;
                            if (i.Name == "txt_dat_now") ((Stimulsoft.Report.Components.StiText)i).Text = mainclass.ShamsiDateNow();
                        }
                        Cr.RegData(datatable);
                        printer_Option.Set_Stimuls_printer_Option1(Cr);

                        // The flag is reset before the dialog opens, so the next click prints
                        // directly unless Shift is pressed again.
                        if (shiftstate == 1)
                        {
                            shiftstate = 0;
                            frm_PrintDialog frmpr = new frm_PrintDialog(Cr); CYVELIN.myclass.s.showf(frmpr);
                        }
                        else
                        {
                            // Direct printing happens only when printer_Option.IPC() is positive;
                            // otherwise the click does nothing further.
                            if (printer_Option.IPC() > 0)
                            {
                                Cr.PrinterSettings.ShowDialog = false;
                                Cr.Print();
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(" پرينتر و يا تنظيمات مربوط به آن را بررسي نماييد", "صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        run_sp.set_exception_log(this.Name, "no_sp,Btn_ListPrint_Click()", extention.setlenformsg(ex.Message), "");
                    }
                }
            }
        }

        /// <summary>
        /// Uses the paper height as the width in landscape. Each title is centred at pageWidth/2
        /// minus half its measured width: for example, pageWidth 827 and a text width of 200 give x
        /// = 313.5. The titles are drawn at y 25 and y 55.
        /// </summary>
        private void gridEXPrintDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            int pageWidth=0;
            if (gridexprintdoc.DefaultPageSettings.Landscape)
                pageWidth= gridexprintdoc.DefaultPageSettings.PaperSize.Height;
            else
                pageWidth = gridexprintdoc.DefaultPageSettings.PaperSize.Width;
            Pen pen = new Pen(Color.Black, 2);
            Rectangle rect = new Rectangle(35, 0, pageWidth - 65, 90);
            Font fnt = new Font("Tahoma", 10f, FontStyle.Bold);
            e.Graphics.DrawString(title1, fnt, Brushes.Black, (pageWidth / 2 - e.Graphics.MeasureString(title1, fnt).Width / 2), 25);
            e.Graphics.DrawString(title2, fnt, Brushes.Black, (pageWidth / 2 - e.Graphics.MeasureString(title2, fnt).Width / 2), 55);
        }

        /// <summary>
        /// Prints the grid control itself rather than a report template. The header comes from
        /// title1/title2, which are read here from the first Get_title row before the try block.
        /// </summary>
        private void Prn_List_Click(object sender, EventArgs e)
        {
            if (grid_summery_type.RowCount == 0)
            {
                MessageBox.Show("جدول خالي است");
                return;
            }
            else
            {
                RptClass rptc=new RptClass();
                DataTable dttitle = new DataTable();
                dttitle = rptc.Get_title();
                title1 = dttitle.Rows[0]["title1"].ToString();
                title2 = dttitle.Rows[0]["title2"].ToString();
                gridexprintdoc.PrinterSettings = printer_Option.Set_printlists_printer_Option();
                gridexprintdoc.GridEX = this.grid_summery_type;
                // The handler is attached with += on every click.
                gridexprintdoc.PrintPage += new PrintPageEventHandler(gridEXPrintDocument1_PrintPage);
                prntprewdialog.Document = gridexprintdoc;
                gridexprintdoc.ExpandFarColumn = false;
                prntprewdialog.WindowState = FormWindowState.Maximized;
                try
                {
                    // With Shift armed, a maximized preview is shown and the flag is cleared after
                    // it closes. Otherwise the document goes straight to the printer chosen by
                    // Set_printlists_printer_Option.
                    if (shiftState)
                    {
                        prntprewdialog.ShowDialog();
                        shiftState = false;
                    }
                    else
                        gridexprintdoc.Print();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "bt_printlist_Click()", extention.setlenformsg(ex.Message), "0");
                }
            }
        }


        /// <summary>
        /// Reaches the form before its controls because KeyPreview is true, so Escape closes the
        /// form from any control.
        /// </summary>
        private void summery_moein_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) this.Close();
        }

        /// <summary>
        /// Right-clicking the grid opens a settings window bound to this grid.
        /// </summary>
        private void grid_summery_moein_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting rpt = new frmgridxsetting(grid_summery_type);
                rpt.Show();
            }
        }

        private void comboBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                grid_summery_type.Focus();
                e.SuppressKeyPress = true;
            }
        }

        private void grid_summery_moein_KeyDown(object sender, KeyEventArgs e)
        {
            // Pause removes any sort applied to the grid.
            if (e.KeyCode == Keys.Pause) CYVELIN.myclass.s.remove_gridex_sorts(grid_summery_type);
        }

        private void summery_moein_FormClosed(object sender, FormClosedEventArgs e)
        {
            CYVELIN.myclass.s.frm_close(this);
        }

        private void summery_moein_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Form settings are saved while closing, and frm_close runs only after the form has
            // closed.
            CYVELIN.myclass.s.save_form_setting(this);
        }

        private void summery_moein_LocationChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Needs at least one row and a current row. Dates come from the hidden boxes, and the id
        /// cell becomes firstkol. Permission 342 is checked before anything opens. If a summery_kol
        /// form is already open it is only focused, so it keeps its earlier range and row.
        /// </summary>
        private void button1_Click_1(object sender, EventArgs e)
        {
            if (grid_summery_type.RowCount == 0) return;
            if (grid_summery_type.Row == -1) return;

            DateTime azdat = Convert.ToDateTime(textBox1.Text);
                DateTime tadat = Convert.ToDateTime(textBox2.Text);
                int firstkol = Convert.ToInt32(grid_summery_type.GetRow().Cells["id"].Value);
                if (!mainclass.cup(342))
                { MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); return; }
                Form f = (summery_kol)Application.OpenForms["summery_kol"];
                if (f != null)
                    f.Focus();
                else
                {
                    summery_kol frk = new summery_kol(azdat, tadat, firstkol);
                    CYVELIN.myclass.s.showf(frk);
                }
           
        }

        private void comboBox1_SelectionChangeCommitted(object sender, EventArgs e)
        {
            Func();
        }

        private void grid_summery_kol_SelectionChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Double-clicking the grid follows the same drill-down path as button1.
        /// </summary>
        private void grid_summery_type_DoubleClick(object sender, EventArgs e)
        {
            button1_Click_1( sender,  e);
        }

        private void textBox1_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void textBox2_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }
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
            // Calls ResumeLayout on every resize.
            ResumeLayout();
        }

        /// <summary>
        /// Disposes the designer's component container when present, then the base form.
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
        /// Designer layout. textBox1/textBox2 are hidden holders for the converted dates,
        /// Date_From/Date_To accept at most ten characters, and KeyPreview is set on so the form
        /// sees keys first.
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
            this.grid_summery_type.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlToControl;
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

    }
}
