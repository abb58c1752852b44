/*
 * A Windows Forms report screen for one date. When the date box loses focus, the date is parsed
 * and `db.report_taj_visitor` fills the grid for it. The grid can then be exported to Excel,
 * printed through a Stimulsoft `.mrt` template, or printed directly as a grid with a drawn header.
 * Holding Shift on the print buttons sets flags that switch those prints to a dialog or preview,
 * and title fields filled just before list printing are read back by the page handler.
 */
using System;

using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using Janus.Windows.GridEX;

using System.Drawing;
using System.Drawing.Printing;
using Janus.Windows.UI.Dock;
using System.Data.SqlClient;
using Stimulsoft.Report;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Print;


namespace CYVELIN
{
    public class report_taj_visitor : System.Windows.Forms.Form
    {
        /// <summary>
        /// Header lines for list printing; `Prn_List_Click` fills them from `Get_title` just before
        /// printing, and `gridEXPrintDocument1_PrintPage` draws them on each page.
        /// </summary>
        String title1;
        String title2;

        private System.Windows.Forms.Label label1;
        private Janus.Windows.GridEX.EditControls.EditBox Date;
        private Janus.Windows.GridEX.GridEX grid_taj_visitor;
        private Janus.Windows.EditControls.UIButton Send_to_exell;
        private Janus.Windows.EditControls.UIButton Exit;
        private Janus.Windows.EditControls.UIButton Prn_List;
        private Janus.Windows.EditControls.UIButton Prn;
        private Janus.Windows.EditControls.UIButton btn_help;

        /// <summary>
        /// Read by `Prn_List_Click` to choose preview over direct print; set by the
        /// `PreviewKeyDown` handlers of both print buttons and cleared only after a preview is
        /// shown.
        /// </summary>
        bool shiftState = false;
        /// <summary>
        /// The form keeps one preview dialog and one grid print document and reuses them for every
        /// list print.
        /// </summary>
        System.Windows.Forms.PrintPreviewDialog prntprewdialog = new System.Windows.Forms.PrintPreviewDialog();

        GridEXPrintDocument gridexprintdoc = new GridEXPrintDocument();

        /// <summary>
        /// Read by `Prn_Click` to show the print dialog form; set alongside `shiftState`, so
        /// pressing Shift on one button also leaves the other button's flag set.
        /// </summary>
        int shiftstate = 0;

        AccessToDB db = new AccessToDB();
        private System.ComponentModel.IContainer components = null;

        public report_taj_visitor()
        {
            InitializeComponent();
        }

        private void report_taj_visitor_Load(object sender, EventArgs e)
        {
            // Grid layout settings are reloaded only when the global `grid_setting` option is on.
            rpti.userset();
            if (globalvarable.grid_setting)
            {
                grid_taj_visitor.LoadComponentSettings();
            }
            myclass.s.frm_load(this);
            // The box starts with today's Shamsi date, but the grid stays empty until `Date_Leave`
            // runs.
            Date.Text = main.machdate(mainclass.ShamsiDateNow());
        }

        private void Date_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);

