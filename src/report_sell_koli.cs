/*
 * A WinForms report form that lists one total row per seller for a date range and lets the user
 * print, preview, export or chart that list. The two date boxes drive everything: when either
 * loses focus with both filled and valid, both dates are converted into the hidden textBox1 and
 * textBox2 and db.report_visitor refills grid_sell_koli. Every output button reads from the grid
 * afterwards, and the chart button reads the hidden converted dates. Holding Shift on a print
 * button sets a flag, so the next print opens a preview or dialog instead of printing directly.
 */
using System;
using System.Data;
using System.Drawing;
using System.Data.Linq;
using System.Drawing.Printing;
using System.Windows.Forms;
using PosInterface;
using ZedGraph;
using Janus.Windows.GridEX;
using Janus.Windows.GridEX.EditControls;
using Janus.Data;
using Stimulsoft.Report;



namespace CYVELIN
{
    public partial class report_sell_koli : Form
    {
       
        /// <summary>
        /// Header lines for the list printout. Prn_List_Click sets them and
        /// gridEXPrintDocument1_PrintPage draws them.
        /// </summary>
        string title1= null;
        string title2=null;
        /// <summary>
        /// Set by Shift on Prn or Prn_List and read only by Prn_List_Click, which clears it after
        /// showing the preview.
        /// </summary>
        bool shiftState = false;
        /// <summary>
        /// Preview dialog and grid print document are created once and reused on every Prn_List
        /// click.
        /// </summary>
        System.Windows.Forms.PrintPreviewDialog prntprewdialog = new PrintPreviewDialog();
        GridEXPrintDocument gridexprintdoc = new GridEXPrintDocument();
        /// <summary>
        /// Integer counterpart of shiftState that only Prn_Click reads: 1 means show the print
        /// dialog form, and Prn_Click resets it to 0.
        /// </summary>
        int shiftstate = 0;
        AccessToDB db  = new AccessToDB();

        public report_sell_koli()
        {
            InitializeComponent();
        }
        
        

        /// <summary>
        /// Loads user report settings and saved grid layout (only when globalvarable.grid_setting
        /// is on), then fills both date boxes with today's formatted date. The report itself is not
        /// queried here; report_visitor is only called from the date boxes' Leave handlers.
        /// </summary>
        private void report_sell_koli_Load(object sender, EventArgs e)
        {
            rpti.userset();
            
            if (globalvarable.grid_setting)
            {
                grid_sell_koli.LoadComponentSettings();
            }
            myclass.s.frm_load(this);
            Date_From.Text = main.machdate(mainclass.ShamsiDateNow());
            Date_To.Text = main.machdate(mainclass.ShamsiDateNow());
            
            
        }

