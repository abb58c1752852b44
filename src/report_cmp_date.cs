/*
 * Compares data for one selected counterparty across two date ranges. The first pair of date boxes
 * (the _b suffix) sits in the date_base group, and the second pair (the _c suffix) in groupBox1.
 * When any date box or the counterparty combo loses focus and all five inputs are filled, the four
 * dates are converted by mainclass.ToSmalMiladiDate into the hidden textBox1–textBox4.
 * db.Select_cmp_date then fills grid_cmp_date. The grid can be printed through a Stimulsoft
 * template (Prn), printed as a list through GridEXPrintDocument (Prn_List), or exported to Excel.
 * Pressing Shift while focus is on Prn or Prn_List makes the next print show a dialog or preview
 * instead of printing straight away.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using System.Drawing.Printing;
using Janus.Windows.GridEX.EditControls;
using Janus.Windows.GridEX;
using Janus.Windows.UI.Dock;

namespace CYVELIN
{
    public partial class report_cmp_date : Form
    {
        #region vars for printing

        /// <summary>
        /// Read by Prn_List_Click: when true, the list opens in print preview and the flag is
        /// cleared afterwards. It is set alongside shiftstate by the Prn and Prn_List
        /// PreviewKeyDown handlers.
        /// </summary>
        private bool shiftState = false;
        /// <summary>
        /// Filled in Prn_List_Click and drawn centered by gridEXPrintDocument1_PrintPage. Prn_Click
        /// declares locals with the same names, so it does not touch these fields.
        /// </summary>
        private string title1;
        private string title2;
        /// <summary>
        /// Single preview dialog and print document kept for the life of the form and reconfigured
        /// on each Prn_List click.
        /// </summary>
        private PrintPreviewDialog prntprewdialog = new PrintPreviewDialog();
        private GridEXPrintDocument gridexprintdoc = new GridEXPrintDocument();
        /// <summary>
        /// Read by Prn_Click. A value of 1 routes printing through frm_PrintDialog and is then
        /// reset to 0. Only that branch resets it, and Prn_List_Click does not clear it.
        /// </summary>
        private int shiftstate = 0;

        #endregion


        /// <summary>
        /// All control events, including every Leave, KeyDown and button handler below, are wired
        /// inside InitializeComponent.
        /// </summary>
        public report_cmp_date()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Data-access object shared by Load, which fills the counterparty combo, and the Leave
        /// handlers, which run the comparison query.
        /// </summary>
        AccessToDB db = new AccessToDB();
        #region events

        /// <summary>
        /// Runs the shared form setup, optionally restores saved grid layout, loads the
        /// counterparty list and then clears the selection.
        /// </summary>
        private void report_cmp_date_Load(object sender, EventArgs e)
        {
            //-----------------------------------------------
            rpti.userset();
            // Saved grid column settings are restored only when the global grid_setting flag is
            // on.
            if (globalvarable.grid_setting)
            {
                this.grid_cmp_date.LoadComponentSettings();
            }
            // فرمت ها
            myclass.s.frm_load(this);
            //--------------------------------------------
            db.Select_TarafHesab(TarafHesab);
            // Starting with no counterparty selected keeps the guard in every Leave handler
            // returning early, so no query runs until the user picks one.
            this.TarafHesab.SelectedIndex = -1;
        }
        /// <summary>
        /// Validates only the box being left. An empty box skips everything, and a date that fails
        /// chk_date_janus stops the query. The other three dates are checked only for being
        /// non-empty before the query runs.
        /// </summary>
        private void Date_from_b_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            if (!string.IsNullOrEmpty(this.Date_from_b.Text.Trim()))
            {
                if (mainclass.chk_date_janus(Date_from_b))
                {
                    // Any of the four dates empty or no counterparty selected returns without
                    // querying. Non-short-circuit | evaluates all five tests, which is harmless
                    // since none has side effects.
                    if ((this.Date_from_b.Text.Trim().Length == 0) | (this.Date_to_b.Text.Trim().Length == 0) | (this.Date_from_c.Text.Trim().Length == 0) | (this.Date_to_c.Text.Trim().Length == 0) | (this.TarafHesab.SelectedIndex == -1))
                        return;

                    // All four dates are reconverted on each run, not just the edited one. The
                    // converted values are kept as text in the hidden boxes and passed trimmed to
                    // the query.
                    textBox1.Text = mainclass.ToSmalMiladiDate(this.Date_from_b.Text.Trim()).ToString();
                    textBox2.Text = mainclass.ToSmalMiladiDate(this.Date_to_b.Text.Trim()).ToString();
                    textBox3.Text = mainclass.ToSmalMiladiDate(this.Date_from_c.Text.Trim()).ToString();
                    textBox4.Text = mainclass.ToSmalMiladiDate(this.Date_to_c.Text.Trim()).ToString();

                    // SelectedValue of the combo is converted to the integer key that the query
                    // filters on.
                    db.Select_cmp_date(grid_cmp_date,textBox1.Text.Trim(),textBox2.Text.Trim(),textBox3.Text.Trim(),textBox4.Text.Trim(),Convert.ToInt32(TarafHesab.SelectedValue));
                }
            }
        }
        /// <summary>
        /// Same flow as Date_from_b_Leave, but triggered and validated by the end date of the first
        /// range.
        /// </summary>
        private void Date_to_b_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            if (!string.IsNullOrEmpty(this.Date_to_b.Text.Trim()))
            {
                if (mainclass.chk_date_janus(Date_to_b))
                {
                    if ((this.Date_from_b.Text.Trim().Length == 0) | (this.Date_to_b.Text.Trim().Length == 0) | (this.Date_from_c.Text.Trim().Length == 0) | (this.Date_to_c.Text.Trim().Length == 0) | (this.TarafHesab.SelectedIndex == -1))
                        return;

                    textBox1.Text = mainclass.ToSmalMiladiDate(this.Date_from_b.Text.Trim()).ToString();
                    textBox2.Text = mainclass.ToSmalMiladiDate(this.Date_to_b.Text.Trim()).ToString();
                    textBox3.Text = mainclass.ToSmalMiladiDate(this.Date_from_c.Text.Trim()).ToString();
                    textBox4.Text = mainclass.ToSmalMiladiDate(this.Date_to_c.Text.Trim()).ToString();

                    db.Select_cmp_date(grid_cmp_date, textBox1.Text.Trim(), textBox2.Text.Trim(), textBox3.Text.Trim(), textBox4.Text.Trim(), Convert.ToInt32(TarafHesab.SelectedValue));
                }
            }
        }
        /// <summary>
        /// Same flow as Date_from_b_Leave, but triggered and validated by the start date of the
        /// second range.
        /// </summary>
        private void Date_from_c_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            if (!string.IsNullOrEmpty(this.Date_from_c.Text.Trim()))
            {
                if (mainclass.chk_date_janus(Date_from_c))
                {
                    if ((this.Date_from_b.Text.Trim().Length == 0) | (this.Date_to_b.Text.Trim().Length == 0) | (this.Date_from_c.Text.Trim().Length == 0) | (this.Date_to_c.Text.Trim().Length == 0) | (this.TarafHesab.SelectedIndex == -1))
                        return;

                    textBox1.Text = mainclass.ToSmalMiladiDate(this.Date_from_b.Text.Trim()).ToString();
                    textBox2.Text = mainclass.ToSmalMiladiDate(this.Date_to_b.Text.Trim()).ToString();
                    textBox3.Text = mainclass.ToSmalMiladiDate(this.Date_from_c.Text.Trim()).ToString();
                    textBox4.Text = mainclass.ToSmalMiladiDate(this.Date_to_c.Text.Trim()).ToString();

                    db.Select_cmp_date(grid_cmp_date, textBox1.Text.Trim(), textBox2.Text.Trim(), textBox3.Text.Trim(), textBox4.Text.Trim(), Convert.ToInt32(TarafHesab.SelectedValue));
                }
            }
        }
        /// <summary>
        /// Same flow as Date_from_b_Leave, but triggered and validated by the end date of the
        /// second range. Pressing Enter here moves focus to the combo, so this handler runs before
        /// the counterparty is chosen.
        /// </summary>
        private void Date_to_c_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            if (!string.IsNullOrEmpty(this.Date_to_c.Text.Trim()))
            {
                if (mainclass.chk_date_janus(Date_to_c))
                {
                    if ((this.Date_from_b.Text.Trim().Length == 0) | (this.Date_to_b.Text.Trim().Length == 0) | (this.Date_from_c.Text.Trim().Length == 0) | (this.Date_to_c.Text.Trim().Length == 0) | (this.TarafHesab.SelectedIndex == -1))
                        return;

                    textBox1.Text = mainclass.ToSmalMiladiDate(this.Date_from_b.Text.Trim()).ToString();
                    textBox2.Text = mainclass.ToSmalMiladiDate(this.Date_to_b.Text.Trim()).ToString();
                    textBox3.Text = mainclass.ToSmalMiladiDate(this.Date_from_c.Text.Trim()).ToString();
                    textBox4.Text = mainclass.ToSmalMiladiDate(this.Date_to_c.Text.Trim()).ToString();

                    db.Select_cmp_date(grid_cmp_date, textBox1.Text.Trim(), textBox2.Text.Trim(), textBox3.Text.Trim(), textBox4.Text.Trim(), Convert.ToInt32(TarafHesab.SelectedValue));
                }
            }
        }
        /// <summary>
        /// Does not run chk_date_janus. Once all five inputs are non-empty, leaving the combo
        /// converts whatever text the date boxes hold and reruns the query. Pressing Enter in the
        /// combo moves focus to the grid, which triggers this handler.
        /// </summary>
        private void TarafHesab_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            if ((this.Date_from_b.Text.Trim().Length == 0) | (this.Date_to_b.Text.Trim().Length == 0) | (this.Date_from_c.Text.Trim().Length == 0) | (this.Date_to_c.Text.Trim().Length == 0) | (this.TarafHesab.SelectedIndex == -1))
                return;
            
            textBox1.Text = mainclass.ToSmalMiladiDate(this.Date_from_b.Text.Trim()).ToString();
            textBox2.Text = mainclass.ToSmalMiladiDate(this.Date_to_b.Text.Trim()).ToString();
            textBox3.Text = mainclass.ToSmalMiladiDate(this.Date_from_c.Text.Trim()).ToString();
            textBox4.Text = mainclass.ToSmalMiladiDate(this.Date_to_c.Text.Trim()).ToString();

            db.Select_cmp_date(grid_cmp_date, textBox1.Text.Trim(), textBox2.Text.Trim(), textBox3.Text.Trim(), textBox4.Text.Trim(), Convert.ToInt32(TarafHesab.SelectedValue));
           
          
           
        }
        private void Exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #region keys events

        /// <summary>
        /// Enter moves focus along the chain Date_from_b → Date_to_b → Date_from_c → Date_to_c →
        /// TarafHesab → grid. Each move fires the Leave handler of the box being left, so walking
        /// the chain with Enter refreshes the grid once all inputs are set.
        /// </summary>
        private void Date_from_b_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Suppressing the key press stops the Enter keystroke from reaching the edit box
                // after focus has moved.
                e.SuppressKeyPress = true;
                this.Date_to_b.Focus();
            }
        }
        private void Date_to_b_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.Date_from_c.Focus();
                e.SuppressKeyPress = true;
            }
        }
        private void Date_from_c_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                this.Date_to_c.Focus();
            }
        }
        private void Date_to_c_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.TarafHesab.Focus();               
                e.SuppressKeyPress = true;
            }
        }

        #endregion
        /// <summary>
        /// A right click opens a non-modal settings window bound to this grid.
        /// </summary>
        private void grid_cmp_date_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting FrmSetting = new frmgridxsetting(grid_cmp_date);
                FrmSetting.Show();
            }
        }
        #region button
        /// <summary>
        /// Shift sets both print flags, so the next click on either print button uses the dialog or
        /// preview path. The Left arrow cycles focus Prn → Prn_List → Send_to_exell → Exit → Prn.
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
                this.Prn_List.Focus();
                // Marking the arrow as an input key keeps the form's own arrow navigation from
                // acting on it after focus has been moved manually.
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
                this.Send_to_exell.Focus();
                e.IsInputKey = true;
            }

        }
        /// <summary>
        /// This handler and Exit_PreviewKeyDown only continue the Left-arrow cycle. Shift on these
        /// buttons sets no flag.
        /// </summary>
        private void Send_to_exell_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Left)
            {
                this.Exit.Focus();
                e.IsInputKey = true;
            }

        }

        private void Exit_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Left)
            {
                this.Prn.Focus();
                e.IsInputKey = true;
            }

        }
        #endregion

        #endregion



        /// <summary>
        /// Prints the grid rows through the Report_cmp_date.mrt template, filling its header text
        /// boxes with titles, the four dates as typed and the counterparty name.
        /// </summary>
        private void Prn_Click(object sender, EventArgs e)
        {
            if (this.grid_cmp_date.RowCount == 0)
            {
                MessageBox.Show("جدول خالي است");
            }
            else
            {
                DataTable data = new DataTable();
                // The empty DataTable created above is replaced by the rows read from the grid.
                // The report prints only when this result has rows.
                data = main.get_data_with_sort(grid_cmp_date);
                if (data.Rows.Count > 0)
                {
                    RptClass rptc = new RptClass();
                    DataTable title = new DataTable();
                    title = rptc.Get_title();

                    String at;
                    String tat;
                    String ac;
                    String tac;
                    String th;

                    String title1 = "";
                    String title2 = "";
                    String TH = "";

                    // The report header shows the raw entered date text, not the converted values
                    // in the hidden boxes.
                    at = Date_from_b.Text;
                    tat = Date_to_b.Text;
                    ac = Date_from_c.Text;
                    tac = Date_to_c.Text;
                    th = TarafHesab.Text;

                    // When Get_title returns no rows, both titles stay empty strings rather than
                    // failing.
                    if (title.Rows.Count > 0)
                    {
                        title1 = title.Rows[0]["title1"].ToString();
                        title2 = title.Rows[0]["title2"].ToString();

                    }

                    try
                    {
                       
                        #region stimulation report
                       // A missing template file shows an error and returns before anything is
                       // loaded or printed.
                       if (!objstimal.isReportExists("Report_cmp_date.mrt"))
                        {

                            MessageBox.Show("در مسیر موجود نیست Report_cmp_date.mrt فایل\n!!!!توقف عملیات چاپ", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            return;
                        }


                        string Path_Str = main.getStimulReportsPath() + "Report_cmp_date.mrt";

                        Stimulsoft.Report.StiReport Rpt = new Stimulsoft.Report.StiReport();
                        Rpt.Load(Path_Str);
                        //  loop on Reports components
                        foreach (Stimulsoft.Report.Components.StiComponent c in Rpt.GetComponents())
                        {

                            // Components are matched by exact name and cast to StiText. A template
                            // without a component of a given name leaves that value out.
                            if (c.Name == "txt_title1")
                                ((Stimulsoft.Report.Components.StiText)c).Text = title1;

                            if (c.Name == "txt_title2")
                                ((Stimulsoft.Report.Components.StiText)c).Text = title2;

                            if (c.Name == "txt_azdat_m")
                                ((Stimulsoft.Report.Components.StiText)c).Text = at;

                            if (c.Name == "txt_tadat_m")
                                ((Stimulsoft.Report.Components.StiText)c).Text = tat;

                            if (c.Name == "txt_azdat_c")
                                ((Stimulsoft.Report.Components.StiText)c).Text = ac;

                            if (c.Name == "txt_tadat_c")
                                ((Stimulsoft.Report.Components.StiText)c).Text = tac;

                            if (c.Name == "txt_tarafhesab")
                                ((Stimulsoft.Report.Components.StiText)c).Text = th;
                        }

                        // The grid data is registered as the report's data source after the header
                        // texts are set.
                        Rpt.RegData(data);

                        printer_Option.Set_Stimuls_printer_Option1(Rpt);
                        // With Shift pressed beforehand, the flag is cleared and frm_PrintDialog
                        // is shown. Otherwise the report prints with no settings dialog.
                        if (shiftstate == 1)
                        {
                            shiftstate = 0;
                            frm_PrintDialog Dialog = new frm_PrintDialog(Rpt);
                            myclass.s.showf(Dialog);
                        }
                        else
                        {
                            // Direct printing happens only when printer_Option.IPC() returns more
                            // than zero. Otherwise nothing prints and no message appears.
                            if (printer_Option.IPC() > 0)
                            {
                                Rpt.PrinterSettings.ShowDialog = false;
                                Rpt.Print();
                            }

                        }
                        #endregion


                    }
                    catch (Exception ex)
                    {
                        // Any exception during template loading or printing shows a printer-check
                        // message and is logged under this form's name.
                        MessageBox.Show(" پرينتر و يا تنظيمات مربوط به آن را بررسي نماييد", "صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        run_sp.set_exception_log(this.Name, "no_sp,Btn_ListPrint_Click()", extention.setlenformsg(ex.Message), "");
                    }

                }
           
            }
            
        }

      
       

        /// <summary>
        /// Draws the two title lines centered at the top of each list page. The page width is the
        /// paper height in landscape and the paper width otherwise, in the hundredths of an inch
        /// PaperSize uses.
        /// </summary>
        private void gridEXPrintDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            int PageWidth = 0;
            if (this.gridexprintdoc.DefaultPageSettings.Landscape == true)
                PageWidth = this.gridexprintdoc.DefaultPageSettings.PaperSize.Height;
            else
                PageWidth = this.gridexprintdoc.DefaultPageSettings.PaperSize.Width;

            Pen RectPen = new Pen(Color.Black, 2);
            Rectangle r = new Rectangle();
            r.X = 35;
            r.Y = 0;
            r.Width = PageWidth - 65;
            r.Height = 90;
            // section 1 titles
            Font f = new Font("Tahoma", 10, FontStyle.Bold);
            // x = PageWidth / 2 minus half the measured text width. With a width of 827, integer
            // division gives 413, so a 200-wide title starts at 313. The two lines are drawn at y
            // = 25 and y = 55.
            e.Graphics.DrawString(this.title1, f, Brushes.Black, PageWidth / 2 - e.Graphics.MeasureString(this.title1, f).Width / 2, 25);
            e.Graphics.DrawString(this.title2, f, Brushes.Black, PageWidth / 2 - e.Graphics.MeasureString(this.title2, f).Width / 2, 55);
        }
        // پرینت از طریق گریدیکس
        private void Prn_List_Click(object sender, EventArgs e)
        {
            // Prints the grid as a list through gridexprintdoc, with titles drawn by the PrintPage
            // handler. Shift (shiftState) shows a maximized preview instead of printing straight
            // away.
            if (this.grid_cmp_date.RowCount == 0)
            {
                MessageBox.Show("جدول خالي است");
            }
            else
            {
                RptClass rptc = new RptClass();
                DataTable title = new DataTable();
                title = rptc.Get_title();
                // Titles go into the fields, not locals, because the PrintPage handler reads them
                // while pages are produced.
                this.title1 = title.Rows[0]["title1"].ToString();
                this.title2 = title.Rows[0]["title2"].ToString();

                // Printer settings come from the shared list-printing options before the grid and
                // page handler are attached.
                this.gridexprintdoc.PrinterSettings = printer_Option.Set_printlists_printer_Option();
                gridexprintdoc.GridEX = this.grid_cmp_date;
                gridexprintdoc.PrintPage += new PrintPageEventHandler(this.gridEXPrintDocument1_PrintPage);
                this.prntprewdialog.Document = gridexprintdoc;
                gridexprintdoc.ExpandFarColumn = false;
                this.prntprewdialog.WindowState = FormWindowState.Maximized;
                
                try
                {
                    // The preview path clears the flag after the dialog closes, so only one print
                    // per Shift press uses the preview.
                    if (this.shiftState)
                    {
                        this.prntprewdialog.ShowDialog();
                        this.shiftState = false;
                    }
                    else
                        gridexprintdoc.Print();
                }
                catch (Exception ex)
                {
                    // Print failures show the trimmed exception message and are logged under this
                    // form's name.
                    MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "bt_printlist_Click()", extention.setlenformsg(ex.Message), "0");
                }
            }
        }

        /// <summary>
        /// Export goes through the shared helper only when the grid has rows. Otherwise a message
        /// is shown.
        /// </summary>
        private void Send_to_exell_Click(object sender, EventArgs e)
        {
            if (this.grid_cmp_date.RowCount == 0)
            {
                MessageBox.Show("جدول خالي است");
            }
            else
                myclass.s.sendToExcell(grid_cmp_date);
        }

        /// <summary>
        /// Escape closes the form from any control because the form has KeyPreview enabled.
        /// </summary>
        private void report_cmp_date_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                this.Close();
        }

        /// <summary>
        /// Enter moves focus to the grid, which triggers TarafHesab_Leave and runs the query if all
        /// inputs are filled.
        /// </summary>
        private void TarafHesab_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.grid_cmp_date.Focus();
                e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// Hands the closed form to the shared frm_close helper.
        /// </summary>
        private void report_cmp_date_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }

        /// <summary>
        /// Form settings are saved while the form is closing, before FormClosed fires.
        /// </summary>
        private void report_cmp_date_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);
        }

        // تابع های جدید اضافه شده بدلیل استفاده از ترجمه
        private void textBox1_Leave(object sender, EventArgs e)
        {
            // The hidden date boxes route Leave and Enter through the same shared helpers as the
            // visible inputs.
            myclass.s.leave(sender);
        }

        private void textBox2_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void textBox3_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void textBox4_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        /// <summary>
        /// Each Enter handler passes the focused control to the shared enter helper. The Leave
        /// handlers above pair it with the leave helper.
        /// </summary>
        private void Date_from_b_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }
        private void Date_to_b_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void TarafHesab_Enter(object sender, EventArgs e)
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

        private void Date_from_c_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void Date_to_c_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void textBox3_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void textBox4_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            // Opens help for this form through the shared help helper.
            helpsaba.show(this);
        }

        /// <summary>
        /// Calls ResumeLayout each time the form is resized.
        /// </summary>
        private void report_cmp_date_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }


   
    }
}
