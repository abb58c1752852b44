/*
 * A WinForms screen fills a Janus grid with the rows returned by the stored procedure
 * check_mand_cast_sp, and the user can refresh, print, export or run a bulk action on them. On
 * load, filldg queries the database and binds the first result table to dg_mand_cast. The refresh,
 * print and Excel buttons all read from that grid, so they act on whatever the last filldg call
 * bound. A Shift key press on the print button sets shiftState, which bt_print_Click reads to
 * choose between a print dialog and printing straight away.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Janus.Windows.UI.Tab;
using Janus.Windows.EditControls;
using Janus.Windows.GridEX;
using Stimulsoft.Report;

namespace CYVELIN
{
    public class frmRe_mandcast : Form
    {
        private Janus.Windows.GridEX.GridEX dg_mand_cast;
        private Janus.Windows.EditControls.UIButton bt_print;
        private Janus.Windows.EditControls.UIButton bt_exit;
        private Janus.Windows.EditControls.UIGroupBox panel2;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label10;
        private Janus.Windows.EditControls.UIButton btn_send;
        private Janus.Windows.EditControls.UIButton uiButton1;
        private Janus.Windows.EditControls.UIButton uiButton2;
        private Janus.Windows.EditControls.UIButton btn_help;
        private System.ComponentModel.IContainer components = null;

        public frmRe_mandcast()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Set by bt_print_KeyDown when Shift is held and cleared only when bt_print_Click reaches
        /// the dialog branch; if printing stops earlier (empty grid, missing report file), the flag
        /// stays true for the next print.
        /// </summary>
        bool shiftState = false;
        private void frmRe_mandcast_Load(object sender, EventArgs e)
        {
            // Saved grid settings are loaded before filldg, and only when the global grid_setting
            // flag is true.
            rpti.userset();
            if (CYVELIN.globalvarable.grid_setting == true) { dg_mand_cast.LoadComponentSettings(); }
            // KeyPreview lets frmRe_mandcast_KeyDown see Escape even while the grid or a button
            // has focus.
            this.KeyPreview = true;
            filldg();
            myclass.s.frm_load(this);
        }

        private void filldg()
        {
            // The grid is unbound first, so a failed query or an empty result leaves it empty
            // rather than showing stale rows.
            dg_mand_cast.DataSource = null;
            SqlConnection cn = new SqlConnection(mainclass.ConString());
            DataSet ds = new DataSet();
            try
            {
                cn.Open();
                SqlCommand cmdret = cn.CreateCommand();
                cmdret.CommandText = "check_mand_cast_sp";
                // CommandTimeout is in seconds, so 15000 allows a long-running procedure about
                // four hours.
                cmdret.CommandTimeout = 15000;
                cmdret.CommandType = CommandType.StoredProcedure;
                SqlDataAdapter da = new SqlDataAdapter(cmdret);
                da.Fill(ds);
                // Only the first result table is used; with zero rows the grid stays unbound.
                if ((ds.Tables[0].Rows.Count) > 0)
                {
                    dg_mand_cast.DataSource = ds.Tables[0];
                }
                else
                {
                    dg_mand_cast.DataSource = null;
                }
            }
            catch (SqlException ee)
            {
                // SQL errors are shown to the user and logged with "0" as the last argument; other
                // exceptions below are only logged, with no message box.
                MessageBox.Show(extention.setlenformsg(ee.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "check_mand_cast_sp", extention.setlenformsg(ee.Message), "0");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,filldg()", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                cn.Close();
            }
        }
        private void frmRe_mandcast_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                this.Close();
        }
        private void bt_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void frmRe_mandcast_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }
        private void bt_print_Click(object sender, EventArgs e)
        {
            // RowCount counts the grid's current rows, so an unbound grid after an empty query
            // stops printing here.
            if (dg_mand_cast.RowCount == 0)
            {
                MessageBox.Show("اطلاعاتی برای چاپ وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                                MessageBoxIcon.Information, MessageBoxDefaultButton.Button1,
                                MessageBoxOptions.RightAlign);
            }
            else
            {
                string title1 = "";
                string title2 = "";
                RptClass RC = new RptClass();
                DataTable dt = RC.Get_title();
                // If Get_title returns no rows, both report titles stay as empty strings.
                if (dt.Rows.Count > 0)
                {
                    title1 = dt.Rows[0]["title1"].ToString();
                    title2 = dt.Rows[0]["title2"].ToString();
                }
                try
                {


                    // The .mrt file is checked before Load so that a missing template gives a
                    // clear message instead of an exception.
                    if (objstimal.isReportExists("Re_MandCastReport.mrt") == false)
                    {
                        MessageBox.Show("در مسیر موجود نیست Re_MandCastReport.mrt فایل\n!!!!توقف عملیات چاپ", "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                                        MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }

                    StiReport report = new StiReport();
                    string path = main.getStimulReportsPath()+"Re_MandCastReport.mrt"; ;
                    report.Load(path);

                    foreach (Stimulsoft.Report.Components.StiComponent component in report.GetComponents())
                    {

                        // Components named txt_title1 and txt_title2 are cast to StiText, so the
                        // template must define them as text components.
                        if (component.Name == "txt_title1")
                            ((Stimulsoft.Report.Components.StiText)component).Text = title1;
                        else if (component.Name == "txt_title2")
                            ((Stimulsoft.Report.Components.StiText)component).Text = title2;
                    }
                    // The report data comes from main.get_data_with_sort applied to the grid, not
                    // from the DataSet filled in filldg.
                    DataTable dtcast = main.get_data_with_sort(dg_mand_cast);
                    report.RegData(dtcast);
                    printer_Option.Set_Stimuls_printer_Option1(report);
                    // Shift held on the print button opens frm_PrintDialog; otherwise the report
                    // is printed directly without a dialog, and only when printer_Option.IPC()
                    // returns more than zero.
                    if (shiftState)
                    {
                        shiftState = false;
                        frm_PrintDialog frm = new frm_PrintDialog(report);
                        myclass.s.showf(frm);
                    }
                    else
                    {
                        if (printer_Option.IPC() > 0)
                        {
                            report.PrinterSettings.ShowDialog = false;
                            report.Print(); return;
                        }
                    }
                }
                catch (Exception ee)
                {
                    MessageBox.Show(extention.setlenformsg(ee.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                                    MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "no_sp,bt_print_Click()", extention.setlenformsg(ee.Message), "");
                }
            }
        }
        private void bt_print_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Shift)
                shiftState = true;
        }
        private void dg_mand_cast_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // A right-click opens a grid settings form for this grid, shown without blocking
                // this form.
                frmgridxsetting frm = new frmgridxsetting(dg_mand_cast);
                frm.Show();
            }
        }
        private void dg_mand_cast_KeyDown(object sender, KeyEventArgs e)
        {
            // Pause clears the user's sorts on the grid.
            if (e.KeyCode == Keys.Pause)
                myclass.s.remove_gridex_sorts(dg_mand_cast);
        }
        private void btn_send_Click(object sender, EventArgs e)
        {
            myclass.s.sendToExcell(dg_mand_cast);

        }
        private void frmRe_mandcast_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Settings are saved in FormClosing, before FormClosed calls frm_close.
            myclass.s.save_form_setting(this);

        }
        private void uiButton2_Click(object sender, EventArgs e)
        {
            filldg();
        }
        private void uiButton1_Click(object sender, EventArgs e)
        {
            // The grid is not reloaded after this call; the user must press uiButton2 (refresh),
            // which runs filldg again.
            run_sp.asl_all_cast();
        }
        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }
        private void frmRe_mandcast_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Builds and positions the controls and wires every event handler above; without these
        /// subscriptions none of the handlers run.
        /// </summary>
        private void InitializeComponent()
        {
            Janus.Windows.GridEX.GridEXLayout dg_mand_cast_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRe_mandcast));
            this.dg_mand_cast = new Janus.Windows.GridEX.GridEX();
            this.bt_print = new Janus.Windows.EditControls.UIButton();
            this.bt_exit = new Janus.Windows.EditControls.UIButton();
            this.panel2 = new Janus.Windows.EditControls.UIGroupBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.btn_send = new Janus.Windows.EditControls.UIButton();
            this.uiButton1 = new Janus.Windows.EditControls.UIButton();
            this.uiButton2 = new Janus.Windows.EditControls.UIButton();
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.dg_mand_cast)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).BeginInit();
            this.panel2.SuspendLayout();
            this.ResumeLayout();
            // 
            // dg_mand_cast
            // 
            this.dg_mand_cast.AllowCardSizing = false;
            this.dg_mand_cast.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_mand_cast.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            dg_mand_cast_DesignTimeLayout.LayoutString = resources.GetString("dg_mand_cast_DesignTimeLayout.LayoutString");
            this.dg_mand_cast.DesignTimeLayout = dg_mand_cast_DesignTimeLayout;
            this.dg_mand_cast.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_mand_cast.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_mand_cast.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.ForwardDiagonal;
            this.dg_mand_cast.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_mand_cast.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dg_mand_cast.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.DashDot;
            this.dg_mand_cast.GroupByBoxVisible = false;
            this.dg_mand_cast.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            this.dg_mand_cast.Location = new System.Drawing.Point(0, 0);
            this.dg_mand_cast.Name = "dg_mand_cast";
            this.dg_mand_cast.RecordNavigator = true;
            this.dg_mand_cast.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_mand_cast.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_mand_cast.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.ForwardDiagonal;
            this.dg_mand_cast.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_mand_cast.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
            this.dg_mand_cast.Size = new System.Drawing.Size(792, 494);
            this.dg_mand_cast.TabIndex = 0;
            this.dg_mand_cast.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_mand_cast.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_mand_cast.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_mand_cast_MouseClick);
            this.dg_mand_cast.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_mand_cast_KeyDown);
            // 
            // bt_print
            // 
            this.bt_print.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_print.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_print.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.bt_print.Location = new System.Drawing.Point(731, 504);
            this.bt_print.Name = "bt_print";
            this.bt_print.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_print.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_print.ShowFocusRectangle = false;
            this.bt_print.Size = new System.Drawing.Size(60, 60);
            this.bt_print.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_print.TabIndex = 1;
            this.bt_print.Tag = "pr";
            this.bt_print.Text = "چاپ";
            this.bt_print.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_print.Click += new System.EventHandler(this.bt_print_Click);
            this.bt_print.KeyDown += new System.Windows.Forms.KeyEventHandler(this.bt_print_KeyDown);
            // 
            // bt_exit
            // 
            this.bt_exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right))); 
            this.bt_exit.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_exit.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.bt_exit.Location = new System.Drawing.Point(476, 504);
            this.bt_exit.Name = "bt_exit";
            this.bt_exit.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_exit.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_exit.ShowFocusRectangle = false;
            this.bt_exit.Size = new System.Drawing.Size(60, 60);
            this.bt_exit.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_exit.TabIndex = 5;
            this.bt_exit.Tag = "ex";
            this.bt_exit.Text = "خروج";
            this.bt_exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_exit.Click += new System.EventHandler(this.bt_exit_Click);
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.BackColor = System.Drawing.Color.LightSteelBlue;
            this.panel2.Controls.Add(this.label6);
            this.panel2.Controls.Add(this.label10);
            this.panel2.Location = new System.Drawing.Point(175, 500);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(269, 61);
            this.panel2.TabIndex = 34;
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Tahoma", 9F);
            this.label6.ForeColor = System.Drawing.Color.Red;
            this.label6.Location = new System.Drawing.Point(19, 38);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(239, 14);
            this.label6.TabIndex = 19;
            this.label6.Text = "اعداد مثبت به معنی بدهکار بودن حساب است";
            // 
            // label10
            // 
            this.label10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Tahoma", 9F);
            this.label10.ForeColor = System.Drawing.Color.Red;
            this.label10.Location = new System.Drawing.Point(7, 16);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(251, 14);
            this.label10.TabIndex = 16;
            this.label10.Text = "اعداد منفی به معنی بستانکار بودن حساب است\r\n";
            // 
            // btn_send
            // 
            this.btn_send.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btn_send.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_send.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_send.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_send.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.btn_send.Location = new System.Drawing.Point(671, 504);
            this.btn_send.Name = "btn_send";
            this.btn_send.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_send.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_send.ShowFocusRectangle = false;
            this.btn_send.Size = new System.Drawing.Size(60, 60);
            this.btn_send.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_send.TabIndex = 2;
            this.btn_send.Tag = "sn.ex";
            this.btn_send.Text = "اکسل";
            this.btn_send.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_send.Click += new System.EventHandler(this.btn_send_Click);
            // 
            // uiButton1
            // 
            this.uiButton1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.uiButton1.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.uiButton1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uiButton1.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.uiButton1.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.uiButton1.Location = new System.Drawing.Point(596, 504);
            this.uiButton1.Name = "uiButton1";
            this.uiButton1.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.uiButton1.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.uiButton1.ShowFocusRectangle = false;
            this.uiButton1.Size = new System.Drawing.Size(75, 60);
            this.uiButton1.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.uiButton1.TabIndex = 3;
            this.uiButton1.Tag = "ms";
            this.uiButton1.Text = "اصلاح همه";
            this.uiButton1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // uiButton2
            // 
            this.uiButton2.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.uiButton2.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.uiButton2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uiButton2.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.uiButton2.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.uiButton2.Location = new System.Drawing.Point(536, 504);
            this.uiButton2.Name = "uiButton2";
            this.uiButton2.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.uiButton2.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.uiButton2.ShowFocusRectangle = false;
            this.uiButton2.Size = new System.Drawing.Size(60, 60);
            this.uiButton2.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.uiButton2.TabIndex = 4;
            this.uiButton2.Tag = "re";
            this.uiButton2.Text = "رفرش";
            this.uiButton2.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click);
            // 
            // btn_help
            // 
            this.btn_help.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.btn_help.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_help.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.btn_help.Location = new System.Drawing.Point(12, 504);
            this.btn_help.Name = "btn_help";
            this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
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
            // frmRe_mandcast
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(792, 573);
            this.Controls.Add(this.btn_help);
            this.Controls.Add(this.uiButton2);
            this.Controls.Add(this.uiButton1);
            this.Controls.Add(this.btn_send);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.dg_mand_cast);
            this.Controls.Add(this.bt_print);
            this.Controls.Add(this.bt_exit);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmRe_mandcast";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "بررسی مانده حساب اشخاص";
            this.Load += new System.EventHandler(this.frmRe_mandcast_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmRe_mandcast_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmRe_mandcast_FormClosing);
            this.Resize += new System.EventHandler(this.frmRe_mandcast_Resize);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmRe_mandcast_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dg_mand_cast)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
