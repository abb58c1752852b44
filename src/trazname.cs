/*
 * A Windows Forms window that fills a Janus GridEX grid from the stored procedure "sp_soldalin"
 * and offers three outputs: a Stimulsoft report built from the grid's sorted rows, a direct grid
 * print with a centred two-line header, and an Excel export. Pressing Shift while a print button
 * has focus sets flags that make the next print open a dialog or preview instead of printing
 * straight away. The Left arrow moves focus along the buttons: print, list print, Excel, exit.
 * Closing saves the form's settings and then hands the form to a shared helper.
 */
namespace CYVELIN
{
    public class trazname : System.Windows.Forms.Form
    {
        /// <summary>
        /// Reused on every list print; Prn_List_Click points its Document at gridexprintdoc each
        /// time.
        /// </summary>
        System.Windows.Forms.PrintPreviewDialog prntprewdialog = new System.Windows.Forms.PrintPreviewDialog();
        Janus.Windows.GridEX.GridEXPrintDocument gridexprintdoc = new Janus.Windows.GridEX.GridEXPrintDocument();
        /// <summary>
        /// Set to 1 by Shift on either print button; only Prn_Click reads it and resets it to 0.
        /// </summary>
        private int shiftstate = 0;
        /// <summary>
        /// Read by gridEXPrintDocument1_PrintPage and set only in Prn_List_Click; Prn_Click
        /// declares locals with the same names, so its titles never reach these fields.
        /// </summary>
        string title1, title2;
        System.ComponentModel.IContainer components = null;

        AccessToDB db = new AccessToDB();
        private Janus.Windows.GridEX.GridEX grid_tarazname;
        Janus.Windows.EditControls.UIButton Prn;
        Janus.Windows.EditControls.UIButton Prn_List;
        Janus.Windows.EditControls.UIButton Exit;
        private Janus.Windows.EditControls.UIButton Send_to_exell;
        /// <summary>
        /// Separate Shift flag used only by Prn_List_Click. Both flags are set together, so each
        /// stays set until its own print path consumes it.
        /// </summary>
        bool shiftState = false;
        public trazname()
        {
            InitializeComponent();

        }

        #region سيستم و برنامه ها
        /// <summary>
        /// Applies user settings, restores the saved grid layout when the global flag allows it,
        /// registers the form with the helper, and only then loads the grid data.
        /// </summary>
        private void trazname_Load(object sender, System.EventArgs e)
        {
            rpti.userset();
            /******************* chida,aml ************************/
            if (globalvarable.grid_setting)
                grid_tarazname.LoadComponentSettings();
            CYVELIN.myclass.s.frm_load(this);
            db.Select_sp(grid_tarazname, "sp_soldalin");
        }

