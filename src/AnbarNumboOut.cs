/*
 * Lists records from the stored procedure anbar_numb_out_sp in a read-only Janus grid and lets the
 * user open, print or export them. form_Load checks a permission and then fills the grid through
 * list_select. Pressing Enter on a row opens AnbarNumbOutEdition modally for that row's id, and
 * its Closed event calls list_select again to refresh the grid. The print button renders the
 * grid's rows through a Stimulsoft report template. The shiftstate field, set in
 * bt_print_PreviewKeyDown and read in bt_print_Click, chooses between a preview and a direct
 * print.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Data.SqlClient;
using Janus.Windows.GridEX;
using PosInterface;
using Stimulsoft.Base.Drawing;
using Stimulsoft.Report.Components;

namespace CYVELIN
{
    /// <summary>
    /// Form built on orginal1. Focus colours, saved settings, opening and closing are handed to the
    /// shared myclass.s helper.
    /// </summary>
    public class AnbarNumboOut : orginal1
    {
        #region Windows Form Designer generated code

        private Janus.Windows.EditControls.UIButton bt_exit;
        private Janus.Windows.EditControls.UIButton bt_print;
        private String sstr = "";
        /// <summary>
        /// Set to 1 in form_Load once the permission check passes.
        /// </summary>
        short f = 0;
        /// <summary>
        /// Toggled by form_KeyDown. At 0, the next Control keystroke jumps into the grid and sets
        /// it to 1. At 1, the next Control keystroke only resets it to 0.
        /// </summary>
        long partstut = 0;
        private Janus.Windows.GridEX.EditControls.NumericEditBox ntb_sum;
        private System.Windows.Forms.Label label9;
        private Janus.Windows.EditControls.UIGroupBox panel2;
        private Janus.Windows.EditControls.UIButton btn_send;
        private Janus.Windows.GridEX.GridEX dg_AnbarNumbOut;
        private Janus.Windows.EditControls.UIButton btn_help;
        /// <summary>
        /// Set to 1 in bt_print_PreviewKeyDown when Shift is held. bt_print_Click reads it to
        /// preview instead of print, then clears it.
        /// </summary>
        private int shiftstate = 0;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public AnbarNumboOut()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        /// <summary>
        /// Disposes the designer container only on an explicit Dispose, not from a finalizer. The
        /// base form then releases the rest.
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
        /// Creates the controls and wires their event handlers. It restores the grid's column
        /// layout from this form's resource file. The grid disallows editing and refilters as soon
        /// as a filter-row value changes.
        /// </summary>
        private void InitializeComponent()
        {
            Janus.Windows.GridEX.GridEXLayout dg_AnbarNumbOut_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AnbarNumboOut));
            this.bt_exit = new Janus.Windows.EditControls.UIButton();
            this.bt_print = new Janus.Windows.EditControls.UIButton();
            this.ntb_sum = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label9 = new System.Windows.Forms.Label();
            this.panel2 = new Janus.Windows.EditControls.UIGroupBox();
            this.btn_send = new Janus.Windows.EditControls.UIButton();
            this.dg_AnbarNumbOut = new Janus.Windows.GridEX.GridEX();
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_AnbarNumbOut)).BeginInit();
            this.SuspendLayout();
            // 
            // bt_exit
            // 
            this.bt_exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_exit.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bt_exit.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_exit.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt_exit.Location = new System.Drawing.Point(600, 501);
            this.bt_exit.Name = "bt_exit";
            this.bt_exit.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_exit.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_exit.ShowFocusRectangle = false;
            this.bt_exit.Size = new System.Drawing.Size(60, 60);
            this.bt_exit.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_exit.TabIndex = 8;
            this.bt_exit.Tag = "ex";
            this.bt_exit.Text = "خروج";
            this.bt_exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_exit.Click += new System.EventHandler(this.bt_exit_Click);
            this.bt_exit.Enter += new System.EventHandler(this.bt_exit_Enter);
            this.bt_exit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.bt_exit_KeyDown);
            this.bt_exit.Leave += new System.EventHandler(this.bt_exit_Leave);
            // 
            // bt_print
            // 
            this.bt_print.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_print.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bt_print.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_print.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt_print.Location = new System.Drawing.Point(720, 501);
            this.bt_print.Name = "bt_print";
            this.bt_print.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_print.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_print.ShowFocusRectangle = false;
            this.bt_print.Size = new System.Drawing.Size(60, 60);
            this.bt_print.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_print.TabIndex = 5;
            this.bt_print.Tag = "pr";
            this.bt_print.Text = "چاپ";
            this.bt_print.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_print.Click += new System.EventHandler(this.bt_print_Click);
            this.bt_print.Enter += new System.EventHandler(this.bt_print_Enter);
            this.bt_print.Leave += new System.EventHandler(this.bt_print_Leave);
            this.bt_print.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.bt_print_PreviewKeyDown);
            // 
            // ntb_sum
            // 
            this.ntb_sum.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ntb_sum.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.ntb_sum.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ntb_sum.Location = new System.Drawing.Point(418, 6);
            this.ntb_sum.Name = "ntb_sum";
            this.ntb_sum.ReadOnly = true;
            this.ntb_sum.Size = new System.Drawing.Size(168, 22);
            this.ntb_sum.TabIndex = 48;
            this.ntb_sum.TabStop = false;
            this.ntb_sum.Tag = "label9,ou";
            this.ntb_sum.Text = "0";
            this.ntb_sum.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.ntb_sum.Value = ((long)(0));
            this.ntb_sum.ValueType = Janus.Windows.GridEX.NumericEditValueType.Int64;
            this.ntb_sum.Visible = false;
            this.ntb_sum.Enter += new System.EventHandler(this.ntb_sum_Enter);
            this.ntb_sum.Leave += new System.EventHandler(this.ntb_sum_Leave);
            // 
            // label9
            // 
            this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label9.Location = new System.Drawing.Point(592, 10);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(58, 14);
            this.label9.TabIndex = 49;
            this.label9.Text = "جمع مبلغ:";
            this.label9.Visible = false;
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.Controls.Add(this.ntb_sum);
            this.panel2.Controls.Add(this.label9);
            this.panel2.Location = new System.Drawing.Point(14, 467);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(766, 28);
            this.panel2.TabIndex = 51;
            // 
            // btn_send
            // 
            this.btn_send.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_send.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_send.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_send.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_send.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_send.Location = new System.Drawing.Point(660, 501);
            this.btn_send.Name = "btn_send";
            this.btn_send.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_send.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_send.ShowFocusRectangle = false;
            this.btn_send.Size = new System.Drawing.Size(60, 60);
            this.btn_send.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_send.TabIndex = 7;
            this.btn_send.Tag = "sn.ex";
            this.btn_send.Text = "اکسل";
            this.btn_send.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_send.Click += new System.EventHandler(this.btn_send_Click);
            // 
            // dg_AnbarNumbOut
            // 
            this.dg_AnbarNumbOut.AllowCardSizing = false;
            this.dg_AnbarNumbOut.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_AnbarNumbOut.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_AnbarNumbOut.BuiltInTextsData = "<LocalizableData ID=\"LocalizableStrings\" Collection=\"true\"><GroupByBoxInfo>لطفا فیلد مورد نظر را جهت گروه بندی به اینجا بکشید</GroupByBoxInfo></LocalizableData>";
            dg_AnbarNumbOut_DesignTimeLayout.LayoutString = resources.GetString("dg_AnbarNumbOut_DesignTimeLayout.LayoutString");
            this.dg_AnbarNumbOut.DesignTimeLayout = dg_AnbarNumbOut_DesignTimeLayout;
            this.dg_AnbarNumbOut.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.None;
            this.dg_AnbarNumbOut.FilterMode = Janus.Windows.GridEX.FilterMode.Automatic;
            this.dg_AnbarNumbOut.FilterRowFormatStyle.BackColor = System.Drawing.Color.GhostWhite;
            this.dg_AnbarNumbOut.FilterRowFormatStyle.BackColorGradient = System.Drawing.Color.White;
            this.dg_AnbarNumbOut.FilterRowFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_AnbarNumbOut.FilterRowUpdateMode = Janus.Windows.GridEX.FilterRowUpdateMode.WhenValueChanges;
            this.dg_AnbarNumbOut.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_AnbarNumbOut.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_AnbarNumbOut.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_AnbarNumbOut.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_AnbarNumbOut.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.dg_AnbarNumbOut.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_AnbarNumbOut.GroupByBoxVisible = false;
            this.dg_AnbarNumbOut.GroupMode = Janus.Windows.GridEX.GroupMode.Expanded;
            this.dg_AnbarNumbOut.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            this.dg_AnbarNumbOut.Location = new System.Drawing.Point(13, 12);
            this.dg_AnbarNumbOut.Name = "dg_AnbarNumbOut";
            this.dg_AnbarNumbOut.RecordNavigator = true;
            this.dg_AnbarNumbOut.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_AnbarNumbOut.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_AnbarNumbOut.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_AnbarNumbOut.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_AnbarNumbOut.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
            this.dg_AnbarNumbOut.Size = new System.Drawing.Size(766, 449);
            this.dg_AnbarNumbOut.TabIndex = 53;
            this.dg_AnbarNumbOut.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_AnbarNumbOut.TotalRowFormatStyle.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.dg_AnbarNumbOut.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.dg_AnbarNumbOut.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
            this.dg_AnbarNumbOut.FormattingRow += new Janus.Windows.GridEX.RowLoadEventHandler(this.dg_AnbarNumbOut_FormattingRow);
            this.dg_AnbarNumbOut.Enter += new System.EventHandler(this.dg_list_Enter);
            this.dg_AnbarNumbOut.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_AnbarNumbOut_KeyDown);
            this.dg_AnbarNumbOut.Leave += new System.EventHandler(this.dg_list_Leave);
            this.dg_AnbarNumbOut.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_list_MouseClick);
            // 
            // btn_help
            // 
            this.btn_help.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_help.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_help.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_help.Location = new System.Drawing.Point(14, 501);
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
            // AnbarNumboOut
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(790, 564);
            this.Controls.Add(this.btn_help);
            this.Controls.Add(this.dg_AnbarNumbOut);
            this.Controls.Add(this.btn_send);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.bt_print);
            this.Controls.Add(this.bt_exit);
            this.Name = "AnbarNumboOut";
            this.Text = "ثبت خروج از انبار";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.form_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.form_FormClosed);
            this.Load += new System.EventHandler(this.form_Load);
            this.Shown += new System.EventHandler(this.AnbarNumboOut_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.form_KeyDown);
            this.Resize += new System.EventHandler(this.AnbarNumboOut_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_AnbarNumbOut)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// Form-level key handler; it only sees keys that reach the form.
        /// </summary>
        private void form_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.Control)
            {
                // Any key with Control held toggles partstut, not just one specific key.
                if (partstut == 0)
                {
                    // An empty grid leaves partstut at 0, so a later Control press tries again.
                    if (dg_AnbarNumbOut.RowCount == 0) return;
                    partstut = 1;
                    dg_AnbarNumbOut.Focus();
                    // RowCount - 2 selects the second-to-last row. With 5 rows it moves to the row
                    // at index 3.
                    dg_AnbarNumbOut.MoveTo(dg_AnbarNumbOut.GetRow(dg_AnbarNumbOut.RowCount - 2));
                }

                else
                { partstut = 0; } 
            }

            else
            {
                switch (e.KeyCode)
                {
                    case Keys.Escape:
                        // Escape is ignored while a ComboBox has focus; otherwise it closes the
                        // form.
                        if ((this.ActiveControl is System.Windows.Forms.ComboBox) || (this.ActiveControl is System.Windows.Forms.ComboBox))
                        {
                            return;
                        }
                        else { this.Close(); break; }

                    case Keys.Return:
                        break;
                }
              
               
            }

                // This runs after both branches, so Shift+F11 opens the calculator even with
                // Control held. In that case partstut is also toggled.
                if  (((e.Modifiers & Keys.Shift) == Keys.Shift)&&(  e.KeyCode == Keys.F11))
                    myclass.s.showcalculator();  

        }


        private void form_Load(object sender, System.EventArgs e)
        {
            // Permission 78 gates the form. Without it a message is shown and the form closes
            // before any data is queried.
            if (!mainclass.cup(78))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                this.Close();
            }

            else
            {
                f = 1; 
                // The grid is filled before frm_load runs and before saved grid settings are
                // applied.
                list_select();
                myclass.s.frm_load(this);
                if(globalvarable.vers == 6)
                {
                    dg_AnbarNumbOut.GroupByBoxVisible = false ;
                }
                rpti.userset();

                // Saved grid settings replace the designer layout only when the global
                // grid_setting flag is on.
                if (globalvarable.grid_setting)
                {
                    dg_AnbarNumbOut.LoadComponentSettings();
                }
            }
        }

        private void form_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // Form settings are saved while the form is closing, before frm_close runs in
            // FormClosed.
            myclass.s.save_form_setting(this); 
        }

        private void form_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }




        private void dg_list_Enter(object sender, System.EventArgs e)
        {
            myclass.s.dg_e(this.dg_AnbarNumbOut);
        }


        private void dg_list_Leave(object sender, System.EventArgs e)
        {
            myclass.s.dg_l(this.dg_AnbarNumbOut);
        }




       

        private void dg_list_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // A right click anywhere on the grid opens a non-modal settings window bound to this
            // grid.
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                CYVELIN.frmgridxsetting a = new CYVELIN.frmgridxsetting(dg_AnbarNumbOut);
                a.Show();
            }
        }


        private void bt_exit_Enter(object sender, System.EventArgs e)
        {
            myclass.s.btn_e(this.bt_exit);

        }


        private void bt_exit_Leave(object sender, System.EventArgs e)
        {
            myclass.s.btn_l(bt_exit);
        }

        private void bt_exit_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        private void bt_exit_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Left on the exit button moves focus to print; the print button's Right moves it
            // back.
            if (e.KeyCode == Keys.Left)
            {
                bt_print.Focus();
            }
        }



        /// <summary>
        /// Takes the grid rows in their displayed sort order and loads the template from the
        /// Stimulsoft reports folder. After applying printer options it either previews the report
        /// or prints it. Errors are shown to the user and also logged.
        /// </summary>
        private void bt_print_Click(object sender, System.EventArgs e)
        {

            RptClass r = new RptClass();
            DataTable R_Data = main.get_data_with_sort(this.dg_AnbarNumbOut);
            try
            {

                // Stops before any report object is created if the template file is missing.
                if (!objstimal.isReportExists("SalaryBill.mrt"))
                {
                    MessageBox.Show("در مسیر موجود نیست SalaryBill.mrt فایل\n!!!!توقف عملیات چاپ", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }

                Stimulsoft.Report.StiReport sr = new Stimulsoft.Report.StiReport();
                string r1 = main.getStimulReportsPath() + "SalaryBill.mrt";

                sr.Load(r1);

                // Data is registered only when the grid yielded a table.
                if (R_Data != null) sr.RegData(R_Data);

                printer_Option.Set_Stimuls_printer_Option1(sr);
                
                // A Shift press before the click gives a preview, and shiftstate is cleared so the
                // next click prints again.
                if (shiftstate == 1)
                {
                    shiftstate = 0; sr.Show();
                }
                
                else
                {
                    // A direct print runs without a printer dialog and only if IPC() returns a
                    // positive value. With zero or less nothing happens.
                    if (printer_Option.IPC() > 0)
                    { sr.PrinterSettings.ShowDialog = false; sr.Print(); }
                }


            }

            catch (Exception e1)
            {
                MessageBox.Show(extention.setlenformsg (e1.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "no_sp,bt_print_Click()", extention.setlenformsg (e1.Message), "");

            }

        }

        /// <summary>
        /// PreviewKeyDown fires before the button handles the key. Any key pressed with Shift while
        /// print has focus, including Shift alone, arms preview mode for the next click.
        /// </summary>
        private void bt_print_PreviewKeyDown(object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
        {
            if (e.Shift == true)
            {
                this.shiftstate = 1;
            }
            if (e.KeyCode == Keys.Right)
            {
                bt_exit.Focus();
            }
        }

        private void bt_print_Enter(object sender, System.EventArgs e)
        {
            myclass.s.btn_e(this.bt_print);
        }

        private void bt_print_Leave(object sender, System.EventArgs e)
        {
            myclass.s.btn_l(bt_print);
        }



        private void btn_send_Click(object sender, System.EventArgs e)
        {

            // Exports the grid's contents through the shared helper.
            myclass.s.sendToExcell(this.dg_AnbarNumbOut);
        }


        private void uiButton1_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Switches the grid's filter row between automatic filtering and none; any
                // exception is swallowed.
                if (this.dg_AnbarNumbOut.FilterMode == FilterMode.Automatic)
                    this.dg_AnbarNumbOut.FilterMode = FilterMode.None;
                else
                    this.dg_AnbarNumbOut.FilterMode = FilterMode.Automatic;

            }
            catch (Exception) { }
        }

        private void label6_Enter(object sender, System.EventArgs e)
        {

        }

        private void label6_Leave(object sender, System.EventArgs e)
        {

        }




        /// <summary>
        /// Reloads the grid after the edit window closes, so edits made there become visible.
        /// </summary>
        private void frmChild_Closed(object sender, EventArgs e)
        {
            list_select();

        }



        private bool list_select()
        {
            DataSet ds = new DataSet();
            SqlConnection cn = new SqlConnection(mainclass.ConString());
            try
            {
                cn.Open();

                SqlCommand cmd = cn.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                // CommandTimeout is in seconds, so 150000 allows about 41.7 hours (150000 / 3600).
                cmd.CommandTimeout = 150000;

                cmd.CommandText = "anbar_numb_out_sp";
                cmd.Parameters.AddWithValue("@st", 3);

                SqlDataAdapter sqlDA = new SqlDataAdapter(cmd);
                ds.Clear();
                sqlDA.Fill(ds);
                if (ds != null)
                {
                    // The grid keeps its reference to the table after the DataSet is disposed.
                    this.dg_AnbarNumbOut.DataSource = ds.Tables[0];
                    ds.Dispose();
                }
                return true;
            }

            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg (ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "list_select()", extention.setlenformsg (ex.Message), "");
                return false;
            }

            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,list_select()", extention.setlenformsg (ex.Message), "");
                return false;
            }
        }

        private DataSet GetData(string spnam, string sqltxt, int stat)
        {
            DataSet ds = new DataSet();
            SqlConnection cn = new SqlConnection(mainclass.ConString());
            cn.Open();


            SqlCommand cmd = cn.CreateCommand();
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandTimeout = 150000;
            cmd.CommandText = spnam;
            cmd.Parameters.AddWithValue("@WhereConn", sqltxt);
            cmd.Parameters.AddWithValue("@stat", stat);
            SqlDataAdapter sqlDA = new SqlDataAdapter(cmd);
            ds.Clear();
            sqlDA.Fill(ds);
            return ds;
        }

        private String createsqltext()
        {
            String WhereConn = "";



            return WhereConn;
        }


        private void UpdatData_Grid()
        {
        }

        /// <summary>
        /// Only the Enter key acts here; every other key returns at once.
        /// </summary>
        private void dg_AnbarNumbOut_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            int oid;
           

            Keys keyCode = e.KeyCode;
            if (keyCode != Keys.Return) return;


            // Convert.ToInt32 gives 0 for a null cell value and throws for DBNull.
            oid = Convert.ToInt32(dg_AnbarNumbOut.CurrentRow.Cells["id"].Value);

            AnbarNumbOutEdition frmch = new AnbarNumbOutEdition(oid);

            // The Closed handler is attached before ShowDialog, so the refresh runs as soon as the
            // dialog closes.
            frmch.Closed += new EventHandler(frmChild_Closed);
            frmch.ShowDialog(this);


        }

        /// <summary>
        /// Focus enter and leave on the sum box go to the shared enter and leave helpers.
        /// </summary>
        private void ntb_sum_Enter(object sender, System.EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void ntb_sum_Leave(object sender, System.EventArgs e)
        {
            myclass.s.leave(sender); 
        }

        private void AnbarNumboOut_Shown(object sender, System.EventArgs e)
        {
            
        }

        private void btn_help_Click(object sender, System.EventArgs e)
        {
            helpsaba.show(this);
        }

        private void AnbarNumboOut_Resize(object sender, EventArgs e)
        {
            // Each resize calls ResumeLayout(), which also performs any layout still pending.
            this.ResumeLayout();
        }

        private void dg_AnbarNumbOut_FormattingRow(object sender, RowLoadEventArgs e)
        {
            
        }


    }
}
