/*
 * A Windows form that shows the result of the run_sp.check_numb_final query in a read-only Janus
 * grid. From the grid the user can recalculate every listed row, reload, export to Excel or print
 * through a Stimulsoft template. On Load the grid is filled before the shared form and grid
 * settings are applied, and on FormClosing the settings are saved before FormClosed runs. Holding
 * Shift on the print button sets shiftstate, which the next print click uses to open a print
 * dialog form instead of printing directly.
 */
namespace CYVELIN
{
    using Janus.Windows.EditControls;
    using Janus.Windows.GridEX;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Components;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    public class frmReport_numbprc : Form
    {
        private Janus.Windows.EditControls.UIButton bt_print;
        private Janus.Windows.EditControls.UIButton bt_exit;
        private Janus.Windows.GridEX.GridEX dg_check_prc;
        private Janus.Windows.EditControls.UIButton btn_send;
        private Janus.Windows.EditControls.UIButton uiButton1;
        private Janus.Windows.EditControls.UIButton uiButton2;
        private Janus.Windows.EditControls.UIButton btn_help;
        /// <summary>
        /// Set to 1 by bt_print_KeyDown while Shift is held. The next bt_print_Click reads it and
        /// resets it to 0, so each Shift press opens the dialog only once.
        /// </summary>
        private int shiftstate = 0;
        private IContainer components = null;

        public frmReport_numbprc()
        {
            this.InitializeComponent();
        }

        private void bt_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        public void fillgridprc()
        {
            // DataSource is cleared before the row check, so an empty result leaves the grid empty
            // instead of still showing earlier rows.
            DataSet set = run_sp.check_numb_final();
            this.dg_check_prc.DataSource = null;
            if (set.Tables[0].Rows.Count > 0)
            {
                this.dg_check_prc.DataSource = set.Tables[0];
            }
            set.Dispose();
        }

        private void frmReport_numbprc_Load(object sender, EventArgs e)
        {
            // KeyPreview lets the form's KeyDown handler catch Escape even when the grid or a
            // button has focus.
            this.KeyPreview = true;
            this.fillgridprc();
            CYVELIN.myclass.s.frm_load(this);
            rpti.userset();
            if (CYVELIN.globalvarable.grid_setting)
            {
                // The saved grid layout is applied only when the global grid_setting flag is on.
                this.dg_check_prc.LoadComponentSettings();
            }
        }

        private void bt_print_Click(object sender, EventArgs e)
        {
            StiReport report = new StiReport();
            RptClass class2 = new RptClass();
            DataTable table = class2.Get_title();
            string text = "";
            string text2 = "";
            // If Get_title returns no rows, both report titles stay empty strings.
            if (table.Rows.Count > 0)
            {
                text = table.Rows[0]["title1"].ToString();
                text2 = table.Rows[0]["title2"].ToString();
            }
            try
            {
                // A missing template only shows a message; nothing is loaded or printed.
                if (!objstimal.isReportExists("report_numbprc.mrt"))
                {
                    MessageBox.Show("در مسیر موجود نیست report_numbprc.mrt فایل\n!!!!توقف عملیات چاپ", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                }
                else
                {
                    string text3 = main.getStimulReportsPath() + "report_numbprc.mrt";
                    report.Load(text3);
                    foreach (StiComponent component in report.GetComponents())
                    {
                        // The cast assumes components with these names are StiText; any other type
                        // throws and lands in the catch below.
                        if (component.Name == "txt_title1")
                        {
                            ((StiText) component).Text = text;
                        }
                        if (component.Name == "txt_title2")
                        {
                            ((StiText) component).Text = text2;
                        }
                    }
                    DataTable dt = main.get_data_with_sort(this.dg_check_prc);
                    // The grid data is registered only when get_data_with_sort returns a table;
                    // otherwise the template prints without it.
                    if (dt != null)
                    {
                        report.RegData(dt);
                    }
                    printer_Option.Set_Stimuls_printer_Option1(report);
                    if (this.shiftstate == 1)
                    {
                        this.shiftstate = 0;
                        frm_PrintDialog frmteststm = new frm_PrintDialog(report);
                        CYVELIN.myclass.s.showf(frmteststm);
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
                // Any failure while loading or printing shows a message and writes the exception
                // text to the log instead of propagating.
                MessageBox.Show(" پرينتر و يا تنظيمات مربوط به آن را بررسي نماييد", "صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "no_sp,Btn_ListPrint_Click()", extention.setlenformsg(exception.Message), "");
            }
        }

        private void bt_print_KeyDown(object sender, KeyEventArgs e)
        {
            // This fires only while the print button has focus.
            if (e.Shift)
            {
                this.shiftstate = 1;
            }
        }

        private void frmReport_numbprc_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }

        private void frmReport_numbprc_FormClosed(object sender, FormClosedEventArgs e)
        {
            CYVELIN.myclass.s.frm_close(this);
        }

        private void dg_check_prc_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // A right-click opens a settings window bound to this grid.
                new frmgridxsetting(this.dg_check_prc).Show();
            }
        }

        private void dg_check_prc_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Pause)
            {
                // The Pause key clears the grid's sort.
                CYVELIN.myclass.s.remove_gridex_sorts(this.dg_check_prc);
            }
        }

