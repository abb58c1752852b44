/*
 * Shows a Janus grid of rows for a date range and lets the user print them through a Stimulsoft
 * template, print the grid itself, export it to Excel or open a chart. When either date box loses
 * focus, both dates are converted with mainclass.ToSmalMiladiDate into the hidden textBox1 and
 * textBox2, and db.report_visitor_tasvie refills the grid. Printing reads the grid, and the chart
 * reads the hidden boxes. Holding Shift while a print button has focus sets shiftstate and
 * shiftState, which switch Prn and Prn_List from direct printing to a preview. Loading, closing
 * and the focus colours go through the shared myclass.s helpers.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Stimulsoft.Report;
using Stimulsoft.Report.Components;

namespace CYVELIN
{
    public class report_visitor_porsant_tasvie : Form
    {
        /// <summary>
        /// These fields are set by Prn_List_Click from the first row of Get_title and drawn by
        /// gridEXPrintDocument1_PrintPage. Prn_Click declares locals with the same names, so it
        /// does not touch them.
        /// </summary>
        string title1;
        string title2;
        private Janus.Windows.GridEX.EditControls.EditBox Date_To;
        private Janus.Windows.GridEX.EditControls.EditBox Date_From;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private Janus.Windows.EditControls.UIButton Send_to_exell;
        private Janus.Windows.EditControls.UIButton Exit;
        private Janus.Windows.EditControls.UIButton Prn_List;
        private Janus.Windows.EditControls.UIButton Prn;
        private Janus.Windows.GridEX.GridEX grid_sell_visitor_tasvie;
        private Janus.Windows.EditControls.UIButton chart_show;
        private Janus.Windows.EditControls.UIButton btn_help;
        /// <summary>
        /// Only Prn_List_Click reads shiftState. Only Prn_Click reads shiftstate (1 means preview).
        /// Both PreviewKeyDown handlers set the two together, and each click handler clears only
        /// its own flag after a preview.
        /// </summary>
        bool shiftState = false;
        /// <summary>
        /// One preview dialog and one grid print document are created per form and reused on every
        /// Prn_List click.
        /// </summary>
        System.Windows.Forms.PrintPreviewDialog prntprewdialog = new PrintPreviewDialog();
        Janus.Windows.GridEX.GridEXPrintDocument gridexprintdoc = new Janus.Windows.GridEX.GridEXPrintDocument();
        int shiftstate = 0;
        AccessToDB db = new AccessToDB();
        private System.ComponentModel.IContainer components = null;
        public report_visitor_porsant_tasvie()
        {
            InitializeComponent();

        }

        /// <summary>
        /// Leaving an empty From box clears textBox1. Otherwise the grid reloads only when
        /// chk_date_janus accepts the text and the To box is also filled. If To is empty it returns
        /// early, so textBox1 keeps its old value.
        /// </summary>
        private void Date_From_Leave(object sender, System.EventArgs e)
        {
            myclass.s.leave(sender);
            if (string.IsNullOrEmpty(Date_From.Text.Trim()))
            {
                textBox1.Text = "";
            }
            else
            {
                if (mainclass.chk_date_janus(Date_From) == true)
                {
                    if (Date_From.Text.Trim().Length == 0 | Date_To.Text.Trim().Length == 0)
                    {
                        return;
                    }
                    textBox1.Text = mainclass.ToSmalMiladiDate(Date_From.Text.Trim()).ToString();
                    textBox2.Text = mainclass.ToSmalMiladiDate(Date_To.Text.Trim()).ToString();
                    db.report_visitor_tasvie(grid_sell_visitor_tasvie, textBox1.Text, textBox2.Text, "report_visitor_porsant", 1);
                }
            }

        }

        /// <summary>
        /// An empty To box is filled with today's Shamsi date and its converted form. That branch
        /// does not reload the grid, so the grid reloads only on a later Leave with both dates
        /// filled.
        /// </summary>
        private void Date_To_Leave(object sender, System.EventArgs e)
        {
            myclass.s.leave(sender);
            if (string.IsNullOrEmpty(Date_To.Text.Trim()))
            {
                textBox2.Text = mainclass.ToSmalMiladiDate(mainclass.ShamsiDateNow());
                Date_To.Text = mainclass.ShamsiDateNow();
            }
            else
            {
                if (mainclass.chk_date_janus(Date_To) == true)
                {
                    if (Date_From.Text.Trim().Length == 0 | Date_To.Text.Trim().Length == 0)
                    {
                        return;
                    }
                    textBox1.Text = mainclass.ToSmalMiladiDate(Date_From.Text.Trim()).ToString();
                    textBox2.Text = mainclass.ToSmalMiladiDate(Date_To.Text.Trim()).ToString();
                    db.report_visitor_tasvie(grid_sell_visitor_tasvie, textBox1.Text, textBox2.Text, "report_visitor_porsant", 1);
                }
            }
        }

        /// <summary>
        /// Sets both date boxes to today. Setting Text does not raise Leave, so the grid stays
        /// empty until the user leaves a date box.
        /// </summary>
        private void report_visitor_porsant_Load(object sender, EventArgs e)
        {
            rpti.userset();
            if (globalvarable.grid_setting)
            {
                grid_sell_visitor_tasvie.LoadComponentSettings();
            }
            myclass.s.frm_load(this);
            Date_From.Text = main.machdate(mainclass.ShamsiDateNow());
            Date_To.Text = main.machdate(mainclass.ShamsiDateNow());
        }
        private void Prn_Click(object sender, EventArgs e) // چاپ نوچلايس كليد تركيبي شيفت چاپ ليست
        {
            // An empty grid only shows a message, and nothing is printed.
            if (grid_sell_visitor_tasvie.RowCount == 0)
            {
                MessageBox.Show("جدول خالي است");
            }
            else
            {
                DataTable tbl = new System.Data.DataTable();
                // The template gets the rows as main.get_data_with_sort returns them from the
                // grid, not a fresh query.
                tbl = main.get_data_with_sort(grid_sell_visitor_tasvie);
                if (tbl.Rows.Count > 0)
                {
                    RptClass cls = new RptClass();
                    DataTable dt = cls.Get_title();
                    string tarikh_el_printi, tarikh_o_sa3at;
                    string title1 = "", title2 = "";
                    tarikh_el_printi = Date_From.Text;
                    tarikh_o_sa3at = Date_To.Text;

                    // If Get_title returns no rows, both titles stay empty strings and printing
                    // still goes ahead.
                    if (dt.Rows.Count > 0)
                    {
                        title1 = dt.Rows[0]["title1"].ToString();
                        title2 = dt.Rows[0]["title2"].ToString();
                    }
                    try
                    {
                        // A missing template file shows a message and stops before StiReport.Load
                        // can fail on it.
                        if (!objstimal.isReportExists("report_sell_koli.mrt"))
                        {
                            MessageBox.Show("در مسیر موجود نیست report_sell_koli.mrt فایل\n!!!!توقف عملیات چاپ", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            return;
                        }
                        string PathFile = main.getStimulReportsPath() + "report_sell_koli.mrt";
                        Stimulsoft.Report.StiReport report = new Stimulsoft.Report.StiReport();
                        report.Load(PathFile);

                        // Template components are matched by name, and names not listed are left
                        // as designed. A matching component that is not an StiText makes the cast
                        // throw, and the catch below handles it.
                        foreach (StiComponent cc in report.GetComponents())
                        {
                            if (cc.Name == "txt_title1") ((StiText)cc).Text = title1;
                            if (cc.Name == "txt_title2") ((StiText)cc).Text = title2;
                            if (cc.Name == "txt_azdat") ((StiText)cc).Text = tarikh_el_printi;
                            if (cc.Name == "txt_tadat") ((StiText)cc).Text = tarikh_o_sa3at;
                        }

                        // The data is registered after the header texts are filled and before the
                        // printer options are applied and the report is printed.
                        report.RegData(tbl);

                        printer_Option.Set_Stimuls_printer_Option1(report); // گرفتن تنضيمات چاپگر
                        // After a preview the flag is reset to 0, so the next click prints
                        // directly unless Shift is pressed again.
                        if (shiftstate == 1) // چاپ با پيش نمايش كليد تركيبي
                        {
                            shiftstate = 0;
                            frm_PrintDialog show = new frm_PrintDialog(report);
                            myclass.s.showf(show);
                        }
                        else // چاپ مستقيم
                        {
                            // The report prints only when printer_Option.IPC() returns more than
                            // 0; otherwise the click does nothing. ShowDialog is false, so no
                            // printer dialog is shown.
                            if (printer_Option.IPC() > 0)
                            {
                                report.PrinterSettings.ShowDialog = false;
                                report.Print();

                            }
                        }

                    }
                    catch (Exception es)
                    {
                        // Any failure while loading, filling or printing shows the printer message
                        // and logs the exception with the form name.
                        MessageBox.Show(" پرينتر و يا تنظيمات مربوط به آن را بررسي نماييد", "صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        run_sp.set_exception_log(this.Name, "no_sp,Btn_ListPrint_Click()", extention.setlenformsg(es.Message), "");
                    }

                }
            }
        }
        /// <summary>
        /// Left arrow moves focus round the loop Prn, Prn_List, Send_to_exell, Exit and back to
        /// Prn. Setting IsInputKey lets the button receive Left as a key instead of normal
        /// navigation.
        /// </summary>
        private void Prn_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // اين ايونت دكمه ترکيبي چاپ نوچليست را مديريت ميكند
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

        private void Exit_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Left)
            {
                Prn.Focus();
                e.IsInputKey = true;
            }
        }

        /// <summary>
        /// Page width is the paper height in landscape and the paper width otherwise, so the titles
        /// are centred across the printed width. Example: a width of 827 and a title measuring 200
        /// gives x = 827/2 - 100 = 313 (integer half 413). The titles are drawn at y 25 and 55.
        /// </summary>
        private void gridEXPrintDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            int pageWidth = 0;
            if (gridexprintdoc.DefaultPageSettings.Landscape)
                pageWidth = gridexprintdoc.DefaultPageSettings.PaperSize.Height;
            else pageWidth = gridexprintdoc.DefaultPageSettings.PaperSize.Width;
            Pen pen1 = new Pen(Color.Black, 2);
            Rectangle rect1 = new Rectangle(35, 0, (pageWidth - 65), 90);
            Font drawFont2 = new System.Drawing.Font("Tahoma", 10, FontStyle.Bold);
            e.Graphics.DrawString(title1, drawFont2, System.Drawing.Brushes.Black, (pageWidth / 2) - (e.Graphics.MeasureString(title1, drawFont2).Width / 2), 25);
            e.Graphics.DrawString(title2, drawFont2, System.Drawing.Brushes.Black, (pageWidth / 2) - (e.Graphics.MeasureString(title2, drawFont2).Width / 2), 55);

        }


        /// <summary>
        /// Prints the grid's layout rather than a Stimulsoft template. The page header shows the
        /// company titles from Get_title.
        /// </summary>
        private void Prn_List_Click(object sender, EventArgs e) // چاپ ليست
        {
            if (grid_sell_visitor_tasvie.RowCount == 0)
            {
                MessageBox.Show("جدول خالي است");
            }
            else
            {
                RptClass cls = new RptClass();
                DataTable dt = new DataTable();
                dt = cls.Get_title();
                title1 = dt.Rows[0]["title1"].ToString();
                title2 = dt.Rows[0]["title2"].ToString();
                gridexprintdoc.PrinterSettings = printer_Option.Set_printlists_printer_Option();
                gridexprintdoc.GridEX = grid_sell_visitor_tasvie;
                // Hooks gridEXPrintDocument1_PrintPage so the two titles are drawn on the pages of
                // this document.
                gridexprintdoc.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.gridEXPrintDocument1_PrintPage);
                prntprewdialog.Document = gridexprintdoc;
                gridexprintdoc.ExpandFarColumn = false;
                prntprewdialog.WindowState = FormWindowState.Maximized;
                try
                {
                    // The maximized preview opens only when Shift was held, and the flag is
                    // cleared after the dialog closes. Otherwise the grid prints straight to the
                    // configured printer.
                    if (shiftState == true)
                    {
                        prntprewdialog.ShowDialog();
                        shiftState = false;

                    }
                    else
                        gridexprintdoc.Print();
                }
                catch (Exception es)
                {
                    // Failures show the shortened exception text and are logged with the form
                    // name.
                    MessageBox.Show(extention.setlenformsg(es.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "bt_printlist_Click()", extention.setlenformsg(es.Message), "0");
                }
            }
        }
        /// <summary>
        /// Excel export goes through myclass.s.sendToExcell, and only when the grid has rows.
        /// </summary>
        private void Send_to_exell_Click(object sender, EventArgs e) // ارسال به اكسل
        {
            if (grid_sell_visitor_tasvie.RowCount == 0)
            {
                MessageBox.Show("جدول خالي است");
            }
            else
                myclass.s.sendToExcell(grid_sell_visitor_tasvie);
        }

        private void grid_sell_porsant_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting in_gridx = new frmgridxsetting(grid_sell_visitor_tasvie);
                in_gridx.Show();
            }
        }

        /// <summary>
        /// Enter moves focus to Date_To, which raises Date_From_Leave and may reload the grid.
        /// SuppressKeyPress stops the key from reaching the box.
        /// </summary>
        private void Date_From_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                Date_To.Focus();
                e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// The designer sets KeyPreview, so Escape closes the form from any child control.
        /// </summary>
        private void report_visitor_porsant_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                this.Close();
        }
        private void Exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Right-click opens the grid settings form modelessly for this grid.
        /// </summary>
        private void grid_sell_visitor_tasvie_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting in_gridx = new frmgridxsetting(grid_sell_visitor_tasvie);
                in_gridx.Show();
            }
        }

        /// <summary>
        /// Enter moves focus to the grid, which raises Date_To_Leave and usually loads the grid.
        /// </summary>
        private void Date_To_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                grid_sell_visitor_tasvie.Focus();
                e.SuppressKeyPress = true;
            }

        }

        /// <summary>
        /// Pause clears the grid's sorting. Return is swallowed and replaced by a Tab, which the
        /// grid's ControlToControl tab behaviour turns into a move to the next control.
        /// </summary>
        private void grid_sell_visitor_tasvie_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Pause)
                myclass.s.remove_gridex_sorts(grid_sell_visitor_tasvie);
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }

        }

        private void report_visitor_porsant_tasvie_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }



        /// <summary>
        /// The chart receives both the converted dates from the hidden boxes and the dates as
        /// typed. It is shown modally and disposed after it closes.
        /// </summary>
        private void chart_show_Click(object sender, EventArgs e)
        {
            sell_koli_chart show = new sell_koli_chart(textBox1.Text.Trim(), textBox2.Text.Trim(), Date_From.Text.Trim(), Date_To.Text.Trim());
            myclass.s.showf_showdialog(show);
            show.Dispose();
        }

        /// <summary>
        /// FormClosing saves the form settings before FormClosed calls frm_close.
        /// </summary>
        private void report_visitor_porsant_tasvie_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);
        }

        /// <summary>
        /// These Enter and Leave handlers pass the control to the shared myclass.s.enter and leave
        /// helpers, the same calls the date handlers make first.
        /// </summary>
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
            helpsaba.show(this);
        }

        private void report_visitor_porsant_tasvie_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }

        /// <summary>
        /// Disposes designer components only during an explicit dispose, then lets the base form
        /// release its handle.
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
        /// The grid layout is loaded from the form's resources. textBox1 and textBox2 are hidden
        /// holders for the converted dates. Both date boxes accept at most 10 characters. A date
        /// box's Tag pairs it with its label.
        /// </summary>
        private void InitializeComponent()
        {
            Janus.Windows.GridEX.GridEXLayout grid_sell_visitor_tasvie_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(report_visitor_porsant_tasvie));
            this.Date_To = new Janus.Windows.GridEX.EditControls.EditBox();
            this.Date_From = new Janus.Windows.GridEX.EditControls.EditBox();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.Send_to_exell = new Janus.Windows.EditControls.UIButton();
            this.Exit = new Janus.Windows.EditControls.UIButton();
            this.Prn_List = new Janus.Windows.EditControls.UIButton();
            this.Prn = new Janus.Windows.EditControls.UIButton();
            this.grid_sell_visitor_tasvie = new Janus.Windows.GridEX.GridEX();
            this.chart_show = new Janus.Windows.EditControls.UIButton();
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.grid_sell_visitor_tasvie)).BeginInit();
            this.SuspendLayout();
            // 
            // Date_To
            // 
            this.Date_To.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Date_To.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.Date_To.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Date_To.Location = new System.Drawing.Point(252, 15);
            this.Date_To.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.Date_To.MaxLength = 10;
            this.Date_To.Name = "Date_To";
            this.Date_To.Size = new System.Drawing.Size(159, 21);
            this.Date_To.TabIndex = 1;
            this.Date_To.Tag = "label2,se";
            this.Date_To.Enter += new System.EventHandler(this.Date_To_Enter);
            this.Date_To.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Date_To_KeyDown);
            this.Date_To.Leave += new System.EventHandler(this.Date_To_Leave);
            // 
            // Date_From
            // 
            this.Date_From.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Date_From.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.Date_From.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Date_From.Location = new System.Drawing.Point(546, 14);
            this.Date_From.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.Date_From.MaxLength = 10;
            this.Date_From.Name = "Date_From";
            this.Date_From.Size = new System.Drawing.Size(154, 21);
            this.Date_From.TabIndex = 0;
            this.Date_From.Tag = "label1,se";
            this.Date_From.Enter += new System.EventHandler(this.Date_From_Enter);
            this.Date_From.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Date_From_KeyDown);
            this.Date_From.Leave += new System.EventHandler(this.Date_From_Leave);
            // 
            // textBox2
            // 
            this.textBox2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox2.Location = new System.Drawing.Point(14, 16);
            this.textBox2.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(15, 21);
            this.textBox2.TabIndex = 45;
            this.textBox2.Visible = false;
            this.textBox2.Enter += new System.EventHandler(this.textBox2_Enter);
            this.textBox2.Leave += new System.EventHandler(this.textBox2_Leave);
            // 
            // textBox1
            // 
            this.textBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox1.Location = new System.Drawing.Point(38, 16);
            this.textBox1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(14, 21);
            this.textBox1.TabIndex = 44;
            this.textBox1.Visible = false;
            this.textBox1.Enter += new System.EventHandler(this.textBox1_Enter);
            this.textBox1.Leave += new System.EventHandler(this.textBox1_Leave);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label2.Location = new System.Drawing.Point(415, 20);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 13);
            this.label2.TabIndex = 43;
            this.label2.Text = "تا تاريخ:";
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label1.Location = new System.Drawing.Point(705, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(42, 13);
            this.label1.TabIndex = 42;
            this.label1.Text = "از تاريخ:";
            // 
            // Send_to_exell
            // 
            this.Send_to_exell.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Send_to_exell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Send_to_exell.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.Send_to_exell.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.Send_to_exell.Location = new System.Drawing.Point(537, 462);
            this.Send_to_exell.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.Send_to_exell.Name = "Send_to_exell";
            this.Send_to_exell.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.Send_to_exell.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.Send_to_exell.Size = new System.Drawing.Size(70, 74);
            this.Send_to_exell.TabIndex = 5;
            this.Send_to_exell.Tag = "sn.ex";
            this.Send_to_exell.Text = "اكسل";
            this.Send_to_exell.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.Send_to_exell.Click += new System.EventHandler(this.Send_to_exell_Click);
            this.Send_to_exell.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.Send_to_exell_PreviewKeyDown);
            // 
            // Exit
            // 
            this.Exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Exit.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Exit.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.Exit.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.Exit.Location = new System.Drawing.Point(364, 462);
            this.Exit.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.Exit.Name = "Exit";
            this.Exit.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.Exit.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.Exit.Size = new System.Drawing.Size(70, 74);
            this.Exit.TabIndex = 7;
            this.Exit.Tag = "ex";
            this.Exit.Text = "خروج";
            this.Exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.Exit.Click += new System.EventHandler(this.Exit_Click);
            this.Exit.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.Exit_PreviewKeyDown);
            // 
            // Prn_List
            // 
            this.Prn_List.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Prn_List.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Prn_List.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.Prn_List.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.Prn_List.Location = new System.Drawing.Point(607, 462);
            this.Prn_List.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.Prn_List.Name = "Prn_List";
            this.Prn_List.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.Prn_List.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.Prn_List.Size = new System.Drawing.Size(91, 74);
            this.Prn_List.TabIndex = 4;
            this.Prn_List.Tag = "pr.li";
            this.Prn_List.Text = "چاپ ليست";
            this.Prn_List.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.Prn_List.Click += new System.EventHandler(this.Prn_List_Click);
            this.Prn_List.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.Prn_List_PreviewKeyDown);
            // 
            // Prn
            // 
            this.Prn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Prn.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Prn.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.Prn.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.Prn.Location = new System.Drawing.Point(698, 462);
            this.Prn.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.Prn.Name = "Prn";
            this.Prn.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.Prn.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.Prn.Size = new System.Drawing.Size(70, 74);
            this.Prn.TabIndex = 3;
            this.Prn.Tag = "pr";
            this.Prn.Text = "چاپ";
            this.Prn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.Prn.Click += new System.EventHandler(this.Prn_Click);
            this.Prn.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.Prn_PreviewKeyDown);
            // 
            // grid_sell_visitor_tasvie
            // 
            this.grid_sell_visitor_tasvie.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.grid_sell_visitor_tasvie.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            grid_sell_visitor_tasvie_DesignTimeLayout.LayoutString = resources.GetString("grid_sell_visitor_tasvie_DesignTimeLayout.LayoutString");
            this.grid_sell_visitor_tasvie.DesignTimeLayout = grid_sell_visitor_tasvie_DesignTimeLayout;
            this.grid_sell_visitor_tasvie.FilterRowUpdateMode = Janus.Windows.GridEX.FilterRowUpdateMode.WhenValueChanges;
            this.grid_sell_visitor_tasvie.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.grid_sell_visitor_tasvie.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.grid_sell_visitor_tasvie.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.grid_sell_visitor_tasvie.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.grid_sell_visitor_tasvie.FrozenColumns = 2;
            this.grid_sell_visitor_tasvie.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.grid_sell_visitor_tasvie.GroupByBoxVisible = false;
            this.grid_sell_visitor_tasvie.Location = new System.Drawing.Point(16, 57);
            this.grid_sell_visitor_tasvie.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.grid_sell_visitor_tasvie.Name = "grid_sell_visitor_tasvie";
            this.grid_sell_visitor_tasvie.RecordNavigator = true;
            this.grid_sell_visitor_tasvie.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.grid_sell_visitor_tasvie.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.grid_sell_visitor_tasvie.Size = new System.Drawing.Size(751, 397);
            this.grid_sell_visitor_tasvie.TabIndex = 2;
            this.grid_sell_visitor_tasvie.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlToControl;
            this.grid_sell_visitor_tasvie.TotalRow = Janus.Windows.GridEX.InheritableBoolean.True;
            this.grid_sell_visitor_tasvie.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.grid_sell_visitor_tasvie.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.grid_sell_visitor_tasvie.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grid_sell_visitor_tasvie_KeyDown);
            this.grid_sell_visitor_tasvie.MouseClick += new System.Windows.Forms.MouseEventHandler(this.grid_sell_visitor_tasvie_MouseClick);
            // 
            // chart_show
            // 
            this.chart_show.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.chart_show.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.chart_show.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.chart_show.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.chart_show.Location = new System.Drawing.Point(434, 462);
            this.chart_show.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.chart_show.Name = "chart_show";
            this.chart_show.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.chart_show.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.chart_show.Size = new System.Drawing.Size(103, 74);
            this.chart_show.TabIndex = 6;
            this.chart_show.Tag = "sh";
            this.chart_show.Text = "نمايش نمودار";
            this.chart_show.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.chart_show.Click += new System.EventHandler(this.chart_show_Click);
            // 
            // btn_help
            // 
            this.btn_help.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_help.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_help.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_help.Location = new System.Drawing.Point(14, 462);
            this.btn_help.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn_help.Name = "btn_help";
            this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_help.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_help.ShowFocusRectangle = false;
            this.btn_help.Size = new System.Drawing.Size(70, 74);
            this.btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_help.TabIndex = 8;
            this.btn_help.Tag = "help";
            this.btn_help.Text = "راهنما";
            this.btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
            // 
            // report_visitor_porsant_tasvie
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(784, 562);
            this.Controls.Add(this.btn_help);
            this.Controls.Add(this.chart_show);
            this.Controls.Add(this.grid_sell_visitor_tasvie);
            this.Controls.Add(this.Date_To);
            this.Controls.Add(this.Date_From);
            this.Controls.Add(this.textBox2);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.Send_to_exell);
            this.Controls.Add(this.Exit);
            this.Controls.Add(this.Prn_List);
            this.Controls.Add(this.Prn);
            this.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "report_visitor_porsant_tasvie";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "گزارش پورسانت فاكتورهاي تسويه شده فروشنده ها";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.report_visitor_porsant_tasvie_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.report_visitor_porsant_tasvie_FormClosed);
            this.Load += new System.EventHandler(this.report_visitor_porsant_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.report_visitor_porsant_KeyDown);
            this.Resize += new System.EventHandler(this.report_visitor_porsant_tasvie_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.grid_sell_visitor_tasvie)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
