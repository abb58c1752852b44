namespace CYVELIN
{
    partial class sabt_tasvie_2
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(sabt_tasvie_2));
            Janus.Windows.GridEX.GridEXLayout dg_tasvie_factors_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout dg_tasvie_cast_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            this.tb_tasvie_zero = new Janus.Windows.EditControls.UIButton();
            this.uiButton6 = new Janus.Windows.EditControls.UIButton();
            this.uiButton7 = new Janus.Windows.EditControls.UIButton();
            this.uiButton5 = new Janus.Windows.EditControls.UIButton();
            this.label5 = new System.Windows.Forms.Label();
            this.tb_mab = new System.Windows.Forms.TextBox();
            this.uiButton4 = new Janus.Windows.EditControls.UIButton();
            this.uiButton3 = new Janus.Windows.EditControls.UIButton();
            this.tb_output = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.tb_def = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tb_mand_tasvie = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tb_mand = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.uiButton2 = new Janus.Windows.EditControls.UIButton();
            this.uiButton1 = new Janus.Windows.EditControls.UIButton();
            this.dg_tasvie_factors = new Janus.Windows.GridEX.GridEX();
            this.dg_tasvie_cast = new Janus.Windows.GridEX.GridEX();
            this.cb_all_cast = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.dg_tasvie_factors)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_tasvie_cast)).BeginInit();
            this.SuspendLayout();
            // 
            // tb_tasvie_zero
            // 
            this.tb_tasvie_zero.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tb_tasvie_zero.Location = new System.Drawing.Point(14, 431);
            this.tb_tasvie_zero.Name = "tb_tasvie_zero";
            this.tb_tasvie_zero.Size = new System.Drawing.Size(148, 37);
            this.tb_tasvie_zero.TabIndex = 34;
            this.tb_tasvie_zero.Tag = "vi.re";
            this.tb_tasvie_zero.Text = "تسویه حسابهای صفر";
            this.tb_tasvie_zero.Click += new System.EventHandler(this.tb_tasvie_zero_Click);
            // 
            // uiButton6
            // 
            this.uiButton6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton6.Location = new System.Drawing.Point(564, 476);
            this.uiButton6.Name = "uiButton6";
            this.uiButton6.Size = new System.Drawing.Size(69, 50);
            this.uiButton6.TabIndex = 33;
            this.uiButton6.Tag = "li.ne.di";
            this.uiButton6.Text = "مرور حساب";
            this.uiButton6.Click += new System.EventHandler(this.uiButton6_Click);
            // 
            // uiButton7
            // 
            this.uiButton7.Location = new System.Drawing.Point(60, 316);
            this.uiButton7.Name = "uiButton7";
            this.uiButton7.Size = new System.Drawing.Size(102, 37);
            this.uiButton7.TabIndex = 32;
            this.uiButton7.Tag = "sa";
            this.uiButton7.Text = "حذف پرداختها";
            this.uiButton7.Click += new System.EventHandler(this.uiButton7_Click);
            // 
            // uiButton5
            // 
            this.uiButton5.Image = ((System.Drawing.Image)(resources.GetObject("uiButton5.Image")));
            this.uiButton5.ImageSize = new System.Drawing.Size(64, 64);
            this.uiButton5.Location = new System.Drawing.Point(60, 186);
            this.uiButton5.Name = "uiButton5";
            this.uiButton5.Size = new System.Drawing.Size(109, 76);
            this.uiButton5.TabIndex = 29;
            this.uiButton5.Tag = "";
            this.uiButton5.Click += new System.EventHandler(this.uiButton5_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(53, 269);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(112, 14);
            this.label5.TabIndex = 28;
            this.label5.Text = "تغییر مبلغ پرداخت به:";
            // 
            // tb_mab
            // 
            this.tb_mab.BackColor = System.Drawing.Color.White;
            this.tb_mab.Location = new System.Drawing.Point(54, 290);
            this.tb_mab.Name = "tb_mab";
            this.tb_mab.Size = new System.Drawing.Size(109, 22);
            this.tb_mab.TabIndex = 27;
            // 
            // uiButton4
            // 
            this.uiButton4.Location = new System.Drawing.Point(3, 272);
            this.uiButton4.Name = "uiButton4";
            this.uiButton4.Size = new System.Drawing.Size(43, 37);
            this.uiButton4.TabIndex = 25;
            this.uiButton4.Tag = "sa";
            this.uiButton4.Text = "ثبت";
            this.uiButton4.Click += new System.EventHandler(this.uiButton4_Click);
            // 
            // uiButton3
            // 
            this.uiButton3.Location = new System.Drawing.Point(14, 23);
            this.uiButton3.Name = "uiButton3";
            this.uiButton3.Size = new System.Drawing.Size(43, 37);
            this.uiButton3.TabIndex = 24;
            this.uiButton3.Tag = "re";
            this.uiButton3.Text = "نمایش";
            this.uiButton3.Visible = false;
            this.uiButton3.Click += new System.EventHandler(this.uiButton3_Click);
            // 
            // tb_output
            // 
            this.tb_output.BackColor = System.Drawing.Color.LavenderBlush;
            this.tb_output.Location = new System.Drawing.Point(60, 30);
            this.tb_output.Name = "tb_output";
            this.tb_output.Size = new System.Drawing.Size(109, 22);
            this.tb_output.TabIndex = 23;
            this.tb_output.Visible = false;
            this.tb_output.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_output_KeyDown);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(60, 13);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(105, 14);
            this.label4.TabIndex = 22;
            this.label4.Text = "مشتریهای خروجی:";
            this.label4.Visible = false;
            // 
            // tb_def
            // 
            this.tb_def.BackColor = System.Drawing.Color.White;
            this.tb_def.Location = new System.Drawing.Point(60, 158);
            this.tb_def.Name = "tb_def";
            this.tb_def.ReadOnly = true;
            this.tb_def.Size = new System.Drawing.Size(109, 22);
            this.tb_def.TabIndex = 21;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(121, 141);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(45, 14);
            this.label3.TabIndex = 20;
            this.label3.Text = "اختلاف:";
            // 
            // tb_mand_tasvie
            // 
            this.tb_mand_tasvie.BackColor = System.Drawing.Color.White;
            this.tb_mand_tasvie.Location = new System.Drawing.Point(60, 116);
            this.tb_mand_tasvie.Name = "tb_mand_tasvie";
            this.tb_mand_tasvie.ReadOnly = true;
            this.tb_mand_tasvie.Size = new System.Drawing.Size(109, 22);
            this.tb_mand_tasvie.TabIndex = 19;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(91, 99);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(75, 14);
            this.label2.TabIndex = 18;
            this.label2.Text = "تسویه نشده:";
            // 
            // tb_mand
            // 
            this.tb_mand.BackColor = System.Drawing.Color.White;
            this.tb_mand.Location = new System.Drawing.Point(60, 73);
            this.tb_mand.Name = "tb_mand";
            this.tb_mand.ReadOnly = true;
            this.tb_mand.Size = new System.Drawing.Size(109, 22);
            this.tb_mand.TabIndex = 17;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(90, 56);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(76, 14);
            this.label1.TabIndex = 16;
            this.label1.Text = "مانده حساب:";
            // 
            // uiButton2
            // 
            this.uiButton2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton2.Location = new System.Drawing.Point(634, 476);
            this.uiButton2.Name = "uiButton2";
            this.uiButton2.Size = new System.Drawing.Size(69, 50);
            this.uiButton2.TabIndex = 15;
            this.uiButton2.Tag = "li.ne.di";
            this.uiButton2.Text = "همه فاکتورها";
            this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click);
            // 
            // uiButton1
            // 
            this.uiButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton1.Location = new System.Drawing.Point(703, 476);
            this.uiButton1.Name = "uiButton1";
            this.uiButton1.Size = new System.Drawing.Size(69, 50);
            this.uiButton1.TabIndex = 14;
            this.uiButton1.Tag = "ex";
            this.uiButton1.Text = "خروج";
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // dg_tasvie_factors
            // 
            this.dg_tasvie_factors.AlternatingRowFormatStyle.BackColorGradient = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dg_tasvie_factors.AlternatingRowFormatStyle.ForeColor = System.Drawing.SystemColors.Highlight;
            this.dg_tasvie_factors.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_tasvie_factors.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dg_tasvie_factors.BlendColor = System.Drawing.Color.RosyBrown;
            this.dg_tasvie_factors.CardColumnHeaderFormatStyle.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.dg_tasvie_factors.CardColumnHeaderFormatStyle.BackColorGradient = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dg_tasvie_factors.ControlStyle.ControlColor = System.Drawing.SystemColors.InactiveCaption;
            dg_tasvie_factors_DesignTimeLayout.LayoutString = resources.GetString("dg_tasvie_factors_DesignTimeLayout.LayoutString");
            this.dg_tasvie_factors.DesignTimeLayout = dg_tasvie_factors_DesignTimeLayout;
            this.dg_tasvie_factors.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextCell;
            this.dg_tasvie_factors.FocusCellDisplayMode = Janus.Windows.GridEX.FocusCellDisplayMode.Row;
            this.dg_tasvie_factors.FocusStyle = Janus.Windows.GridEX.FocusStyle.Dotted;
            this.dg_tasvie_factors.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.dg_tasvie_factors.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Dotted;
            this.dg_tasvie_factors.GroupByBoxVisible = false;
            this.dg_tasvie_factors.HeaderFormatStyle.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.dg_tasvie_factors.Location = new System.Drawing.Point(175, 233);
            this.dg_tasvie_factors.Name = "dg_tasvie_factors";
            this.dg_tasvie_factors.RecordNavigator = true;
            this.dg_tasvie_factors.RepeatHeaders = Janus.Windows.GridEX.InheritableBoolean.True;
            this.dg_tasvie_factors.Size = new System.Drawing.Size(597, 237);
            this.dg_tasvie_factors.TabIndex = 7;
            this.dg_tasvie_factors.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_tasvie_factors.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_tasvie_factors.CellValueChanged += new Janus.Windows.GridEX.ColumnActionEventHandler(this.dg_tasvie_factors_CellValueChanged);
            this.dg_tasvie_factors.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_tasvie_factors_KeyDown);
            this.dg_tasvie_factors.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_tasvie_factors_MouseClick);
            // 
            // dg_tasvie_cast
            // 
            this.dg_tasvie_cast.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.True;
            this.dg_tasvie_cast.AlternatingRowFormatStyle.BackColorGradient = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dg_tasvie_cast.AlternatingRowFormatStyle.ForeColor = System.Drawing.SystemColors.Highlight;
            this.dg_tasvie_cast.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_tasvie_cast.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dg_tasvie_cast.BlendColor = System.Drawing.Color.RosyBrown;
            this.dg_tasvie_cast.CardColumnHeaderFormatStyle.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.dg_tasvie_cast.CardColumnHeaderFormatStyle.BackColorGradient = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dg_tasvie_cast.ControlStyle.ControlColor = System.Drawing.SystemColors.InactiveCaption;
            this.dg_tasvie_cast.DefaultFilterRowComparison = Janus.Windows.GridEX.FilterConditionOperator.Contains;
            dg_tasvie_cast_DesignTimeLayout.LayoutString = resources.GetString("dg_tasvie_cast_DesignTimeLayout.LayoutString");
            this.dg_tasvie_cast.DesignTimeLayout = dg_tasvie_cast_DesignTimeLayout;
            this.dg_tasvie_cast.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextCell;
            this.dg_tasvie_cast.FocusCellDisplayMode = Janus.Windows.GridEX.FocusCellDisplayMode.Row;
            this.dg_tasvie_cast.FocusStyle = Janus.Windows.GridEX.FocusStyle.Dotted;
            this.dg_tasvie_cast.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.dg_tasvie_cast.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Dotted;
            this.dg_tasvie_cast.GroupByBoxVisible = false;
            this.dg_tasvie_cast.HeaderFormatStyle.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.dg_tasvie_cast.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            this.dg_tasvie_cast.Location = new System.Drawing.Point(175, 12);
            this.dg_tasvie_cast.Name = "dg_tasvie_cast";
            this.dg_tasvie_cast.RecordNavigator = true;
            this.dg_tasvie_cast.RepeatHeaders = Janus.Windows.GridEX.InheritableBoolean.True;
            this.dg_tasvie_cast.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dg_tasvie_cast.Size = new System.Drawing.Size(597, 215);
            this.dg_tasvie_cast.TabIndex = 6;
            this.dg_tasvie_cast.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_tasvie_cast.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_tasvie_cast.SelectionChanged += new System.EventHandler(this.dg_tasvie_cast_SelectionChanged);
            this.dg_tasvie_cast.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_tasvie_cast_KeyDown);
            this.dg_tasvie_cast.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dg_tasvie_cast_KeyPress);
            this.dg_tasvie_cast.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_tasvie_cast_MouseClick);
            // 
            // cb_all_cast
            // 
            this.cb_all_cast.AutoSize = true;
            this.cb_all_cast.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cb_all_cast.Location = new System.Drawing.Point(34, 379);
            this.cb_all_cast.Name = "cb_all_cast";
            this.cb_all_cast.Size = new System.Drawing.Size(128, 18);
            this.cb_all_cast.TabIndex = 35;
            this.cb_all_cast.Text = "نمایش همه حسابها";
            this.cb_all_cast.UseVisualStyleBackColor = true;
            this.cb_all_cast.CheckedChanged += new System.EventHandler(this.cb_all_cast_CheckedChanged);
            // 
            // sabt_tasvie_2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 562);
            this.Controls.Add(this.cb_all_cast);
            this.Controls.Add(this.tb_tasvie_zero);
            this.Controls.Add(this.uiButton6);
            this.Controls.Add(this.uiButton7);
            this.Controls.Add(this.uiButton5);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.tb_mab);
            this.Controls.Add(this.uiButton4);
            this.Controls.Add(this.uiButton3);
            this.Controls.Add(this.tb_output);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.tb_def);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.tb_mand_tasvie);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tb_mand);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.uiButton2);
            this.Controls.Add(this.uiButton1);
            this.Controls.Add(this.dg_tasvie_factors);
            this.Controls.Add(this.dg_tasvie_cast);
            this.Name = "sabt_tasvie_2";
            this.Text = "ثبت تسویه";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.sabt_tasvie_2_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.sabt_tasvie_2_FormClosed);
            this.Load += new System.EventHandler(this.sabt_tasvie_2_Load);
            this.Resize += new System.EventHandler(this.sabt_tasvie_2_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.dg_tasvie_factors)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_tasvie_cast)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public Janus.Windows.GridEX.GridEX dg_tasvie_cast;
        public Janus.Windows.GridEX.GridEX dg_tasvie_factors;
        private Janus.Windows.EditControls.UIButton uiButton1;
        private Janus.Windows.EditControls.UIButton uiButton2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tb_mand;
        private System.Windows.Forms.TextBox tb_mand_tasvie;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tb_def;
        private System.Windows.Forms.Label label3;
        private Janus.Windows.EditControls.UIButton uiButton4;
        private System.Windows.Forms.TextBox tb_mab;
        private System.Windows.Forms.Label label5;
        private Janus.Windows.EditControls.UIButton uiButton5;
        private Janus.Windows.EditControls.UIButton uiButton7;
        private Janus.Windows.EditControls.UIButton uiButton6;
        private Janus.Windows.EditControls.UIButton tb_tasvie_zero;
        private Janus.Windows.EditControls.UIButton uiButton3;
        private System.Windows.Forms.TextBox tb_output;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.CheckBox cb_all_cast;
    }
}
