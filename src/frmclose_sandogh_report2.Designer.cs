namespace CYVELIN
{
    partial class frmclose_sandogh_report2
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
            Janus.Windows.GridEX.GridEXLayout dg_idcasttmp_close2_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmclose_sandogh_report2));
            Janus.Windows.GridEX.GridEXLayout dg_prctmp_close2_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            this.bt_exit = new Janus.Windows.EditControls.UIButton();
            this.dg_idcasttmp_close2 = new Janus.Windows.GridEX.GridEX();
            this.dg_prctmp_close2 = new Janus.Windows.GridEX.GridEX();
            this.bt_print_fish = new Janus.Windows.EditControls.UIButton();
            this.bt_print_list = new Janus.Windows.EditControls.UIButton();
            this.ntb_ta = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.ntb_az = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.lbl_ta = new System.Windows.Forms.Label();
            this.lbl_az = new System.Windows.Forms.Label();
            this.tb_dat = new System.Windows.Forms.TextBox();
            this.lbl_dat = new System.Windows.Forms.Label();
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            this.uiButton1 = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.dg_idcasttmp_close2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_prctmp_close2)).BeginInit();
            this.SuspendLayout();
            // 
            // bt_exit
            // 
            this.bt_exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_exit.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_exit.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.bt_exit.Location = new System.Drawing.Point(498, 505);
            this.bt_exit.Name = "bt_exit";
            this.bt_exit.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_exit.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_exit.ShowFocusRectangle = false;
            this.bt_exit.Size = new System.Drawing.Size(60, 60);
            this.bt_exit.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_exit.TabIndex = 6;
            this.bt_exit.Tag = "ex";
            this.bt_exit.Text = "خروج";
            this.bt_exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.bt_exit.Click += new System.EventHandler(this.bt_exit_Click);
            // 
            // dg_idcasttmp_close2
            // 
            this.dg_idcasttmp_close2.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_idcasttmp_close2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_idcasttmp_close2.BuiltInTextsData = "<LocalizableData ID=\"LocalizableStrings\" Collection=\"true\"><GroupByBoxInfo>ستون دلخواه را براي مرتب سازي به اينحا بكشيد</GroupByBoxInfo></LocalizableData>";
            dg_idcasttmp_close2_DesignTimeLayout.LayoutString = resources.GetString("dg_idcasttmp_close2_DesignTimeLayout.LayoutString");
            this.dg_idcasttmp_close2.DesignTimeLayout = dg_idcasttmp_close2_DesignTimeLayout;
            this.dg_idcasttmp_close2.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextCell;
            this.dg_idcasttmp_close2.FilterMode = Janus.Windows.GridEX.FilterMode.Automatic;
            this.dg_idcasttmp_close2.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_idcasttmp_close2.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_idcasttmp_close2.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_idcasttmp_close2.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_idcasttmp_close2.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_idcasttmp_close2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dg_idcasttmp_close2.GridLineColor = System.Drawing.SystemColors.ActiveCaption;
            this.dg_idcasttmp_close2.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_idcasttmp_close2.GroupByBoxVisible = false;
            this.dg_idcasttmp_close2.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            this.dg_idcasttmp_close2.Location = new System.Drawing.Point(0, 49);
            this.dg_idcasttmp_close2.Name = "dg_idcasttmp_close2";
            this.dg_idcasttmp_close2.RecordNavigator = true;
            this.dg_idcasttmp_close2.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_idcasttmp_close2.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_idcasttmp_close2.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_idcasttmp_close2.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_idcasttmp_close2.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
            this.dg_idcasttmp_close2.Size = new System.Drawing.Size(792, 261);
            this.dg_idcasttmp_close2.TabIndex = 1;
            this.dg_idcasttmp_close2.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_idcasttmp_close2.SelectionChanged += new System.EventHandler(this.dg_idcasttmp_close_SelectionChanged);
            this.dg_idcasttmp_close2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_idcasttmp_close_KeyDown);
            this.dg_idcasttmp_close2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_idcasttmp_close_MouseClick);
            // 
            // dg_prctmp_close2
            // 
            this.dg_prctmp_close2.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_prctmp_close2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_prctmp_close2.BuiltInTextsData = "<LocalizableData ID=\"LocalizableStrings\" Collection=\"true\"><GroupByBoxInfo>ستون دلخواه را براي مرتب سازي به اينحا بكشيد</GroupByBoxInfo></LocalizableData>";
            dg_prctmp_close2_DesignTimeLayout.LayoutString = resources.GetString("dg_prctmp_close2_DesignTimeLayout.LayoutString");
            this.dg_prctmp_close2.DesignTimeLayout = dg_prctmp_close2_DesignTimeLayout;
            this.dg_prctmp_close2.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextCell;
            this.dg_prctmp_close2.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_prctmp_close2.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_prctmp_close2.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_prctmp_close2.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_prctmp_close2.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_prctmp_close2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dg_prctmp_close2.GridLineColor = System.Drawing.SystemColors.ActiveCaption;
            this.dg_prctmp_close2.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_prctmp_close2.GroupByBoxVisible = false;
            this.dg_prctmp_close2.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            this.dg_prctmp_close2.Location = new System.Drawing.Point(0, 316);
            this.dg_prctmp_close2.Name = "dg_prctmp_close2";
            this.dg_prctmp_close2.RecordNavigator = true;
            this.dg_prctmp_close2.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_prctmp_close2.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_prctmp_close2.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_prctmp_close2.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_prctmp_close2.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
            this.dg_prctmp_close2.Size = new System.Drawing.Size(792, 183);
            this.dg_prctmp_close2.TabIndex = 2;
            this.dg_prctmp_close2.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_prctmp_close2.FormattingRow += new Janus.Windows.GridEX.RowLoadEventHandler(this.dg_prctmp_close_FormattingRow);
            this.dg_prctmp_close2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_prctmp_close_KeyDown);
            this.dg_prctmp_close2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_prctmp_close_MouseClick);
            // 
            // bt_print_fish
            // 
            this.bt_print_fish.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_print_fish.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_print_fish.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.bt_print_fish.Location = new System.Drawing.Point(634, 505);
            this.bt_print_fish.Name = "bt_print_fish";
            this.bt_print_fish.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_print_fish.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_print_fish.ShowFocusRectangle = false;
            this.bt_print_fish.Size = new System.Drawing.Size(73, 60);
            this.bt_print_fish.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_print_fish.TabIndex = 4;
            this.bt_print_fish.Tag = "pr.fi";
            this.bt_print_fish.Text = "چاپ فیش";
            this.bt_print_fish.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.bt_print_fish.Click += new System.EventHandler(this.bt_print_fish_Click);
            this.bt_print_fish.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.bt_print_fish_PreviewKeyDown);
            // 
            // bt_print_list
            // 
            this.bt_print_list.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_print_list.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_print_list.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.bt_print_list.Location = new System.Drawing.Point(707, 505);
            this.bt_print_list.Name = "bt_print_list";
            this.bt_print_list.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_print_list.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_print_list.ShowFocusRectangle = false;
            this.bt_print_list.Size = new System.Drawing.Size(85, 60);
            this.bt_print_list.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_print_list.TabIndex = 3;
            this.bt_print_list.Tag = "pr.li";
            this.bt_print_list.Text = "چاپ لیست";
            this.bt_print_list.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.bt_print_list.Click += new System.EventHandler(this.bt_print_list_Click);
            this.bt_print_list.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.bt_print_list_PreviewKeyDown);
            // 
            // ntb_ta
            // 
            this.ntb_ta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ntb_ta.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.ntb_ta.Enabled = false;
            this.ntb_ta.Location = new System.Drawing.Point(129, 525);
            this.ntb_ta.Name = "ntb_ta";
            this.ntb_ta.Size = new System.Drawing.Size(55, 21);
            this.ntb_ta.TabIndex = 8;
            this.ntb_ta.TabStop = false;
            this.ntb_ta.Tag = "lbl_ta,ou";
            this.ntb_ta.Text = "0";
            this.ntb_ta.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.ntb_ta.Value = ((long)(0));
            this.ntb_ta.ValueType = Janus.Windows.GridEX.NumericEditValueType.Int64;
            this.ntb_ta.Visible = false;
            this.ntb_ta.Enter += new System.EventHandler(this.ntb_ta_Enter);
            this.ntb_ta.Leave += new System.EventHandler(this.ntb_ta_Leave);
            // 
            // ntb_az
            // 
            this.ntb_az.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ntb_az.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.ntb_az.Enabled = false;
            this.ntb_az.Location = new System.Drawing.Point(264, 525);
            this.ntb_az.Name = "ntb_az";
            this.ntb_az.Size = new System.Drawing.Size(57, 21);
            this.ntb_az.TabIndex = 7;
            this.ntb_az.TabStop = false;
            this.ntb_az.Tag = "lbl_az,ou";
            this.ntb_az.Text = "0";
            this.ntb_az.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.ntb_az.Value = ((long)(0));
            this.ntb_az.ValueType = Janus.Windows.GridEX.NumericEditValueType.Int64;
            this.ntb_az.Visible = false;
            this.ntb_az.Click += new System.EventHandler(this.ntb_az_Click);
            this.ntb_az.Enter += new System.EventHandler(this.ntb_az_Enter);
            this.ntb_az.Leave += new System.EventHandler(this.ntb_az_Leave);
            // 
            // lbl_ta
            // 
            this.lbl_ta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lbl_ta.AutoSize = true;
            this.lbl_ta.Location = new System.Drawing.Point(188, 529);
            this.lbl_ta.Name = "lbl_ta";
            this.lbl_ta.Size = new System.Drawing.Size(50, 13);
            this.lbl_ta.TabIndex = 9;
            this.lbl_ta.Text = "تا شماره:";
            this.lbl_ta.Visible = false;
            // 
            // lbl_az
            // 
            this.lbl_az.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lbl_az.AutoSize = true;
            this.lbl_az.Location = new System.Drawing.Point(327, 529);
            this.lbl_az.Name = "lbl_az";
            this.lbl_az.Size = new System.Drawing.Size(51, 13);
            this.lbl_az.TabIndex = 8;
            this.lbl_az.Text = "از شماره:";
            this.lbl_az.Visible = false;
            // 
            // tb_dat
            // 
            this.tb_dat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_dat.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_dat.Location = new System.Drawing.Point(642, 13);
            this.tb_dat.MaxLength = 10;
            this.tb_dat.Name = "tb_dat";
            this.tb_dat.Size = new System.Drawing.Size(100, 21);
            this.tb_dat.TabIndex = 0;
            this.tb_dat.Tag = "lbl_dat,se";
            this.tb_dat.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            this.tb_dat.Enter += new System.EventHandler(this.tb_dat_Enter);
            this.tb_dat.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_dat_KeyDown);
            this.tb_dat.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tb_dat_KeyPress);
            this.tb_dat.Leave += new System.EventHandler(this.tb_dat_Leave);
            // 
            // lbl_dat
            // 
            this.lbl_dat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_dat.AutoSize = true;
            this.lbl_dat.Location = new System.Drawing.Point(748, 17);
            this.lbl_dat.Name = "lbl_dat";
            this.lbl_dat.Size = new System.Drawing.Size(32, 13);
            this.lbl_dat.TabIndex = 13;
            this.lbl_dat.Text = "تاریخ:";
            // 
            // btn_help
            // 
            this.btn_help.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_help.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_help.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.btn_help.Location = new System.Drawing.Point(2, 505);
            this.btn_help.Name = "btn_help";
            this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_help.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_help.ShowFocusRectangle = false;
            this.btn_help.Size = new System.Drawing.Size(60, 60);
            this.btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_help.TabIndex = 9;
            this.btn_help.Tag = "help";
            this.btn_help.Text = "راهنما";
            this.btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
            // 
            // uiButton1
            // 
            this.uiButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton1.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.uiButton1.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.uiButton1.Location = new System.Drawing.Point(558, 505);
            this.uiButton1.Name = "uiButton1";
            this.uiButton1.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.uiButton1.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.uiButton1.ShowFocusRectangle = false;
            this.uiButton1.Size = new System.Drawing.Size(75, 60);
            this.uiButton1.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.uiButton1.TabIndex = 5;
            this.uiButton1.Tag = "pr.fi";
            this.uiButton1.Text = "اکسل";
            this.uiButton1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // frmclose_sandogh_report2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(792, 573);
            this.Controls.Add(this.uiButton1);
            this.Controls.Add(this.btn_help);
            this.Controls.Add(this.lbl_dat);
            this.Controls.Add(this.tb_dat);
            this.Controls.Add(this.ntb_ta);
            this.Controls.Add(this.ntb_az);
            this.Controls.Add(this.lbl_ta);
            this.Controls.Add(this.lbl_az);
            this.Controls.Add(this.bt_print_list);
            this.Controls.Add(this.bt_print_fish);
            this.Controls.Add(this.dg_prctmp_close2);
            this.Controls.Add(this.dg_idcasttmp_close2);
            this.Controls.Add(this.bt_exit);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmclose_sandogh_report2";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "گزارش لیست فیشهای روزهای قبل";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmclose_sandogh_report_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmclose_sandogh_FormClosed);
            this.Load += new System.EventHandler(this.frmclose_sandogh_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmclose_sandogh_KeyDown);
            this.Resize += new System.EventHandler(this.frmclose_sandogh_report2_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.dg_idcasttmp_close2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_prctmp_close2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