        /// <summary>
        /// A right click opens the grid settings form non-modally for this grid.
        /// </summary>
        private void grid_sell_koli_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting f = new frmgridxsetting(grid_sell_koli);
                f.Show();
            }
        }

        /// <summary>
        /// An empty start date shows a message, pulls focus back and clears the converted start
        /// date. Otherwise the grid reloads only when both boxes have text and chk_date_janus
        /// accepts Date_From. Both dates are reconverted each time, so the hidden boxes always hold
        /// the same pair that was queried.
        /// </summary>
        private void Date_From_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            if (string.IsNullOrEmpty(Date_From.Text.Trim()))
            {
                MessageBox.Show("لطفا تاریخ شروع را وارد کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                                MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                Date_From.Focus();
                textBox1.Text = "";
            }
            else
            {
                // Leaving the start box before an end date exists does nothing, so no query runs
                // with half a range.
                if (Date_From.Text.Trim().Length == 0 || Date_To.Text.Trim().Length == 0) return;
                if (mainclass.chk_date_janus(Date_From))
                {
                    textBox1.Text = mainclass.ToSmalMiladiDate(Date_From.Text.Trim()).ToString();
                    textBox2.Text = mainclass.ToSmalMiladiDate(Date_To.Text.Trim()).ToString();
                    // The last argument picks which report report_visitor runs into the grid.
                    db.report_visitor(grid_sell_koli, textBox1.Text, textBox2.Text, "report_sell_koli");
                }

            }
        }

        /// <summary>
        /// Unlike the start box, an empty end date is not an error: the hidden end date silently
        /// becomes today's converted date, but the grid is not reloaded.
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
                // The query needs both boxes filled, so an empty start date skips it even when the
                // end date is valid.
                if (Date_From.Text.Trim().Length == 0 || Date_To.Text.Trim().Length == 0) return;
                if (mainclass.chk_date_janus(Date_To))
                {
                    textBox1.Text = mainclass.ToSmalMiladiDate(Date_From.Text.Trim()).ToString();
                    textBox2.Text = mainclass.ToSmalMiladiDate(Date_To.Text.Trim()).ToString();
                    db.report_visitor(grid_sell_koli, textBox1.Text, textBox2.Text, "report_sell_koli");
                }
            }
        }

        /// <summary>
        /// Enter is swallowed and moves focus to Date_To, which fires Date_From_Leave and so may
        /// reload the grid.
        /// </summary>
        private void Date_From_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                Date_To.Focus();
            }
        }

        /// <summary>
        /// Shift arms both preview flags. Left moves focus along the button ring Prn, Prn_List,
        /// Send_to_exell, chart_show, Exit and back to Prn.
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
                // Marking the key as an input key lets the control receive it as a normal key
                // rather than as a dialog navigation key.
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

        /// <summary>
        /// Shift is not tracked here or on chart_show and Exit, so only the two print buttons can
        /// arm preview mode.
        /// </summary>
        private void Send_to_exell_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Left)
            {
                chart_show.Focus();
                e.IsInputKey = true;
            }
        }

        private void chart_show_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Left)
            {
                Exit.Focus();
                e.IsInputKey = true;
            }
        }

        private void Exit_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            
            if (e.KeyCode == Keys.Left)
            {
                Prn.Focus();
                e.IsInputKey = true;
            }
        }

        private void Exit_Click(object sender, EventArgs e)
        {
            Close();

        }

        /// <summary>
        /// KeyPreview is on, so Escape closes the form from whichever control has focus.
        /// </summary>
        private void report_sell_koli_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                Close();
        }
        /// <summary>
        /// Draws the two header lines centred across the page on each printed page. Page width is
        /// the paper height in landscape and the paper width otherwise. Example: 827 wide paper and
        /// a title measuring 200 gives x = 413 - 100 = 313.
        /// </summary>
        private void gridEXPrintDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            int PageWidth;
            if (gridexprintdoc.DefaultPageSettings.Landscape) PageWidth = gridexprintdoc.DefaultPageSettings.PaperSize.Height;
            else PageWidth = gridexprintdoc.DefaultPageSettings.PaperSize.Width;
            System.Drawing.Pen pen1 = new Pen(Color.Black, 2);
            System.Drawing.Rectangle fil = new System.Drawing.Rectangle(35 , 0, PageWidth -65, 90);
            Font fiop = new Font("Tahoma", 10, FontStyle.Bold);
            // title1 and title2 must already be set by Prn_List_Click before printing starts.
            e.Graphics.DrawString(title1.ToString(), fiop, System.Drawing.Brushes.Black, (PageWidth) / 2 - e.Graphics.MeasureString(title1.ToString(), fiop).Width / 2, 25);
            e.Graphics.DrawString(title2.ToString(), fiop, System.Drawing.Brushes.Black, (PageWidth) / 2 - e.Graphics.MeasureString(title2.ToString(), fiop).Width / 2, 55);
        }
        /// <summary>
        /// Prints the grid as shown. Shift pressed earlier opens a maximized preview instead. Any
        /// print or preview exception is shown and written to the exception log.
        /// </summary>
        private void Prn_List_Click(object sender, EventArgs e)
        {
            if (grid_sell_koli.RowCount == 0)
            {
                MessageBox.Show("جدول خالي است");
                return;
            }
            else
            {
                RptClass r = new RptClass();
                System.Data.DataTable tit = new System.Data.DataTable();
                // Get_title is expected to return at least one row here, since row 0 is read
                // without a count check.
                tit = r.Get_title();
                title1 = tit.Rows[0]["title1"].ToString();
                title2 = tit.Rows[0]["title2"].ToString();
                gridexprintdoc.PrinterSettings = printer_Option.Set_printlists_printer_Option();

                gridexprintdoc.GridEX = grid_sell_koli;
                // The header drawing is hooked onto the grid document's page event, so the titles
                // print on top of the grid pages.
                gridexprintdoc.PrintPage += new PrintPageEventHandler(gridEXPrintDocument1_PrintPage);
                prntprewdialog.Document = gridexprintdoc;
                gridexprintdoc.ExpandFarColumn = false;
                prntprewdialog.WindowState = FormWindowState.Maximized;
                try
                {
                    // The flag is cleared only after the preview closes; a direct print leaves it
                    // false.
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
                    MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                                    MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "bt_printlist_Click()", extention.setlenformsg(ex.Message), "0");

                }

            }
        }

        /// <summary>
        /// Exports the grid to Excel, refusing when it has no rows.
        /// </summary>
        private void Send_to_exell_Click(object sender, EventArgs e)
        {
            
            if (grid_sell_koli.RowCount == 0)
            {
                MessageBox.Show("جدول خالي است");
                return;
            }
            else
                myclass.s.sendToExcell(grid_sell_koli);
        }

        /// <summary>
        /// Prints through the Stimulsoft template report_sell_koli.mrt, using the grid rows in
        /// their current sort order. The titles and the two displayed date strings are pushed into
        /// text components named txt_title1, txt_title2, txt_azdat and txt_tadat.
        /// </summary>
        private void Prn_Click(object sender, EventArgs e)
        {
            if (grid_sell_koli.RowCount == 0)
            {
                MessageBox.Show("جدول خالي است");
                return;
            }
            else
            {
                System.Data.DataTable Dt = new System.Data.DataTable();
                Dt = main.get_data_with_sort(grid_sell_koli);
                if (Dt.Rows.Count > 0)
                {
                    RptClass r = new RptClass();
                    System.Data.DataTable Dt1 = r.Get_title();
                    string d, f;
                    // These locals hide the fields of the same name, so this report never touches
                    // the list-print titles. With no title row they stay empty.
                    string title1 = "";
                    string title2 = "";
                    d = Date_From.Text;
                    f = Date_To.Text;
                    if (Dt1.Rows.Count > 0)
                    {
                        title1 = Dt1.Rows[0]["title1"].ToString();
                        title2 = Dt1.Rows[0]["title2"].ToString();
                    }
                    try
                    {

                        // A missing template stops printing with a message before anything is
                        // loaded.
                        if (!objstimal.isReportExists("report_sell_koli.mrt"))
                        {
                            MessageBox.Show("در مسیر موجود نیست report_sell_koli.mrt فایل" + "\n" +
                                                    "!!!!توقف عملیات چاپ", "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                                                    MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1,
                                                    MessageBoxOptions.RightAlign);

                            return;
                        }
                        string reportPath = main.getStimulReportsPath() + "report_sell_koli.mrt";
                        StiReport Report = new StiReport();
                        Report.Load(reportPath);
                        // Components are matched by exact name; a template lacking one of these
                        // names simply keeps its own text.
                        foreach (Stimulsoft.Report.Components.StiComponent comp in Report.GetComponents())
                        {
                            if (comp.Name == "txt_title1")
                                ((Stimulsoft.Report.Components.StiText)comp).Text = title1;
                            if (comp.Name == "txt_title2")
                                ((Stimulsoft.Report.Components.StiText)comp).Text = title2;
                            if (comp.Name == "txt_azdat")
                                ((Stimulsoft.Report.Components.StiText)comp).Text = d;
                            if (comp.Name == "txt_tadat")
                                ((Stimulsoft.Report.Components.StiText)comp).Text = f;
                        }

                        // The sorted grid table is the report's only data source.
                        Report.RegData(Dt);
                        printer_Option.Set_Stimuls_printer_Option1(Report);
                        // After Shift, the report goes to the print dialog form and the flag is
                        // reset. Otherwise it prints with no dialog, and only when
                        // printer_Option.IPC() is above 0.
                        if (shiftstate == 1)
                        {
                            shiftstate = 0;

                            frm_PrintDialog gh = new frm_PrintDialog(Report);
                            myclass.s.showf(gh);
                        }
                        else
                        {
                            if (printer_Option.IPC() > 0)
                            {
                                Report.PrinterSettings.ShowDialog = false;
                                Report.Print();
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Any failure in loading, filling or printing the report is shown and
                        // logged.
                        MessageBox.Show(@" پرينتر و يا تنظيمات مربوط به آن را بررسي نماييد",
                                        "صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand,
                                        MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        run_sp.set_exception_log(this.Name, "no_sp,Btn_ListPrint_Click()",
                                                 extention.setlenformsg(ex.Message), "");
                    }

                }

            }
        }

        private void chart_show_Click(object sender, EventArgs e)
        {
            
            // The chart gets both the hidden converted dates (the last queried pair) and the
            // displayed dates. It is shown modally and disposed once it closes.
            sell_koli_chart f = new sell_koli_chart(textBox1.Text.Trim(),textBox2.Text.Trim(), Date_From.Text.Trim(), Date_To.Text.Trim());
            myclass.s.showf_showdialog(f);
            f.Dispose();
        }

        /// <summary>
        /// Enter is swallowed and moves focus to the grid, which fires Date_To_Leave and so may
        /// reload it.
        /// </summary>
        private void Date_To_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                grid_sell_koli.Focus();
            }
        }



       
        /// <summary>
        /// Pause clears any sorting the user applied to the grid.
        /// </summary>
        private void grid_sell_koli_KeyDown(object sender, KeyEventArgs e)
        {
            if(e.KeyCode==Keys.Pause)
                myclass.s.remove_gridex_sorts(grid_sell_koli);
        }

        private void report_sell_koli_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }

        /// <summary>
        /// Form settings are saved while closing, before FormClosed runs frm_close.
        /// </summary>
        private void report_sell_koli_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);
    
        }

        private void textBox1_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void textBox2_Leave(object sender, EventArgs e)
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

        private void textBox1_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void textBox2_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            CYVELIN.helpsaba.show(this);
        }

        /// <summary>
        /// Called on every resize of the form.
        /// </summary>
        private void report_sell_koli_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }
        

    }
}
