/*
 * Fills a Janus grid with trial balance rows when the form loads, then offers three outputs: a
 * Stimulsoft report with two title lines, a printout of the grid itself through
 * GridEXPrintDocument, and a spreadsheet export. A Shift key press on either print button arms
 * flags so the next print click opens a dialog or preview instead of printing at once. Both print
 * paths read their titles from the first row of RptClass.Get_title. Load and close pass the form
 * to shared helpers that set it up and save its settings.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using System.Data.SqlClient;
using System.Data.Sql;
using System.Drawing.Printing;
using System.Drawing.Drawing2D;
using System.ComponentModel;
using Janus.Data;
using Janus.Data.QueryExtensions;
using Janus.Data.ForeignKeyHandling;
using Janus.Data.MinMaxHandling;
using Janus.Windows.UI;
using System.Resources;

using Janus.Windows.GridEX.EditControls;
using Janus.Windows.GridEX;

namespace CYVELIN
{
    /// <summary>
    /// Trial balance screen. The grid is filled from the "sp_soldalin" stored procedure, and the
    /// buttons print it as a titled report or a plain list, or export it to a spreadsheet.
    /// </summary>
    public class trazname:Form
     {
         /// <summary>
         /// Title lines for the list printout. Prn_List_Click fills them and
         /// gridEXPrintDocument1_PrintPage draws them. They keep their earlier values when no title
         /// row comes back.
         /// </summary>
         private string title1;
         private string title2;
         private Janus.Windows.GridEX.GridEX grid_tarazname;
         private Janus.Windows.EditControls.UIButton Prn;
         private Janus.Windows.EditControls.UIButton Prn_List;
         private Janus.Windows.EditControls.UIButton Exit;
         private Janus.Windows.EditControls.UIButton Send_to_exell;

         /// <summary>
         /// Set by a Shift press on either print button. Only Prn_List_Click reads it, and it
         /// clears the flag after showing the preview.
         /// </summary>
         private bool shiftState = false;
         /// <summary>
         /// The preview dialog and the grid print document are created once per form and reused on
         /// every list print click.
         /// </summary>
         PrintPreviewDialog prntprewdialog = new PrintPreviewDialog();
         GridEXPrintDocument gridexprintdoc = new GridEXPrintDocument();
         /// <summary>
         /// Integer twin of shiftState, set by the same key handlers but read and reset only by
         /// Prn_Click. A value of 1 means show the print dialog rather than print straight away.
         /// </summary>
         int shiftstate = 0;
         private AccessToDB db = new AccessToDB();
         private System.ComponentModel.IContainer components = null;


         

         public trazname()
         {
             this.InitializeComponent();
         }
         #region event
         /// <summary>
         /// Order on load is user settings, then the saved grid layout when the global flag allows
         /// it, then shared form setup, and last the grid fill.
         /// </summary>
         private void trazname_Load(object sender, EventArgs e)
         {
             rpti.userset();
             if (globalvarable.grid_setting) { grid_tarazname.LoadComponentSettings(); }             
             CYVELIN.myclass.s.frm_load(this);             
             db.Select_sp(grid_tarazname, "sp_soldalin");
               
         }
         
         /// <summary>
         /// KeyPreview is true, so Escape closes the form whichever control has focus.
         /// </summary>
         private void trazname_KeyDown(object sender, KeyEventArgs e)
         {

             if (e.KeyCode == Keys.Escape)
                 Close();
         }
         private void Prn_Click(object sender, EventArgs e)
         {
             if (grid_tarazname.RowCount == 0)
             {
                 MessageBox.Show("جدول خالي است");
                 return;
             }
             DataTable table = new DataTable();
             // The report gets the table built by main.get_data_with_sort from the grid, not the
             // grid's data source itself.
             table = main.get_data_with_sort(grid_tarazname);
            
                         // If that table comes back with no rows, the click ends without any
                         // message.
                         if (table.Rows.Count > 0)
                         {
                             RptClass r = new RptClass();
                             DataTable TableTitle = r.Get_title();
                             string Title1 = "", Title2 = "";

                             try
                             {
                                 // With no title row, both titles stay empty strings, so the
                                 // report's title boxes are blanked.
                                 if (TableTitle.Rows.Count > 0)
                                 {
                                     Title1 = TableTitle.Rows[0]["title1"].ToString();
                                     Title2 = TableTitle.Rows[0]["title2"].ToString();
                                 }
                             
                                  
                                 // Checks that the report file exists before loading it. If it is
                                 // missing, printing stops with a message.
                                 if (!objstimal.isReportExists("summery_tarazname.mrt")) 
                                 {
                                     System.Windows.Forms.MessageBox.Show("در مسیر موجود نیست summery_tarazname.mrt فایل\n!!!!توقف عملیات چاپ", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                                     return;
                                 }
                                 string filepath_repot;
                                 filepath_repot = main.getStimulReportsPath() + "summery_tarazname.mrt";                             
                                 Stimulsoft.Report.StiReport rpt = new Stimulsoft.Report.StiReport();
                                 rpt.Load(filepath_repot);
                                 // Only components named txt_title1 and txt_title2 are changed.
                                 // The casts assume they are StiText, and any exception in this
                                 // block ends in the catch below.
                                 foreach (Stimulsoft.Report.Components.StiComponent item in rpt.GetComponents())
                                 {
                                   
                                     if (item.Name == "txt_title1") ((Stimulsoft.Report.Components.StiText)(item)).Text = Title1;
                                     if (item.Name == "txt_title2") ((Stimulsoft.Report.Components.StiText)(item)).Text = Title2;

                                 }
                                 rpt.RegData(table);

                                 printer_Option.Set_Stimuls_printer_Option1(rpt);
                                 // The flag is reset before the dialog opens, so only this one
                                 // click uses the dialog path.
                                 if (shiftstate == 1)
                                 {
                                     shiftstate = 0;
                                     frm_PrintDialog frmpdiag = new frm_PrintDialog(rpt);
                                     CYVELIN.myclass.s.showf(frmpdiag);
                                 }
                                 else
                                 {
                                     // Without Shift, the report prints with no dialog, but only
                                     // when printer_Option.IPC() returns more than zero. Otherwise
                                     // nothing is printed and nothing is shown.
                                     if (printer_Option.IPC() > 0)
                                     {
                                         rpt.PrinterSettings.ShowDialog = false;
                                         rpt.Print();
                                     }
                                     
                                 }

                             }
                             catch (Exception ex)
                             {
                                 MessageBox.Show(" پرينتر و يا تنظيمات مربوط به آن را بررسي نماييد","صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                                 run_sp.set_exception_log(this.Name, "no_sp,Btn_ListPrint_Click()", extention.setlenformsg(ex.Message), "");
                             }
                         }
             
         }


         /// <summary>
         /// Left arrow walks the buttons from right to left by X position: Prn at 718, Prn_List at
         /// 632, Send_to_exell at 572, Exit at 512. Setting IsInputKey lets the arrow reach this
         /// handler instead of being taken as plain focus navigation. Shift arms both print flags.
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

         /// <summary>
         /// Second step in the chain: moves to Send_to_exell, and a Shift press arms both print
         /// flags here as well.
         /// </summary>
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
         /// Last step in the Left arrow chain: Send_to_exell hands focus to Exit.
         /// </summary>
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
         /// Export runs only when the grid has rows.
         /// </summary>
         private void Send_to_exell_Click(object sender, EventArgs e)
         {
             if (grid_tarazname.RowCount == 0)
             {
                 MessageBox.Show("جدول خالي است");
                 return;
             }
             else
                 myclass.s.sendToExcell(grid_tarazname);
         }
         /// <summary>
         /// PaperSize gives width and height in hundredths of an inch, so landscape uses Height as
         /// the printed width. Each title is centred at Width/2 minus half its measured width. For
         /// example, a portrait width of 827 and a 200-wide title give 413 - 100 = 313. The titles
         /// sit at y 25 and y 55.
         /// </summary>
         private void gridEXPrintDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
         {
             int Width = 0;
             if (gridexprintdoc.DefaultPageSettings.Landscape)
                 Width = gridexprintdoc.DefaultPageSettings.PaperSize.Height;
             else
                 Width = gridexprintdoc.DefaultPageSettings.PaperSize.Width;

             Pen PG = new Pen(Color.Black, 2);
             Rectangle R = new Rectangle(35, 0, Width - 65, 90);
             Font FF = new Font("Tahoma", 10, FontStyle.Bold);
             e.Graphics.DrawString(title1, FF, Brushes.Black, Width / 2 - e.Graphics.MeasureString(title1, FF).Width / 2, 25);
             e.Graphics.DrawString(title2, FF, Brushes.Black, Width / 2 - e.Graphics.MeasureString(title2, FF).Width / 2, 55);
         }
         /// <summary>
         /// Loads the titles into the fields, applies list printer settings, points the print
         /// document at the grid and attaches the title-drawing page handler, then previews or
         /// prints.
         /// </summary>
         private void Prn_List_Click(object sender, EventArgs e)
         {
             if (grid_tarazname.RowCount == 0)
             {
                 MessageBox.Show("جدول خالي است");
                 return;
             }
             RptClass r = new RptClass();
             DataTable TableTitle = new DataTable();
             TableTitle = r.Get_title();
             // With no title row, title1 and title2 keep whatever an earlier click stored.
             if (TableTitle.Rows.Count > 0)
             {
                 title1 = TableTitle.Rows[0]["title1"].ToString();
                 title2 = TableTitle.Rows[0]["title2"].ToString();
             }
             gridexprintdoc.PrinterSettings = printer_Option.Set_printlists_printer_Option();
             gridexprintdoc.GridEX = grid_tarazname ;
             gridexprintdoc.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.gridEXPrintDocument1_PrintPage);
             this.prntprewdialog.Document = gridexprintdoc;
             
             gridexprintdoc.ExpandFarColumn = false;
             prntprewdialog.WindowState = FormWindowState.Maximized;
             try
             {
                 // A Shift press beforehand shows the maximized preview and clears the flag.
                 // Otherwise the grid prints straight away.
                 if (shiftState)
                 {
                     this.prntprewdialog.ShowDialog();
                     shiftState = false;
                 }
                 else
                     gridexprintdoc.Print();
             }
             catch (Exception ex)
             {
                 MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                 run_sp.set_exception_log(this.Name, "bt_printlist_Click()", extention.setlenformsg(ex.Message), "0");
             }
         }

         private void button1_Click(object sender, EventArgs e)
         {
             // Switches between Automatic and None filter modes. Any other mode is left as it is.
             if (grid_tarazname.FilterMode == FilterMode.Automatic)
                 grid_tarazname.FilterMode = FilterMode.None;
             else if (grid_tarazname.FilterMode == FilterMode.None)
                 grid_tarazname.FilterMode = FilterMode.Automatic ;
         }

         private void Exit_Click(object sender, EventArgs e)
         {
             this.Close();
         }
         private void grid_tarazname_MouseClick(object sender, MouseEventArgs e)
         {
             // A right click opens the grid settings form modelessly, bound to this grid.
             if (e.Button == MouseButtons.Right)
             {
                 frmgridxsetting frm = new frmgridxsetting(grid_tarazname);
                 frm.Show();
             }
         }

         private void grid_tarazname_KeyDown(object sender, KeyEventArgs e)
         {
             // The Pause key clears the grid's sorting through the shared helper.
             if (e.KeyCode == Keys.Pause) myclass.s.remove_gridex_sorts(grid_tarazname); 
         }
         private void trazname_FormClosed(object sender, FormClosedEventArgs e)
         {
             // Runs after FormClosing has already saved the form settings.
             CYVELIN.myclass.s.frm_close(this);
         }

         private void trazname_FormClosing(object sender, FormClosingEventArgs e)
         {
             // Saves form settings while the form still exists, before FormClosed hands it to
             // frm_close.
             CYVELIN.myclass.s.save_form_setting(this);
         }

         private void trazname_Resize(object sender, EventArgs e)
         {
             ResumeLayout();
         }
         
         #endregion
         /// <summary>
         /// Clean up any resources being used.
         /// </summary>
         protected override void Dispose(bool disposing)
         {
             // components is disposed only when disposing from code and the container exists. Base
             // disposal always follows.
             if (disposing && (components != null))
             {
                 components.Dispose();
             }
             base.Dispose(disposing);
         }
         #region Windows Form Designer generated code
         /// <summary>
         /// Required method for Designer support - do not modify
         /// the contents of this method with the code editor.
         /// </summary>
         private void InitializeComponent()
         {
             Janus.Windows.GridEX.GridEXLayout grid_tarazname_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
             System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CYVELIN.trazname));
             this.grid_tarazname = new Janus.Windows.GridEX.GridEX();
             this.Prn = new Janus.Windows.EditControls.UIButton();
             this.Prn_List = new Janus.Windows.EditControls.UIButton();
             this.Exit = new Janus.Windows.EditControls.UIButton();
             this.Send_to_exell = new Janus.Windows.EditControls.UIButton();
             ((System.ComponentModel.ISupportInitialize)(this.grid_tarazname)).BeginInit();
             this.SuspendLayout();
             // 
             // grid_tarazname
             // 
             this.grid_tarazname.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
             this.grid_tarazname.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
             this.grid_tarazname.BuiltInTextsData = "<LocalizableData ID=\"LocalizableStrings\" Collection=\"true\"><GroupByBoxInfo>ظر" +
    " را جهت گروه بندي به اينجا بكشيد</GroupByBoxInfo></LocalizableData>";
             grid_tarazname_DesignTimeLayout.LayoutString = resources.GetString("grid_tarazname_DesignTimeLayout.LayoutString");
             this.grid_tarazname.DesignTimeLayout = grid_tarazname_DesignTimeLayout;
             this.grid_tarazname.FilterRowUpdateMode = Janus.Windows.GridEX.FilterRowUpdateMode.WhenValueChanges;
             this.grid_tarazname.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
             this.grid_tarazname.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
             this.grid_tarazname.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
             this.grid_tarazname.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
             this.grid_tarazname.Font = new System.Drawing.Font("Tahoma", 9.75F);
             this.grid_tarazname.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Dotted;
             this.grid_tarazname.GroupByBoxVisible = false;
             this.grid_tarazname.GroupMode = Janus.Windows.GridEX.GroupMode.Disabled;
             this.grid_tarazname.Location = new System.Drawing.Point(12, 12);
             this.grid_tarazname.Name = "grid_tarazname";
             this.grid_tarazname.RecordNavigator = true;
             this.grid_tarazname.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
             this.grid_tarazname.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
             this.grid_tarazname.Size = new System.Drawing.Size(768, 473);
             this.grid_tarazname.TabIndex = 0;
             this.grid_tarazname.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
             this.grid_tarazname.TotalRow = Janus.Windows.GridEX.InheritableBoolean.True;
             this.grid_tarazname.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
             this.grid_tarazname.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
             this.grid_tarazname.MouseClick += new System.Windows.Forms.MouseEventHandler(this.grid_tarazname_MouseClick);
             this.grid_tarazname.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grid_tarazname_KeyDown);
             // 
             // Prn
             // 
             this.Prn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
             this.Prn.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
             this.Prn.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
             this.Prn.Location = new System.Drawing.Point(718, 496);
             this.Prn.Name = "Prn";
             this.Prn.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
             this.Prn.Office2007CustomColor = System.Drawing.Color.SteelBlue;
             this.Prn.Size = new System.Drawing.Size(60, 60);
             this.Prn.TabIndex = 1;
             this.Prn.Tag = "pr";
             this.Prn.Text = "چاپ";
             this.Prn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
             this.Prn.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.Prn_PreviewKeyDown);
             this.Prn.Click += new System.EventHandler(this.Prn_Click);
             // 
             // Prn_List
             // 
             this.Prn_List.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
             this.Prn_List.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
             this.Prn_List.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
             this.Prn_List.Location = new System.Drawing.Point(632, 496);
             this.Prn_List.Name = "Prn_List";
             this.Prn_List.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
             this.Prn_List.Office2007CustomColor = System.Drawing.Color.SteelBlue;
             this.Prn_List.Size = new System.Drawing.Size(86, 60);
             this.Prn_List.TabIndex = 2;
             this.Prn_List.Tag = "pr.li";
             this.Prn_List.Text = "چاپ ليست";
             this.Prn_List.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
             this.Prn_List.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.Prn_List_PreviewKeyDown);
             this.Prn_List.Click += new System.EventHandler(this.Prn_List_Click);
             // 
             // Exit
             // 
             this.Exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
             this.Exit.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
             this.Exit.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
             this.Exit.Location = new System.Drawing.Point(512, 496);
             this.Exit.Name = "Exit";
             this.Exit.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
             this.Exit.Office2007CustomColor = System.Drawing.Color.SteelBlue;
             this.Exit.Size = new System.Drawing.Size(60, 60);
             this.Exit.TabIndex = 5;
             this.Exit.Tag = "ex";
             this.Exit.Text = "خروج";
             this.Exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
             this.Exit.Click += new System.EventHandler(this.Exit_Click);
             // 
             // Send_to_exell
             // 
             this.Send_to_exell.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
             this.Send_to_exell.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
             this.Send_to_exell.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
             this.Send_to_exell.Location = new System.Drawing.Point(572, 496);
             this.Send_to_exell.Name = "Send_to_exell";
             this.Send_to_exell.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
             this.Send_to_exell.Office2007CustomColor = System.Drawing.Color.SteelBlue;
             this.Send_to_exell.Size = new System.Drawing.Size(60, 60);
             this.Send_to_exell.TabIndex = 3;
             this.Send_to_exell.Tag = "sn.ex";
             this.Send_to_exell.Text = "اكسل";
             this.Send_to_exell.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
             this.Send_to_exell.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.Send_to_exell_PreviewKeyDown);
             this.Send_to_exell.Click += new System.EventHandler(this.Send_to_exell_Click);
             // 
             // trazname
             // 
             this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
             this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
             this.BackColor = System.Drawing.Color.WhiteSmoke;
             this.ClientSize = new System.Drawing.Size(792, 566);
             this.Controls.Add(this.Send_to_exell);
             this.Controls.Add(this.Exit);
             this.Controls.Add(this.Prn_List);
             this.Controls.Add(this.Prn);
             this.Controls.Add(this.grid_tarazname);
             this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
             this.KeyPreview = true;
             this.MaximizeBox = false;
             this.MinimizeBox = false;
             this.Name = "trazname";
             this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
             this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
             this.Text = " ";
             this.Load += new System.EventHandler(this.trazname_Load);
             this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.trazname_FormClosed);
             this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.trazname_FormClosing);
             this.Resize += new System.EventHandler(this.trazname_Resize);
             this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.trazname_KeyDown);
             ((System.ComponentModel.ISupportInitialize)(this.grid_tarazname)).EndInit();
             this.ResumeLayout(false);
         }
         #endregion
     }
}
