namespace CYVELIN
{
    partial class totcastchoic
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
            this.components = new System.ComponentModel.Container();
            Janus.Windows.GridEX.GridEXLayout dg_listtotcastchoic_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(totcastchoic));
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem1 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem2 = new Janus.Windows.EditControls.UIComboBoxItem();
            this.dg_listtotcastchoic = new Janus.Windows.GridEX.GridEX();
            this.bt_exit = new Janus.Windows.EditControls.UIButton();
            this.bt_print = new Janus.Windows.EditControls.UIButton();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.bt_all = new Janus.Windows.EditControls.UIButton();
            this.bt_no_all = new Janus.Windows.EditControls.UIButton();
            this.btn_save = new Janus.Windows.EditControls.UIButton();
            this.uiGroupBox1 = new Janus.Windows.EditControls.UIGroupBox();
            this.cmb_casttype = new Janus.Windows.EditControls.UIComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cmb_groupcast = new Janus.Windows.EditControls.UIComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cmb_listchoice = new Janus.Windows.EditControls.UIComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btn_send = new Janus.Windows.EditControls.UIButton();
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.dg_listtotcastchoic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dg_listtotcastchoic
            // 
            this.dg_listtotcastchoic.AcceptsEscape = false;
            this.dg_listtotcastchoic.AlternatingColors = true;
            this.dg_listtotcastchoic.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_listtotcastchoic.BlendColor = System.Drawing.SystemColors.ControlLightLight;
            this.dg_listtotcastchoic.ControlStyle.WindowColor = System.Drawing.Color.White;
            dg_listtotcastchoic_DesignTimeLayout.LayoutString = resources.GetString("dg_listtotcastchoic_DesignTimeLayout.LayoutString");
            this.dg_listtotcastchoic.DesignTimeLayout = dg_listtotcastchoic_DesignTimeLayout;
            this.dg_listtotcastchoic.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.None;
            this.dg_listtotcastchoic.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_listtotcastchoic.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_listtotcastchoic.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_listtotcastchoic.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_listtotcastchoic.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_listtotcastchoic.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dg_listtotcastchoic.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_listtotcastchoic.GroupByBoxVisible = false;
            this.dg_listtotcastchoic.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
            this.dg_listtotcastchoic.Location = new System.Drawing.Point(0, 60);
            this.dg_listtotcastchoic.Name = "dg_listtotcastchoic";
            this.dg_listtotcastchoic.RecordNavigator = true;
            this.dg_listtotcastchoic.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_listtotcastchoic.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_listtotcastchoic.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_listtotcastchoic.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_listtotcastchoic.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
            this.dg_listtotcastchoic.Size = new System.Drawing.Size(790, 431);
            this.dg_listtotcastchoic.TabIndex = 1;
            this.dg_listtotcastchoic.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_listtotcastchoic.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
            this.dg_listtotcastchoic.CellValueChanged += new Janus.Windows.GridEX.ColumnActionEventHandler(this.dg_listtotcastchoic_CellValueChanged);
            this.dg_listtotcastchoic.FormattingRow += new Janus.Windows.GridEX.RowLoadEventHandler(this.dg_list_FormattingRow);
            this.dg_listtotcastchoic.Enter += new System.EventHandler(this.dg_list_Enter);
            this.dg_listtotcastchoic.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_list_KeyDown);
            this.dg_listtotcastchoic.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dg_list_KeyPress);
            this.dg_listtotcastchoic.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dg_listtotcastchoic_KeyUp);
            this.dg_listtotcastchoic.Leave += new System.EventHandler(this.dg_list_Leave);
            this.dg_listtotcastchoic.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_list_MouseClick);
            // 
            // bt_exit
            // 
            this.bt_exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_exit.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_exit.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.bt_exit.Location = new System.Drawing.Point(341, 497);
            this.bt_exit.Name = "bt_exit";
            this.bt_exit.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_exit.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_exit.ShowFocusRectangle = false;
            this.bt_exit.Size = new System.Drawing.Size(60, 60);
            this.bt_exit.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_exit.TabIndex = 7;
            this.bt_exit.Tag = "ex";
            this.bt_exit.Text = "خروج";
            this.bt_exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_exit.Click += new System.EventHandler(this.bt_exit_Click);
            this.bt_exit.Enter += new System.EventHandler(this.bt_exit_Enter);
            this.bt_exit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.bt_exit_KeyDown);
            this.bt_exit.Leave += new System.EventHandler(this.bt_exit_Leave);
            this.bt_exit.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.bt_exit_PreviewKeyDown);
            // 
            // bt_print
            // 
            this.bt_print.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_print.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_print.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.bt_print.Location = new System.Drawing.Point(725, 497);
            this.bt_print.Name = "bt_print";
            this.bt_print.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_print.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_print.ShowFocusRectangle = false;
            this.bt_print.Size = new System.Drawing.Size(60, 60);
            this.bt_print.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_print.TabIndex = 2;
            this.bt_print.Tag = "pr";
            this.bt_print.Text = "چاپ";
            this.bt_print.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_print.Click += new System.EventHandler(this.bt_print_Click);
            this.bt_print.Enter += new System.EventHandler(this.bt_print_Enter);
            this.bt_print.KeyDown += new System.Windows.Forms.KeyEventHandler(this.bt_print_KeyDown);
            this.bt_print.Leave += new System.EventHandler(this.bt_print_Leave);
            this.bt_print.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.bt_print_PreviewKeyDown);
            // 
            // timer1
            // 
            this.timer1.Interval = 300;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // bt_all
            // 
            this.bt_all.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_all.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_all.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.bt_all.Location = new System.Drawing.Point(641, 497);
            this.bt_all.Name = "bt_all";
            this.bt_all.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_all.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_all.ShowFocusRectangle = false;
            this.bt_all.Size = new System.Drawing.Size(84, 60);
            this.bt_all.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_all.TabIndex = 3;
            this.bt_all.Tag = "en.sl";
            this.bt_all.Text = "انتخاب همه";
            this.bt_all.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_all.Click += new System.EventHandler(this.uiButton1_Click);
            this.bt_all.Enter += new System.EventHandler(this.bt_all_Enter);
            this.bt_all.Leave += new System.EventHandler(this.bt_all_Leave);
            // 
            // bt_no_all
            // 
            this.bt_no_all.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_no_all.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_no_all.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.bt_no_all.Location = new System.Drawing.Point(542, 497);
            this.bt_no_all.Name = "bt_no_all";
            this.bt_no_all.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_no_all.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_no_all.ShowFocusRectangle = false;
            this.bt_no_all.Size = new System.Drawing.Size(99, 60);
            this.bt_no_all.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_no_all.TabIndex = 4;
            this.bt_no_all.Tag = "en.un";
            this.bt_no_all.Text = "بدون انتخاب همه";
            this.bt_no_all.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_no_all.Click += new System.EventHandler(this.bt_no_all_Click);
            this.bt_no_all.Enter += new System.EventHandler(this.bt_no_all_Enter);
            this.bt_no_all.Leave += new System.EventHandler(this.bt_no_all_Leave);
            // 
            // btn_save
            // 
            this.btn_save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_save.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_save.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.btn_save.Location = new System.Drawing.Point(461, 497);
            this.btn_save.Name = "btn_save";
            this.btn_save.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_save.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_save.ShowFocusRectangle = false;
            this.btn_save.Size = new System.Drawing.Size(81, 60);
            this.btn_save.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_save.TabIndex = 5;
            this.btn_save.Tag = "ne";
            this.btn_save.Text = "لیست جدید";
            this.btn_save.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uiGroupBox1.BackColor = System.Drawing.Color.White;
            this.uiGroupBox1.BorderColor = System.Drawing.Color.Black;
            this.uiGroupBox1.Controls.Add(this.cmb_casttype);
            this.uiGroupBox1.Controls.Add(this.label3);
            this.uiGroupBox1.Controls.Add(this.cmb_groupcast);
            this.uiGroupBox1.Controls.Add(this.label2);
            this.uiGroupBox1.Controls.Add(this.cmb_listchoice);
            this.uiGroupBox1.Controls.Add(this.label1);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.uiGroupBox1.Name = "uiGroupBox1";
            this.uiGroupBox1.Size = new System.Drawing.Size(790, 54);
            this.uiGroupBox1.TabIndex = 0;
            this.uiGroupBox1.Text = "انتخاب عنوان";
            this.uiGroupBox1.VisualStyle = Janus.Windows.UI.Dock.PanelVisualStyle.Office2007;
            // 
            // cmb_casttype
            // 
            this.cmb_casttype.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_casttype.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            uiComboBoxItem1.FormatStyle.Alpha = 0;
            uiComboBoxItem1.IsSeparator = false;
            uiComboBoxItem1.Text = "بدهکار";
            uiComboBoxItem2.FormatStyle.Alpha = 0;
            uiComboBoxItem2.IsSeparator = false;
            uiComboBoxItem2.Text = "بستانکار";
            this.cmb_casttype.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
            uiComboBoxItem1,
            uiComboBoxItem2});
            this.cmb_casttype.Location = new System.Drawing.Point(6, 19);
            this.cmb_casttype.Name = "cmb_casttype";
            this.cmb_casttype.Size = new System.Drawing.Size(118, 22);
            this.cmb_casttype.TabIndex = 2;
            this.cmb_casttype.Tag = "label3,se";
            this.cmb_casttype.Enter += new System.EventHandler(this.cmb_casttype_Enter);
            this.cmb_casttype.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_casttype_KeyDown);
            this.cmb_casttype.Leave += new System.EventHandler(this.cmb_casttype_Leave);
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label3.Location = new System.Drawing.Point(129, 23);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(76, 14);
            this.label3.TabIndex = 14;
            this.label3.Text = "مانده حساب:";
            // 
            // cmb_groupcast
            // 
            this.cmb_groupcast.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_groupcast.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            this.cmb_groupcast.Location = new System.Drawing.Point(209, 19);
            this.cmb_groupcast.Name = "cmb_groupcast";
            this.cmb_groupcast.Size = new System.Drawing.Size(198, 22);
            this.cmb_groupcast.TabIndex = 1;
            this.cmb_groupcast.Tag = "label2,se";
            this.cmb_groupcast.Enter += new System.EventHandler(this.cmb_groupcast_Enter);
            this.cmb_groupcast.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_groupcast_KeyDown);
            this.cmb_groupcast.Leave += new System.EventHandler(this.cmb_groupcast_Leave);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label2.Location = new System.Drawing.Point(407, 23);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(72, 14);
            this.label2.TabIndex = 12;
            this.label2.Text = "گروه حساب:";
            // 
            // cmb_listchoice
            // 
            this.cmb_listchoice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_listchoice.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            this.cmb_listchoice.Location = new System.Drawing.Point(484, 19);
            this.cmb_listchoice.Name = "cmb_listchoice";
            this.cmb_listchoice.Size = new System.Drawing.Size(218, 22);
            this.cmb_listchoice.TabIndex = 0;
            this.cmb_listchoice.Tag = "label1,se";
            this.cmb_listchoice.SelectedValueChanged += new System.EventHandler(this.cmb_listchoice_SelectedValueChanged);
            this.cmb_listchoice.Enter += new System.EventHandler(this.cmb_listchoice_Enter);
            this.cmb_listchoice.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_listchoice_KeyDown);
            this.cmb_listchoice.Leave += new System.EventHandler(this.cmb_listchoice_Leave);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label1.Location = new System.Drawing.Point(702, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(87, 14);
            this.label1.TabIndex = 10;
            this.label1.Text = "لیست انتخابی :";
            // 
            // btn_send
            // 
            this.btn_send.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_send.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_send.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_send.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_send.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.btn_send.Location = new System.Drawing.Point(401, 497);
            this.btn_send.Name = "btn_send";
            this.btn_send.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_send.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_send.ShowFocusRectangle = false;
            this.btn_send.Size = new System.Drawing.Size(60, 60);
            this.btn_send.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_send.TabIndex = 6;
            this.btn_send.Tag = "sn.ex";
            this.btn_send.Text = "اکسل";
            this.btn_send.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_send.Click += new System.EventHandler(this.btn_send_Click);
            // 
            // btn_help
            // 
            this.btn_help.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_help.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_help.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.btn_help.Location = new System.Drawing.Point(4, 497);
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
            // totcastchoic
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(790, 564);
            this.Controls.Add(this.btn_help);
            this.Controls.Add(this.btn_send);
            this.Controls.Add(this.uiGroupBox1);
            this.Controls.Add(this.btn_save);
            this.Controls.Add(this.bt_no_all);
            this.Controls.Add(this.bt_all);
            this.Controls.Add(this.bt_print);
            this.Controls.Add(this.bt_exit);
            this.Controls.Add(this.dg_listtotcastchoic);
            this.Name = "totcastchoic";
            this.Text = "ليست انتخابي حسابها";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.totcastchoic_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.totcastchoic_FormClosed);
            this.Load += new System.EventHandler(this.totcastchoic_Load);
            this.Shown += new System.EventHandler(this.totcastchoic_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.totcastchoic_KeyDown);
            this.Leave += new System.EventHandler(this.totcastchoic_Leave);
            this.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.totcastchoic_PreviewKeyDown);
            this.Resize += new System.EventHandler(this.totcastchoic_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.dg_listtotcastchoic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        private Janus.Windows.GridEX.GridEX dg_listtotcastchoic;
        private Janus.Windows.EditControls.UIButton bt_exit;
        private Janus.Windows.EditControls.UIButton bt_print;
        private System.Windows.Forms.Timer timer1;
        private Janus.Windows.EditControls.UIButton bt_all;
        private Janus.Windows.EditControls.UIButton bt_no_all;
        private Janus.Windows.EditControls.UIButton btn_save;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox1;
        private Janus.Windows.EditControls.UIComboBox cmb_listchoice;
        private System.Windows.Forms.Label label1;
        private Janus.Windows.EditControls.UIComboBox cmb_casttype;
        private System.Windows.Forms.Label label3;
        private Janus.Windows.EditControls.UIComboBox cmb_groupcast;
        private System.Windows.Forms.Label label2;
        private Janus.Windows.EditControls.UIButton btn_send;
        private Janus.Windows.EditControls.UIButton btn_help;
    }
}
