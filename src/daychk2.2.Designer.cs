namespace CYVELIN
{
    partial class daychk2
    {
        private System.ComponentModel.IContainer components = null;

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
            Janus.Windows.GridEX.GridEXLayout dg_listdaychk2_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(daychk2));
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.dg_listdaychk2 = new Janus.Windows.GridEX.GridEX();
            this.tb_date = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label1 = new System.Windows.Forms.Label();
            this.ntb_pasnashode = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.ntb_passhode = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.panel1 = new Janus.Windows.EditControls.UIGroupBox();
            this.tb_day_week = new Janus.Windows.GridEX.EditControls.EditBox();
            this.panel2 = new Janus.Windows.EditControls.UIGroupBox();
            this.btn_send = new Janus.Windows.EditControls.UIButton();
            this.bt_print = new Janus.Windows.EditControls.UIButton();
            this.bt_exit = new Janus.Windows.EditControls.UIButton();
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            this.uiButton1 = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.dg_listdaychk2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).BeginInit();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(613, 45);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(150, 14);
            this.label3.TabIndex = 44;
            this.label3.Text = "جمع كل چكهاي پاس شده: ";
            this.label3.Enter += new System.EventHandler(this.label3_Enter);
            this.label3.Leave += new System.EventHandler(this.label3_Leave);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(610, 19);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(154, 14);
            this.label2.TabIndex = 42;
            this.label2.Text = "جمع كل چكهاي پاس نشده: ";
            this.label2.Enter += new System.EventHandler(this.label2_Enter);
            this.label2.Leave += new System.EventHandler(this.label2_Leave);
            // 
            // dg_listdaychk2
            // 
            this.dg_listdaychk2.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_listdaychk2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_listdaychk2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dg_listdaychk2.BlendColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.dg_listdaychk2.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            dg_listdaychk2_DesignTimeLayout.LayoutString = resources.GetString("dg_listdaychk2_DesignTimeLayout.LayoutString");
            this.dg_listdaychk2.DesignTimeLayout = dg_listdaychk2_DesignTimeLayout;
            this.dg_listdaychk2.FilterRowFormatStyle.BackColor = System.Drawing.Color.White;
            this.dg_listdaychk2.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_listdaychk2.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_listdaychk2.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Solid;
            this.dg_listdaychk2.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_listdaychk2.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_listdaychk2.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.dg_listdaychk2.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_listdaychk2.GroupByBoxVisible = false;
            this.dg_listdaychk2.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
            this.dg_listdaychk2.Location = new System.Drawing.Point(10, 47);
            this.dg_listdaychk2.Name = "dg_listdaychk2";
            this.dg_listdaychk2.RecordNavigator = true;
            this.dg_listdaychk2.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_listdaychk2.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_listdaychk2.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Solid;
            this.dg_listdaychk2.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_listdaychk2.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
            this.dg_listdaychk2.Size = new System.Drawing.Size(773, 372);
            this.dg_listdaychk2.TabIndex = 0;
            this.dg_listdaychk2.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlToControl;
            this.dg_listdaychk2.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_listdaychk2.Enter += new System.EventHandler(this.dg_list_Enter);
            this.dg_listdaychk2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_list_KeyDown);
            this.dg_listdaychk2.Leave += new System.EventHandler(this.dg_list_Leave);
            this.dg_listdaychk2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_list_MouseClick);
            // 
            // tb_date
            // 
            this.tb_date.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_date.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_date.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tb_date.Location = new System.Drawing.Point(518, 11);
            this.tb_date.MaxLength = 10;
            this.tb_date.Name = "tb_date";
            this.tb_date.Size = new System.Drawing.Size(139, 22);
            this.tb_date.TabIndex = 0;
            this.tb_date.Tag = "label1,ou";
            this.tb_date.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this.tb_date.Enter += new System.EventHandler(this.tb_date_Enter);
            this.tb_date.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_date_KeyDown);
            this.tb_date.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tb_date_KeyPress);
            this.tb_date.Leave += new System.EventHandler(this.tb_date_Leave);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(672, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(85, 14);
            this.label1.TabIndex = 37;
            this.label1.Text = "ليست چكهاي :";
            this.label1.Enter += new System.EventHandler(this.label1_Enter);
            this.label1.Leave += new System.EventHandler(this.label1_Leave);
            // 
            // ntb_pasnashode
            // 
            this.ntb_pasnashode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ntb_pasnashode.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.ntb_pasnashode.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ntb_pasnashode.Location = new System.Drawing.Point(416, 17);
            this.ntb_pasnashode.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.ntb_pasnashode.Name = "ntb_pasnashode";
            this.ntb_pasnashode.ReadOnly = true;
            this.ntb_pasnashode.Size = new System.Drawing.Size(195, 22);
            this.ntb_pasnashode.TabIndex = 0;
            this.ntb_pasnashode.TabStop = false;
            this.ntb_pasnashode.Tag = "label2,ou";
            this.ntb_pasnashode.Text = "0";
            this.ntb_pasnashode.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.ntb_pasnashode.Value = ((long)(0));
            this.ntb_pasnashode.ValueType = Janus.Windows.GridEX.NumericEditValueType.Int64;
            this.ntb_pasnashode.Click += new System.EventHandler(this.ntb_pasnashode_Click);
            this.ntb_pasnashode.Enter += new System.EventHandler(this.ntb_pasnashode_Enter);
            this.ntb_pasnashode.Leave += new System.EventHandler(this.ntb_pasnashode_Leave);
            // 
            // ntb_passhode
            // 
            this.ntb_passhode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ntb_passhode.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.ntb_passhode.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ntb_passhode.Location = new System.Drawing.Point(416, 42);
            this.ntb_passhode.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.ntb_passhode.Name = "ntb_passhode";
            this.ntb_passhode.ReadOnly = true;
            this.ntb_passhode.Size = new System.Drawing.Size(195, 22);
            this.ntb_passhode.TabIndex = 1;
            this.ntb_passhode.TabStop = false;
            this.ntb_passhode.Tag = "label3,ou";
            this.ntb_passhode.Text = "0";
            this.ntb_passhode.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.ntb_passhode.Value = ((long)(0));
            this.ntb_passhode.ValueType = Janus.Windows.GridEX.NumericEditValueType.Int64;
            this.ntb_passhode.Enter += new System.EventHandler(this.ntb_passhode_Enter);
            this.ntb_passhode.Leave += new System.EventHandler(this.ntb_passhode_Leave);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.tb_day_week);
            this.panel1.Controls.Add(this.tb_date);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Location = new System.Drawing.Point(10, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(773, 39);
            this.panel1.TabIndex = 0;
            // 
            // tb_day_week
            // 
            this.tb_day_week.BorderStyle = Janus.Windows.GridEX.BorderStyle.None;
            this.tb_day_week.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tb_day_week.Location = new System.Drawing.Point(377, 12);
            this.tb_day_week.Name = "tb_day_week";
            this.tb_day_week.ReadOnly = true;
            this.tb_day_week.Size = new System.Drawing.Size(121, 20);
            this.tb_day_week.TabIndex = 46;
            this.tb_day_week.TabStop = false;
            this.tb_day_week.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.Controls.Add(this.ntb_pasnashode);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.ntb_passhode);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Location = new System.Drawing.Point(10, 425);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(775, 70);
            this.panel2.TabIndex = 48;
            // 
            // btn_send
            // 
            this.btn_send.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_send.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_send.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_send.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_send.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.btn_send.Location = new System.Drawing.Point(665, 501);
            this.btn_send.Name = "btn_send";
            this.btn_send.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_send.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_send.ShowFocusRectangle = false;
            this.btn_send.Size = new System.Drawing.Size(60, 60);
            this.btn_send.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_send.TabIndex = 2;
            this.btn_send.Tag = "sn.ex";
            this.btn_send.Text = "اکسل";
            this.btn_send.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.btn_send.Click += new System.EventHandler(this.btn_send_Click);
            // 
            // bt_print
            // 
            this.bt_print.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_print.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bt_print.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_print.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.bt_print.Location = new System.Drawing.Point(725, 501);
            this.bt_print.Name = "bt_print";
            this.bt_print.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_print.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_print.ShowFocusRectangle = false;
            this.bt_print.Size = new System.Drawing.Size(60, 60);
            this.bt_print.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_print.TabIndex = 1;
            this.bt_print.Tag = "pr";
            this.bt_print.Text = "چاپ";
            this.bt_print.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.bt_print.Click += new System.EventHandler(this.bt_print_Click);
            // 
            // bt_exit
            // 
            this.bt_exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_exit.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_exit.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.bt_exit.Location = new System.Drawing.Point(545, 501);
            this.bt_exit.Name = "bt_exit";
            this.bt_exit.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_exit.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_exit.ShowFocusRectangle = false;
            this.bt_exit.Size = new System.Drawing.Size(60, 60);
            this.bt_exit.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_exit.TabIndex = 4;
            this.bt_exit.Tag = "ex";
            this.bt_exit.Text = "خروج";
            this.bt_exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.bt_exit.Click += new System.EventHandler(this.bt_exit_Click);
            // 
            // btn_help
            // 
            this.btn_help.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_help.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_help.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.btn_help.Location = new System.Drawing.Point(10, 501);
            this.btn_help.Name = "btn_help";
            this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_help.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_help.ShowFocusRectangle = false;
            this.btn_help.Size = new System.Drawing.Size(60, 60);
            this.btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_help.TabIndex = 5;
            this.btn_help.Tag = "help";
            this.btn_help.Text = "راهنما";
            this.btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
            // 
            // uiButton1
            // 
            this.uiButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton1.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.uiButton1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uiButton1.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.uiButton1.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.uiButton1.Location = new System.Drawing.Point(605, 501);
            this.uiButton1.Name = "uiButton1";
            this.uiButton1.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.uiButton1.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.uiButton1.ShowFocusRectangle = false;
            this.uiButton1.Size = new System.Drawing.Size(60, 60);
            this.uiButton1.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.uiButton1.TabIndex = 3;
            this.uiButton1.Tag = "fi";
            this.uiButton1.Text = "کاردکس";
            this.uiButton1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // daychk2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(790, 564);
            this.Controls.Add(this.uiButton1);
            this.Controls.Add(this.btn_help);
            this.Controls.Add(this.btn_send);
            this.Controls.Add(this.bt_print);
            this.Controls.Add(this.bt_exit);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.dg_listdaychk2);
            this.Name = "daychk2";
            this.Text = "چكهاي پرداختني يك روز مشخص";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.daychk2_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.daychk2_FormClosed);
            this.Load += new System.EventHandler(this.daychk2_Load);
            this.Shown += new System.EventHandler(this.daychk2_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.daychk2_KeyDown);
            this.Leave += new System.EventHandler(this.daychk2_Leave);
            this.Resize += new System.EventHandler(this.daychk2_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.dg_listdaychk2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private Janus.Windows.GridEX.GridEX dg_listdaychk2;
        private Janus.Windows.GridEX.EditControls.EditBox tb_date;
        private System.Windows.Forms.Label label1;
        private Janus.Windows.GridEX.EditControls.NumericEditBox ntb_pasnashode;
        private Janus.Windows.GridEX.EditControls.NumericEditBox ntb_passhode;
        private Janus.Windows.EditControls.UIGroupBox panel1;
        private Janus.Windows.EditControls.UIGroupBox panel2;
        private Janus.Windows.EditControls.UIButton btn_send;
        private Janus.Windows.EditControls.UIButton bt_print;
        private Janus.Windows.EditControls.UIButton bt_exit;
        private Janus.Windows.EditControls.UIButton btn_help;
        private Janus.Windows.EditControls.UIButton uiButton1;
        private Janus.Windows.GridEX.EditControls.EditBox tb_day_week;
    }
}
