/*
 * Shows the rows returned by run_sp.check_numb_final in a read-only Janus grid and lets the user
 * recalculate every listed row, refresh, export to Excel, open help, or print through a Stimulsoft
 * template. Load fills the grid first, then applies form and user settings and, if the global flag
 * is set, the saved grid layout. The field shiftstate links the print button's KeyDown to its
 * Click: Shift held there makes the next print open a dialog instead of printing directly. Closing
 * saves form settings, and Closed hands the form to myclass.s.frm_close.
 */
#region Using Directives

using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Windows;
using Janus.Windows.GridEX;
using Janus.Windows.EditControls;
using Janus.Windows.GridEX.EditControls;
using Stimulsoft.Report;
using Stimulsoft.Report.Components;



#endregion

namespace CYVELIN
{
    public class frmReport_numbprc : Form
    {
        private Janus.Windows.EditControls.UIButton bt_print;
        private Janus.Windows.EditControls.UIButton bt_exit;
        private Janus.Windows.GridEX.GridEX dg_check_prc;
        private Janus.Windows.EditControls.UIButton btn_send;
        private Janus.Windows.EditControls.UIButton uiButton1;
        private Janus.Windows.EditControls.UIButton uiButton2;
        private Janus.Windows.EditControls.UIButton btn_help;
        private System.ComponentModel.IContainer components = null;

        public frmReport_numbprc()
        {
            InitializeComponent();
        }

        private void bt_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Clears the binding before checking the result, so an empty result leaves an empty grid
        /// instead of the previous rows. Only table 0 is bound, and only when it has rows; the
        /// DataSet is disposed after binding while the grid keeps its table.
        /// </summary>
        public void fillgridprc()
        {
            DataSet ds1 = run_sp.check_numb_final();

            this.dg_check_prc.DataSource = null;
            if (ds1.Tables[0].Rows.Count > 0)
            {

                this.dg_check_prc.DataSource = ds1.Tables[0];


            }
            ds1.Dispose();
        }

        private void frmReport_numbprc_Load(object sender, EventArgs e)
        {
            // Lets the form's KeyDown see Escape before the focused control does.
            this.KeyPreview = true;
            fillgridprc();

            myclass.s.frm_load(this);
            rpti.userset();

            // Runs after fillgridprc, so the saved layout is applied to a grid that already has
            // its data.
            if (globalvarable.grid_setting)
            {
                this.dg_check_prc.LoadComponentSettings();
            }
        }
        /// <summary>
        /// Set to 1 by Shift on the print button; bt_print_Click reads it and resets it to 0 after
        /// opening the print dialog.
        /// </summary>
        int shiftstate = 0;



        private void bt_print_Click(object sender, EventArgs e)
        {
            StiReport rpt = new StiReport();

            RptClass Obj_r = new RptClass();
            DataTable dt_t = new DataTable();

            dt_t = Obj_r.Get_title();
            string ss11 = "";
            string ss22 = "";
            // Both titles stay empty strings if Get_title returns no rows.
            if (dt_t.Rows.Count > 0)
            {
                ss11 = dt_t.Rows[0]["title1"].ToString();
                ss22 = dt_t.Rows[0]["title2"].ToString();
            }
            try
            {

                // Stops with a message before Load when the template file is absent.
                if (objstimal.isReportExists("report_numbprc.mrt") == false)
                {
                    MessageBox.Show("در مسیر موجود نیست report_numbprc.mrt فایل"
                    + "\n!!!!توقف عملیات چاپ", "نرم افزار حسابداري آکمه",
                    MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1,
                     System.Windows.Forms.MessageBoxOptions.RightAlign);
                    return;
                }
                string fileName = main.getStimulReportsPath() + "report_numbprc.mrt";
                rpt.Load(fileName);


                // Components named txt_title1 and txt_title2 receive the titles; each is cast to
                // StiText, so a component with that name of another type throws into the catch
                // below.
                foreach (StiComponent Cmp in rpt.GetComponents())
                {
                   
                    if (Cmp.Name == "txt_title1") ((Stimulsoft.Report.Components.StiText)Cmp).Text = ss11;
                    if (Cmp.Name == "txt_title2") ((Stimulsoft.Report.Components.StiText)Cmp).Text = ss22;

                }

                // If this returns null the report is printed with no registered data.
                DataTable ds = main.get_data_with_sort(dg_check_prc);
                if (ds != null) rpt.RegData(ds);


                printer_Option.Set_Stimuls_printer_Option1(rpt);
                if (shiftstate == 1)
                {
                    shiftstate = 0;
                    frm_PrintDialog pf = new frm_PrintDialog(rpt);
                    myclass.s.showf(pf);
                }
                else
                {

                    // Direct printing happens only when IPC() is positive; otherwise nothing is
                    // printed and no message is shown.
                    if (printer_Option.IPC() > 0)
                    {
                        rpt.PrinterSettings.ShowDialog = false;
                        rpt.Print();
                    }


                }

            }
            catch (Exception ex)
            {
                // Any failure while loading, filling or printing ends here; the message is shown
                // and the error is logged under this form's name.
                MessageBox.Show(" پرينتر و يا تنظيمات مربوط به آن را بررسي نماييد"
                , "آکمه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1,
                System.Windows.Forms.MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "no_sp,Btn_ListPrint_Click()", extention.setlenformsg(ex.Message), "");
            }

        }