            int year = 0, month = 0, day = 0;
            // An empty box loads nothing and the grid keeps whatever rows it already had.
            if (Date.Text.Trim().Length == 0) return;
            // After validation the parts are cut by fixed positions: year from characters 0–3,
            // month from 5–6 and day from the last two. For example, "1402/07/15" gives 1402, 7
            // and 15.
            if (mainclass.chk_date_janus(Date))
            {
                year = Convert.ToInt32(Date.Text.Trim().Substring(0, 4));
                month = Convert.ToInt32(Date.Text.Trim().Substring(5, 2));
                day = Convert.ToInt32(Date.Text.Trim().Substring(Date.Text.Length - 2, 2));

                db.report_taj_visitor(grid_taj_visitor, year, month, day);
            }
        }

        /// <summary>
        /// Left arrow moves focus around a cycle: `Prn` → `Prn_List` → `Send_to_exell` → `Exit` →
        /// `Prn`. Setting `IsInputKey` keeps the key from being handled as normal dialog
        /// navigation. Shift is only recorded on the two print buttons.
        /// </summary>
        private void Prn_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.Shift == true)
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
            if (e.Shift == true)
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

        private void Send_to_exell_Click(object sender, EventArgs e)
        {
            // Export is refused on an empty grid, with a message.
            if (grid_taj_visitor.RowCount == 0)
            {
                MessageBox.Show("جدول خالي است");
                return;
            }

            myclass.s.sendToExcell(grid_taj_visitor);
        }

        private void Exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void Prn_Click(object sender, EventArgs e)
        {
            if (grid_taj_visitor.RowCount == 0)
            {
                MessageBox.Show("جدول خالي است");
                return;
            }



            // The report is fed from the table returned by `main.get_data_with_sort`. If that
            // table has no rows, nothing is printed and no message appears.
            DataTable t = new DataTable();
            t = main.get_data_with_sort(grid_taj_visitor);

            if (t.Rows.Count > 0)
            {

                RptClass rc = new RptClass();
                DataTable top_title = rc.Get_title();

                string dat;
                string First_title = "";
                string second_title = "";

                dat = Date.Text;

                // Without a title row, both report titles stay empty.
                if (top_title.Rows.Count > 0)
                {
                    First_title = top_title.Rows[0]["title1"].ToString();
                    second_title = top_title.Rows[0]["title2"].ToString();
                }

                try
                {
                    // Printing stops with an error box when the template is not found.
                    if (objstimal.isReportExists("report_taj_visitor.mrt") == false)
                    {
                        MessageBox.Show("در مسیر موجود نیست report_taj_visitor.mrt فایل\n!!!!توقف عملیات چاپ", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }
                    string reportPath = main.getStimulReportsPath() + "report_taj_visitor.mrt";
                    StiReport report = new StiReport();
                    report.Load(reportPath);

                    // Only components named `txt_title1`, `txt_title2` and `txt_dat` are changed.
                    // Each is cast to `StiText`, and names missing from the template are simply
                    // skipped.
                    foreach (StiComponent c in report.GetComponents())
                    {
                        if (c.Name == "txt_title1") ((StiText)c).Text = First_title;
                        if (c.Name == "txt_title2") ((StiText)c).Text = second_title;
                        if (c.Name == "txt_dat") ((StiText)c).Text = dat;
                    }

                    // The table is registered as the report's data source before printer options
                    // are applied and printing starts.
                    report.RegData(t);


                    printer_Option.Set_Stimuls_printer_Option1(report);

                    // With Shift recorded, the flag is cleared and the report opens in
                    // `frm_PrintDialog`. Otherwise it prints without a dialog, but only when
                    // `printer_Option.IPC()` is above zero; at zero or below nothing happens.
                    if (shiftstate == 1)
                    {
                        shiftstate = 0;
                        frm_PrintDialog fprnt = new frm_PrintDialog(report);
                        myclass.s.showf(fprnt);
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
                    // Any failure while loading, filling or printing the report shows a
                    // printer-settings message and is logged with the form name.
                    MessageBox.Show(" پرينتر و يا تنظيمات مربوط به آن را بررسي نماييد", "صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "no_sp,Btn_ListPrint_Click()", extention.setlenformsg(ex.Message), "");
                }


            }
        }

        /// <summary>
        /// Draws the two header lines centred across the page, at y 25 and 55. The width is the
        /// paper width, or the paper height in landscape. For example, with w = 827 and a title 200
        /// wide, x = 413 − 100 = 313.
        /// </summary>
        private void gridEXPrintDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            int w = 0;
            if (gridexprintdoc.DefaultPageSettings.Landscape)
                w = gridexprintdoc.DefaultPageSettings.PaperSize.Height;
            else
                w = gridexprintdoc.DefaultPageSettings.PaperSize.Width;

            Pen p = new Pen(Color.Black, 2);

            Rectangle rec1 = new Rectangle(35, 0, w - 65, 90);

            Font font = new Font("Tahoma", 10, FontStyle.Bold);

            e.Graphics.DrawString(title1, font, Brushes.Black,
          w / 2 - e.Graphics.MeasureString(title1, font).Width / 2, 25);

            e.Graphics.DrawString(title2, font, Brushes.Black,
              w / 2 - e.Graphics.MeasureString(title2, font).Width / 2, 55);
        }

        private void Prn_List_Click(object sender, EventArgs e)
        {

            // List printing is refused on an empty grid, with a message.
            if (grid_taj_visitor.RowCount == 0)
            {
                MessageBox.Show("جدول خالي است");
                return;
            }

            RptClass a = new RptClass();
            DataTable dt = new DataTable();
            dt = a.Get_title();
            // Titles are cleared first so a missing title row prints a blank header rather than
            // the previous one.
            title1 = "";
            title2 = "";
            if (dt.Rows.Count > 0)
            {
                title1 = dt.Rows[0]["title1"].ToString();
                title2 = dt.Rows[0]["title2"].ToString();
            }


            // Printer settings come from `printer_Option` on every click, and the document is
            // bound to this form's grid.
            gridexprintdoc.PrinterSettings = printer_Option.Set_printlists_printer_Option();
            gridexprintdoc.GridEX = grid_taj_visitor;
            gridexprintdoc.PrintPage += new PrintPageEventHandler(gridEXPrintDocument1_PrintPage);

            prntprewdialog.Document = gridexprintdoc;

            gridexprintdoc.ExpandFarColumn = false;
            prntprewdialog.WindowState = FormWindowState.Maximized;

            try
            {
                // With Shift recorded, a maximized preview is shown and the flag is cleared
                // afterwards. Otherwise the grid prints directly.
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
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "bt_printlist_Click()", extention.setlenformsg(ex.Message), "0");
            }
        }

        private void grid_taj_visitor_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // A right-click opens the grid settings form without blocking this form.
                frmgridxsetting fsetting = new frmgridxsetting(grid_taj_visitor);
                fsetting.Show();
            }
        }

        private void report_taj_visitor_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape reaches this handler from any control because `KeyPreview` is true.
            if (e.KeyCode == Keys.Escape) this.Close();
        }

        private void Date_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves focus to the grid, which fires `Date_Leave` and loads the data. The key
            // press itself is suppressed.
            if (e.KeyCode == Keys.Enter)
            {
                grid_taj_visitor.Focus();
                e.SuppressKeyPress = true;
            }
        }

        private void report_taj_visitor_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }

        private void report_taj_visitor_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Form settings are saved on closing, which runs before `FormClosed` calls
            // `frm_close`.
            myclass.s.save_form_setting(this);
        }

        private void Date_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }

        private void report_taj_visitor_Resize(object sender, EventArgs e)
        {

            this.ResumeLayout();
        }



        /// <summary>
        /// Disposes the designer's component container, if there is one, and then the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Janus.Windows.GridEX.GridEXLayout grid_taj_visitor_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(report_taj_visitor));
            this.label1 = new System.Windows.Forms.Label();
            this.Date = new Janus.Windows.GridEX.EditControls.EditBox();
            this.grid_taj_visitor = new Janus.Windows.GridEX.GridEX();
            this.Send_to_exell = new Janus.Windows.EditControls.UIButton();
            this.Exit = new Janus.Windows.EditControls.UIButton();
            this.Prn_List = new Janus.Windows.EditControls.UIButton();
            this.Prn = new Janus.Windows.EditControls.UIButton();
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.grid_taj_visitor)).BeginInit();
            this.ResumeLayout();
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(727, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(28, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "تاريخ";
            // 
            // Date
            // 
            this.Date.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Date.BorderStyle = Janus.Windows.GridEX.BorderStyle.Single;
            this.Date.Location = new System.Drawing.Point(624, 11);
            this.Date.Name = "Date";
            this.Date.Size = new System.Drawing.Size(100, 21);
            this.Date.TabIndex = 0;
            this.Date.Tag = "label1,se";
            this.Date.Leave += new System.EventHandler(this.Date_Leave);
            this.Date.Enter += new System.EventHandler(this.Date_Enter);
            this.Date.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Date_KeyDown);
            // 
            // grid_taj_visitor
            // 
            this.grid_taj_visitor.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.grid_taj_visitor.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            grid_taj_visitor_DesignTimeLayout.LayoutString = resources.GetString("grid_taj_visitor_DesignTimeLayout.LayoutString");
            this.grid_taj_visitor.DesignTimeLayout = grid_taj_visitor_DesignTimeLayout;
            this.grid_taj_visitor.FilterRowUpdateMode = Janus.Windows.GridEX.FilterRowUpdateMode.WhenValueChanges;
            this.grid_taj_visitor.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.grid_taj_visitor.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.grid_taj_visitor.FocusStyle = Janus.Windows.GridEX.FocusStyle.Cell;
            this.grid_taj_visitor.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.grid_taj_visitor.FrozenColumns = 3;
            this.grid_taj_visitor.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.DashedSmall;
            this.grid_taj_visitor.GroupByBoxVisible = false;
            this.grid_taj_visitor.Location = new System.Drawing.Point(12, 44);
            this.grid_taj_visitor.Name = "grid_taj_visitor";
            this.grid_taj_visitor.RecordNavigator = true;
            this.grid_taj_visitor.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.grid_taj_visitor.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.grid_taj_visitor.Size = new System.Drawing.Size(768, 450);
            this.grid_taj_visitor.TabIndex = 1;
            this.grid_taj_visitor.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.grid_taj_visitor.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.grid_taj_visitor.MouseClick += new System.Windows.Forms.MouseEventHandler(this.grid_taj_visitor_MouseClick);
            // 
            // Send_to_exell
            // 
            this.Send_to_exell.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Send_to_exell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Send_to_exell.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.Send_to_exell.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.Send_to_exell.Location = new System.Drawing.Point(588, 501);
            this.Send_to_exell.Name = "Send_to_exell";
            this.Send_to_exell.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Blue;
            this.Send_to_exell.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.Send_to_exell.Size = new System.Drawing.Size(60, 60);
            this.Send_to_exell.TabIndex = 4;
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
            this.Exit.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.Exit.Location = new System.Drawing.Point(528, 501);
            this.Exit.Name = "Exit";
            this.Exit.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Blue;
            this.Exit.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.Exit.Size = new System.Drawing.Size(60, 60);
            this.Exit.TabIndex = 5;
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
            this.Prn_List.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.Prn_List.Location = new System.Drawing.Point(648, 501);
            this.Prn_List.Name = "Prn_List";
            this.Prn_List.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Blue;
            this.Prn_List.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.Prn_List.Size = new System.Drawing.Size(72, 60);
            this.Prn_List.TabIndex = 3;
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
            this.Prn.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.Prn.Location = new System.Drawing.Point(720, 501);
            this.Prn.Name = "Prn";
            this.Prn.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Blue;
            this.Prn.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.Prn.Size = new System.Drawing.Size(60, 60);
            this.Prn.TabIndex = 2;
            this.Prn.Tag = "pr";
            this.Prn.Text = "چاپ";
            this.Prn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.Prn.Click += new System.EventHandler(this.Prn_Click);
            this.Prn.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.Prn_PreviewKeyDown);
            // 
            // btn_help
            // 
            this.btn_help.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_help.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_help.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.btn_help.Location = new System.Drawing.Point(12, 501);
            this.btn_help.Name = "btn_help";
            this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Blue;
            this.btn_help.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_help.ShowFocusRectangle = false;
            this.btn_help.Size = new System.Drawing.Size(60, 60);
            this.btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_help.TabIndex = 63;
            this.btn_help.Tag = "help";
            this.btn_help.Text = "راهنما";
            this.btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
            // 
            // report_taj_visitor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(792, 566);
            this.Controls.Add(this.btn_help);
            this.Controls.Add(this.Send_to_exell);
            this.Controls.Add(this.Exit);
            this.Controls.Add(this.Prn_List);
            this.Controls.Add(this.Prn);
            this.Controls.Add(this.grid_taj_visitor);
            this.Controls.Add(this.Date);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "report_taj_visitor";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "گزارش تجميعي فروشنده";
            this.Load += new System.EventHandler(this.report_taj_visitor_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.report_taj_visitor_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.report_taj_visitor_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.report_taj_visitor_KeyDown);
            this.Resize += new System.EventHandler(this.report_taj_visitor_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.grid_taj_visitor)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
       
        #endregion
    }
}
