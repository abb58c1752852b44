/*
 * Shows sales for one visitor over a date range in a grid, which can then be printed or sent to
 * Excel. Load fills the visitor combo and sets both date boxes to today's date. Leaving a date box
 * or the visitor combo checks the dates, converts them into the hidden textBox1 and textBox2, and
 * reloads the grid through db.Select_visitor_sell with the chosen visitor's id. Prn prints through
 * a Stimulsoft template and Prn_List prints the grid itself under a drawn header. Holding Shift
 * while a print button has focus sets flags that make the next click open a dialog or preview
 * instead of printing straight away.
 */
using System;
using System.Data;
using System.Drawing;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Drawing.Printing;
using Janus.Windows.GridEX.EditControls;
using Janus.Windows.GridEX.Export;
using Janus.Windows.GridEX;
using CYVELIN;

namespace CYVELIN
{
    public partial class report_visitor_sell : orginal1
    {
        #region Constructor

        /// <summary>
        /// Set by either print button's PreviewKeyDown when Shift is held; Prn_List_Click reads it
        /// to show the preview instead of printing, then clears it.
        /// </summary>
        bool shiftState = false;
        /// <summary>
        /// One preview dialog is kept for the form's lifetime and reused on every list print.
        /// </summary>
        PrintPreviewDialog prntprewdialog = new PrintPreviewDialog();

        /// <summary>
        /// Grid print document reused across clicks; Prn_List_Click points it at the grid and sets
        /// its printer settings each time.
        /// </summary>
        GridEXPrintDocument gridexprintdoc = new GridEXPrintDocument();
        /// <summary>
        /// Integer counterpart of shiftState, read only by Prn_Click: 1 opens frm_PrintDialog and
        /// resets it to 0. Each click clears only its own flag.
        /// </summary>
        int shiftstate = 0;
        /// <summary>
        /// Filled by Prn_List_Click and drawn by the PrintPage handler; Prn_Click declares locals
        /// with the same names, so it never changes these.
        /// </summary>
        string  title1 = "", title2 = "";
        /// <summary>
        /// Data access object used both to fill the visitor combo and to run the grid query.
        /// </summary>
        AccessToDB db = new AccessToDB();
        
        
        public report_visitor_sell()
        {
            InitializeComponent();
        }
        #endregion

        #region Main

        #region Form event

        /// <summary>
        /// Saved grid settings are restored first, then the combo is filled, then the dates are
        /// defaulted; no query runs until a control loses focus.
        /// </summary>
        private void report_visitor_sell_Load(object sender, EventArgs e)
        {
            rpti.userset();
            if (globalvarable.grid_setting)
            {
                grid_visitor_sell.LoadComponentSettings();
            }
            myclass.s.frm_load(this);
            db.Select_VisitorName(VisitorName);
            // Clears the selection so no visitor is preselected after the combo is filled.
            VisitorName.SelectedIndex = -1;
            // Both dates start as the same day, so the first query covers a single day.
            Date_From.Text = main.machdate(mainclass.ShamsiDateNow());
            Date_To.Text = main.machdate(mainclass.ShamsiDateNow());

            

            
        }

        private void report_visitor_sell_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape closes the form; the closing handlers below then run.
            if (e.KeyCode == Keys.Escape) this.Close();
            
        }

