/*
 * Prints a range of records from the RptdocReport.mrt Stimulsoft template, one report per number
 * from ntxt_az_sanad through ntxt_ta_sanad inclusive. The constructor that takes an int stores it
 * in aa, and Load copies it into both boxes, so the form opens on a one-number range.
 * bt_print_Click checks the range and reads the titles and time once. Then, for each number, it
 * reloads the template, fills four named text fields and registers that record's data. It either
 * prints without a dialog or, if a Shift key press set shiftstate, hands the report to
 * frm_PrintDialog. Enter in each box moves focus on toward the print button.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using Stimulsoft.Report;
using Stimulsoft.Report.Components;

namespace CYVELIN
{
    public class print_asnad : orginal1
    {
        public print_asnad()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Start number given to the second constructor. With the parameterless constructor it
        /// stays 0, and a 0 in a box is refused at print time.
        /// </summary>
        int aa = 0;
        public print_asnad(int a)
        {
            InitializeComponent();
            aa = a;
        }

        private void bt_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void bt_print_Click(object sender, EventArgs e)
        {
            // Both boxes start as "0", from the designer or from aa. An untouched box is refused,
            // the from box first, then the to box.
            if (ntxt_az_sanad.Text == "0")
            {
                MessageBox.Show("لطفا  شماره ثبت  را وارد نماييد", "نرم افزار حسابداري صبا",
                MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                ntxt_az_sanad.Focus();
                return;
            }
            else if (ntxt_ta_sanad.Text == "0")
            {
                MessageBox.Show("لطفا  شماره ثبت  را وارد نماييد", "نرم افزار حسابداري صبا",
                MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                ntxt_ta_sanad.Focus();
                return;
            }
            else if (Convert.ToInt32(ntxt_ta_sanad.Value) < Convert.ToInt32(ntxt_az_sanad.Value))
            {
                MessageBox.Show("مقدار 'تا شماره' بايد كوچكتر از مقدار 'از شماره' باشد", "نرم افزار حسابداري صبا",
                MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                ntxt_ta_sanad.Text = "";
                ntxt_ta_sanad.Focus();
                return;
            }
            try
            {
                // A missing template stops the print before any data is read.
                if (!objstimal.isReportExists("RptdocReport.mrt"))
                {
                    MessageBox.Show("در مسیر موجود نیست RptdocReport.mrt فایل\n!!!!توقف عملیات چاپ", "نرم افزار حسابداري صبا",
                        MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                StiReport stiReport1 = new StiReport();
                string pathreport = main.getStimulReportsPath() + "RptdocReport.mrt";
                string hour, day;
                string title1 = "";
                string title2 = "";
                RptClass obidrpt = new RptClass();
                DataTable dt = obidrpt.Get_title();
                hour = obidrpt.get_hour();
                day = mainclass.ShamsiDateNow();
                // If Get_title returns no rows, both titles stay empty and the report prints
                // without them.
                if (dt.Rows.Count > 0)
                {
                    title1 = dt.Rows[0]["title1"].ToString();
                    title2 = dt.Rows[0]["title2"].ToString();
                }
                // The bounds are read once here, so clearing the boxes later in the loop does not
                // change the range.
                int fromsanad = Convert.ToInt32(ntxt_az_sanad.Value);
                int tosanad = Convert.ToInt32(ntxt_ta_sanad.Value);
                // The range is inclusive: 5 to 7 gives three reports, for 5, 6 and 7.
                for (int i = fromsanad; i <= tosanad; i++)
                {
                    // Reloading on each pass rebuilds the report from the stored template before
                    // this record's values are set.
                    stiReport1.Load(pathreport);
                    // Components are matched by name, and any other components are left as the
                    // template has them. The cast assumes those four names are text components.
                    foreach (StiComponent comp in stiReport1.GetComponents())
                    {
                        if (((StiBase)comp).Name == "txt_hour")
                            ((StiText)comp).Text = (Stimulsoft.Report.Components.StiExpression)hour;
                        else if (((StiBase)comp).Name == "txt_date")
                            ((StiText)comp).Text = (Stimulsoft.Report.Components.StiExpression)day;
                        else if (((StiBase)comp).Name == "txt_title1")
                            ((StiText)comp).Text = (Stimulsoft.Report.Components.StiExpression)title1;
                        else if (((StiBase)comp).Name == "txt_title2")
                            ((StiText)comp).Text = (Stimulsoft.Report.Components.StiExpression)title2;
                    }
                    // The data for record i is registered after the header texts are set, and
                    // before the printer options are applied.
                    stiReport1.RegData(obidrpt.rptdoc(i));
                    printer_Option.Set_Stimuls_printer_Option1(stiReport1);
                    // shiftstate is reset before the dialog opens, so only the first number in the
                    // range takes this path. Any later numbers take the else branch.
                    if (shiftstate == 1)
                    {
                        shiftstate = 0;
                        frm_PrintDialog frm1 = new frm_PrintDialog(stiReport1);
                        CYVELIN.myclass.s.showf(frm1);
                        this.Close();
                    }
                    else
                    {
                        // When IPC() is not positive, nothing is printed, but the boxes are still
                        // cleared. ShowDialog false sends the job straight to the configured
                        // printer.
                        if (printer_Option.IPC() > 0)
                        {
                            stiReport1.PrinterSettings.ShowDialog = false;
                            stiReport1.Print();
                        }
                        ntxt_az_sanad.Text = "";
                        ntxt_ta_sanad.Text = "";
                        ntxt_az_sanad.Focus();
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure in loading, data or printing ends the whole range. The user sees a
                // printer-settings message and the error is logged with the form name.
                MessageBox.Show(" پرينتر و يا تنظيمات مربوط به آن را بررسي نماييد", "صبا",
                    MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "no_sp,Btn_ListPrint_Click()", ex.Message.setlenformsg(), "");
            }
        }

        /// <summary>
        /// Holding Shift on the print button arms the dialog path for the next print.
        /// </summary>
        private void bt_print_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Shift)
                shiftstate = 1;
        }

        /// <summary>
        /// Fills both boxes from aa and clears any leftover Shift flag.
        /// </summary>
        private void print_asnad_Load(object sender, EventArgs e)
        {
            ntxt_az_sanad.Text = aa.ToString();
            ntxt_ta_sanad.Text = aa.ToString();
            ntxt_az_sanad.Focus();
            shiftstate = 0;
        }

        
        /// <summary>
        /// Holds 1 after a Shift key press on the print button or on the form, and 0 otherwise.
        /// bt_print_Click reads it and resets it.
        /// </summary>
        int shiftstate = 0;
        /// <summary>
        /// Enter moves focus to the to box. Suppressing the key press keeps the box from handling
        /// the Enter itself.
        /// </summary>
        private void ntxt_az_sanad_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                ntxt_ta_sanad.Focus();
                e.SuppressKeyPress = true;
            }
        }
        /// <summary>
        /// Enter here moves focus to the print button, so the user can press it next.
        /// </summary>
        private void ntxt_ta_sanad_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                bt_print.Focus();
                e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// Runs after FormClosing has already passed the form to save_form_setting.
        /// </summary>
        private void print_asnad_FormClosed(object sender, FormClosedEventArgs e)
        {
            CYVELIN.myclass.s.frm_close(this);
        }

        private void print_asnad_FormClosing(object sender, FormClosingEventArgs e)
        {
            CYVELIN.myclass.s.save_form_setting(this);
        }

        private void print_asnad_KeyDown(object sender, KeyEventArgs e)
        {
            // Tests Shift through the modifier mask and sets the same flag that bt_print_KeyDown
            // sets.
            if ((e.Modifiers & Keys.Shift) == Keys.Shift)
            {
                shiftstate = 1;
            }
        }

        private void ntxt_az_sanad_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void ntxt_ta_sanad_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void ntxt_az_sanad_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void ntxt_ta_sanad_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            CYVELIN.helpsaba.show(this);
        }

        private void print_asnad_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private Janus.Windows.EditControls.UIButton bt_print;
        private Janus.Windows.EditControls.UIButton bt_exit;
        private Janus.Windows.GridEX.EditControls.NumericEditBox ntxt_az_sanad;
        private Janus.Windows.GridEX.EditControls.NumericEditBox ntxt_ta_sanad;
        private System.Windows.Forms.GroupBox groupBox1;
        private Janus.Windows.EditControls.UIButton btn_help;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The designer container is released only on an explicit dispose, and always before the
        /// base form disposes.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.bt_print = new Janus.Windows.EditControls.UIButton();
            this.bt_exit = new Janus.Windows.EditControls.UIButton();
            this.ntxt_az_sanad = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.ntxt_ta_sanad = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(191, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(55, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "از شماره:";
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(191, 55);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(55, 14);
            this.label2.TabIndex = 1;
            this.label2.Text = "تا شماره:";
            // 
            // bt_print
            // 
            this.bt_print.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_print.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_print.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt_print.Location = new System.Drawing.Point(204, 107);
            this.bt_print.Name = "bt_print";
            this.bt_print.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_print.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_print.ShowFocusRectangle = false;
            this.bt_print.Size = new System.Drawing.Size(60, 60);
            this.bt_print.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_print.TabIndex = 2;
            this.bt_print.Tag = "pr";
            this.bt_print.Text = "چاپ ";
            this.bt_print.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_print.Click += new System.EventHandler(this.bt_print_Click);
            this.bt_print.KeyDown += new System.Windows.Forms.KeyEventHandler(this.bt_print_KeyDown);
            // 
            // bt_exit
            // 
            this.bt_exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_exit.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_exit.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt_exit.Location = new System.Drawing.Point(144, 107);
            this.bt_exit.Name = "bt_exit";
            this.bt_exit.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_exit.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_exit.ShowFocusRectangle = false;
            this.bt_exit.Size = new System.Drawing.Size(60, 60);
            this.bt_exit.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_exit.TabIndex = 3;
            this.bt_exit.Tag = "ex";
            this.bt_exit.Text = "خروج";
            this.bt_exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_exit.Click += new System.EventHandler(this.bt_exit_Click);
            // 
            // ntxt_az_sanad
            // 
            this.ntxt_az_sanad.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ntxt_az_sanad.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.ntxt_az_sanad.Location = new System.Drawing.Point(31, 21);
            this.ntxt_az_sanad.Name = "ntxt_az_sanad";
            this.ntxt_az_sanad.Size = new System.Drawing.Size(154, 22);
            this.ntxt_az_sanad.TabIndex = 0;
            this.ntxt_az_sanad.Tag = "label1,se";
            this.ntxt_az_sanad.Text = "0";
            this.ntxt_az_sanad.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this.ntxt_az_sanad.Value = 0;
            this.ntxt_az_sanad.ValueType = Janus.Windows.GridEX.NumericEditValueType.Int32;
            this.ntxt_az_sanad.Leave += new System.EventHandler(this.ntxt_az_sanad_Leave);
            this.ntxt_az_sanad.Enter += new System.EventHandler(this.ntxt_az_sanad_Enter);
            this.ntxt_az_sanad.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ntxt_az_sanad_KeyDown);
            // 
            // ntxt_ta_sanad
            // 
            this.ntxt_ta_sanad.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ntxt_ta_sanad.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.ntxt_ta_sanad.Location = new System.Drawing.Point(31, 50);
            this.ntxt_ta_sanad.Name = "ntxt_ta_sanad";
            this.ntxt_ta_sanad.Size = new System.Drawing.Size(154, 22);
            this.ntxt_ta_sanad.TabIndex = 1;
            this.ntxt_ta_sanad.Tag = "label2,se";
            this.ntxt_ta_sanad.Text = "0";
            this.ntxt_ta_sanad.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this.ntxt_ta_sanad.Value = 0;
            this.ntxt_ta_sanad.ValueType = Janus.Windows.GridEX.NumericEditValueType.Int32;
            this.ntxt_ta_sanad.Leave += new System.EventHandler(this.ntxt_ta_sanad_Leave);
            this.ntxt_ta_sanad.Enter += new System.EventHandler(this.ntxt_ta_sanad_Enter);
            this.ntxt_ta_sanad.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ntxt_ta_sanad_KeyDown);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.btn_help);
            this.groupBox1.Controls.Add(this.bt_exit);
            this.groupBox1.Controls.Add(this.ntxt_ta_sanad);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.ntxt_az_sanad);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.bt_print);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(270, 173);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "شماره پیگیری";
            // 
            // btn_help
            // 
            this.btn_help.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_help.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_help.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_help.Location = new System.Drawing.Point(6, 107);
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
            // print_asnad
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(294, 197);
            this.Controls.Add(this.groupBox1);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Name = "print_asnad";
            this.Text = "چاپ ثبتها";
            this.Load += new System.EventHandler(this.print_asnad_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.print_asnad_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.print_asnad_FormClosing);
            this.Resize += new System.EventHandler(this.print_asnad_Resize);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.print_asnad_KeyDown);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
