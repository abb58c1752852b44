/*
 * A Windows Forms report window that runs the stored procedure tarazkoltype_sp and shows its first
 * result table in a read-only Janus grid with a fixed totals row. From there the user can print
 * the grid through a Stimulsoft template, export it to Excel or open help. On load the form calls
 * shared helpers, restores grid settings if globalvarable.grid_setting is set, and then fills the
 * grid. Printing reads the grid's current rows in sorted order, and uses the shiftstate field to
 * choose between a print dialog and direct printing. Closing saves form settings before frm_close
 * runs.
 */
namespace CYVELIN
{
    using Janus.Windows.EditControls;
    using Janus.Windows.GridEX;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.Windows.Forms;

    public class Re_tarazkoltype : Form
    {
        private UIButton bt_print;
        private UIButton bt_exit;
        private GridEX dg_naghd_koltype;
        private UIButton btn_send;
        private UIButton btn_help;
        /// <summary>
        /// Set to 1 when Shift is pressed while the print button has focus. bt_print_Click resets
        /// it to 0 after use, so only the next print shows the dialog.
        /// </summary>
        private int shiftstate = 0;
        private IContainer components = null;

        public Re_tarazkoltype()
        {
            this.InitializeComponent();
        }

        private void bt_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        public void fillgridnaghd()
        {
            SqlConnection selectConnection = new SqlConnection(mainclass.ConString());
            DataSet dataSet = new DataSet();
            try
            {
                selectConnection.Open();
                SqlCommand selectCommand = selectConnection.CreateCommand();
                selectCommand.CommandType = CommandType.StoredProcedure;
                selectCommand.CommandText = "tarazkoltype_sp";
                selectCommand.CommandTimeout = 0x3a98;
                selectCommand.Parameters.AddWithValue("@st", 1);
                SqlDataAdapter adapter = new SqlDataAdapter(selectCommand);
                dataSet.Clear();
                adapter.Fill(dataSet);
            }
            catch (SqlException exception)
            {
                // SQL errors are shown to the user and logged with flag "1". Any other exception
                // below is only logged, with no message box.
                MessageBox.Show(exception.Message.setlenformsg(), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("run_sp(class)", "tarazkoltype_sp", exception.Message.setlenformsg(), "1");
            }
            catch (Exception exception2)
            {
                run_sp.set_exception_log("run_sp(class)", "no_sp,fillgridnaghd()", exception2.Message.setlenformsg(), "");
            }
            finally
            {
                // Runs on success and on failure, so the connection is closed even when Fill
                // throws.
                selectConnection.Close();
            }
            if (dataSet.Tables.Count > 0)
            {
                this.dg_naghd_koltype.DataSource = dataSet.Tables[0];
            }
        }

        private void frmReport_numbprc_Load(object sender, EventArgs e)
        {
            // Lets frmReport_numbprc_KeyDown see Escape even while the grid or a button has focus.
            this.KeyPreview = true;
            myclass.s.frm_load(this);
            rpti.userset();
            if (globalvarable.grid_setting)
            {
                // Saved grid settings are applied before the data is bound.
                this.dg_naghd_koltype.LoadComponentSettings();
            }
            this.fillgridnaghd();
        }

        private void bt_print_Click(object sender, EventArgs e)
        {
            try
            {
                Stimulsoft.Report.StiReport report = new Stimulsoft.Report.StiReport();
                RptClass rptclass = new RptClass();
                DataTable table = rptclass.Get_title();
                string str = "";
                string str2 = "";
                // If Get_title returns no rows, both title texts stay empty and printing goes on.
                if (table.Rows.Count > 0)
                {
                    str = table.Rows[0]["title1"].ToString();
                    str2 = table.Rows[0]["title2"].ToString();
                }
                // Stops with a message when the template file is missing, before anything is
                // loaded.
                if (!objstimal.isReportExists("re_tarazkoltype.mrt"))
                {
                    MessageBox.Show("در مسیر موجود نیست re_tarazkoltype.mrt فایل\n!!!!توقف عملیات چاپ", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                }
                else
                {
                    string fileName = main.getStimulReportsPath() + "re_tarazkoltype.mrt";
                    report.Load(fileName);
                    // Fills the text components named txt_title1, txt_title2 and txt_dat_now. Each
                    // cast assumes a StiSimpleText; any other type throws, and the outer catch
                    // handles it.
                    foreach (Stimulsoft.Report.Components.StiComponent component in report.GetComponents())
                    {
                        if (component.Name == "txt_title1")
                        {
                            ((Stimulsoft.Report.Components.StiSimpleText)component).Text = str;
                        }
                        if (component.Name == "txt_title2")
                        {
                            ((Stimulsoft.Report.Components.StiSimpleText)component).Text = str2;
                        }
                        if (component.Name == "txt_dat_now")
                        {
                            ((Stimulsoft.Report.Components.StiSimpleText)component).Text = mainclass.ShamsiDateNow();
                        }
                    }
                    // Uses the grid's current sort order, so clearing sorts with Pause changes the
                    // printed order. A null table leaves no data registered here.
                    DataTable dataTable = main.get_data_with_sort(this.dg_naghd_koltype);
                    if (dataTable != null)
                    {
                        report.RegData(dataTable);
                    }
                    printer_Option.Set_Stimuls_printer_Option1(report);
                    // Shift shows the print dialog. Otherwise the report prints without a dialog
                    // only when IPC() is positive; if not, nothing prints and no message appears.
                    if (this.shiftstate == 1)
                    {
                        this.shiftstate = 0;
                        frm_PrintDialog printDialog = new frm_PrintDialog(report);
                        myclass.s.showf(printDialog);
                    }
                    else if (printer_Option.IPC() > 0)
                    {
                        report.PrinterSettings.ShowDialog = false;
                        report.Print();
                    }
                }
            }
            catch (Exception exception)
            {
                // Any failure in this method, including a template load error, is reported as a
                // printer problem and logged under the name Btn_ListPrint_Click.
                MessageBox.Show(" پرينتر و يا تنظيمات مربوط به آن را بررسي نماييد", "نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(base.Name, "no_sp,Btn_ListPrint_Click()", exception.Message.setlenformsg(), "");
            }
        }

        private void bt_print_KeyDown(object sender, KeyEventArgs e)
        {
            // Only sets the flag and never clears it; bt_print_Click does that.
            if (e.Shift)
            {
                this.shiftstate = 1;
            }
        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }

        private void btn_send_Click(object sender, EventArgs e)
        {
            myclass.s.sendToExcell(this.dg_naghd_koltype);
        }

        private void dg_check_prc_KeyDown(object sender, KeyEventArgs e)
        {
            // Pause clears the grid's sorts, which also resets the row order used by the next
            // print.
            if (e.KeyCode == Keys.Pause)
            {
                myclass.s.remove_gridex_sorts(this.dg_naghd_koltype);
            }
        }

        private void dg_check_prc_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // A right click opens a non-modal settings window bound to this grid.
                new frmgridxsetting(this.dg_naghd_koltype).Show();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void frmReport_numbprc_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }

        private void frmReport_numbprc_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }

        /// <summary>
        /// Builds the controls and wires every event handler used above, so renaming a handler
        /// means changing its line here too. The grid's layout string comes from the form's
        /// resources. BeginInit and EndInit bracket the grid's property setup.
        /// </summary>
        private void InitializeComponent()
        {
            GridEXLayout layout = new GridEXLayout();
            ComponentResourceManager manager = new ComponentResourceManager(typeof(Re_tarazkoltype));
            this.bt_print = new UIButton();
            this.bt_exit = new UIButton();
            this.dg_naghd_koltype = new GridEX();
            this.btn_send = new UIButton();
            this.btn_help = new UIButton();
            this.dg_naghd_koltype.BeginInit();
            base.SuspendLayout();
            this.bt_print.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.bt_print.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Right;
            this.bt_print.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.bt_print.Location = new Point(0x2d6, 0x1fb);
            this.bt_print.Name = "bt_print";
            this.bt_print.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_print.Office2007CustomColor = Color.SteelBlue;
            this.bt_print.ShowFocusRectangle = false;
            this.bt_print.Size = new Size(60, 60);
            this.bt_print.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_print.TabIndex = 1;
            this.bt_print.Tag = "pr";
            this.bt_print.Text = "چاپ";
            this.bt_print.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_print.Click += new EventHandler(this.bt_print_Click);
            this.bt_print.KeyDown += new KeyEventHandler(this.bt_print_KeyDown);
            this.bt_exit.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.bt_exit.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Right;
            this.bt_exit.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.bt_exit.Location = new Point(0x25e, 0x1fb);
            this.bt_exit.Name = "bt_exit";
            this.bt_exit.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_exit.Office2007CustomColor = Color.SteelBlue;
            this.bt_exit.ShowFocusRectangle = false;
            this.bt_exit.Size = new Size(60, 60);
            this.bt_exit.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_exit.TabIndex = 3;
            this.bt_exit.Tag = "ex";
            this.bt_exit.Text = "خروج";
            this.bt_exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_exit.Click += new EventHandler(this.bt_exit_Click);
            this.dg_naghd_koltype.AllowEdit = InheritableBoolean.False;
            this.dg_naghd_koltype.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            layout.LayoutString = manager.GetString("dg_naghd_koltype_DesignTimeLayout.LayoutString");
            this.dg_naghd_koltype.DesignTimeLayout = layout;
            this.dg_naghd_koltype.FocusCellFormatStyle.BackColor = Color.CornflowerBlue;
            this.dg_naghd_koltype.FocusCellFormatStyle.BackColorGradient = Color.CornflowerBlue;
            this.dg_naghd_koltype.FocusCellFormatStyle.BackgroundGradientMode = BackgroundGradientMode.Vertical;
            this.dg_naghd_koltype.FocusCellFormatStyle.ForeColor = Color.Yellow;
            this.dg_naghd_koltype.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.dg_naghd_koltype.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Dotted;
            this.dg_naghd_koltype.GroupByBoxVisible = false;
            this.dg_naghd_koltype.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            this.dg_naghd_koltype.Location = new Point(0, 0);
            this.dg_naghd_koltype.Name = "dg_naghd_koltype";
            this.dg_naghd_koltype.RecordNavigator = true;
            this.dg_naghd_koltype.SelectedFormatStyle.BackColor = Color.CornflowerBlue;
            this.dg_naghd_koltype.SelectedFormatStyle.BackColorGradient = Color.CornflowerBlue;
            this.dg_naghd_koltype.SelectedFormatStyle.BackgroundGradientMode = BackgroundGradientMode.Vertical;
            this.dg_naghd_koltype.SelectedFormatStyle.ForeColor = Color.Yellow;
            this.dg_naghd_koltype.SelectedInactiveFormatStyle.BackColor = Color.Cornsilk;
            this.dg_naghd_koltype.Size = new Size(792, 500);
            this.dg_naghd_koltype.TabIndex = 0;
            this.dg_naghd_koltype.TabKeyBehavior = TabKeyBehavior.NextControl;
            this.dg_naghd_koltype.TotalRow = InheritableBoolean.True;
            this.dg_naghd_koltype.TotalRowFormatStyle.BackColor = Color.White;
            this.dg_naghd_koltype.TotalRowFormatStyle.BackColorGradient = Color.White;
            this.dg_naghd_koltype.TotalRowFormatStyle.BackgroundGradientMode = BackgroundGradientMode.Vertical;
            this.dg_naghd_koltype.TotalRowFormatStyle.ForeColor = Color.Blue;
            this.dg_naghd_koltype.TotalRowPosition = TotalRowPosition.BottomFixed;
            this.dg_naghd_koltype.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_naghd_koltype.MouseClick += new MouseEventHandler(this.dg_check_prc_MouseClick);
            this.dg_naghd_koltype.KeyDown += new KeyEventHandler(this.dg_check_prc_KeyDown);
            this.btn_send.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btn_send.FlatBorderColor = SystemColors.ControlDark;
            this.btn_send.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btn_send.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Right;
            this.btn_send.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.btn_send.Location = new Point(0x29a, 0x1fb);
            this.btn_send.Name = "btn_send";
            this.btn_send.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_send.Office2007CustomColor = Color.SteelBlue;
            this.btn_send.ShowFocusRectangle = false;
            this.btn_send.Size = new Size(60, 60);
            this.btn_send.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_send.TabIndex = 2;
            this.btn_send.Tag = "sn.ex";
            this.btn_send.Text = "اکسل";
            this.btn_send.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_send.Click += new EventHandler(this.btn_send_Click);
            this.btn_help.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btn_help.FlatBorderColor = SystemColors.ControlDark;
            this.btn_help.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Right;
            this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.btn_help.Location = new Point(12, 0x1fb);
            this.btn_help.Name = "btn_help";
            this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_help.Office2007CustomColor = Color.SteelBlue;
            this.btn_help.ShowFocusRectangle = false;
            this.btn_help.Size = new Size(60, 60);
            this.btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_help.TabIndex = 0x3e;
            this.btn_help.Tag = "help";
            this.btn_help.Text = "راهنما";
            this.btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_help.Click += new EventHandler(this.btn_help_Click);
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.WhiteSmoke;
            base.ClientSize = new Size(0x318, 0x23d);
            base.Controls.Add(this.btn_help);
            base.Controls.Add(this.btn_send);
            base.Controls.Add(this.dg_naghd_koltype);
            base.Controls.Add(this.bt_print);
            base.Controls.Add(this.bt_exit);
            this.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xb2);
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "Re_tarazkoltype";
            this.RightToLeft = RightToLeft.Yes;
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "گزارش تراز به تفکیک سر گروه حسابداری";
            base.Load += new EventHandler(this.frmReport_numbprc_Load);
            base.Shown += new EventHandler(this.Re_tarazkoltype_Shown);
            base.FormClosed += new FormClosedEventHandler(this.frmReport_numbprc_FormClosed);
            base.FormClosing += new FormClosingEventHandler(this.Re_tarazkoltype_FormClosing);
            base.Resize += new EventHandler(this.Re_tarazkoltype_Resize);
            base.KeyDown += new KeyEventHandler(this.frmReport_numbprc_KeyDown);
            this.dg_naghd_koltype.EndInit();
            base.ResumeLayout(false);
        }

        private void Re_tarazkoltype_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs before FormClosed, so settings are saved before frm_close is called.
            myclass.s.save_form_setting(this);
        }

        private void Re_tarazkoltype_Resize(object sender, EventArgs e)
        {
            base.ResumeLayout();
        }

        private void Re_tarazkoltype_Shown(object sender, EventArgs e)
        {
        }
    }
}
