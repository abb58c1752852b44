namespace CYVELIN
{
    partial class report_cmp_date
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            Janus.Windows.GridEX.GridEXLayout grid_cmp_date_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(report_cmp_date));
            this.date_base = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.Date_to_b = new Janus.Windows.GridEX.EditControls.EditBox();
            this.Date_from_b = new Janus.Windows.GridEX.EditControls.EditBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.Date_to_c = new Janus.Windows.GridEX.EditControls.EditBox();
            this.Date_from_c = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.TarafHesab = new Janus.Windows.EditControls.UIComboBox();
            this.grid_cmp_date = new Janus.Windows.GridEX.GridEX();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.textBox4 = new System.Windows.Forms.TextBox();
            this.Send_to_exell = new Janus.Windows.EditControls.UIButton();
            this.Exit = new Janus.Windows.EditControls.UIButton();
            this.Prn_List = new Janus.Windows.EditControls.UIButton();
            this.Prn = new Janus.Windows.EditControls.UIButton();
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            this.date_base.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid_cmp_date)).BeginInit();
            this.SuspendLayout();
            // 
            // date_base
            // 
            this.date_base.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.date_base.Controls.Add(this.label2);
            this.date_base.Controls.Add(this.label1);
            this.date_base.Controls.Add(this.Date_to_b);
            this.date_base.Controls.Add(this.Date_from_b);
            this.date_base.Location = new System.Drawing.Point(425, 12);
            this.date_base.Name = "date_base";
            this.date_base.Size = new System.Drawing.Size(355, 61);
            this.date_base.TabIndex = 0;
            this.date_base.TabStop = false;
            this.date_base.Text = "تاريخ مبنا";
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(108, 32);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(37, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "تا تاريخ";
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(300, 32);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "از تاريخ ";
            // 
            // Date_to_b
            // 
            this.Date_to_b.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Date_to_b.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.Date_to_b.Location = new System.Drawing.Point(6, 28);
            this.Date_to_b.MaxLength = 10;
            this.Date_to_b.Name = "Date_to_b";
            this.Date_to_b.Size = new System.Drawing.Size(100, 21);
            this.Date_to_b.TabIndex = 1;
            this.Date_to_b.Tag = "label2,se";
            this.Date_to_b.Enter += new System.EventHandler(this.Date_to_b_Enter);
            this.Date_to_b.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Date_to_b_KeyDown);
            this.Date_to_b.Leave += new System.EventHandler(this.Date_to_b_Leave);
            // 
            // Date_from_b
            // 
            this.Date_from_b.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Date_from_b.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.Date_from_b.Location = new System.Drawing.Point(197, 28);
            this.Date_from_b.MaxLength = 10;
            this.Date_from_b.Name = "Date_from_b";
            this.Date_from_b.Size = new System.Drawing.Size(100, 21);
            this.Date_from_b.TabIndex = 0;
            this.Date_from_b.Tag = "label1,se";
            this.Date_from_b.Enter += new System.EventHandler(this.Date_from_b_Enter);
            this.Date_from_b.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Date_from_b_KeyDown);
            this.Date_from_b.Leave += new System.EventHandler(this.Date_from_b_Leave);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.Date_to_c);
            this.groupBox1.Controls.Add(this.Date_from_c);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(370, 61);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "تاريخ مقايسه";
            // 
            // Date_to_c
            // 
            this.Date_to_c.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Date_to_c.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.Date_to_c.Location = new System.Drawing.Point(10, 24);
            this.Date_to_c.MaxLength = 10;
            this.Date_to_c.Name = "Date_to_c";
            this.Date_to_c.Size = new System.Drawing.Size(100, 21);
            this.Date_to_c.TabIndex = 3;
            this.Date_to_c.Tag = "label4,se";
            this.Date_to_c.Enter += new System.EventHandler(this.Date_to_c_Enter);
            this.Date_to_c.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Date_to_c_KeyDown);
            this.Date_to_c.Leave += new System.EventHandler(this.Date_to_c_Leave);
            // 
            // Date_from_c
            // 
            this.Date_from_c.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Date_from_c.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.Date_from_c.Location = new System.Drawing.Point(218, 26);
            this.Date_from_c.MaxLength = 10;
            this.Date_from_c.Name = "Date_from_c";
            this.Date_from_c.Size = new System.Drawing.Size(100, 21);
            this.Date_from_c.TabIndex = 2;
            this.Date_from_c.Tag = "label3,se";
            this.Date_from_c.Enter += new System.EventHandler(this.Date_from_c_Enter);
            this.Date_from_c.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Date_from_c_KeyDown);
            this.Date_from_c.Leave += new System.EventHandler(this.Date_from_c_Leave);
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(115, 28);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(37, 13);
            this.label4.TabIndex = 1;
            this.label4.Text = "تا تاريخ";
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(322, 30);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(38, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "از تاريخ";
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(701, 92);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(79, 13);
            this.label5.TabIndex = 1;
            this.label5.Text = "نام طرف حساب";
            // 
            // TarafHesab
            // 
            this.TarafHesab.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.TarafHesab.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            this.TarafHesab.Location = new System.Drawing.Point(473, 89);
            this.TarafHesab.Name = "TarafHesab";
            this.TarafHesab.Size = new System.Drawing.Size(222, 21);
            this.TarafHesab.TabIndex = 4;
            this.TarafHesab.Tag = "label5,se";
            this.TarafHesab.Enter += new System.EventHandler(this.TarafHesab_Enter);
            this.TarafHesab.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TarafHesab_KeyDown);
            this.TarafHesab.Leave += new System.EventHandler(this.TarafHesab_Leave);
            // 
            // grid_cmp_date
            // 
            this.grid_cmp_date.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.grid_cmp_date.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.grid_cmp_date.BuiltInTextsData = "<LocalizableData ID=\"LocalizableStrings\" Collection=\"true\"><GroupByBoxInfo>لطفا فيلد مورد نظر را جهت گروه بندي به اينجا بكشيد</GroupByBoxInfo></LocalizableData>";
            grid_cmp_date_DesignTimeLayout.LayoutString = resources.GetString("grid_cmp_date_DesignTimeLayout.LayoutString");
            this.grid_cmp_date.DesignTimeLayout = grid_cmp_date_DesignTimeLayout;
            this.grid_cmp_date.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.None;
            this.grid_cmp_date.FilterRowUpdateMode = Janus.Windows.GridEX.FilterRowUpdateMode.WhenValueChanges;
            this.grid_cmp_date.FocusCellDisplayMode = Janus.Windows.GridEX.FocusCellDisplayMode.UseSelectedFormatStyle;
            this.grid_cmp_date.FocusCellFormatStyle.BackColor = System.Drawing.Color.White;
            this.grid_cmp_date.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.White;
            this.grid_cmp_date.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.grid_cmp_date.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.grid_cmp_date.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grid_cmp_date.FrozenColumns = 1;
            this.grid_cmp_date.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.grid_cmp_date.GroupByBoxVisible = false;
            this.grid_cmp_date.GroupMode = Janus.Windows.GridEX.GroupMode.Collapsed;
            this.grid_cmp_date.Location = new System.Drawing.Point(11, 116);
            this.grid_cmp_date.Name = "grid_cmp_date";
            this.grid_cmp_date.RecordNavigator = true;
            this.grid_cmp_date.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.grid_cmp_date.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.grid_cmp_date.Size = new System.Drawing.Size(770, 376);
            this.grid_cmp_date.TabIndex = 2;
            this.grid_cmp_date.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.grid_cmp_date.TabStop = false;
            this.grid_cmp_date.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.grid_cmp_date.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.grid_cmp_date.MouseClick += new System.Windows.Forms.MouseEventHandler(this.grid_cmp_date_MouseClick);
            // 
            // textBox1
            // 
            this.textBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox1.Location = new System.Drawing.Point(435, 89);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(16, 21);
            this.textBox1.TabIndex = 5;
            this.textBox1.Visible = false;
            this.textBox1.Enter += new System.EventHandler(this.textBox1_Enter);
            this.textBox1.Leave += new System.EventHandler(this.textBox1_Leave);
            // 
            // textBox2
            // 
            this.textBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox2.Location = new System.Drawing.Point(412, 89);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(17, 21);
            this.textBox2.TabIndex = 6;
            this.textBox2.Visible = false;
            this.textBox2.Enter += new System.EventHandler(this.textBox2_Enter);
            this.textBox2.Leave += new System.EventHandler(this.textBox2_Leave);
            // 
            // textBox3
            // 
            this.textBox3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox3.Location = new System.Drawing.Point(31, 79);
            this.textBox3.Name = "textBox3";
            this.textBox3.Size = new System.Drawing.Size(14, 21);
            this.textBox3.TabIndex = 7;
            this.textBox3.Visible = false;
            this.textBox3.Enter += new System.EventHandler(this.textBox3_Enter);
            this.textBox3.Leave += new System.EventHandler(this.textBox3_Leave);
            // 
            // textBox4
            // 
            this.textBox4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox4.Location = new System.Drawing.Point(10, 79);
            this.textBox4.Name = "textBox4";
            this.textBox4.Size = new System.Drawing.Size(15, 21);
            this.textBox4.TabIndex = 8;
            this.textBox4.Visible = false;
            this.textBox4.Enter += new System.EventHandler(this.textBox4_Enter);
            this.textBox4.Leave += new System.EventHandler(this.textBox4_Leave);
            // 
            // Send_to_exell
            // 
            this.Send_to_exell.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Send_to_exell.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.Send_to_exell.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.Send_to_exell.Location = new System.Drawing.Point(593, 498);
            this.Send_to_exell.Name = "Send_to_exell";
            this.Send_to_exell.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.Send_to_exell.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.Send_to_exell.Size = new System.Drawing.Size(60, 60);
            this.Send_to_exell.TabIndex = 5;
            this.Send_to_exell.Tag = "sn.ex";
            this.Send_to_exell.Text = "اكسل";
            this.Send_to_exell.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.Send_to_exell.Click += new System.EventHandler(this.Send_to_exell_Click);
            this.Send_to_exell.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.Send_to_exell_PreviewKeyDown);
            // 
            // Exit
            // 
            this.Exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Exit.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.Exit.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.Exit.Location = new System.Drawing.Point(533, 498);
            this.Exit.Name = "Exit";
            this.Exit.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.Exit.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.Exit.Size = new System.Drawing.Size(60, 60);
            this.Exit.TabIndex = 6;
            this.Exit.Tag = "ex";
            this.Exit.Text = "خروج";
            this.Exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.Exit.Click += new System.EventHandler(this.Exit_Click);
            this.Exit.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.Exit_PreviewKeyDown);
            // 
            // Prn_List
            // 
            this.Prn_List.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Prn_List.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.Prn_List.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.Prn_List.Location = new System.Drawing.Point(653, 498);
            this.Prn_List.Name = "Prn_List";
            this.Prn_List.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.Prn_List.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.Prn_List.Size = new System.Drawing.Size(68, 60);
            this.Prn_List.TabIndex = 4;
            this.Prn_List.Tag = "pr.li";
            this.Prn_List.Text = "چاپ ليست";
            this.Prn_List.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.Prn_List.Click += new System.EventHandler(this.Prn_List_Click);
            this.Prn_List.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.Prn_List_PreviewKeyDown);
            // 
            // Prn
            // 
            this.Prn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Prn.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.Prn.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.Prn.Location = new System.Drawing.Point(721, 498);
            this.Prn.Name = "Prn";
            this.Prn.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.Prn.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.Prn.Size = new System.Drawing.Size(60, 60);
            this.Prn.TabIndex = 3;
            this.Prn.Tag = "pr";
            this.Prn.Text = "چاپ";
            this.Prn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.Prn.Click += new System.EventHandler(this.Prn_Click);
            this.Prn.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.Prn_PreviewKeyDown);
            // 
            // btn_help
            // 
            this.btn_help.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_help.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_help.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.btn_help.Location = new System.Drawing.Point(10, 498);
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
            // report_cmp_date
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(792, 566);
            this.Controls.Add(this.btn_help);
            this.Controls.Add(this.Send_to_exell);
            this.Controls.Add(this.Exit);
            this.Controls.Add(this.Prn_List);
            this.Controls.Add(this.Prn);
            this.Controls.Add(this.textBox3);
            this.Controls.Add(this.textBox4);
            this.Controls.Add(this.textBox2);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.grid_cmp_date);
            this.Controls.Add(this.TarafHesab);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.date_base);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "report_cmp_date";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "بررسي فروش مشتري";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.report_cmp_date_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.report_cmp_date_FormClosed);
            this.Load += new System.EventHandler(this.report_cmp_date_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.report_cmp_date_KeyDown);
            this.Resize += new System.EventHandler(this.report_cmp_date_Resize);
            this.date_base.ResumeLayout(false);
            this.date_base.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid_cmp_date)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox date_base;
        private System.Windows.Forms.GroupBox groupBox1;
        private Janus.Windows.GridEX.EditControls.EditBox Date_from_b;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private Janus.Windows.GridEX.EditControls.EditBox Date_to_b;
        private Janus.Windows.GridEX.EditControls.EditBox Date_to_c;
        private Janus.Windows.GridEX.EditControls.EditBox Date_from_c;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label5;
        private Janus.Windows.EditControls.UIComboBox TarafHesab;
        private Janus.Windows.GridEX.GridEX grid_cmp_date;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.TextBox textBox3;
        private System.Windows.Forms.TextBox textBox4;
        private Janus.Windows.EditControls.UIButton Send_to_exell;
        private Janus.Windows.EditControls.UIButton Exit;
        private Janus.Windows.EditControls.UIButton Prn_List;
        private Janus.Windows.EditControls.UIButton Prn;
        private Janus.Windows.EditControls.UIButton btn_help;
    }
}
