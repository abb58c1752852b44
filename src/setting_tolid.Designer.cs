namespace CYVELIN
{
    partial class setting_tolid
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
            Janus.Windows.GridEX.GridEXLayout dg_filter_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(setting_tolid));
            Janus.Windows.GridEX.GridEXLayout dg_tolid_list_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            this.tbp = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.dg_filter = new Janus.Windows.GridEX.GridEX();
            this.panel2 = new Janus.Windows.EditControls.UIGroupBox();
            this.bt_2 = new Janus.Windows.EditControls.UIButton();
            this.tb_dast = new System.Windows.Forms.TextBox();
            this.tb_sarbar = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.panel1 = new Janus.Windows.EditControls.UIGroupBox();
            this.bt_show = new Janus.Windows.EditControls.UIButton();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.tb_date2 = new System.Windows.Forms.TextBox();
            this.tb_date1 = new System.Windows.Forms.TextBox();
            this.dg_tolid_list = new Janus.Windows.GridEX.GridEX();
            this.bt1 = new Janus.Windows.EditControls.UIButton();
            this.button1 = new Janus.Windows.EditControls.UIButton();
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            this.tbp.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_filter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_tolid_list)).BeginInit();
            this.SuspendLayout();
            // 
            // tbp
            // 
            this.tbp.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tbp.Controls.Add(this.tabPage1);
            this.tbp.Location = new System.Drawing.Point(2, 2);
            this.tbp.Name = "tbp";
            this.tbp.RightToLeftLayout = true;
            this.tbp.SelectedIndex = 0;
            this.tbp.Size = new System.Drawing.Size(910, 527);
            this.tbp.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.dg_filter);
            this.tabPage1.Controls.Add(this.panel2);
            this.tabPage1.Controls.Add(this.panel1);
            this.tabPage1.Controls.Add(this.dg_tolid_list);
            this.tabPage1.Location = new System.Drawing.Point(4, 23);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(902, 500);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "ضرائب ماهانه";
            this.tabPage1.UseVisualStyleBackColor = true;
            this.tabPage1.Click += new System.EventHandler(this.tabPage1_Click);
            // 
            // dg_filter
            // 
            this.dg_filter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_filter.AutomaticSort = false;
            dg_filter_DesignTimeLayout.LayoutString = resources.GetString("dg_filter_DesignTimeLayout.LayoutString");
            this.dg_filter.DesignTimeLayout = dg_filter_DesignTimeLayout;
            this.dg_filter.FilterRowButtonStyle = Janus.Windows.GridEX.FilterRowButtonStyle.ConditionOperatorDropDown;
            this.dg_filter.FilterRowUpdateMode = Janus.Windows.GridEX.FilterRowUpdateMode.WhenValueChanges;
            this.dg_filter.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_filter.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_filter.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Solid;
            this.dg_filter.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_filter.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_filter.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.dg_filter.GridLines = Janus.Windows.GridEX.GridLines.Horizontal;
            this.dg_filter.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_filter.GroupByBoxVisible = false;
            this.dg_filter.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            this.dg_filter.Location = new System.Drawing.Point(6, 3);
            this.dg_filter.Name = "dg_filter";
            this.dg_filter.RecordNavigator = true;
            this.dg_filter.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_filter.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_filter.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Solid;
            this.dg_filter.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_filter.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
            this.dg_filter.Size = new System.Drawing.Size(206, 132);
            this.dg_filter.TabIndex = 12;
            this.dg_filter.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_filter.RowCheckStateChanged += new Janus.Windows.GridEX.RowCheckStateChangeEventHandler(this.dg_filter_RowCheckStateChanged);
            this.dg_filter.CellValueChanged += new Janus.Windows.GridEX.ColumnActionEventHandler(this.dg_filter_CellValueChanged);
            this.dg_filter.EditingCell += new Janus.Windows.GridEX.EditingCellEventHandler(this.dg_filter_EditingCell);
            this.dg_filter.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_filter_MouseClick);
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.Controls.Add(this.bt_2);
            this.panel2.Controls.Add(this.tb_dast);
            this.panel2.Controls.Add(this.tb_sarbar);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Location = new System.Drawing.Point(218, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(361, 132);
            this.panel2.TabIndex = 11;
            // 
            // bt_2
            // 
            this.bt_2.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_2.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.bt_2.Location = new System.Drawing.Point(6, 85);
            this.bt_2.Name = "bt_2";
            this.bt_2.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_2.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_2.Size = new System.Drawing.Size(66, 40);
            this.bt_2.TabIndex = 4;
            this.bt_2.Tag = "sh";
            this.bt_2.Text = "مشاهده";
            this.bt_2.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_2.Click += new System.EventHandler(this.bt_2_Click);
            this.bt_2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.bt_2_KeyDown);
            // 
            // tb_dast
            // 
            this.tb_dast.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_dast.Location = new System.Drawing.Point(4, 40);
            this.tb_dast.MaxLength = 15;
            this.tb_dast.Name = "tb_dast";
            this.tb_dast.Size = new System.Drawing.Size(138, 22);
            this.tb_dast.TabIndex = 11;
            this.tb_dast.Tag = "label4,in";
            this.tb_dast.TextChanged += new System.EventHandler(this.tb_dast_TextChanged);
            this.tb_dast.Enter += new System.EventHandler(this.tb_dast_Enter);
            this.tb_dast.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_dast_KeyDown);
            this.tb_dast.Leave += new System.EventHandler(this.tb_dast_Leave);
            // 
            // tb_sarbar
            // 
            this.tb_sarbar.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_sarbar.Location = new System.Drawing.Point(3, 9);
            this.tb_sarbar.MaxLength = 15;
            this.tb_sarbar.Name = "tb_sarbar";
            this.tb_sarbar.Size = new System.Drawing.Size(138, 22);
            this.tb_sarbar.TabIndex = 10;
            this.tb_sarbar.Tag = "label3,in";
            this.tb_sarbar.TextChanged += new System.EventHandler(this.tb_sarbar_TextChanged);
            this.tb_sarbar.Enter += new System.EventHandler(this.tb_sarbar_Enter);
            this.tb_sarbar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_sarbar_KeyDown);
            this.tb_sarbar.Leave += new System.EventHandler(this.tb_sarbar_Leave);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(155, 13);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(197, 14);
            this.label3.TabIndex = 8;
            this.label3.Text = "مبلغ سربار جذبی در ازاء هر واحد تولید";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(148, 43);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(205, 14);
            this.label4.TabIndex = 9;
            this.label4.Text = "مبلغ دستمزدجذبی در ازاء هر واحد تولید";
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.bt_show);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.tb_date2);
            this.panel1.Controls.Add(this.tb_date1);
            this.panel1.Location = new System.Drawing.Point(585, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(310, 132);
            this.panel1.TabIndex = 10;
            // 
            // bt_show
            // 
            this.bt_show.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_show.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.bt_show.Location = new System.Drawing.Point(18, 85);
            this.bt_show.Name = "bt_show";
            this.bt_show.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_show.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_show.Size = new System.Drawing.Size(66, 40);
            this.bt_show.TabIndex = 3;
            this.bt_show.Tag = "sh";
            this.bt_show.Text = "مشاهده";
            this.bt_show.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_show.Click += new System.EventHandler(this.button2_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(129, 17);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(16, 16);
            this.label2.TabIndex = 3;
            this.label2.Text = "تا";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(288, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(16, 16);
            this.label1.TabIndex = 2;
            this.label1.Text = "از";
            // 
            // tb_date2
            // 
            this.tb_date2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_date2.Location = new System.Drawing.Point(18, 12);
            this.tb_date2.MaxLength = 12;
            this.tb_date2.Name = "tb_date2";
            this.tb_date2.Size = new System.Drawing.Size(105, 22);
            this.tb_date2.TabIndex = 1;
            this.tb_date2.Tag = "label2,se";
            this.tb_date2.Enter += new System.EventHandler(this.tb_date2_Enter);
            this.tb_date2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_date2_KeyDown);
            this.tb_date2.Leave += new System.EventHandler(this.tb_date2_Leave);
            // 
            // tb_date1
            // 
            this.tb_date1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_date1.Location = new System.Drawing.Point(179, 13);
            this.tb_date1.MaxLength = 12;
            this.tb_date1.Name = "tb_date1";
            this.tb_date1.Size = new System.Drawing.Size(103, 22);
            this.tb_date1.TabIndex = 0;
            this.tb_date1.Tag = "label1,se";
            this.tb_date1.Enter += new System.EventHandler(this.tb_date1_Enter);
            this.tb_date1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_date1_KeyDown);
            this.tb_date1.Leave += new System.EventHandler(this.tb_date1_Leave);
            // 
            // dg_tolid_list
            // 
            this.dg_tolid_list.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_tolid_list.AutomaticSort = false;
            dg_tolid_list_DesignTimeLayout.LayoutString = resources.GetString("dg_tolid_list_DesignTimeLayout.LayoutString");
            this.dg_tolid_list.DesignTimeLayout = dg_tolid_list_DesignTimeLayout;
            this.dg_tolid_list.FilterRowButtonStyle = Janus.Windows.GridEX.FilterRowButtonStyle.ConditionOperatorDropDown;
            this.dg_tolid_list.FilterRowUpdateMode = Janus.Windows.GridEX.FilterRowUpdateMode.WhenValueChanges;
            this.dg_tolid_list.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_tolid_list.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_tolid_list.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Solid;
            this.dg_tolid_list.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_tolid_list.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_tolid_list.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.dg_tolid_list.GridLines = Janus.Windows.GridEX.GridLines.Horizontal;
            this.dg_tolid_list.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_tolid_list.GroupByBoxVisible = false;
            this.dg_tolid_list.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            this.dg_tolid_list.Location = new System.Drawing.Point(6, 141);
            this.dg_tolid_list.Name = "dg_tolid_list";
            this.dg_tolid_list.RecordNavigator = true;
            this.dg_tolid_list.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_tolid_list.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_tolid_list.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Solid;
            this.dg_tolid_list.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_tolid_list.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
            this.dg_tolid_list.Size = new System.Drawing.Size(890, 359);
            this.dg_tolid_list.TabIndex = 7;
            this.dg_tolid_list.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_tolid_list.FormattingRow += new Janus.Windows.GridEX.RowLoadEventHandler(this.tolid_list_FormattingRow);
            this.dg_tolid_list.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_tolid_list_MouseClick);
            // 
            // bt1
            // 
            this.bt1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt1.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt1.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.bt1.Location = new System.Drawing.Point(852, 535);
            this.bt1.Name = "bt1";
            this.bt1.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt1.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt1.Size = new System.Drawing.Size(60, 60);
            this.bt1.TabIndex = 1;
            this.bt1.Tag = "sa";
            this.bt1.Text = "ثبت";
            this.bt1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt1.Click += new System.EventHandler(this.bt1_Click);
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button1.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.button1.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.button1.Location = new System.Drawing.Point(792, 535);
            this.button1.Name = "button1";
            this.button1.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.button1.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.button1.Size = new System.Drawing.Size(60, 60);
            this.button1.TabIndex = 2;
            this.button1.Tag = "ex";
            this.button1.Text = "خروج";
            this.button1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // btn_help
            // 
            this.btn_help.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_help.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_help.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.btn_help.Location = new System.Drawing.Point(12, 535);
            this.btn_help.Name = "btn_help";
            this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_help.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_help.ShowFocusRectangle = false;
            this.btn_help.Size = new System.Drawing.Size(60, 60);
            this.btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_help.TabIndex = 64;
            this.btn_help.Tag = "help";
            this.btn_help.Text = "راهنما";
            this.btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
            // 
            // setting_tolid
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(915, 605);
            this.Controls.Add(this.btn_help);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.bt1);
            this.Controls.Add(this.tbp);
            this.Name = "setting_tolid";
            this.Text = "اعمال سر بار ودستمزد جذبی";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.setting_tolid_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.setting_tolid_FormClosed);
            this.Load += new System.EventHandler(this.setting_tolid_Load);
            this.Resize += new System.EventHandler(this.setting_tolid_Resize);
            this.tbp.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg_filter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_tolid_list)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TabControl tbp;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tb_date2;
        private System.Windows.Forms.TextBox tb_date1;
        private Janus.Windows.GridEX.GridEX dg_tolid_list;
        private Janus.Windows.EditControls.UIButton bt1;
        private Janus.Windows.EditControls.UIButton button1;
        private Janus.Windows.EditControls.UIButton bt_show;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private Janus.Windows.EditControls.UIGroupBox panel2;
        private Janus.Windows.EditControls.UIGroupBox panel1;
        private System.Windows.Forms.TextBox tb_dast;
        private System.Windows.Forms.TextBox tb_sarbar;
        private Janus.Windows.EditControls.UIButton bt_2;
        private Janus.Windows.GridEX.GridEX dg_filter;
        private Janus.Windows.EditControls.UIButton btn_help;
    }
}