        /// <summary>
        /// KeyPreview is true, so Escape closes the form from whichever control has focus.
        /// </summary>
        private void trazname_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Escape)
                this.Close();
        }

        private void Prn_Click(object sender, System.EventArgs e)
        {
            if (grid_tarazname.RowCount == 0)
            {
                System.Windows.Forms.MessageBox.Show("جدول خالي است");
            }
            else
            {
                System.Data.DataTable dt = new System.Data.DataTable();
                // The data comes back in the grid's current sort order, so the report rows match
                // what the user sees.
                dt = main.get_data_with_sort(grid_tarazname);

                if (dt.Rows.Count > 0)
                {
                    CYVELIN.RptClass rpt_c = new CYVELIN.RptClass();

                    System.Data.DataTable dt2 = rpt_c.Get_title();
                    string title1 = "", title2 = "";
                    try
                    {
                        // If Get_title returns no rows, both titles stay empty and the report
                        // still prints.
                        if (dt2.Rows.Count > 0)
                        {
                            title1 = dt2.Rows[0]["title1"].ToString();
                            title2 = dt2.Rows[0]["title2"].ToString();
                        }


                        // The file is checked before Load so that a missing report shows a message
                        // and stops, instead of throwing.
                        if (!CYVELIN.objstimal.isReportExists("summery_tarazname.mrt"))
                        {
                            System.Windows.Forms.MessageBox.Show("در مسیر موجود نیست summery_tarazname.mrt فایل\n!!!!توقف عملیات چاپ", "نرم افزار حسابداري صبا",
                            System.Windows.Forms.MessageBoxButtons.OK,
                   System.Windows.Forms.MessageBoxIcon.Error,
                   System.Windows.Forms.MessageBoxDefaultButton.Button1,
                   System.Windows.Forms.MessageBoxOptions.RightAlign);
                            return;
                        }
                        string url = main.getStimulReportsPath() + @"summery_tarazname.mrt";
                        Stimulsoft.Report.StiReport stireport = new Stimulsoft.Report.StiReport();
                        stireport.Load(url);

                        // Title texts are matched by component name. The casts assume that any
                        // component named txt_title1 or txt_title2 is a StiText.
                        foreach (Stimulsoft.Report.Components.StiComponent obj in stireport.GetComponents())
                        {
                            if (obj.Name == "txt_title1")
                                ((Stimulsoft.Report.Components.StiText)obj).Text = title1;

                            if (obj.Name == "txt_title2")
                                ((Stimulsoft.Report.Components.StiText)obj).Text = title2;

                        }

                        stireport.RegData(dt);
                        CYVELIN.printer_Option.Set_Stimuls_printer_Option1(stireport);
                        // The flag is reset before the dialog opens, so the next click prints
                        // directly unless Shift is pressed again.
                        if (shiftstate == 1)
                        {
                            shiftstate = 0;
                            CYVELIN.frm_PrintDialog fdg = new CYVELIN.frm_PrintDialog(stireport);
                            CYVELIN.myclass.s.showf(fdg);
                        }
                        else
                        {                            

                            // Prints silently only when IPC() returns a positive value; otherwise
                            // nothing is printed and no message is shown.
                            if (printer_Option.IPC() > 0)
                            {
                                stireport.PrinterSettings.ShowDialog = false;
                                stireport.Print();
                            }
                            }
                        }
                    catch (System.Exception ex)
                    {
                        // Any failure in title reading, report loading or printing ends here: a
                        // printer message is shown and the error is logged under the form's name.
                        System.Windows.Forms.MessageBox.Show(" پرينتر و يا تنظيمات مربوط به آن را بررسي نماييد", "صبا", System.Windows.Forms.MessageBoxButtons.OK,
                 System.Windows.Forms.MessageBoxIcon.Error,
                 System.Windows.Forms.MessageBoxDefaultButton.Button1,
                 System.Windows.Forms.MessageBoxOptions.RightAlign);
                        CYVELIN.run_sp.set_exception_log(this.Name, "no_sp,Btn_ListPrint_Click()", extention.setlenformsg(ex.Message), "");
                    }
                }
            }
        }
        /// <summary>
        /// Shift arms both print flags. Setting IsInputKey makes the Left arrow arrive as an
        /// ordinary key instead of being used for the framework's own focus navigation, so the
        /// explicit Focus call decides where focus goes.
        /// </summary>
        private void Prn_PreviewKeyDown(object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
        {

            if (e.Shift == true)
            {
                shiftstate = 1;
                shiftState = true;
            }
            if (e.KeyCode == System.Windows.Forms.Keys.Left)
            {

                Prn_List.Focus();
                e.IsInputKey = true;


            }
        }

        /// <summary>
        /// Same as Prn_PreviewKeyDown, but Left moves focus on to the Excel button.
        /// </summary>
        private void Prn_List_PreviewKeyDown(object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
        {

            if (e.Shift == true)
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
        /// Last step of the arrow chain. Shift is not tracked here because this button does not
        /// print.
        /// </summary>
        private void Send_to_exell_PreviewKeyDown(object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Left)
            {

                Exit.Focus();
                e.IsInputKey = true;
            }
        }

        private void button1_PreviewKeyDown(object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Left)
            {

                Exit.Focus();
                e.IsInputKey = true;
            }
        }

        /// <summary>
        /// An empty grid only shows a message; otherwise the grid itself is exported.
        /// </summary>
        private void Send_to_exell_Click(object sender, System.EventArgs e)
        {
            if (grid_tarazname.RowCount == 0)
            {
                System.Windows.Forms.MessageBox.Show("جدول خالي است");
            }
            else
                CYVELIN.myclass.s.sendToExcell(grid_tarazname);
        }

        #endregion

        /// <summary>
        /// Runs once for every printed page, so both titles head each page. Page width comes from
        /// the paper size, with height and width swapped in landscape. For example, a 827×1169
        /// paper in landscape gives pageWidth 1169; a title measuring 200 wide is drawn at x =
        /// 1169/2 − 100 = 484, with the first title at y 25 and the second at y 55.
        /// </summary>
        private void gridEXPrintDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            int pageWidth;
            if (gridexprintdoc.DefaultPageSettings.Landscape) pageWidth = gridexprintdoc.DefaultPageSettings.PaperSize.Height;
            else

                pageWidth = gridexprintdoc.DefaultPageSettings.PaperSize.Width;
            System.Drawing.Pen p1 = new System.Drawing.Pen(System.Drawing.Color.Black, 2);

            int x = 35, y = 0;
            System.Drawing.Rectangle rect_img = new System.Drawing.Rectangle(x, y, pageWidth - 65, 90);
            System.Drawing.Font arial = new System.Drawing.Font("Tahoma", 10, System.Drawing.FontStyle.Bold);
            e.Graphics.DrawString(title1, arial, System.Drawing.Brushes.Black, pageWidth / 2 - e.Graphics.MeasureString(title1, arial).Width / 2, 25);
            e.Graphics.DrawString(title2, arial, System.Drawing.Brushes.Black, pageWidth / 2 - e.Graphics.MeasureString(title2, arial).Width / 2, 55);
        }

        /// <summary>
        /// Prints the grid itself rather than a report file. Titles are read from the first row of
        /// Get_title into the fields that the PrintPage handler draws.
        /// </summary>
        private void Prn_List_Click(object sender, System.EventArgs e)
        {
            if (grid_tarazname.RowCount == 0)
            {
                System.Windows.Forms.MessageBox.Show("جدول خالي است");
            }
            else
            {
                CYVELIN.RptClass rpt_c = new CYVELIN.RptClass();
                System.Data.DataTable dt = new System.Data.DataTable();
                dt = rpt_c.Get_title();
                title1 = dt.Rows[0]["title1"].ToString();
                title2 = dt.Rows[0]["title2"].ToString();
                gridexprintdoc.PrinterSettings = CYVELIN.printer_Option.Set_printlists_printer_Option();
                gridexprintdoc.GridEX = grid_tarazname;
                // Removing the handler before adding it keeps exactly one subscription, however
                // many times the button is clicked.
                gridexprintdoc.PrintPage -= new System.Drawing.Printing.PrintPageEventHandler(gridEXPrintDocument1_PrintPage);
                gridexprintdoc.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(gridEXPrintDocument1_PrintPage);
                prntprewdialog.Document = gridexprintdoc;
                gridexprintdoc.ExpandFarColumn = false;
                prntprewdialog.WindowState = System.Windows.Forms.FormWindowState.Maximized;
                try
                {
                    // With Shift pressed, a maximized preview opens and the user prints from it;
                    // the flag is cleared only after the preview closes.
                    if (shiftState == true)
                    {
                        prntprewdialog.ShowDialog(); // preview properties and print
                        shiftState = false;
                    }
                    else

                        gridexprintdoc.Print();
                }

                catch (System.Exception ex)
                {
                    // Print or preview failures show the exception text and are logged with the
                    // marker "0".
                    System.Windows.Forms.MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا",
                                        System.Windows.Forms.MessageBoxButtons.OK,
                                        System.Windows.Forms.MessageBoxIcon.Error,
                                        System.Windows.Forms.MessageBoxDefaultButton.Button1,
                 System.Windows.Forms.MessageBoxOptions.RightAlign);
                    CYVELIN.run_sp.set_exception_log(this.Name, "bt_printlist_Click()", extention.setlenformsg(ex.Message), "0");
                }
            }
        }

        #region toolStripButtonclick


        /// <summary>
        /// Switches the filter row between Automatic and None; any other filter mode is left
        /// unchanged.
        /// </summary>
        private void button1_Click(object sender, System.EventArgs e)
        {
            if (grid_tarazname.FilterMode == Janus.Windows.GridEX.FilterMode.Automatic)
                grid_tarazname.FilterMode = Janus.Windows.GridEX.FilterMode.None;
            else if (grid_tarazname.FilterMode == Janus.Windows.GridEX.FilterMode.None)
                grid_tarazname.FilterMode = Janus.Windows.GridEX.FilterMode.Automatic;
        }
        #endregion
        #region Grid setting
        private void Exit_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// A right-click opens a non-modal settings window bound to this grid.
        /// </summary>
        private void grid_tarazname_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                frmgridxsetting f = new frmgridxsetting(grid_tarazname);
                f.Show();
            }
        }

        /// <summary>
        /// Pause clears the user's column sorting through the shared helper.
        /// </summary>
        private void grid_tarazname_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Pause)
                CYVELIN.myclass.s.remove_gridex_sorts(grid_tarazname);
        }

        #endregion

        /// <summary>
        /// Runs after FormClosing, so the settings are already saved when the helper receives the
        /// closed form.
        /// </summary>
        private void trazname_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            CYVELIN.myclass.s.frm_close(this);
        }

        /// <summary>
        /// Saves the form's settings before the form closes.
        /// </summary>
        private void trazname_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            CYVELIN.myclass.s.save_form_setting(this);
        }

        private void trazname_Resize(object sender, System.EventArgs e)
        {
            this.ResumeLayout();
        }

        /// <summary>
        /// Disposes the designer container, if one exists, before the base form cleans up.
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
        /// Designer layout: the grid is anchored on all sides and grows with the window, and the
        /// buttons are anchored bottom-right. The form uses right-to-left layout, and KeyPreview
        /// lets trazname_KeyDown see keys before the focused control.
        /// </summary>
        private void InitializeComponent()
        {
            Janus.Windows.GridEX.GridEXLayout grid_tarazname_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(trazname));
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
            this.grid_tarazname.BuiltInTextsData = "<LocalizableData ID=\"LocalizableStrings\" Collection=\"true\"><GroupByBoxInfo>ظر را جهت گروه بندي به اينجا بكشيد</GroupByBoxInfo></LocalizableData>";
            grid_tarazname_DesignTimeLayout.LayoutString = resources.GetString("grid_tarazname_DesignTimeLayout.LayoutString");
            this.grid_tarazname.DesignTimeLayout = grid_tarazname_DesignTimeLayout;
            this.grid_tarazname.FilterRowUpdateMode = Janus.Windows.GridEX.FilterRowUpdateMode.WhenValueChanges;
            this.grid_tarazname.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.grid_tarazname.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.grid_tarazname.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.grid_tarazname.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.grid_tarazname.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.grid_tarazname.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.grid_tarazname.GroupByBoxVisible = false;
            this.grid_tarazname.GroupMode = Janus.Windows.GridEX.GroupMode.Collapsed;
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
            this.Prn.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.Prn.Location = new System.Drawing.Point(718, 496);
            this.Prn.Name = "Prn";
            this.Prn.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.Prn.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.Prn.Size = new System.Drawing.Size(60, 60);
            this.Prn.TabIndex = 1;
            this.Prn.Tag = "pr";
            this.Prn.Text = "چاپ";
            this.Prn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.Prn.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.Prn_PreviewKeyDown);
            this.Prn.Click += new System.EventHandler(this.Prn_Click);
            // 
            // Prn_List
            // 
            this.Prn_List.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Prn_List.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.Prn_List.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.Prn_List.Location = new System.Drawing.Point(632, 496);
            this.Prn_List.Name = "Prn_List";
            this.Prn_List.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.Prn_List.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.Prn_List.Size = new System.Drawing.Size(86, 60);
            this.Prn_List.TabIndex = 2;
            this.Prn_List.Tag = "pr.li";
            this.Prn_List.Text = "چاپ ليست";
            this.Prn_List.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.Prn_List.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.Prn_List_PreviewKeyDown);
            this.Prn_List.Click += new System.EventHandler(this.Prn_List_Click);
            // 
            // Exit
            // 
            this.Exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Exit.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.Exit.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.Exit.Location = new System.Drawing.Point(512, 496);
            this.Exit.Name = "Exit";
            this.Exit.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.Exit.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.Exit.Size = new System.Drawing.Size(60, 60);
            this.Exit.TabIndex = 5;
            this.Exit.Tag = "ex";
            this.Exit.Text = "خروج";
            this.Exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.Exit.Click += new System.EventHandler(this.Exit_Click);
            // 
            // Send_to_exell
            // 
            this.Send_to_exell.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Send_to_exell.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.Send_to_exell.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.Send_to_exell.Location = new System.Drawing.Point(572, 496);
            this.Send_to_exell.Name = "Send_to_exell";
            this.Send_to_exell.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.Send_to_exell.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.Send_to_exell.Size = new System.Drawing.Size(60, 60);
            this.Send_to_exell.TabIndex = 3;
            this.Send_to_exell.Tag = "sn.ex";
            this.Send_to_exell.Text = "اكسل";
            this.Send_to_exell.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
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
