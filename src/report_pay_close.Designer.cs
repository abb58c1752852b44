namespace CYVELIN
{
    partial class report_pay_close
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
            Janus.Windows.GridEX.GridEXLayout mcb_type_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(report_pay_close));
            Janus.Windows.GridEX.GridEXLayout mcb_bank_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout mcb_idcast_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout mcb_user_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout dg_listreportpayclose_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            this.uiGroupBox1 = new Janus.Windows.EditControls.UIGroupBox();
            this.mcb_type = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
            this.mcb_bank = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
            this.label1 = new System.Windows.Forms.Label();
            this.uiButton2 = new Janus.Windows.EditControls.UIButton();
            this.mcb_idcast = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
            this.label7 = new System.Windows.Forms.Label();
            this.mcb_user = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.tb_ta = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tb_azdat = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label8 = new System.Windows.Forms.Label();
            this.dg_listreportpayclose = new Janus.Windows.GridEX.GridEX();
            this.bt_exit = new Janus.Windows.EditControls.UIButton();
            this.bt_print = new Janus.Windows.EditControls.UIButton();
            this.st = new System.Windows.Forms.TextBox();
            this.btn_send = new Janus.Windows.EditControls.UIButton();
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mcb_type)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mcb_bank)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mcb_idcast)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mcb_user)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_listreportpayclose)).BeginInit();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uiGroupBox1.Controls.Add(this.mcb_type);
            this.uiGroupBox1.Controls.Add(this.mcb_bank);
            this.uiGroupBox1.Controls.Add(this.label1);
            this.uiGroupBox1.Controls.Add(this.uiButton2);
            this.uiGroupBox1.Controls.Add(this.mcb_idcast);
            this.uiGroupBox1.Controls.Add(this.label7);
            this.uiGroupBox1.Controls.Add(this.mcb_user);
            this.uiGroupBox1.Controls.Add(this.label5);
            this.uiGroupBox1.Controls.Add(this.label4);
            this.uiGroupBox1.Controls.Add(this.tb_ta);
            this.uiGroupBox1.Controls.Add(this.label3);
            this.uiGroupBox1.Controls.Add(this.tb_azdat);
            this.uiGroupBox1.Controls.Add(this.label8);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.uiGroupBox1.Name = "uiGroupBox1";
            this.uiGroupBox1.Size = new System.Drawing.Size(790, 90);
            this.uiGroupBox1.TabIndex = 0;
            // 
            // mcb_type
            // 
            this.mcb_type.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mcb_type.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.mcb_type.ControlThemedAreas = Janus.Windows.GridEX.ControlThemedAreas.None;
            mcb_type_DesignTimeLayout.LayoutString = resources.GetString("mcb_type_DesignTimeLayout.LayoutString");
            this.mcb_type.DesignTimeLayout = mcb_type_DesignTimeLayout;
            this.mcb_type.FlatBorderColor = System.Drawing.Color.Black;
            this.mcb_type.ForeColor = System.Drawing.Color.MidnightBlue;
            this.mcb_type.Location = new System.Drawing.Point(139, 53);
            this.mcb_type.Name = "mcb_type";
            this.mcb_type.SelectedIndex = -1;
            this.mcb_type.SelectedItem = null;
            this.mcb_type.Size = new System.Drawing.Size(173, 22);
            this.mcb_type.TabIndex = 5;
            this.mcb_type.Tag = "label8,se";
            this.mcb_type.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this.mcb_type.Enter += new System.EventHandler(this.mcb_type_Enter);
            this.mcb_type.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mcb_type_KeyDown);
            this.mcb_type.Leave += new System.EventHandler(this.mcb_type_Leave);
            // 
            // mcb_bank
            // 
            this.mcb_bank.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mcb_bank.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.mcb_bank.ControlThemedAreas = Janus.Windows.GridEX.ControlThemedAreas.None;
            mcb_bank_DesignTimeLayout.LayoutString = resources.GetString("mcb_bank_DesignTimeLayout.LayoutString");
            this.mcb_bank.DesignTimeLayout = mcb_bank_DesignTimeLayout;
            this.mcb_bank.FlatBorderColor = System.Drawing.Color.Black;
            this.mcb_bank.ForeColor = System.Drawing.Color.MidnightBlue;
            this.mcb_bank.Location = new System.Drawing.Point(401, 16);
            this.mcb_bank.Name = "mcb_bank";
            this.mcb_bank.SelectedIndex = -1;
            this.mcb_bank.SelectedItem = null;
            this.mcb_bank.Size = new System.Drawing.Size(173, 22);
            this.mcb_bank.TabIndex = 2;
            this.mcb_bank.Tag = "label8,se";
            this.mcb_bank.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this.mcb_bank.Enter += new System.EventHandler(this.mcb_bank_Enter);
            this.mcb_bank.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mcb_bank_KeyDown);
            this.mcb_bank.Leave += new System.EventHandler(this.mcb_bank_Leave);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.label1.Location = new System.Drawing.Point(585, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(51, 14);
            this.label1.TabIndex = 38;
            this.label1.Text = "نام بانک:";
            // 
            // uiButton2
            // 
            this.uiButton2.ActiveFormatStyle.ForeColor = System.Drawing.Color.BlueViolet;
            this.uiButton2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton2.Appearance = Janus.Windows.UI.Appearance.FlatBorderless;
            this.uiButton2.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.uiButton2.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.uiButton2.Location = new System.Drawing.Point(14, 18);
            this.uiButton2.Name = "uiButton2";
            this.uiButton2.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.uiButton2.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.uiButton2.ShowFocusRectangle = false;
            this.uiButton2.Size = new System.Drawing.Size(80, 60);
            this.uiButton2.StateStyles.FormatStyle.ForeColor = System.Drawing.Color.Indigo;
            this.uiButton2.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.uiButton2.TabIndex = 6;
            this.uiButton2.Tag = "sh";
            this.uiButton2.Text = "نمایش";
            this.uiButton2.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click);
            // 
            // mcb_idcast
            // 
            this.mcb_idcast.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mcb_idcast.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.mcb_idcast.ControlThemedAreas = Janus.Windows.GridEX.ControlThemedAreas.None;
            mcb_idcast_DesignTimeLayout.LayoutString = resources.GetString("mcb_idcast_DesignTimeLayout.LayoutString");
            this.mcb_idcast.DesignTimeLayout = mcb_idcast_DesignTimeLayout;
            this.mcb_idcast.FlatBorderColor = System.Drawing.Color.Black;
            this.mcb_idcast.ForeColor = System.Drawing.Color.MidnightBlue;
            this.mcb_idcast.Location = new System.Drawing.Point(399, 53);
            this.mcb_idcast.Name = "mcb_idcast";
            this.mcb_idcast.SelectedIndex = -1;
            this.mcb_idcast.SelectedItem = null;
            this.mcb_idcast.Size = new System.Drawing.Size(173, 22);
            this.mcb_idcast.TabIndex = 3;
            this.mcb_idcast.Tag = "label8,se";
            this.mcb_idcast.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this.mcb_idcast.Enter += new System.EventHandler(this.mcb_anbar_Enter);
            this.mcb_idcast.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mcb_anbar_KeyDown);
            this.mcb_idcast.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tb_azdat_KeyPress);
            this.mcb_idcast.Leave += new System.EventHandler(this.mcb_anbar_Leave);
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.AutoSize = true;
            this.label7.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.label7.Location = new System.Drawing.Point(317, 20);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(33, 14);
            this.label7.TabIndex = 23;
            this.label7.Text = "کاریر:";
            // 
            // mcb_user
            // 
            this.mcb_user.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mcb_user.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.mcb_user.ControlThemedAreas = Janus.Windows.GridEX.ControlThemedAreas.None;
            mcb_user_DesignTimeLayout.LayoutString = resources.GetString("mcb_user_DesignTimeLayout.LayoutString");
            this.mcb_user.DesignTimeLayout = mcb_user_DesignTimeLayout;
            this.mcb_user.FlatBorderColor = System.Drawing.Color.Black;
            this.mcb_user.ForeColor = System.Drawing.Color.MidnightBlue;
            this.mcb_user.Location = new System.Drawing.Point(139, 16);
            this.mcb_user.Name = "mcb_user";
            this.mcb_user.SelectedIndex = -1;
            this.mcb_user.SelectedItem = null;
            this.mcb_user.Size = new System.Drawing.Size(173, 22);
            this.mcb_user.TabIndex = 4;
            this.mcb_user.Tag = "label7,se";
            this.mcb_user.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this.mcb_user.Enter += new System.EventHandler(this.mcb_nam_Enter);
            this.mcb_user.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mcb_nam_KeyDown);
            this.mcb_user.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tb_azdat_KeyPress);
            this.mcb_user.Leave += new System.EventHandler(this.mcb_nam_Leave);
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.label5.Location = new System.Drawing.Point(316, 57);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(66, 14);
            this.label5.TabIndex = 15;
            this.label5.Text = "نوع پرداخت:";
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.label4.Location = new System.Drawing.Point(742, 53);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(44, 14);
            this.label4.TabIndex = 13;
            this.label4.Text = "تا تاريخ:";
            // 
            // tb_ta
            // 
            this.tb_ta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_ta.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_ta.ForeColor = System.Drawing.Color.MidnightBlue;
            this.tb_ta.Location = new System.Drawing.Point(656, 53);
            this.tb_ta.MaxLength = 10;
            this.tb_ta.Name = "tb_ta";
            this.tb_ta.Size = new System.Drawing.Size(80, 22);
            this.tb_ta.TabIndex = 1;
            this.tb_ta.Tag = "label4,se";
            this.tb_ta.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this.tb_ta.TextChanged += new System.EventHandler(this.tb_ta_TextChanged);
            this.tb_ta.Enter += new System.EventHandler(this.tb_ta_Enter);
            this.tb_ta.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_ta_KeyDown);
            this.tb_ta.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tb_azdat_KeyPress);
            this.tb_ta.Leave += new System.EventHandler(this.tb_ta_Leave);
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.label3.Location = new System.Drawing.Point(742, 20);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(44, 14);
            this.label3.TabIndex = 11;
            this.label3.Text = "از تاريخ:";
            // 
            // tb_azdat
            // 
            this.tb_azdat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_azdat.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_azdat.ForeColor = System.Drawing.Color.MidnightBlue;
            this.tb_azdat.Location = new System.Drawing.Point(656, 16);
            this.tb_azdat.MaxLength = 10;
            this.tb_azdat.Name = "tb_azdat";
            this.tb_azdat.Size = new System.Drawing.Size(80, 22);
            this.tb_azdat.TabIndex = 0;
            this.tb_azdat.Tag = "label3,se";
            this.tb_azdat.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this.tb_azdat.TextChanged += new System.EventHandler(this.tb_azdat_TextChanged);
            this.tb_azdat.Enter += new System.EventHandler(this.tb_azdat_Enter);
            this.tb_azdat.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_azdat_KeyDown);
            this.tb_azdat.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tb_azdat_KeyPress);
            this.tb_azdat.Leave += new System.EventHandler(this.tb_azdat_Leave);
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label8.AutoSize = true;
            this.label8.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.label8.Location = new System.Drawing.Point(572, 57);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(67, 14);
            this.label8.TabIndex = 25;
            this.label8.Text = "کانتر فروش:";
            // 
            // dg_listreportpayclose
            // 
            this.dg_listreportpayclose.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_listreportpayclose.BuiltInTextsData = "<LocalizableData ID=\"LocalizableStrings\" Collection=\"true\"><GroupByBoxInfo>لطفا فیلد مورد نظر را جهت گروه بندی به اینجا بکشید</GroupByBoxInfo></LocalizableData>";
            dg_listreportpayclose_DesignTimeLayout.LayoutString = resources.GetString("dg_listreportpayclose_DesignTimeLayout.LayoutString");
            this.dg_listreportpayclose.DesignTimeLayout = dg_listreportpayclose_DesignTimeLayout;
            this.dg_listreportpayclose.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextCell;
            this.dg_listreportpayclose.FilterRowFormatStyle.BackColor = System.Drawing.Color.GhostWhite;
            this.dg_listreportpayclose.FilterRowFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_listreportpayclose.FilterRowFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_listreportpayclose.FilterRowUpdateMode = Janus.Windows.GridEX.FilterRowUpdateMode.WhenValueChanges;
            this.dg_listreportpayclose.FocusCellDisplayMode = Janus.Windows.GridEX.FocusCellDisplayMode.UseFocusCellFormatStyle;
            this.dg_listreportpayclose.FocusCellFormatStyle.BackColor = System.Drawing.Color.PowderBlue;
            this.dg_listreportpayclose.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.PowderBlue;
            this.dg_listreportpayclose.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_listreportpayclose.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_listreportpayclose.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_listreportpayclose.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.dg_listreportpayclose.FrozenColumns = 3;
            this.dg_listreportpayclose.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_listreportpayclose.GroupByBoxFormatStyle.BackColor = System.Drawing.Color.AliceBlue;
            this.dg_listreportpayclose.GroupMode = Janus.Windows.GridEX.GroupMode.Collapsed;
            this.dg_listreportpayclose.HeaderFormatStyle.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.dg_listreportpayclose.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            this.dg_listreportpayclose.Location = new System.Drawing.Point(0, 96);
            this.dg_listreportpayclose.Name = "dg_listreportpayclose";
            this.dg_listreportpayclose.RecordNavigator = true;
            this.dg_listreportpayclose.RowFormatStyle.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.dg_listreportpayclose.SelectedFormatStyle.BackColor = System.Drawing.Color.LightSteelBlue;
            this.dg_listreportpayclose.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.LightSteelBlue;
            this.dg_listreportpayclose.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_listreportpayclose.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_listreportpayclose.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.LightCyan;
            this.dg_listreportpayclose.Size = new System.Drawing.Size(790, 400);
            this.dg_listreportpayclose.TabIndex = 1;
            this.dg_listreportpayclose.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_listreportpayclose.ThemedAreas = Janus.Windows.GridEX.ThemedArea.ScrollBars | Janus.Windows.GridEX.ThemedArea.EditControls | Janus.Windows.GridEX.ThemedArea.Headers | Janus.Windows.GridEX.ThemedArea.GroupByBox | Janus.Windows.GridEX.ThemedArea.TreeGliphs | Janus.Windows.GridEX.ThemedArea.ControlBorder;
            this.dg_listreportpayclose.TotalRow = Janus.Windows.GridEX.InheritableBoolean.True;
            this.dg_listreportpayclose.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.dg_listreportpayclose.FormattingRow += new Janus.Windows.GridEX.RowLoadEventHandler(this.dg_listreportprc_FormattingRow);
            this.dg_listreportpayclose.Enter += new System.EventHandler(this.dg_list_Enter);
            this.dg_listreportpayclose.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_list_KeyDown);
            this.dg_listreportpayclose.Leave += new System.EventHandler(this.dg_list_Leave);
            this.dg_listreportpayclose.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_listreportprc_MouseClick);
            // 
            // bt_exit
            // 
            this.bt_exit.ActiveFormatStyle.ForeColor = System.Drawing.Color.BlueViolet;
            this.bt_exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_exit.Appearance = Janus.Windows.UI.Appearance.FlatBorderless;
            this.bt_exit.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_exit.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt_exit.Location = new System.Drawing.Point(707, 502);
            this.bt_exit.Name = "bt_exit";
            this.bt_exit.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_exit.ShowFocusRectangle = false;
            this.bt_exit.Size = new System.Drawing.Size(80, 60);
            this.bt_exit.StateStyles.FormatStyle.ForeColor = System.Drawing.Color.Indigo;
            this.bt_exit.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_exit.TabIndex = 2;
            this.bt_exit.Tag = "ex";
            this.bt_exit.Text = "خروج";
            this.bt_exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_exit.Click += new System.EventHandler(this.bt_exit_Click);
            this.bt_exit.Enter += new System.EventHandler(this.bt_exit_Enter);
            this.bt_exit.Leave += new System.EventHandler(this.bt_exit_Leave);
            this.bt_exit.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.bt_exit_PreviewKeyDown);
            // 
            // bt_print
            // 
            this.bt_print.ActiveFormatStyle.ForeColor = System.Drawing.Color.BlueViolet;
            this.bt_print.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_print.Appearance = Janus.Windows.UI.Appearance.FlatBorderless;
            this.bt_print.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_print.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt_print.Location = new System.Drawing.Point(626, 502);
            this.bt_print.Name = "bt_print";
            this.bt_print.Office2007CustomColor = System.Drawing.Color.Tan;
            this.bt_print.ShowFocusRectangle = false;
            this.bt_print.Size = new System.Drawing.Size(80, 60);
            this.bt_print.StateStyles.FormatStyle.ForeColor = System.Drawing.Color.Indigo;
            this.bt_print.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_print.TabIndex = 3;
            this.bt_print.Tag = "pr";
            this.bt_print.Text = "چاپ";
            this.bt_print.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_print.Click += new System.EventHandler(this.bt_print_Click);
            this.bt_print.Enter += new System.EventHandler(this.bt_print_Enter);
            this.bt_print.Leave += new System.EventHandler(this.bt_print_Leave);
            this.bt_print.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.bt_print_PreviewKeyDown);
            // 
            // st
            // 
            this.st.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.st.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.st.Enabled = false;
            this.st.ForeColor = System.Drawing.SystemColors.WindowText;
            this.st.Location = new System.Drawing.Point(318, 530);
            this.st.Name = "st";
            this.st.ReadOnly = true;
            this.st.Size = new System.Drawing.Size(29, 22);
            this.st.TabIndex = 5;
            this.st.TabStop = false;
            this.st.Visible = false;
            this.st.Enter += new System.EventHandler(this.st_Enter);
            this.st.Leave += new System.EventHandler(this.st_Leave);
            this.st.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.st_PreviewKeyDown);
            // 
            // btn_send
            // 
            this.btn_send.ActiveFormatStyle.ForeColor = System.Drawing.Color.BlueViolet;
            this.btn_send.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_send.Appearance = Janus.Windows.UI.Appearance.FlatBorderless;
            this.btn_send.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_send.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_send.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_send.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_send.Location = new System.Drawing.Point(545, 502);
            this.btn_send.Name = "btn_send";
            this.btn_send.Office2007CustomColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(214)))), ((int)(((byte)(167)))));
            this.btn_send.ShowFocusRectangle = false;
            this.btn_send.Size = new System.Drawing.Size(80, 60);
            this.btn_send.StateStyles.FormatStyle.ForeColor = System.Drawing.Color.Indigo;
            this.btn_send.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_send.TabIndex = 4;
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
            this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_help.Location = new System.Drawing.Point(12, 502);
            this.btn_help.Name = "btn_help";
            this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_help.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_help.ShowFocusRectangle = false;
            this.btn_help.Size = new System.Drawing.Size(60, 60);
            this.btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_help.TabIndex = 5;
            this.btn_help.Tag = "help";
            this.btn_help.Text = "راهنما";
            this.btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
            // 
            // report_pay_close
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(790, 564);
            this.Controls.Add(this.btn_help);
            this.Controls.Add(this.btn_send);
            this.Controls.Add(this.st);
            this.Controls.Add(this.bt_print);
            this.Controls.Add(this.bt_exit);
            this.Controls.Add(this.dg_listreportpayclose);
            this.Controls.Add(this.uiGroupBox1);
            this.Name = "report_pay_close";
            this.Text = "گزارش ریز پرداختها";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.reportprc_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.reportprc_FormClosed);
            this.Load += new System.EventHandler(this.reportprc_Load);
            this.Shown += new System.EventHandler(this.reportprc_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.reportprc_KeyDown);
            this.Leave += new System.EventHandler(this.reportprc_Leave);
            this.Resize += new System.EventHandler(this.report_pay_close_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mcb_type)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mcb_bank)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mcb_idcast)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mcb_user)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_listreportpayclose)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private Janus.Windows.EditControls.UIGroupBox uiGroupBox1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private Janus.Windows.GridEX.EditControls.EditBox tb_ta;
        private System.Windows.Forms.Label label3;
        private Janus.Windows.GridEX.EditControls.EditBox tb_azdat;
        private System.Windows.Forms.Label label8;
        private Janus.Windows.GridEX.EditControls.MultiColumnCombo mcb_idcast;
        private System.Windows.Forms.Label label7;
        private Janus.Windows.GridEX.EditControls.MultiColumnCombo mcb_user;
        private Janus.Windows.EditControls.UIButton bt_exit;
        private Janus.Windows.EditControls.UIButton bt_print;
        private System.Windows.Forms.TextBox st;
        private Janus.Windows.EditControls.UIButton btn_send;
        private Janus.Windows.EditControls.UIButton uiButton2;
        private Janus.Windows.GridEX.GridEX dg_listreportpayclose;
        private Janus.Windows.GridEX.EditControls.MultiColumnCombo mcb_bank;
        private System.Windows.Forms.Label label1;
        private Janus.Windows.GridEX.EditControls.MultiColumnCombo mcb_type;
        private Janus.Windows.EditControls.UIButton btn_help;
    }
}
