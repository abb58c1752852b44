namespace CYVELIN
{
    partial class report_cast_takh
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Janus.Windows.GridEX.GridEXLayout dg_takh_cast_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(report_cast_takh));
            this.dg_takh_cast = new Janus.Windows.GridEX.GridEX();
            this.label1 = new System.Windows.Forms.Label();
            this.cmb_idcast = new Janus.Windows.EditControls.UIComboBox();
            this.uiButton1 = new Janus.Windows.EditControls.UIButton();
            this.tb_ta_date = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tb_az_date = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label2 = new System.Windows.Forms.Label();
            this.uiButton2 = new Janus.Windows.EditControls.UIButton();
            this.uiButton3 = new Janus.Windows.EditControls.UIButton();
            this.uiButton4 = new Janus.Windows.EditControls.UIButton();
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.dg_takh_cast)).BeginInit();
            this.SuspendLayout();
            // 
            // dg_takh_cast
            // 
            this.dg_takh_cast.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_takh_cast.AlternatingRowFormatStyle.BackColorGradient = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dg_takh_cast.AlternatingRowFormatStyle.ForeColor = System.Drawing.SystemColors.Highlight;
            this.dg_takh_cast.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_takh_cast.AutomaticSort = false;
            this.dg_takh_cast.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dg_takh_cast.BlendColor = System.Drawing.Color.RosyBrown;
            this.dg_takh_cast.CardColumnHeaderFormatStyle.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.dg_takh_cast.CardColumnHeaderFormatStyle.BackColorGradient = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dg_takh_cast.ControlStyle.ControlColor = System.Drawing.SystemColors.InactiveCaption;
            dg_takh_cast_DesignTimeLayout.LayoutString = resources.GetString("dg_takh_cast_DesignTimeLayout.LayoutString");
            this.dg_takh_cast.DesignTimeLayout = dg_takh_cast_DesignTimeLayout;
            this.dg_takh_cast.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.TabToNextControl;
            this.dg_takh_cast.FocusCellDisplayMode = Janus.Windows.GridEX.FocusCellDisplayMode.UseFormatStyle;
            this.dg_takh_cast.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_takh_cast.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.dg_takh_cast.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_takh_cast.GroupByBoxVisible = false;
            this.dg_takh_cast.HeaderFormatStyle.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.dg_takh_cast.Location = new System.Drawing.Point(12, 83);
            this.dg_takh_cast.Name = "dg_takh_cast";
            this.dg_takh_cast.RecordNavigator = true;
            this.dg_takh_cast.RepeatHeaders = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_takh_cast.Size = new System.Drawing.Size(776, 427);
            this.dg_takh_cast.TabIndex = 4;
            this.dg_takh_cast.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.NextCell;
            this.dg_takh_cast.TotalRow = Janus.Windows.GridEX.InheritableBoolean.True;
            this.dg_takh_cast.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.dg_takh_cast.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_takh_cast.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_takh_cast_MouseClick);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(470, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(73, 14);
            this.label1.TabIndex = 1;
            this.label1.Text = "طرف حساب:";
            // 
            // cmb_idcast
            // 
            this.cmb_idcast.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_idcast.BorderStyle = Janus.Windows.UI.BorderStyle.FixedSingle;
            this.cmb_idcast.Location = new System.Drawing.Point(193, 9);
            this.cmb_idcast.Name = "cmb_idcast";
            this.cmb_idcast.Size = new System.Drawing.Size(271, 22);
            this.cmb_idcast.TabIndex = 2;
            this.cmb_idcast.Leave += new System.EventHandler(this.cmb_UserName_Leave);
            this.cmb_idcast.Enter += new System.EventHandler(this.cmb_UserName_Enter);
            // 
            // uiButton1
            // 
            this.uiButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton1.Location = new System.Drawing.Point(610, 516);
            this.uiButton1.Name = "uiButton1";
            this.uiButton1.Size = new System.Drawing.Size(60, 60);
            this.uiButton1.TabIndex = 7;
            this.uiButton1.Tag = "ex";
            this.uiButton1.Text = "خروج";
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // tb_ta_date
            // 
            this.tb_ta_date.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_ta_date.BorderStyle = Janus.Windows.GridEX.BorderStyle.FixedSingle;
            this.tb_ta_date.Location = new System.Drawing.Point(597, 48);
            this.tb_ta_date.MaxLength = 10;
            this.tb_ta_date.Name = "tb_ta_date";
            this.tb_ta_date.Size = new System.Drawing.Size(117, 22);
            this.tb_ta_date.TabIndex = 1;
            this.tb_ta_date.Tag = "label3,se";
            this.tb_ta_date.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this.tb_ta_date.TextChanged += new System.EventHandler(this.tb_ta_date_TextChanged);
            this.tb_ta_date.Leave += new System.EventHandler(this.tb_ta_date_Leave);
            this.tb_ta_date.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_ta_date_KeyDown);
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(720, 48);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(40, 14);
            this.label3.TabIndex = 5;
            this.label3.Text = "تا تاريخ";
            this.label3.Click += new System.EventHandler(this.label3_Click);
            // 
            // tb_az_date
            // 
            this.tb_az_date.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_az_date.BorderStyle = Janus.Windows.GridEX.BorderStyle.FixedSingle;
            this.tb_az_date.Location = new System.Drawing.Point(597, 14);
            this.tb_az_date.MaxLength = 10;
            this.tb_az_date.Name = "tb_az_date";
            this.tb_az_date.Size = new System.Drawing.Size(117, 22);
            this.tb_az_date.TabIndex = 0;
            this.tb_az_date.Tag = "label2,se";
            this.tb_az_date.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this.tb_az_date.Leave += new System.EventHandler(this.tb_az_date_Leave);
            this.tb_az_date.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_az_date_KeyDown);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(720, 14);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(40, 14);
            this.label2.TabIndex = 5;
            this.label2.Text = "از تاريخ";
            // 
            // uiButton2
            // 
            this.uiButton2.Location = new System.Drawing.Point(56, 9);
            this.uiButton2.Name = "uiButton2";
            this.uiButton2.Size = new System.Drawing.Size(60, 60);
            this.uiButton2.TabIndex = 3;
            this.uiButton2.Tag = "re";
            this.uiButton2.Text = "رفرش";
            this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click);
            // 
            // uiButton3
            // 
            this.uiButton3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton3.Location = new System.Drawing.Point(669, 516);
            this.uiButton3.Name = "uiButton3";
            this.uiButton3.Size = new System.Drawing.Size(60, 60);
            this.uiButton3.TabIndex = 6;
            this.uiButton3.Tag = "sn.ex";
            this.uiButton3.Text = "اکسل";
            this.uiButton3.Click += new System.EventHandler(this.uiButton3_Click);
            // 
            // uiButton4
            // 
            this.uiButton4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton4.Location = new System.Drawing.Point(728, 516);
            this.uiButton4.Name = "uiButton4";
            this.uiButton4.Size = new System.Drawing.Size(60, 60);
            this.uiButton4.TabIndex = 5;
            this.uiButton4.Tag = "re";
            this.uiButton4.Text = "چاپ";
            this.uiButton4.Click += new System.EventHandler(this.uiButton4_Click);
            // 
            // btn_help
            // 
            this.btn_help.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_help.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_help.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Right;
            this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.btn_help.Location = new System.Drawing.Point(12, 516);
            this.btn_help.Name = "btn_help";
            this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_help.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_help.ShowFocusRectangle = false;
            this.btn_help.Size = new System.Drawing.Size(60, 60);
            this.btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_help.TabIndex = 14;
            this.btn_help.Tag = "help";
            this.btn_help.Text = "راهنما";
            this.btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
            // 
            // report_cast_takh
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.btn_help);
            this.Controls.Add(this.uiButton4);
            this.Controls.Add(this.uiButton3);
            this.Controls.Add(this.tb_ta_date);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.tb_az_date);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.uiButton2);
            this.Controls.Add(this.dg_takh_cast);
            this.Controls.Add(this.uiButton1);
            this.Controls.Add(this.cmb_idcast);
            this.Controls.Add(this.label1);
            this.Name = "report_cast_takh";
            this.Text = "گزارش تخفیف فروش مشتری";
            this.Load += new System.EventHandler(this.frmUserVisitor_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frm_report_startup_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmUserVisitor_FormClosing);
            this.Resize += new System.EventHandler(this.report_cast_takh_Resize);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.report_cast_takh_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dg_takh_cast)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public Janus.Windows.GridEX.GridEX dg_takh_cast;
        private System.Windows.Forms.Label label1;
        private Janus.Windows.EditControls.UIComboBox cmb_idcast;
        private Janus.Windows.EditControls.UIButton uiButton1;
        public Janus.Windows.GridEX.EditControls.EditBox tb_ta_date;
        private System.Windows.Forms.Label label3;
        public Janus.Windows.GridEX.EditControls.EditBox tb_az_date;
        private System.Windows.Forms.Label label2;
        private Janus.Windows.EditControls.UIButton uiButton2;
        private Janus.Windows.EditControls.UIButton uiButton3;
        private Janus.Windows.EditControls.UIButton uiButton4;
        private Janus.Windows.EditControls.UIButton btn_help;
       
    }
}