        private void bt_print_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Shift) shiftstate = 1;
        }

        private void frmReport_numbprc_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) this.Close();


        }

        private void frmReport_numbprc_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }

        /// <summary>
        /// A right-click opens the grid settings form without blocking this one.
        /// </summary>
        private void dg_check_prc_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting f = new frmgridxsetting(this.dg_check_prc);
                f.Show();
            }
        }

        private void dg_check_prc_KeyDown(object sender, KeyEventArgs e)
        {
            // Pause clears the grid's sorts.
            if (e.KeyCode == Keys.Pause) myclass.s.remove_gridex_sorts(this.dg_check_prc);
        }

        private void btn_send_Click(object sender, EventArgs e)
        {
            myclass.s.sendToExcell(this.dg_check_prc);
        }

        private void frmReport_numbprc_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);
        }

        /// <summary>
        /// Reads the id cell of every grid row by index (rows 0 to RowCount-1) and calls
        /// calculate_numbprc(1, id) once per row, then reloads. With 3 rows it makes 3 calls; with
        /// an empty grid it makes none and only reloads. Each id cell must hold an integer string.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            int nn = dg_check_prc.RowCount;
            int ID;
            for (int i = 1; i <= nn; i++)
            {
                ID = Convert.ToInt32(dg_check_prc.GetRow(i - 1).Cells["id"].Value.ToString());
                run_sp.calculate_numbprc(1, Convert.ToInt32(ID));
            }
            fillgridprc();
        }

        private void uiButton2_Click(object sender, EventArgs e)
        {
            fillgridprc();
        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }

        private void frmReport_numbprc_Resize(object sender, EventArgs e)
        {
            ResumeLayout();
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes designer components only on explicit disposal, not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup: the grid's column layout is read from the form's resources, and
        /// BeginInit/SuspendLayout are paired with EndInit/ResumeLayout at the end. The form is
        /// right-to-left, and its buttons are anchored to the bottom edge.
        /// </summary>
        private void InitializeComponent()
        {
            Janus.Windows.GridEX.GridEXLayout dg_check_prc_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmReport_numbprc));
            this.bt_print = new Janus.Windows.EditControls.UIButton();
            this.bt_exit = new Janus.Windows.EditControls.UIButton();
            this.dg_check_prc = new Janus.Windows.GridEX.GridEX();
            this.btn_send = new Janus.Windows.EditControls.UIButton();
            this.uiButton1 = new Janus.Windows.EditControls.UIButton();
            this.uiButton2 = new Janus.Windows.EditControls.UIButton();
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.dg_check_prc)).BeginInit();
            this.SuspendLayout();
            // 
            // bt_print
            // 
            this.bt_print.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_print.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_print.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt_print.Location = new System.Drawing.Point(732, 509);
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
            this.bt_exit.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt_exit.Location = new System.Drawing.Point(456, 509);
            this.bt_exit.Name = "bt_exit";
            this.bt_exit.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_exit.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_exit.ShowFocusRectangle = false;
            this.bt_exit.Size = new System.Drawing.Size(60, 60);
            this.bt_exit.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_exit.TabIndex = 4;
            this.bt_exit.Tag = "ex";
            this.bt_exit.Text = "خروج";
            this.bt_exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_exit.Click += new System.EventHandler(this.bt_exit_Click);
            // 
            // dg_check_prc
            // 
            this.dg_check_prc.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_check_prc.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_check_prc.AutomaticSort = false;
            dg_check_prc_DesignTimeLayout.LayoutString = resources.GetString("dg_check_prc_DesignTimeLayout.LayoutString");
            this.dg_check_prc.DesignTimeLayout = dg_check_prc_DesignTimeLayout;
            this.dg_check_prc.FilterMode = Janus.Windows.GridEX.FilterMode.Manual;
            this.dg_check_prc.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_check_prc.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_check_prc.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Solid;
            this.dg_check_prc.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_check_prc.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.dg_check_prc.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_check_prc.GroupByBoxVisible = false;
            this.dg_check_prc.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
            this.dg_check_prc.Location = new System.Drawing.Point(0, 0);
            this.dg_check_prc.Name = "dg_check_prc";
            this.dg_check_prc.RecordNavigator = true;
            this.dg_check_prc.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_check_prc.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_check_prc.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Solid;
            this.dg_check_prc.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_check_prc.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
            this.dg_check_prc.Size = new System.Drawing.Size(792, 503);
            this.dg_check_prc.TabIndex = 0;
            this.dg_check_prc.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ColumnNavigation;
            this.dg_check_prc.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_check_prc.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_check_prc_MouseClick);
            this.dg_check_prc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_check_prc_KeyDown);
            // 
            // btn_send
            // 
            this.btn_send.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_send.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_send.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_send.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_send.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_send.Location = new System.Drawing.Point(672, 509);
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
            this.uiButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton1.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.uiButton1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uiButton1.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.uiButton1.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.uiButton1.Location = new System.Drawing.Point(576, 509);
            this.uiButton1.Name = "uiButton1";
            this.uiButton1.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.uiButton1.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.uiButton1.ShowFocusRectangle = false;
            this.uiButton1.Size = new System.Drawing.Size(96, 60);
            this.uiButton1.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.uiButton1.TabIndex = 3;
            this.uiButton1.Tag = "ms";
            this.uiButton1.Text = "اصلاح همه";
            this.uiButton1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // uiButton2
            // 
            this.uiButton2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton2.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.uiButton2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uiButton2.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.uiButton2.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.uiButton2.Location = new System.Drawing.Point(516, 509);
            this.uiButton2.Name = "uiButton2";
            this.uiButton2.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.uiButton2.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.uiButton2.ShowFocusRectangle = false;
            this.uiButton2.Size = new System.Drawing.Size(60, 60);
            this.uiButton2.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.uiButton2.TabIndex = 5;
            this.uiButton2.Tag = "re";
            this.uiButton2.Text = "رفرش";
            this.uiButton2.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click);
            // 
            // btn_help
            // 
            this.btn_help.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_help.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_help.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_help.Location = new System.Drawing.Point(0, 509);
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
            // frmReport_numbprc
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(792, 573);
            this.Controls.Add(this.btn_help);
            this.Controls.Add(this.uiButton2);
            this.Controls.Add(this.uiButton1);
            this.Controls.Add(this.btn_send);
            this.Controls.Add(this.dg_check_prc);
            this.Controls.Add(this.bt_print);
            this.Controls.Add(this.bt_exit);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmReport_numbprc";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "بررسی موجودی کالا-تعدادی";
            this.Load += new System.EventHandler(this.frmReport_numbprc_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmReport_numbprc_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmReport_numbprc_FormClosing);
            this.Resize += new System.EventHandler(this.frmReport_numbprc_Resize);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmReport_numbprc_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dg_check_prc)).EndInit();
            this.ResumeLayout(false);

        }




    }
}