        private void report_visitor_sell_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }

        /// <summary>
        /// FormClosing runs before FormClosed, so settings are saved before frm_close is called.
        /// </summary>
        private void report_visitor_sell_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);
        }
      
        #endregion

        #endregion
        #region grid event
        private void grid_visitor_sell_MouseClick(object sender, MouseEventArgs e)
        {
            // A right click opens the grid settings window without blocking, because Show is used
            // rather than ShowDialog.
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting sf = new frmgridxsetting(grid_visitor_sell);
                sf.Show();
            }
        }

        private void grid_visitor_sell_KeyDown(object sender, KeyEventArgs e)
        {
            // Pause removes the grid's sorts through remove_gridex_sorts.
            if (e.KeyCode == Keys.Pause)
                myclass.s.remove_gridex_sorts(grid_visitor_sell);
        }

        #endregion

        #region controls

        /// <summary>
        /// An empty From date clears textBox1 and stops with no query; an invalid date also stops;
        /// otherwise both dates are converted and the grid is reloaded.
        /// </summary>
        private void Date_From_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);

            if (String.IsNullOrEmpty( Date_From.Text.Trim()))
            {
                textBox1.Text = "";
                return;
            }

            if (!mainclass.chk_date_janus(Date_From))
            {
                return;
            }
            
            // Date_From is already known to be non-empty here, so in practice only an empty
            // Date_To stops the query.
            if (Date_From.Text.Trim().Length == 0 | Date_To.Text.Trim().Length == 0)
            {
                return;
            }
            

            // Both hidden boxes are recomputed because the other date may have changed since the
            // last query.
            textBox1.Text = mainclass.ToSmalMiladiDate(Date_From.Text.Trim()).ToString();
            textBox2.Text = mainclass.ToSmalMiladiDate(Date_To.Text.Trim()).ToString();

            // Example: with both boxes on the same day, textBox1 and textBox2 hold the same
            // converted value, so the query spans that one day.
            db.Select_visitor_sell(grid_visitor_sell, textBox1.Text.Trim(), textBox2.Text.Trim(), Convert.ToInt32(VisitorName.SelectedValue));
        }

        /// <summary>
        /// Mirrors Date_From_Leave, except that an empty To date falls back to today's converted
        /// date in textBox2 instead of clearing it, and no query runs on that path.
        /// </summary>
        private void Date_To_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);

            if (String.IsNullOrEmpty(Date_To.Text.Trim()))
            {
                textBox2.Text = mainclass.ToSmalMiladiDate(mainclass.ShamsiDateNow());
                return;
             }

            if (!mainclass.chk_date_janus(Date_To))
            {
                return;
            }
            
            if (Date_From.Text.Trim().Length == 0 | Date_To.Text.Trim().Length == 0)
            {
                return;
            }
            

            textBox1.Text = mainclass.ToSmalMiladiDate(Date_From.Text.Trim()).ToString();
            textBox2.Text = mainclass.ToSmalMiladiDate(Date_To.Text.Trim()).ToString();

            db.Select_visitor_sell(grid_visitor_sell, textBox1.Text.Trim(), textBox2.Text.Trim(), Convert.ToInt32(VisitorName.SelectedValue));
        }

        /// <summary>
        /// Both dates are validated before anything else, so if either fails, the leave call and
        /// the query are both skipped; there is no separate empty check here.
        /// </summary>
        private void VisitorName_Leave(object sender, EventArgs e)
        {
            if (!mainclass.chk_date_janus(Date_From))
            {
                return;
            }
            if (!mainclass.chk_date_janus(Date_To))
            {
                return;
            }

            myclass.s.leave(sender);

            textBox1.Text = mainclass.ToSmalMiladiDate(Date_From.Text.Trim()).ToString();
            textBox2.Text = mainclass.ToSmalMiladiDate(Date_To.Text.Trim()).ToString();

            db.Select_visitor_sell(grid_visitor_sell, textBox1.Text.Trim(), textBox2.Text.Trim(), Convert.ToInt32(VisitorName.SelectedValue));

        }

        /// <summary>
        /// Changing the selection does not query; the grid reloads only when the combo loses focus.
        /// </summary>
        private void VisitorName_SelectedIndexChanged(object sender, EventArgs e)
        {
           

        }

       
        
        #endregion

        #region Print

        /// <summary>
        /// Stops with a message when the grid is empty, takes the rows in the grid's current sort
        /// order, fills the template's header texts, and then either opens a print dialog or prints
        /// directly.
        /// </summary>
        private void Prn_Click(object sender, EventArgs e)
        {
            if (grid_visitor_sell.RowCount == 0)
            {
                MessageBox.Show("جدول خالي است");
                return;
            }

            DataTable rpt = new DataTable();
            // main.get_data_with_sort supplies the rows in the order the grid shows them, so the
            // printout matches the screen.
            rpt = main.get_data_with_sort(grid_visitor_sell);
            if (rpt.Rows.Count > 0)
            { }
            else
            {
                return;
            }
            RptClass rpic = new RptClass();
            // If the title table has no rows, both titles stay empty and printing continues.
            DataTable rptt = rpic.Get_title();

            string azdat, tadat;
            string title1 = "";
            string title2 = "";
            string vorname = "";

            azdat = Date_From.Text;
            tadat = Date_To.Text;
            vorname = VisitorName.Text;
            if (rptt.Rows.Count > 0)
            {
                title1 = rptt.Rows[0]["title1"].ToString();
                title2 = rptt.Rows[0]["title2"].ToString();
            }

            try
            {
                // Checks that the template exists before loading, so a missing file gives a
                // message instead of an exception.
                if (objstimal.isReportExists("Report_visitor_sell.mrt") == false)
                {
                    MessageBox.Show("در مسیر موجود نیست " +"Report_visitor_sell.mrt" +" فایل\n!!!!توقف عملیات چاپ", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                string patch = main.getStimulReportsPath() + "Report_visitor_sell.mrt";
                Stimulsoft.Report.StiReport printreport = new Stimulsoft.Report.StiReport();
                printreport.Load(patch);

                // Only components with these five names are changed, each cast to StiText; all
                // other components keep their template text.
                foreach (Stimulsoft.Report.Components.StiComponent txt in printreport.GetComponents())
                {
                    if (txt.Name == "txt_title1")
                        ((Stimulsoft.Report.Components.StiText)txt).Text = title1;

                    if (txt.Name == "txt_title2")
                        ((Stimulsoft.Report.Components.StiText)txt).Text = title2;
                    if (txt.Name == "txt_azdat")
                        ((Stimulsoft.Report.Components.StiText)txt).Text = azdat;
                    if (txt.Name == "txt_tadat")
                        ((Stimulsoft.Report.Components.StiText)txt).Text = tadat;
                    if (txt.Name == "txt_visitorname")
                        ((Stimulsoft.Report.Components.StiText)txt).Text = vorname;
                }

                // Data is registered before the printer options are applied and before any print
                // call.
                printreport.RegData(rpt);
                printer_Option.Set_Stimuls_printer_Option1(printreport);

                // With Shift held, the dialog opens and the flag resets; otherwise the report
                // prints without a dialog only when printer_Option.IPC() is above zero, and
                // nothing happens when it is not.
                if (shiftstate == 1)
                {
                    shiftstate = 0;
                    frm_PrintDialog f = new frm_PrintDialog(printreport);
                    myclass.s.showf(f);
                }
                else
                {
                    if (printer_Option.IPC() > 0)
                    {
                        printreport.PrinterSettings.ShowDialog = false;
                        printreport.Print();
                    }
                }

            }
            catch (Exception em)
            {
                // Any failure in loading, filling or printing lands here: a printer message is
                // shown and the error is logged.
                MessageBox.Show(" پرينتر و يا تنظيمات مربوط به آن را بررسي نماييد", "صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "no_sp,Btn_ListPrint_Click()", em.Message.setlenformsg(), "");
                return;

            }

        }
        private void Prn_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Shift sets both flags together, so the choice also carries over to the other print
            // button.
            if (e.Shift)
            {
                shiftstate = 1;
                shiftState = true;
            }
            // Left arrow moves focus to Prn_List; setting IsInputKey lets the key reach the button
            // instead of being handled as navigation. Left arrow moves through the buttons Prn,
            // Prn_List, Send_to_exell, Exit and back to Prn.
            if (e.KeyCode == Keys.Left)
            {
                Prn_List.Focus();
                e.IsInputKey = true;
            }
        }

        /// <summary>
        /// Draws the two title lines centred across the page, using the paper width in portrait and
        /// the paper height in landscape.
        /// </summary>
        private void gridEXPrintDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            int leftMargin = 0;
            if (gridexprintdoc.DefaultPageSettings.Landscape)
                leftMargin = gridexprintdoc.DefaultPageSettings.PaperSize.Height;
            else leftMargin = gridexprintdoc.DefaultPageSettings.PaperSize.Width;
           
            Pen p = new System.Drawing.Pen(Color.Black, 2);
            Rectangle rec = new System.Drawing.Rectangle(35, 0, leftMargin - 65, 90);
            Font f1 = new Font("Tahoma", 10, System.Drawing.FontStyle.Bold);
            // Example: a paper width of 827 gives a centre of 413, and each line starts at 413
            // minus half its measured width, at y 25 and y 55.
            e.Graphics.DrawString(title1, f1, Brushes.Black, (leftMargin / 2) - e.Graphics.MeasureString(title1, f1).Width / 2, 25);
            e.Graphics.DrawString(title2, f1, Brushes.Black, (leftMargin / 2) - e.Graphics.MeasureString(title2, f1).Width / 2, 55);
        }
    
        /// <summary>
        /// Loads the titles into the fields used by the PrintPage handler, prepares the grid print
        /// document, and either previews or prints it.
        /// </summary>
        private void Prn_List_Click(object sender, EventArgs e)
        {
            if (grid_visitor_sell.RowCount == 0)
            {
                MessageBox.Show("جدول خالي است");
                return;
            }
            RptClass rpt = new RptClass();

            DataTable rptt = new DataTable();
            rptt = rpt.Get_title();

            // Reads the first title row with no row-count check.
            title1 = rptt.Rows[0]["title1"].ToString();
            title2 = rptt.Rows[0]["title2"].ToString();

            gridexprintdoc.PrinterSettings = printer_Option.Set_printlists_printer_Option();
            gridexprintdoc.GridEX = grid_visitor_sell;
            gridexprintdoc.PrintPage += new PrintPageEventHandler(gridEXPrintDocument1_PrintPage);
            prntprewdialog.Document = gridexprintdoc;
            gridexprintdoc.ExpandFarColumn = false;
            prntprewdialog.WindowState = FormWindowState.Maximized;
            try
            {
                // With Shift held, a maximised modal preview is shown and the flag is cleared
                // after it closes; otherwise the grid prints directly.
                if (shiftState)
                {
                    prntprewdialog.ShowDialog();
                    shiftState = false;
                    return;
                }
                gridexprintdoc.Print();
            }
            catch (Exception em)
            {
                // The error message is shown and also logged under the form's name.
                MessageBox.Show(em.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "bt_printlist_Click()", em.Message.setlenformsg(), "0");
                return;
            }

        
        }
        #endregion

        #region Excell

        private void Send_to_exell_Click(object sender, EventArgs e)
        {
            // Export runs only when the grid has rows.
            if (grid_visitor_sell.RowCount == 0)
            {
                MessageBox.Show("جدول خالي است");
                return;
            }
            myclass.s.sendToExcell(grid_visitor_sell);
        }

        #endregion

        

        #region PreviewKeyDown
       
        private void Prn_List_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {

            // Sets the same two Shift flags as Prn_PreviewKeyDown, so either print button can arm
            // the dialog or preview.
            if (e.Shift)
            {
                shiftstate = 1;
                shiftState = true;
            }
            if (e.KeyCode == System.Windows.Forms.Keys.Left)
            {
                Send_to_exell.Focus();
                e.IsInputKey = true;
            }
        }

        /// <summary>
        /// This button sets no Shift flags; it only passes focus onward on Left.
        /// </summary>
        private void Send_to_exell_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Left)
            {
                Exit.Focus();
                e.IsInputKey = true;
            }
        }
        private void Exit_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Left)
            {
                Prn.Focus();
                e.IsInputKey = true;
            }
        }
        #endregion
        #region KeyDown

        private void Date_From_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves focus Date_From, Date_To, VisitorName, then grid. Each move fires the
            // Leave handler of the control being left, which reruns the query.
            if (e.KeyCode == Keys.Return)
            {
                // Suppressing the key press keeps Enter from reaching the edit box after focus has
                // moved.
                e.SuppressKeyPress = true;
                Date_To.Focus();
            }
        }

        private void Date_To_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                e.SuppressKeyPress = true;
                VisitorName.Focus();
            }
        }

        private void VisitorName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                grid_visitor_sell.Focus();
            }
        }
        private void Exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region Leave and enter

        /// <summary>
        /// The hidden date boxes share the same enter and leave calls as the visible controls.
        /// </summary>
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

        private void VisitorName_KeyPress(object sender, KeyPressEventArgs e)
        {
        }
        #endregion

        private void btn_help_Click(object sender, EventArgs e)
        {
            // Opens help for this form.
            helpsaba.show(this);
        }

        private void report_visitor_sell_Resize(object sender, EventArgs e)
        {
            // Called on every resize of the form.
            this.ResumeLayout();
        }
        
    }
}
