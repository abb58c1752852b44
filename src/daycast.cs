/*
 * A Windows Forms screen that lists one day's rows in a Janus grid. The rows come from
 * run_sp.daycast1 for the date typed into tb_date. Entering or leaving that box normalizes the
 * date with main.machdate, checks it with main.isdatep and reloads the grid through select_list,
 * which replaces the dsr DataSet that printing reads. Printing fills a Stimulsoft template with
 * titles, both date texts and the grid's sorted rows. Holding Shift while the print button
 * receives a key makes the next print open a dialog instead. Focus styling, loading, closing and
 * saving settings are handed to CYVELIN.myclass.s helpers.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using Janus.Windows.GridEX;
namespace CYVELIN
{
    public class daycast : orginal1
    {
        private Janus.Windows.GridEX.EditControls.EditBox tb_date;
        private System.Windows.Forms.Label label1;
        private Janus.Windows.GridEX.GridEX dg_listdaycast;
        private Janus.Windows.EditControls.UIButton bt_print;
        private Janus.Windows.EditControls.UIButton bt_exit;
        private System.Windows.Forms.TextBox tb_dattmp;
        private Janus.Windows.EditControls.UIGroupBox panel1;
        private Janus.Windows.EditControls.UIGroupBox panel2;
        private System.Windows.Forms.Label label6;
        private Janus.Windows.EditControls.UIButton uiButton1;
        private Janus.Windows.EditControls.UIButton btn_sendtoexcell;
        private Janus.Windows.EditControls.UIButton btn_help;
        /// <summary>
        /// Set to 1 by bt_print_PreviewKeyDown when Shift is down; bt_print_Click reads it and puts
        /// it back to 0, so the dialog path applies to a single print.
        /// </summary>
        int shiftstate = 0;
        int st = 0;
        SqlConnection conn = new SqlConnection(mainclass.ConString());
        /// <summary>
        /// Starts with no tables, so bt_print_Click does nothing until select_list has run; each
        /// reload replaces the whole DataSet.
        /// </summary>
        DataSet dsr = new DataSet();
        private System.ComponentModel.IContainer components = null;
        public daycast()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Does no validation of its own: callers normalize and check tb_date first, and
        /// daycast_Shown fills it with the current date. The first table of the result becomes the
        /// grid's data source.
        /// </summary>
        void select_list()
        {
            dsr = run_sp.daycast1(mainclass.ToSmalMiladiDate(tb_date.Text.Trim()));
            dg_listdaycast.DataSource = dsr.Tables[0];
        }
        private void bt_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void daycast_KeyDown(object sender, KeyEventArgs e)
        {
            Keys key = e.KeyCode;
            if (key == Keys.Escape)
                this.Close();
        }
        private void tb_date_KeyPress(object sender, KeyPressEventArgs e)
        {
        }
        private void daycast_Shown(object sender, EventArgs e)
        {
            mainclass.Sel_Gridex(dg_listdaycast);
            // The current date is passed through machdate like typed input, so the first load gets
            // the same text format as later ones.
            tb_date.Text = main.machdate(mainclass.ShamsiDateNow());
            // Holds the full DateTime.Now string at first, but mainclass.ToMiladiDate output after
            // a valid date change; either way its text goes into the report's txt_datetmp. The box
            // is hidden and disabled.
            tb_dattmp.Text = System.DateTime.Now.ToString();
            select_list();
            tb_date.Focus();
        }
        private void bt_print_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty dsr means no list has been loaded yet, so the click does nothing.
                if (dsr.Tables.Count > 0)
                {
                    RptClass objrpt = new RptClass();
                    DataTable dt = objrpt.Get_title();
                    string datec, miladi;
                    string title1 = "";
                    string title2 = "";
                    datec = tb_date.Text;
                    miladi = tb_dattmp.Text;
                    // With no title row, both titles stay empty strings and the report prints
                    // blank titles.
                    if (dt.Rows.Count > 0)
                    {
                        title1 = dt.Rows[0]["title1"].ToString();
                        title2 = dt.Rows[0]["title2"].ToString();

                    }
                    // The template is checked before loading, so a missing file ends with a
                    // message and a return rather than an exception.
                    if (!objstimal.isReportExists("daycast_report.mrt"))
                    {
                        System.Windows.Forms.MessageBox.Show("در مسیر موجود نیست daycast_report.mrt فایل\n!!!!توقف عملیات چاپ",
                      "نرم افزار حسابداري صبا",
                       System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error,
                         MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                        return;
                    }
                    String reportKey = main.getStimulReportsPath() + "daycast_report.mrt";
                    Stimulsoft.Report.StiReport report1 = new Stimulsoft.Report.StiReport();
                    report1.Load(reportKey);

                    // Only components with these four names are changed, and each is cast to
                    // StiText. For example, a template with txt_title1 and txt_date but no
                    // txt_datetmp gets the first title and the date, and the Miladi text is not
                    // used.
                    foreach (Stimulsoft.Report.Components.StiComponent component in report1.GetComponents())
                    {
                        if (component.Name == "txt_title1") ((Stimulsoft.Report.Components.StiText)component).Text = title1;
                        if (component.Name == "txt_title2") ((Stimulsoft.Report.Components.StiText)component).Text = title2;
                        if (component.Name == "txt_date") ((Stimulsoft.Report.Components.StiText)component).Text = datec;
                        if (component.Name == "txt_datetmp") ((Stimulsoft.Report.Components.StiText)component).Text = miladi;
                    }
                    // The rows are taken from the grid, not from dsr, so the printed order follows
                    // whatever sort the user set on the grid.
                    DataTable datas = main.get_data_with_sort(dg_listdaycast);
                    report1.RegData(datas);

                    printer_Option.Set_Stimuls_printer_Option1(report1);

                    if (shiftstate == 1)
                    {
                        shiftstate = 0;
                        frm_PrintDialog frm = new frm_PrintDialog(report1);
                        CYVELIN.myclass.s.showf(frm);
                    }
                    else
                    {
                        // Without Shift, printing happens only when printer_Option.IPC() is
                        // positive, with the printer dialog turned off; otherwise nothing prints
                        // and no message is shown.
                        if (printer_Option.IPC() > 0)
                        {
                            report1.PrinterSettings.ShowDialog = false;
                            report1.Print();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception in loading, filling or printing ends here: the user sees a
                // printer-settings message and the error is logged under the form name.
                System.Windows.Forms.MessageBox.Show(" پرينتر و يا تنظيمات مربوط به آن را بررسي نماييد",
                             "صبا",
                              System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error,
                                MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "no_sp,Btn_ListPrint_Click()", extention.setlenformsg(ex.Message), "");
            }
        }
        private void bt_exit_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.ControlKey)
                dg_listdaycast.Focus();
        }
        /// <summary>
        /// An invalid date shows an error but leaves the text, tb_dattmp and the grid as they were,
        /// and focus still moves on. A valid one writes back the normalized text, updates tb_dattmp
        /// and reloads.
        /// </summary>
        private void tb_date_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);

            string nam = tb_date.Text.Trim();
            nam = main.machdate(nam);
            if (!main.isdatep(nam))
            {
                MessageBox.Show("اين تاريخ معتبر نيست",
                                 "نرم افزار حسابداري صبا",
                                 MessageBoxButtons.OK, MessageBoxIcon.Error,
                                 MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                tb_date.Text = nam;
                tb_dattmp.Text = mainclass.ToMiladiDate(nam);
                select_list();
                CYVELIN.myclass.s.tb_l(tb_date);
            }
        }
        private void daycast_Load(object sender, EventArgs e)
        {
            // Saved grid layout is applied only when globalvarable.grid_setting is true; otherwise
            // the designer layout stays.
            rpti.userset();
            if (globalvarable.grid_setting)
            {
                dg_listdaycast.LoadComponentSettings();
            }
            CYVELIN.myclass.s.frm_load(this);
        }
        private void dg_list_FormattingRow(object sender, RowLoadEventArgs e)
        {

        }
        /// <summary>
        /// Left on the exit button moves focus to print. IsInputKey marks the arrow as an input key
        /// so the control does not treat it as normal focus navigation; bt_print_PreviewKeyDown
        /// does the reverse for Right.
        /// </summary>
        private void bt_exit_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Left)
            {
                bt_print.Focus();
                e.IsInputKey = true;
            }
        }
        private void bt_print_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Checked apart from the key code, so any key pressed with Shift, including Shift+Tab,
            // arms the dialog path for the next click.
            if (e.Shift)
            {
                shiftstate = 1;
            }
            if (e.KeyCode == Keys.Right)
            {
                bt_exit.Focus();
                e.IsInputKey = true;
            }
        }
        private void dg_list_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The grid uses ControlNavigation for Tab, and this sends focus straight to the exit
            // button.
            if (e.KeyChar == '\t') bt_exit.Focus();
        }
        private void tb_dattmp_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
            CYVELIN.myclass.s.tb_ew(tb_dattmp);
        }
        private void tb_dattmp_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
            CYVELIN.myclass.s.tb_lw(tb_dattmp);
        }
        private void tb_date_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
            CYVELIN.myclass.s.tb_date(tb_date);
        }
        private void dg_list_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.dg_e(dg_listdaycast);
        }
        private void dg_list_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.dg_l(dg_listdaycast);
        }
        private void bt_exit_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.btn_e(bt_exit);
        }
        private void bt_exit_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.btn_l(bt_exit);
        }
        private void bt_print_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.btn_e(bt_print);
        }
        private void bt_print_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.btn_l(bt_print);
        }
        private void daycast_Leave(object sender, EventArgs e)
        {
        }
        private void label1_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.lb_e(label1);
        }
        private void dg_list_MouseClick(object sender, MouseEventArgs e)
        {
            // A right click opens the grid settings window modelessly, so the list stays usable
            // while it is open.
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                frmgridxsetting frm = new frmgridxsetting(dg_listdaycast);
                frm.Show();
            }
        }
        private void daycast_FormClosed(object sender, FormClosedEventArgs e)
        {
            CYVELIN.myclass.s.frm_close(this);
        }
        private void dg_listdaycast_KeyDown(object sender, KeyEventArgs e)
        {

            // Pause clears the grid's sorts before the switch runs, so it needs no case of its
            // own.
            if (e.KeyCode == Keys.Pause) CYVELIN.myclass.s.remove_gridex_sorts(dg_listdaycast);

            switch (e.KeyCode)
            {
                case Keys.Escape: this.Close(); break;
                // Return opens view_all with the current row's idcast and nam, only when the grid
                // has rows; uiButton1_Click does the same from the button.
                case Keys.Return:
                    if (dg_listdaycast.RowCount > 0)
                    {
                        view_all frm = new view_all();
                        frm.tb_idcast_viewall.Text = dg_listdaycast.GetRow().Cells["idcast"].Value.ToString();
                        frm.tb_nam_viewall.Text = mainclass.Nz(dg_listdaycast.GetRow().Cells["nam"].Value.ToString(),"");

                        // The window is shown as a dialog, so it is disposed only after it closes.
                        CYVELIN.myclass.s.showf_showdialog(frm);
                        frm.Dispose();
                    }
                    break;
            }
        }
        private void uiButton1_Click(object sender, EventArgs e)
        {
            if (dg_listdaycast.RowCount > 0)
            {
                view_all frm = new view_all();
                frm.tb_idcast_viewall.Text = dg_listdaycast.GetRow().Cells["idcast"].Value.ToString();
                frm.tb_nam_viewall.Text = mainclass.Nz(dg_listdaycast.GetRow().Cells["nam"].Value.ToString(), "");

                CYVELIN.myclass.s.showf_showdialog(frm);
                frm.Dispose();
            }
        }
        private void btn_sendtoexcell_Click(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.sendToExcell(dg_listdaycast);

        }
        private void daycast_FormClosing(object sender, FormClosingEventArgs e)
        {
            CYVELIN.myclass.s.save_form_setting(this);

        }
        private void btn_help_Click(object sender, EventArgs e)
        {
            CYVELIN.helpsaba.show(this);

        }
        private void daycast_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }
        private void tb_date_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // SuppressKeyPress keeps the Enter character out of the box. On a valid date the
                // list reloads here, and the sent Tab then fires tb_date_Leave, which checks
                // again, sets tb_dattmp and reloads a second time.
                e.SuppressKeyPress = true;
                // The box is overwritten with the machdate result before validation, so an invalid
                // entry stays in its normalized form.
                tb_date.Text = main.machdate(tb_date.Text.Trim());
                if (main.isdatep(tb_date.Text))
                {
                    select_list();
                    System.Windows.Forms.SendKeys.Send("{Tab}");
                }
                else
                {

                    System.Windows.Forms.MessageBox.Show("لطفا تاريخ را به شكل صحيح وارد كنيد",
                         "نرم افزار حسابداري صبا",
                          System.Windows.Forms.MessageBoxButtons.OK,
                          System.Windows.Forms.MessageBoxIcon.Asterisk,
                        System.Windows.Forms.MessageBoxDefaultButton.Button1,
                         System.Windows.Forms.MessageBoxOptions.RightAlign);
                    // Focus returns to the box so the user can correct the date right away.
                    tb_date.Focus();
                }
            }
        }
        protected override void Dispose(bool disposing)
        {
            // Only designer components are disposed here; dsr and conn are left alone.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Designer setup. The tab order runs date box 0, grid 1, print 2, view button 3, Excel 4,
        /// exit 5 and help 6. The grid layout is read from a resource string, tb_date takes at most
        /// 10 characters, and the form's key, load, shown and closing events are wired at the end.
        /// </summary>
        private void InitializeComponent()
        {
            Janus.Windows.GridEX.GridEXLayout dg_listdaycast_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(daycast));
            this.tb_date = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label1 = new System.Windows.Forms.Label();
            this.dg_listdaycast = new Janus.Windows.GridEX.GridEX();
            this.bt_print = new Janus.Windows.EditControls.UIButton();
            this.bt_exit = new Janus.Windows.EditControls.UIButton();
            this.tb_dattmp = new System.Windows.Forms.TextBox();
            this.panel1 = new Janus.Windows.EditControls.UIGroupBox();
            this.panel2 = new Janus.Windows.EditControls.UIGroupBox();
            this.label6 = new System.Windows.Forms.Label();
            this.uiButton1 = new Janus.Windows.EditControls.UIButton();
            this.btn_sendtoexcell = new Janus.Windows.EditControls.UIButton();
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.dg_listdaycast)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).BeginInit();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tb_date
            // 
            this.tb_date.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.tb_date.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_date.Location = new System.Drawing.Point(615, 7);
            this.tb_date.MaxLength = 10;
            this.tb_date.Name = "tb_date";
            this.tb_date.Size = new System.Drawing.Size(130, 22);
            this.tb_date.TabIndex = 0;
            this.tb_date.Tag = "label1,se";
            this.tb_date.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this.tb_date.Enter += new System.EventHandler(this.tb_date_Enter);
            this.tb_date.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_date_KeyDown);
            this.tb_date.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tb_date_KeyPress);
            this.tb_date.Leave += new System.EventHandler(this.tb_date_Leave);
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(745, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(33, 14);
            this.label1.TabIndex = 1;
            this.label1.Text = "تاريخ:";
            this.label1.Enter += new System.EventHandler(this.label1_Enter);
            // 
            // dg_listdaycast
            // 
            this.dg_listdaycast.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_listdaycast.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            dg_listdaycast_DesignTimeLayout.LayoutString = resources.GetString("dg_listdaycast_DesignTimeLayout.LayoutString");
            this.dg_listdaycast.DesignTimeLayout = dg_listdaycast_DesignTimeLayout;
            this.dg_listdaycast.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextRow;
            this.dg_listdaycast.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_listdaycast.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_listdaycast.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Solid;
            this.dg_listdaycast.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_listdaycast.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_listdaycast.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dg_listdaycast.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_listdaycast.GroupByBoxVisible = false;
            this.dg_listdaycast.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
            this.dg_listdaycast.Location = new System.Drawing.Point(1, 38);
            this.dg_listdaycast.Name = "dg_listdaycast";
            this.dg_listdaycast.RecordNavigator = true;
            this.dg_listdaycast.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_listdaycast.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_listdaycast.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Solid;
            this.dg_listdaycast.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_listdaycast.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
            this.dg_listdaycast.Size = new System.Drawing.Size(789, 420);
            this.dg_listdaycast.TabIndex = 1;
            this.dg_listdaycast.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_listdaycast.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_listdaycast.FormattingRow += new Janus.Windows.GridEX.RowLoadEventHandler(this.dg_list_FormattingRow);
            this.dg_listdaycast.Enter += new System.EventHandler(this.dg_list_Enter);
            this.dg_listdaycast.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_listdaycast_KeyDown);
            this.dg_listdaycast.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dg_list_KeyPress);
            this.dg_listdaycast.Leave += new System.EventHandler(this.dg_list_Leave);
            this.dg_listdaycast.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_list_MouseClick);
            // 
            // bt_print
            // 
            this.bt_print.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.bt_print.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_print.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.bt_print.Location = new System.Drawing.Point(730, 467);
            this.bt_print.Name = "bt_print";
            this.bt_print.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_print.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_print.ShowFocusRectangle = false;
            this.bt_print.Size = new System.Drawing.Size(60, 60);
            this.bt_print.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.False;
            this.bt_print.TabIndex = 2;
            this.bt_print.Tag = "pr";
            this.bt_print.Text = "چاپ";
            this.bt_print.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.bt_print.Click += new System.EventHandler(this.bt_print_Click);
            this.bt_print.Enter += new System.EventHandler(this.bt_print_Enter);
            this.bt_print.Leave += new System.EventHandler(this.bt_print_Leave);
            this.bt_print.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.bt_print_PreviewKeyDown);
            // 
            // bt_exit
            // 
            this.bt_exit.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.bt_exit.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_exit.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.bt_exit.Location = new System.Drawing.Point(479, 467);
            this.bt_exit.Name = "bt_exit";
            this.bt_exit.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_exit.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_exit.ShowFocusRectangle = false;
            this.bt_exit.Size = new System.Drawing.Size(60, 60);
            this.bt_exit.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.False;
            this.bt_exit.TabIndex = 5;
            this.bt_exit.Tag = "ex";
            this.bt_exit.Text = "خروج";
            this.bt_exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.bt_exit.Click += new System.EventHandler(this.bt_exit_Click);
            this.bt_exit.Enter += new System.EventHandler(this.bt_exit_Enter);
            this.bt_exit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.bt_exit_KeyDown);
            this.bt_exit.Leave += new System.EventHandler(this.bt_exit_Leave);
            this.bt_exit.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.bt_exit_PreviewKeyDown);
            // 
            // tb_dattmp
            // 
            this.tb_dattmp.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.tb_dattmp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_dattmp.Enabled = false;
            this.tb_dattmp.Location = new System.Drawing.Point(381, 7);
            this.tb_dattmp.MaxLength = 10;
            this.tb_dattmp.Name = "tb_dattmp";
            this.tb_dattmp.Size = new System.Drawing.Size(93, 22);
            this.tb_dattmp.TabIndex = 4;
            this.tb_dattmp.Tag = "null,ou";
            this.tb_dattmp.Visible = false;
            this.tb_dattmp.Enter += new System.EventHandler(this.tb_dattmp_Enter);
            this.tb_dattmp.Leave += new System.EventHandler(this.tb_dattmp_Leave);
            // 
            // panel1
            // 
            this.panel1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.panel1.Controls.Add(this.tb_date);
            this.panel1.Controls.Add(this.tb_dattmp);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Location = new System.Drawing.Point(0, 5);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(797, 29);
            this.panel1.TabIndex = 0;
            // 
            // panel2
            // 
            this.panel2.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.panel2.BackColor = System.Drawing.Color.LightSteelBlue;
            this.panel2.Controls.Add(this.label6);
            this.panel2.Location = new System.Drawing.Point(3, 535);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(787, 24);
            this.panel2.TabIndex = 34;
            // 
            // label6
            // 
            this.label6.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Tahoma", 9F);
            this.label6.ForeColor = System.Drawing.Color.Red;
            this.label6.Location = new System.Drawing.Point(84, 4);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(577, 14);
            this.label6.TabIndex = 19;
            this.label6.Text = "برای مشاهده حسابهای قبل هر مشتری ، پس از قرار گرفتن بر روی حساب آن مشتری کلید  ENTER را فشار دهید";
            // 
            // uiButton1
            // 
            this.uiButton1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.uiButton1.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.uiButton1.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.uiButton1.Location = new System.Drawing.Point(599, 467);
            this.uiButton1.Name = "uiButton1";
            this.uiButton1.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.uiButton1.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.uiButton1.ShowFocusRectangle = false;
            this.uiButton1.Size = new System.Drawing.Size(131, 60);
            this.uiButton1.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.False;
            this.uiButton1.TabIndex = 3;
            this.uiButton1.Tag = "sh.pr";
            this.uiButton1.Text = "مشاهده حسابهای قبل";
            this.uiButton1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // btn_sendtoexcell
            // 
            this.btn_sendtoexcell.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btn_sendtoexcell.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_sendtoexcell.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.btn_sendtoexcell.Location = new System.Drawing.Point(539, 467);
            this.btn_sendtoexcell.Name = "btn_sendtoexcell";
            this.btn_sendtoexcell.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_sendtoexcell.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_sendtoexcell.ShowFocusRectangle = false;
            this.btn_sendtoexcell.Size = new System.Drawing.Size(60, 60);
            this.btn_sendtoexcell.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.False;
            this.btn_sendtoexcell.TabIndex = 4;
            this.btn_sendtoexcell.Tag = "sn.ex";
            this.btn_sendtoexcell.Text = "اکسل";
            this.btn_sendtoexcell.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.btn_sendtoexcell.Click += new System.EventHandler(this.btn_sendtoexcell_Click);
            // 
            // btn_help
            // 
            this.btn_help.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.btn_help.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_help.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.btn_help.Location = new System.Drawing.Point(5, 467);
            this.btn_help.Name = "btn_help";
            this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_help.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_help.ShowFocusRectangle = false;
            this.btn_help.Size = new System.Drawing.Size(60, 60);
            this.btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.False;
            this.btn_help.TabIndex = 6;
            this.btn_help.Tag = "help";
            this.btn_help.Text = "راهنما";
            this.btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
            // 
            // daycast
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(790, 564);
            this.Controls.Add(this.btn_help);
            this.Controls.Add(this.btn_sendtoexcell);
            this.Controls.Add(this.uiButton1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.bt_print);
            this.Controls.Add(this.bt_exit);
            this.Controls.Add(this.dg_listdaycast);
            this.Name = "daycast";
            this.Text = "ليست مشتريهاي روز";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.daycast_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.daycast_FormClosed);
            this.Load += new System.EventHandler(this.daycast_Load);
            this.Shown += new System.EventHandler(this.daycast_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.daycast_KeyDown);
            this.Leave += new System.EventHandler(this.daycast_Leave);
            this.Resize += new System.EventHandler(this.daycast_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.dg_listdaycast)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