        private void btn_send_Click(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.sendToExcell(this.dg_check_prc);
        }

        private void frmReport_numbprc_FormClosing(object sender, FormClosingEventArgs e)
        {
            CYVELIN.myclass.s.save_form_setting(this);
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            // The loop is 1-based, so row num2-1 is read. With RowCount 3, num2 runs 1, 2, 3 and
            // visits rows 0, 1 and 2.
            int rowCount = this.dg_check_prc.RowCount;
            int num2 = 1;
            while (num2 <= rowCount)
            {
                // A null or non-numeric id cell throws here. Rows already processed stay
                // recalculated, but the grid is not reloaded.
                int id = Convert.ToInt32(this.dg_check_prc.GetRow(num2 - 1).Cells["id"].Value.ToString());
                run_sp.calculate_numbprc(1, Convert.ToInt32(id));
                num2++;
            }
            // The grid is reloaded once after all rows are processed, so it shows the recalculated
            // values.
            this.fillgridprc();
        }

        private void uiButton2_Click(object sender, EventArgs e)
        {
            this.fillgridprc();
        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }

        private void frmReport_numbprc_Resize(object sender, EventArgs e)
        {
            // Every resize calls ResumeLayout on the form.
            this.ResumeLayout();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid's column layout comes from a resource string. Fields shared with the handlers
        /// are set here, and each event is wired to its handler.
        /// </summary>
        private void InitializeComponent()
        {
            Janus.Windows.GridEX.GridEXLayout layout = new Janus.Windows.GridEX.GridEXLayout();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(CYVELIN.frmReport_numbprc));
            this.bt_print = new Janus.Windows.EditControls.UIButton();
            this.bt_exit = new Janus.Windows.EditControls.UIButton();
            this.dg_check_prc = new Janus.Windows.GridEX.GridEX();
            this.btn_send = new Janus.Windows.EditControls.UIButton();
            this.uiButton1 = new Janus.Windows.EditControls.UIButton();
            this.uiButton2 = new Janus.Windows.EditControls.UIButton();
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            this.dg_check_prc.BeginInit();
            base.SuspendLayout();
            this.bt_print.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.bt_print.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_print.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.bt_print.Location = new Point(0x2dc, 0x1fd);
            this.bt_print.Name = "bt_print";
            this.bt_print.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_print.Office2007CustomColor = Color.SteelBlue;
            this.bt_print.ShowFocusRectangle = false;
            this.bt_print.Size = new Size(60, 60);
            this.bt_print.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_print.TabIndex = 1;
            this.bt_print.Tag = "pr";
            this.bt_print.Text = "چاپ";
            this.bt_print.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.bt_print.Click += new EventHandler(this.bt_print_Click);
            this.bt_print.KeyDown += new KeyEventHandler(this.bt_print_KeyDown);
            this.bt_exit.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.bt_exit.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_exit.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.bt_exit.Location = new Point(0x1c8, 0x1fd);
            this.bt_exit.Name = "bt_exit";
            this.bt_exit.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_exit.Office2007CustomColor = Color.SteelBlue;
            this.bt_exit.ShowFocusRectangle = false;
            this.bt_exit.Size = new Size(60, 60);
            this.bt_exit.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_exit.TabIndex = 4;
            this.bt_exit.Tag = "ex";
            this.bt_exit.Text = "خروج";
            this.bt_exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.bt_exit.Click += new EventHandler(this.bt_exit_Click);
            this.dg_check_prc.AllowEdit = InheritableBoolean.False;
            this.dg_check_prc.Anchor = AnchorStyles.Bottom | AnchorStyles.Right | AnchorStyles.Top | AnchorStyles.Left;
            this.dg_check_prc.AutomaticSort = false;
            layout.LayoutString = resources.GetString("dg_check_prc_DesignTimeLayout.LayoutString");
            this.dg_check_prc.DesignTimeLayout = layout;
            this.dg_check_prc.FilterMode = FilterMode.Automatic;
            this.dg_check_prc.FocusCellFormatStyle.BackColor = Color.CornflowerBlue;
            this.dg_check_prc.FocusCellFormatStyle.BackColorGradient = Color.CornflowerBlue;
            this.dg_check_prc.FocusCellFormatStyle.BackgroundGradientMode = BackgroundGradientMode.Vertical;
            this.dg_check_prc.FocusCellFormatStyle.ForeColor = Color.Yellow;
            this.dg_check_prc.Font = new Font("Tahoma", 9.75f);
            this.dg_check_prc.GridLineStyle = GridLineStyle.Solid;
            this.dg_check_prc.GroupByBoxVisible = false;
            this.dg_check_prc.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            this.dg_check_prc.Location = new Point(0, 0);
            this.dg_check_prc.Name = "dg_check_prc";
            this.dg_check_prc.RecordNavigator = true;
            this.dg_check_prc.SelectedFormatStyle.BackColor = Color.CornflowerBlue;
            this.dg_check_prc.SelectedFormatStyle.BackColorGradient = Color.CornflowerBlue;
            this.dg_check_prc.SelectedFormatStyle.BackgroundGradientMode = BackgroundGradientMode.Vertical;
            this.dg_check_prc.SelectedFormatStyle.ForeColor = Color.Yellow;
            this.dg_check_prc.SelectedInactiveFormatStyle.BackColor = Color.Cornsilk;
            this.dg_check_prc.Size = new Size(0x318, 0x1f7);
            this.dg_check_prc.TabIndex = 0;
            this.dg_check_prc.TabKeyBehavior = TabKeyBehavior.NextControl;
            this.dg_check_prc.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_check_prc.MouseClick += new MouseEventHandler(this.dg_check_prc_MouseClick);
            this.dg_check_prc.KeyDown += new KeyEventHandler(this.dg_check_prc_KeyDown);
            this.btn_send.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btn_send.FlatBorderColor = SystemColors.ControlDark;
            this.btn_send.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btn_send.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_send.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.btn_send.Location = new Point(0x2a0, 0x1fd);
            this.btn_send.Name = "btn_send";
            this.btn_send.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_send.Office2007CustomColor = Color.SteelBlue;
            this.btn_send.ShowFocusRectangle = false;
            this.btn_send.Size = new Size(60, 60);
            this.btn_send.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_send.TabIndex = 2;
            this.btn_send.Tag = "sn.ex";
            this.btn_send.Text = "اکسل";
            this.btn_send.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.btn_send.Click += new EventHandler(this.btn_send_Click);
            this.uiButton1.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.uiButton1.FlatBorderColor = SystemColors.ControlDark;
            this.uiButton1.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.uiButton1.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.uiButton1.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.uiButton1.Location = new Point(0x240, 0x1fd);
            this.uiButton1.Name = "uiButton1";
            this.uiButton1.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.uiButton1.Office2007CustomColor = Color.SteelBlue;
            this.uiButton1.ShowFocusRectangle = false;
            this.uiButton1.Size = new Size(0x60, 60);
            this.uiButton1.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.uiButton1.TabIndex = 3;
            this.uiButton1.Tag = "ms";
            this.uiButton1.Text = "اصلاح همه";
            this.uiButton1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.uiButton1.Click += new EventHandler(this.uiButton1_Click);
            this.uiButton2.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.uiButton2.FlatBorderColor = SystemColors.ControlDark;
            this.uiButton2.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.uiButton2.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.uiButton2.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.uiButton2.Location = new Point(0x204, 0x1fd);
            this.uiButton2.Name = "uiButton2";
            this.uiButton2.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.uiButton2.Office2007CustomColor = Color.SteelBlue;
            this.uiButton2.ShowFocusRectangle = false;
            this.uiButton2.Size = new Size(60, 60);
            this.uiButton2.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.uiButton2.TabIndex = 5;
            this.uiButton2.Tag = "re";
            this.uiButton2.Text = "رفرش";
            this.uiButton2.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.uiButton2.Click += new EventHandler(this.uiButton2_Click);
            this.btn_help.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btn_help.FlatBorderColor = SystemColors.ControlDark;
            this.btn_help.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.btn_help.Location = new Point(0, 0x1fd);
            this.btn_help.Name = "btn_help";
            this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_help.Office2007CustomColor = Color.SteelBlue;
            this.btn_help.ShowFocusRectangle = false;
            this.btn_help.Size = new Size(60, 60);
            this.btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_help.TabIndex = 0x3f;
            this.btn_help.Tag = "help";
            this.btn_help.Text = "راهنما";
            this.btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.btn_help.Click += new EventHandler(this.btn_help_Click);
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.WhiteSmoke;
            base.ClientSize = new Size(0x318, 0x23d);
            base.Controls.Add(this.btn_help);
            base.Controls.Add(this.uiButton2);
            base.Controls.Add(this.uiButton1);
            base.Controls.Add(this.btn_send);
            base.Controls.Add(this.dg_check_prc);
            base.Controls.Add(this.bt_print);
            base.Controls.Add(this.bt_exit);
            this.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xb2);
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "frmReport_numbprc";
            this.RightToLeft = RightToLeft.Yes;
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "بررسی موجودی کالا-تعدادی";
            base.Load += new EventHandler(this.frmReport_numbprc_Load);
            base.FormClosed += new FormClosedEventHandler(this.frmReport_numbprc_FormClosed);
            base.FormClosing += new FormClosingEventHandler(this.frmReport_numbprc_FormClosing);
            base.Resize += new EventHandler(this.frmReport_numbprc_Resize);
            base.KeyDown += new KeyEventHandler(this.frmReport_numbprc_KeyDown);
            this.dg_check_prc.EndInit();
            base.ResumeLayout(false);
        }
    }
}
