namespace CYVELIN
{
    partial class viewSarfasl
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
            Janus.Windows.GridEX.GridEXLayout dg_sanadview_sarfasl_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(viewSarfasl));
            Janus.Windows.GridEX.GridEXLayout dg_kalaveiw_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout dg_sel_group_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout dg_show_naghd_tafseal_sarfasel_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout dg_show_naghd_obdato_sarfasel_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout dg_show_naghd_kol_sarfasel_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            this.dg_sanadview_sarfasl = new Janus.Windows.GridEX.GridEX();
            this.bt_exit = new Janus.Windows.EditControls.UIButton();
            this.bt_printkoli = new Janus.Windows.EditControls.UIButton();
            this.ntb_ta = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.ntb_az = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.lbl_ta = new System.Windows.Forms.Label();
            this.lbl_az = new System.Windows.Forms.Label();
            this.ntb_checkvagozari = new System.Windows.Forms.TextBox();
            this.ntb_pardakhtnaghd = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.panel1 = new Janus.Windows.EditControls.UIGroupBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.tb_search_cast = new System.Windows.Forms.TextBox();
            this.tb_idcast = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label7 = new System.Windows.Forms.Label();
            this.lstbx_tafseal = new System.Windows.Forms.ListBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.cmb_skol = new System.Windows.Forms.ComboBox();
            this.cmb_smoin = new System.Windows.Forms.ComboBox();
            this.btn_send = new Janus.Windows.EditControls.UIButton();
            this.btn_view = new Janus.Windows.EditControls.UIButton();
            this.btn_show_sabt = new Janus.Windows.EditControls.UIButton();
            this.cmb_group = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.dg_kalaveiw = new Janus.Windows.GridEX.GridEX();
            this.dg_sel_group = new Janus.Windows.GridEX.GridEX();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabControl2 = new System.Windows.Forms.TabControl();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.dg_show_naghd_tafseal_sarfasel = new Janus.Windows.GridEX.GridEX();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.dg_show_naghd_obdato_sarfasel = new Janus.Windows.GridEX.GridEX();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.dg_show_naghd_kol_sarfasel = new Janus.Windows.GridEX.GridEX();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.uiButton1 = new Janus.Windows.EditControls.UIButton();
            this.uiButton2 = new Janus.Windows.EditControls.UIButton();
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.dg_sanadview_sarfasl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_kalaveiw)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_sel_group)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabControl2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_show_naghd_tafseal_sarfasel)).BeginInit();
            this.tabPage5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_show_naghd_obdato_sarfasel)).BeginInit();
            this.tabPage6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_show_naghd_kol_sarfasel)).BeginInit();
            this.tabPage2.SuspendLayout();
            this.SuspendLayout();
            // 
            // dg_sanadview_sarfasl
            // 
            this.dg_sanadview_sarfasl.AcceptsEscape = false;
            this.dg_sanadview_sarfasl.AutomaticSort = false;
            dg_sanadview_sarfasl_DesignTimeLayout.LayoutString = resources.GetString("dg_sanadview_sarfasl_DesignTimeLayout.LayoutString");
            this.dg_sanadview_sarfasl.DesignTimeLayout = dg_sanadview_sarfasl_DesignTimeLayout;
            this.dg_sanadview_sarfasl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dg_sanadview_sarfasl.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextCell;
            this.dg_sanadview_sarfasl.FilterRowFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_sanadview_sarfasl.FilterRowFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_sanadview_sarfasl.FilterRowFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Solid;
            this.dg_sanadview_sarfasl.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_sanadview_sarfasl.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_sanadview_sarfasl.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Solid;
            this.dg_sanadview_sarfasl.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_sanadview_sarfasl.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.dg_sanadview_sarfasl.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_sanadview_sarfasl.GroupByBoxVisible = false;
            this.dg_sanadview_sarfasl.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
            this.dg_sanadview_sarfasl.Location = new System.Drawing.Point(3, 3);
            this.dg_sanadview_sarfasl.Name = "dg_sanadview_sarfasl";
            this.dg_sanadview_sarfasl.RecordNavigator = true;
            this.dg_sanadview_sarfasl.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_sanadview_sarfasl.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_sanadview_sarfasl.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Solid;
            this.dg_sanadview_sarfasl.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.dg_sanadview_sarfasl.Size = new System.Drawing.Size(762, 132);
            this.dg_sanadview_sarfasl.TabIndex = 5;
            this.dg_sanadview_sarfasl.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_sanadview_sarfasl.TotalRow = Janus.Windows.GridEX.InheritableBoolean.True;
            this.dg_sanadview_sarfasl.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.dg_sanadview_sarfasl.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_sanadview_sarfasl.FormattingRow += new Janus.Windows.GridEX.RowLoadEventHandler(this.dg_sanad_FormattingRow);
            this.dg_sanadview_sarfasl.CellEdited += new Janus.Windows.GridEX.ColumnActionEventHandler(this.dg_sanadview_CellEdited);
            this.dg_sanadview_sarfasl.SelectionChanged += new System.EventHandler(this.dg_sanad_SelectionChanged);
            this.dg_sanadview_sarfasl.CursorChanged += new System.EventHandler(this.dg_sanad_CursorChanged);
            this.dg_sanadview_sarfasl.DoubleClick += new System.EventHandler(this.dg_sanadview_sarfasl_DoubleClick);
            this.dg_sanadview_sarfasl.Enter += new System.EventHandler(this.dg_sanad_Enter);
            this.dg_sanadview_sarfasl.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_sanad_KeyDown);
            this.dg_sanadview_sarfasl.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dg_sanad_KeyPress);
            this.dg_sanadview_sarfasl.Leave += new System.EventHandler(this.dg_sanad_Leave);
            this.dg_sanadview_sarfasl.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_sanad_MouseClick);
            this.dg_sanadview_sarfasl.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.view_PreviewKeyDown);
            // 
            // bt_exit
            // 
            this.bt_exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_exit.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_exit.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt_exit.Location = new System.Drawing.Point(509, 453);
            this.bt_exit.Name = "bt_exit";
            this.bt_exit.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_exit.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_exit.ShowFocusRectangle = false;
            this.bt_exit.Size = new System.Drawing.Size(60, 60);
            this.bt_exit.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_exit.TabIndex = 9;
            this.bt_exit.Tag = "ex";
            this.bt_exit.Text = "خروج";
            this.bt_exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_exit.Click += new System.EventHandler(this.bt_exit_Click);
            this.bt_exit.Enter += new System.EventHandler(this.bt_exit_Enter);
            this.bt_exit.Leave += new System.EventHandler(this.bt_exit_Leave);
            this.bt_exit.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.view_PreviewKeyDown);
            // 
            // bt_printkoli
            // 
            this.bt_printkoli.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_printkoli.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_printkoli.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt_printkoli.Location = new System.Drawing.Point(725, 453);
            this.bt_printkoli.Name = "bt_printkoli";
            this.bt_printkoli.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_printkoli.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_printkoli.ShowFocusRectangle = false;
            this.bt_printkoli.Size = new System.Drawing.Size(60, 60);
            this.bt_printkoli.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_printkoli.TabIndex = 6;
            this.bt_printkoli.Tag = "pr.ko";
            this.bt_printkoli.Text = "چاپ كلي";
            this.bt_printkoli.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_printkoli.Click += new System.EventHandler(this.bt_printkoli_Click);
            this.bt_printkoli.Enter += new System.EventHandler(this.bt_printkoli_Enter);
            this.bt_printkoli.KeyDown += new System.Windows.Forms.KeyEventHandler(this.bt_printkoli_KeyDown);
            this.bt_printkoli.Leave += new System.EventHandler(this.bt_printkoli_Leave);
            this.bt_printkoli.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.view_PreviewKeyDown);
            // 
            // ntb_ta
            // 
            this.ntb_ta.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.ntb_ta.Enabled = false;
            this.ntb_ta.Location = new System.Drawing.Point(19, 4);
            this.ntb_ta.Name = "ntb_ta";
            this.ntb_ta.Size = new System.Drawing.Size(74, 22);
            this.ntb_ta.TabIndex = 7;
            this.ntb_ta.TabStop = false;
            this.ntb_ta.Tag = "lbl_ta,ou";
            this.ntb_ta.Text = "0";
            this.ntb_ta.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.ntb_ta.Value = ((long)(0));
            this.ntb_ta.ValueType = Janus.Windows.GridEX.NumericEditValueType.Int64;
            this.ntb_ta.Visible = false;
            this.ntb_ta.Click += new System.EventHandler(this.ntb_ta_Click);
            this.ntb_ta.Enter += new System.EventHandler(this.ntb_ta_Enter);
            this.ntb_ta.Leave += new System.EventHandler(this.ntb_ta_Leave);
            this.ntb_ta.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.view_PreviewKeyDown);
            // 
            // ntb_az
            // 
            this.ntb_az.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.ntb_az.Enabled = false;
            this.ntb_az.Location = new System.Drawing.Point(162, 4);
            this.ntb_az.Name = "ntb_az";
            this.ntb_az.Size = new System.Drawing.Size(78, 22);
            this.ntb_az.TabIndex = 6;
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
            this.ntb_az.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.view_PreviewKeyDown);
            // 
            // lbl_ta
            // 
            this.lbl_ta.AutoSize = true;
            this.lbl_ta.Location = new System.Drawing.Point(99, 8);
            this.lbl_ta.Name = "lbl_ta";
            this.lbl_ta.Size = new System.Drawing.Size(55, 14);
            this.lbl_ta.TabIndex = 5;
            this.lbl_ta.Text = "تا شماره:";
            this.lbl_ta.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.view_PreviewKeyDown);
            // 
            // lbl_az
            // 
            this.lbl_az.AutoSize = true;
            this.lbl_az.Location = new System.Drawing.Point(246, 6);
            this.lbl_az.Name = "lbl_az";
            this.lbl_az.Size = new System.Drawing.Size(55, 14);
            this.lbl_az.TabIndex = 4;
            this.lbl_az.Text = "از شماره:";
            this.lbl_az.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.view_PreviewKeyDown);
            // 
            // ntb_checkvagozari
            // 
            this.ntb_checkvagozari.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.ntb_checkvagozari.Location = new System.Drawing.Point(12, 516);
            this.ntb_checkvagozari.Name = "ntb_checkvagozari";
            this.ntb_checkvagozari.Size = new System.Drawing.Size(10, 15);
            this.ntb_checkvagozari.TabIndex = 1;
            this.ntb_checkvagozari.TabStop = false;
            this.ntb_checkvagozari.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ntb_checkvagozari.Visible = false;
            this.ntb_checkvagozari.Enter += new System.EventHandler(this.ntb_checkvagozari_Enter);
            this.ntb_checkvagozari.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ntb_checkvagozari_KeyPress);
            this.ntb_checkvagozari.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.view_PreviewKeyDown);
            // 
            // ntb_pardakhtnaghd
            // 
            this.ntb_pardakhtnaghd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ntb_pardakhtnaghd.BorderStyle = Janus.Windows.GridEX.BorderStyle.None;
            this.ntb_pardakhtnaghd.Location = new System.Drawing.Point(369, 489);
            this.ntb_pardakhtnaghd.Name = "ntb_pardakhtnaghd";
            this.ntb_pardakhtnaghd.Size = new System.Drawing.Size(16, 20);
            this.ntb_pardakhtnaghd.TabIndex = 0;
            this.ntb_pardakhtnaghd.TabStop = false;
            this.ntb_pardakhtnaghd.Text = "0";
            this.ntb_pardakhtnaghd.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.ntb_pardakhtnaghd.Value = ((long)(0));
            this.ntb_pardakhtnaghd.ValueType = Janus.Windows.GridEX.NumericEditValueType.Int64;
            this.ntb_pardakhtnaghd.Visible = false;
            this.ntb_pardakhtnaghd.Click += new System.EventHandler(this.ntb_pardakhtnaghd_Click);
            this.ntb_pardakhtnaghd.Enter += new System.EventHandler(this.ntb_pardakhtnaghd_Enter);
            this.ntb_pardakhtnaghd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ntb_pardakhtnaghd_KeyPress);
            this.ntb_pardakhtnaghd.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.view_PreviewKeyDown);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.lbl_az);
            this.panel1.Controls.Add(this.lbl_ta);
            this.panel1.Controls.Add(this.ntb_az);
            this.panel1.Controls.Add(this.ntb_ta);
            this.panel1.Location = new System.Drawing.Point(118, 456);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(316, 30);
            this.panel1.TabIndex = 25;
            // 
            // textBox1
            // 
            this.textBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox1.BackColor = System.Drawing.Color.LightSteelBlue;
            this.textBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox1.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.textBox1.Location = new System.Drawing.Point(77, 491);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(398, 22);
            this.textBox1.TabIndex = 37;
            this.textBox1.Text = "مشاهده ثبت حسابداری Shift + F8        تایید اسناد F10        حذف تاییدF11";
            this.textBox1.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            // 
            // tb_search_cast
            // 
            this.tb_search_cast.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_search_cast.BackColor = System.Drawing.SystemColors.Window;
            this.tb_search_cast.Location = new System.Drawing.Point(426, 487);
            this.tb_search_cast.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tb_search_cast.Name = "tb_search_cast";
            this.tb_search_cast.Size = new System.Drawing.Size(15, 22);
            this.tb_search_cast.TabIndex = 36;
            this.tb_search_cast.TabStop = false;
            this.tb_search_cast.Visible = false;
            // 
            // tb_idcast
            // 
            this.tb_idcast.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_idcast.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_idcast.Location = new System.Drawing.Point(336, 490);
            this.tb_idcast.Name = "tb_idcast";
            this.tb_idcast.ReadOnly = true;
            this.tb_idcast.Size = new System.Drawing.Size(27, 22);
            this.tb_idcast.TabIndex = 25;
            this.tb_idcast.TabStop = false;
            this.tb_idcast.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this.tb_idcast.Visible = false;
            this.tb_idcast.Enter += new System.EventHandler(this.tb_idcast_Enter);
            this.tb_idcast.Leave += new System.EventHandler(this.tb_idcast_Leave);
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(734, 11);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(42, 14);
            this.label7.TabIndex = 35;
            this.label7.Text = "تفضیل:";
            this.label7.Click += new System.EventHandler(this.label7_Click);
            // 
            // lstbx_tafseal
            // 
            this.lstbx_tafseal.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lstbx_tafseal.BackColor = System.Drawing.SystemColors.Window;
            this.lstbx_tafseal.ForeColor = System.Drawing.Color.Black;
            this.lstbx_tafseal.FormattingEnabled = true;
            this.lstbx_tafseal.ItemHeight = 14;
            this.lstbx_tafseal.Location = new System.Drawing.Point(442, 6);
            this.lstbx_tafseal.Name = "lstbx_tafseal";
            this.lstbx_tafseal.Size = new System.Drawing.Size(286, 88);
            this.lstbx_tafseal.TabIndex = 3;
            this.lstbx_tafseal.Tag = "label7,se";
            this.lstbx_tafseal.SelectedValueChanged += new System.EventHandler(this.lstbx_cast_SelectedValueChanged);
            this.lstbx_tafseal.Enter += new System.EventHandler(this.lstbx_tafseal_Enter);
            this.lstbx_tafseal.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lstbx_cast_KeyDown);
            this.lstbx_tafseal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.lstbx_cast_KeyPress);
            this.lstbx_tafseal.Leave += new System.EventHandler(this.lstbx_tafseal_Leave);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(325, 44);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(102, 14);
            this.label1.TabIndex = 37;
            this.label1.Text = "نام سر فصل معین:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(335, 15);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(92, 14);
            this.label2.TabIndex = 38;
            this.label2.Text = "نام سر فصل کل:";
            // 
            // cmb_skol
            // 
            this.cmb_skol.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmb_skol.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmb_skol.FormattingEnabled = true;
            this.cmb_skol.Location = new System.Drawing.Point(122, 11);
            this.cmb_skol.Name = "cmb_skol";
            this.cmb_skol.Size = new System.Drawing.Size(195, 22);
            this.cmb_skol.TabIndex = 0;
            this.cmb_skol.Tag = "label2,se";
            this.cmb_skol.SelectedValueChanged += new System.EventHandler(this.cmb_skol_SelectedValueChanged);
            this.cmb_skol.Enter += new System.EventHandler(this.cmb_skol_Enter);
            this.cmb_skol.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_skol_KeyDown);
            this.cmb_skol.Leave += new System.EventHandler(this.cmb_skol_Leave);
            // 
            // cmb_smoin
            // 
            this.cmb_smoin.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmb_smoin.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmb_smoin.FormattingEnabled = true;
            this.cmb_smoin.Location = new System.Drawing.Point(122, 40);
            this.cmb_smoin.Name = "cmb_smoin";
            this.cmb_smoin.Size = new System.Drawing.Size(195, 22);
            this.cmb_smoin.TabIndex = 1;
            this.cmb_smoin.Tag = "label1,se";
            this.cmb_smoin.SelectedValueChanged += new System.EventHandler(this.cmb_smoin_SelectedValueChanged);
            this.cmb_smoin.Enter += new System.EventHandler(this.cmb_smoin_Enter);
            this.cmb_smoin.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_smoin_KeyDown);
            this.cmb_smoin.Leave += new System.EventHandler(this.cmb_smoin_Leave);
            // 
            // btn_send
            // 
            this.btn_send.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_send.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_send.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_send.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_send.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_send.Location = new System.Drawing.Point(665, 453);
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
            // btn_view
            // 
            this.btn_view.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_view.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_view.Location = new System.Drawing.Point(8, 20);
            this.btn_view.Name = "btn_view";
            this.btn_view.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_view.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_view.ShowFocusRectangle = false;
            this.btn_view.Size = new System.Drawing.Size(95, 60);
            this.btn_view.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_view.TabIndex = 4;
            this.btn_view.Tag = "sh";
            this.btn_view.Text = "مشاهده گزارش";
            this.btn_view.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_view.Click += new System.EventHandler(this.btn_view_Click);
            // 
            // btn_show_sabt
            // 
            this.btn_show_sabt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_show_sabt.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_show_sabt.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_show_sabt.Location = new System.Drawing.Point(569, 453);
            this.btn_show_sabt.Name = "btn_show_sabt";
            this.btn_show_sabt.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_show_sabt.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_show_sabt.ShowFocusRectangle = false;
            this.btn_show_sabt.Size = new System.Drawing.Size(96, 60);
            this.btn_show_sabt.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_show_sabt.TabIndex = 8;
            this.btn_show_sabt.Tag = "sa";
            this.btn_show_sabt.Text = "مشاهده ثبت";
            this.btn_show_sabt.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_show_sabt.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // cmb_group
            // 
            this.cmb_group.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmb_group.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmb_group.FormattingEnabled = true;
            this.cmb_group.Location = new System.Drawing.Point(122, 69);
            this.cmb_group.Name = "cmb_group";
            this.cmb_group.Size = new System.Drawing.Size(195, 22);
            this.cmb_group.TabIndex = 2;
            this.cmb_group.Tag = "label3,se";
            this.cmb_group.SelectionChangeCommitted += new System.EventHandler(this.cmb_group_SelectionChangeCommitted);
            this.cmb_group.SelectedValueChanged += new System.EventHandler(this.cmb_group_SelectedValueChanged);
            this.cmb_group.TextChanged += new System.EventHandler(this.cmb_group_TextChanged);
            this.cmb_group.Enter += new System.EventHandler(this.cmb_group_Enter);
            this.cmb_group.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_group_KeyDown);
            this.cmb_group.Leave += new System.EventHandler(this.cmb_group_Leave);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(337, 73);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(90, 14);
            this.label3.TabIndex = 41;
            this.label3.Text = "نام گروه حساب:";
            // 
            // dg_kalaveiw
            // 
            this.dg_kalaveiw.AllowCardSizing = false;
            this.dg_kalaveiw.AllowColumnDrag = false;
            this.dg_kalaveiw.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_kalaveiw.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            dg_kalaveiw_DesignTimeLayout.LayoutString = resources.GetString("dg_kalaveiw_DesignTimeLayout.LayoutString");
            this.dg_kalaveiw.DesignTimeLayout = dg_kalaveiw_DesignTimeLayout;
            this.dg_kalaveiw.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextCell;
            this.dg_kalaveiw.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_kalaveiw.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_kalaveiw.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_kalaveiw.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_kalaveiw.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.dg_kalaveiw.FrozenColumns = 2;
            this.dg_kalaveiw.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_kalaveiw.GroupByBoxVisible = false;
            this.dg_kalaveiw.Location = new System.Drawing.Point(3, 267);
            this.dg_kalaveiw.Name = "dg_kalaveiw";
            this.dg_kalaveiw.RecordNavigator = true;
            this.dg_kalaveiw.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_kalaveiw.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_kalaveiw.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_kalaveiw.Size = new System.Drawing.Size(776, 145);
            this.dg_kalaveiw.TabIndex = 43;
            this.dg_kalaveiw.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_kalaveiw.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_kalaveiw.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_kalaveiw_MouseClick);
            // 
            // dg_sel_group
            // 
            this.dg_sel_group.AcceptsEscape = false;
            this.dg_sel_group.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_sel_group.AutomaticSort = false;
            dg_sel_group_DesignTimeLayout.LayoutString = resources.GetString("dg_sel_group_DesignTimeLayout.LayoutString");
            this.dg_sel_group.DesignTimeLayout = dg_sel_group_DesignTimeLayout;
            this.dg_sel_group.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextCell;
            this.dg_sel_group.FilterRowFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_sel_group.FilterRowFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_sel_group.FilterRowFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Solid;
            this.dg_sel_group.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_sel_group.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_sel_group.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Solid;
            this.dg_sel_group.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_sel_group.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.dg_sel_group.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_sel_group.GroupByBoxVisible = false;
            this.dg_sel_group.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
            this.dg_sel_group.Location = new System.Drawing.Point(3, 3);
            this.dg_sel_group.Name = "dg_sel_group";
            this.dg_sel_group.RecordNavigator = true;
            this.dg_sel_group.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_sel_group.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_sel_group.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Solid;
            this.dg_sel_group.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.dg_sel_group.Size = new System.Drawing.Size(776, 373);
            this.dg_sel_group.TabIndex = 44;
            this.dg_sel_group.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_sel_group.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_sel_group.CellUpdated += new Janus.Windows.GridEX.ColumnActionEventHandler(this.dg_sel_group_CellUpdated);
            this.dg_sel_group.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_sel_group_KeyDown);
            this.dg_sel_group.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dg_sel_group_KeyPress);
            this.dg_sel_group.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_sel_group_MouseClick);
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(790, 447);
            this.tabControl1.TabIndex = 45;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.tabControl2);
            this.tabPage1.Controls.Add(this.cmb_skol);
            this.tabPage1.Controls.Add(this.dg_kalaveiw);
            this.tabPage1.Controls.Add(this.btn_view);
            this.tabPage1.Controls.Add(this.label7);
            this.tabPage1.Controls.Add(this.lstbx_tafseal);
            this.tabPage1.Controls.Add(this.cmb_group);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Controls.Add(this.label3);
            this.tabPage1.Controls.Add(this.label2);
            this.tabPage1.Controls.Add(this.cmb_smoin);
            this.tabPage1.Location = new System.Drawing.Point(4, 23);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(782, 420);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "گردش حساب";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabControl2
            // 
            this.tabControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl2.Controls.Add(this.tabPage3);
            this.tabControl2.Controls.Add(this.tabPage4);
            this.tabControl2.Controls.Add(this.tabPage5);
            this.tabControl2.Controls.Add(this.tabPage6);
            this.tabControl2.Location = new System.Drawing.Point(3, 96);
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.RightToLeftLayout = true;
            this.tabControl2.SelectedIndex = 0;
            this.tabControl2.Size = new System.Drawing.Size(776, 165);
            this.tabControl2.TabIndex = 44;
            this.tabControl2.SelectedIndexChanged += new System.EventHandler(this.tabControl2_SelectedIndexChanged);
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.dg_sanadview_sarfasl);
            this.tabPage3.Location = new System.Drawing.Point(4, 23);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(768, 138);
            this.tabPage3.TabIndex = 0;
            this.tabPage3.Text = "ریز گردش";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.dg_show_naghd_tafseal_sarfasel);
            this.tabPage4.Location = new System.Drawing.Point(4, 23);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(768, 138);
            this.tabPage4.TabIndex = 1;
            this.tabPage4.Text = "تفکیک تفضیل";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // dg_show_naghd_tafseal_sarfasel
            // 
            this.dg_show_naghd_tafseal_sarfasel.AutomaticSort = false;
            this.dg_show_naghd_tafseal_sarfasel.BuiltInTextsData = "<LocalizableData ID=\"LocalizableStrings\" Collection=\"true\"><GroupByBoxInfo>به منظور دسته یندی فیلد مورد نظر را به اینجا بکشید</GroupByBoxInfo></LocalizableData>";
            dg_show_naghd_tafseal_sarfasel_DesignTimeLayout.LayoutString = resources.GetString("dg_show_naghd_tafseal_sarfasel_DesignTimeLayout.LayoutString");
            this.dg_show_naghd_tafseal_sarfasel.DesignTimeLayout = dg_show_naghd_tafseal_sarfasel_DesignTimeLayout;
            this.dg_show_naghd_tafseal_sarfasel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dg_show_naghd_tafseal_sarfasel.FilterRowFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_show_naghd_tafseal_sarfasel.FilterRowFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_show_naghd_tafseal_sarfasel.FilterRowFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Solid;
            this.dg_show_naghd_tafseal_sarfasel.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_show_naghd_tafseal_sarfasel.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_show_naghd_tafseal_sarfasel.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Solid;
            this.dg_show_naghd_tafseal_sarfasel.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_show_naghd_tafseal_sarfasel.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_show_naghd_tafseal_sarfasel.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.dg_show_naghd_tafseal_sarfasel.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_show_naghd_tafseal_sarfasel.GroupByBoxVisible = false;
            this.dg_show_naghd_tafseal_sarfasel.GroupTotals = Janus.Windows.GridEX.GroupTotals.Always;
            this.dg_show_naghd_tafseal_sarfasel.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
            this.dg_show_naghd_tafseal_sarfasel.Location = new System.Drawing.Point(3, 3);
            this.dg_show_naghd_tafseal_sarfasel.Name = "dg_show_naghd_tafseal_sarfasel";
            this.dg_show_naghd_tafseal_sarfasel.RecordNavigator = true;
            this.dg_show_naghd_tafseal_sarfasel.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_show_naghd_tafseal_sarfasel.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_show_naghd_tafseal_sarfasel.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Solid;
            this.dg_show_naghd_tafseal_sarfasel.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_show_naghd_tafseal_sarfasel.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
            this.dg_show_naghd_tafseal_sarfasel.Size = new System.Drawing.Size(762, 132);
            this.dg_show_naghd_tafseal_sarfasel.TabIndex = 4;
            this.dg_show_naghd_tafseal_sarfasel.TotalRow = Janus.Windows.GridEX.InheritableBoolean.True;
            this.dg_show_naghd_tafseal_sarfasel.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.dg_show_naghd_tafseal_sarfasel.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.dg_show_naghd_obdato_sarfasel);
            this.tabPage5.Location = new System.Drawing.Point(4, 23);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Size = new System.Drawing.Size(768, 138);
            this.tabPage5.TabIndex = 2;
            this.tabPage5.Text = "تفکیک معین";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // dg_show_naghd_obdato_sarfasel
            // 
            this.dg_show_naghd_obdato_sarfasel.AutomaticSort = false;
            this.dg_show_naghd_obdato_sarfasel.BuiltInTextsData = "<LocalizableData ID=\"LocalizableStrings\" Collection=\"true\"><GroupByBoxInfo>به منظور دسته یندی فیلد مورد نظر را به اینجا بکشید</GroupByBoxInfo></LocalizableData>";
            dg_show_naghd_obdato_sarfasel_DesignTimeLayout.LayoutString = resources.GetString("dg_show_naghd_obdato_sarfasel_DesignTimeLayout.LayoutString");
            this.dg_show_naghd_obdato_sarfasel.DesignTimeLayout = dg_show_naghd_obdato_sarfasel_DesignTimeLayout;
            this.dg_show_naghd_obdato_sarfasel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dg_show_naghd_obdato_sarfasel.FilterRowFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_show_naghd_obdato_sarfasel.FilterRowFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_show_naghd_obdato_sarfasel.FilterRowFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Solid;
            this.dg_show_naghd_obdato_sarfasel.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_show_naghd_obdato_sarfasel.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_show_naghd_obdato_sarfasel.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Solid;
            this.dg_show_naghd_obdato_sarfasel.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_show_naghd_obdato_sarfasel.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_show_naghd_obdato_sarfasel.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.dg_show_naghd_obdato_sarfasel.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_show_naghd_obdato_sarfasel.GroupByBoxVisible = false;
            this.dg_show_naghd_obdato_sarfasel.GroupTotals = Janus.Windows.GridEX.GroupTotals.Always;
            this.dg_show_naghd_obdato_sarfasel.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
            this.dg_show_naghd_obdato_sarfasel.Location = new System.Drawing.Point(0, 0);
            this.dg_show_naghd_obdato_sarfasel.Name = "dg_show_naghd_obdato_sarfasel";
            this.dg_show_naghd_obdato_sarfasel.RecordNavigator = true;
            this.dg_show_naghd_obdato_sarfasel.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_show_naghd_obdato_sarfasel.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_show_naghd_obdato_sarfasel.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Solid;
            this.dg_show_naghd_obdato_sarfasel.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_show_naghd_obdato_sarfasel.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
            this.dg_show_naghd_obdato_sarfasel.Size = new System.Drawing.Size(768, 138);
            this.dg_show_naghd_obdato_sarfasel.TabIndex = 4;
            this.dg_show_naghd_obdato_sarfasel.TotalRow = Janus.Windows.GridEX.InheritableBoolean.True;
            this.dg_show_naghd_obdato_sarfasel.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.dg_show_naghd_obdato_sarfasel.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.dg_show_naghd_kol_sarfasel);
            this.tabPage6.Location = new System.Drawing.Point(4, 23);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Size = new System.Drawing.Size(768, 138);
            this.tabPage6.TabIndex = 3;
            this.tabPage6.Text = "تفکیک کل";
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // dg_show_naghd_kol_sarfasel
            // 
            this.dg_show_naghd_kol_sarfasel.AutomaticSort = false;
            this.dg_show_naghd_kol_sarfasel.BuiltInTextsData = "<LocalizableData ID=\"LocalizableStrings\" Collection=\"true\"><GroupByBoxInfo>به منظور دسته یندی فیلد مورد نظر را به اینجا بکشید</GroupByBoxInfo></LocalizableData>";
            dg_show_naghd_kol_sarfasel_DesignTimeLayout.LayoutString = resources.GetString("dg_show_naghd_kol_sarfasel_DesignTimeLayout.LayoutString");
            this.dg_show_naghd_kol_sarfasel.DesignTimeLayout = dg_show_naghd_kol_sarfasel_DesignTimeLayout;
            this.dg_show_naghd_kol_sarfasel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dg_show_naghd_kol_sarfasel.FilterRowFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_show_naghd_kol_sarfasel.FilterRowFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_show_naghd_kol_sarfasel.FilterRowFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Solid;
            this.dg_show_naghd_kol_sarfasel.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_show_naghd_kol_sarfasel.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_show_naghd_kol_sarfasel.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Solid;
            this.dg_show_naghd_kol_sarfasel.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_show_naghd_kol_sarfasel.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_show_naghd_kol_sarfasel.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.dg_show_naghd_kol_sarfasel.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_show_naghd_kol_sarfasel.GroupByBoxVisible = false;
            this.dg_show_naghd_kol_sarfasel.GroupTotals = Janus.Windows.GridEX.GroupTotals.Always;
            this.dg_show_naghd_kol_sarfasel.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
            this.dg_show_naghd_kol_sarfasel.Location = new System.Drawing.Point(0, 0);
            this.dg_show_naghd_kol_sarfasel.Name = "dg_show_naghd_kol_sarfasel";
            this.dg_show_naghd_kol_sarfasel.RecordNavigator = true;
            this.dg_show_naghd_kol_sarfasel.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_show_naghd_kol_sarfasel.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_show_naghd_kol_sarfasel.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Solid;
            this.dg_show_naghd_kol_sarfasel.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_show_naghd_kol_sarfasel.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
            this.dg_show_naghd_kol_sarfasel.Size = new System.Drawing.Size(768, 138);
            this.dg_show_naghd_kol_sarfasel.TabIndex = 4;
            this.dg_show_naghd_kol_sarfasel.TotalRow = Janus.Windows.GridEX.InheritableBoolean.True;
            this.dg_show_naghd_kol_sarfasel.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.dg_show_naghd_kol_sarfasel.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.uiButton1);
            this.tabPage2.Controls.Add(this.uiButton2);
            this.tabPage2.Controls.Add(this.dg_sel_group);
            this.tabPage2.Location = new System.Drawing.Point(4, 23);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(782, 420);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "گروه حساب";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // uiButton1
            // 
            this.uiButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton1.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.uiButton1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uiButton1.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.uiButton1.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.uiButton1.Location = new System.Drawing.Point(588, 382);
            this.uiButton1.Name = "uiButton1";
            this.uiButton1.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.uiButton1.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.uiButton1.ShowFocusRectangle = false;
            this.uiButton1.Size = new System.Drawing.Size(186, 32);
            this.uiButton1.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.uiButton1.TabIndex = 47;
            this.uiButton1.Tag = "";
            this.uiButton1.Text = "حذف همه";
            this.uiButton1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click_1);
            // 
            // uiButton2
            // 
            this.uiButton2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton2.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.uiButton2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uiButton2.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.uiButton2.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.uiButton2.Location = new System.Drawing.Point(381, 382);
            this.uiButton2.Name = "uiButton2";
            this.uiButton2.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.uiButton2.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.uiButton2.ShowFocusRectangle = false;
            this.uiButton2.Size = new System.Drawing.Size(201, 32);
            this.uiButton2.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.uiButton2.TabIndex = 48;
            this.uiButton2.Tag = "";
            this.uiButton2.Text = "انتخاب همه";
            this.uiButton2.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click);
            // 
            // btn_help
            // 
            this.btn_help.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_help.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_help.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_help.Location = new System.Drawing.Point(7, 452);
            this.btn_help.Name = "btn_help";
            this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_help.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_help.ShowFocusRectangle = false;
            this.btn_help.Size = new System.Drawing.Size(60, 60);
            this.btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_help.TabIndex = 46;
            this.btn_help.Tag = "help";
            this.btn_help.Text = "راهنما";
            this.btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
            // 
            // viewSarfasl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(790, 521);
            this.Controls.Add(this.btn_help);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.tb_search_cast);
            this.Controls.Add(this.btn_show_sabt);
            this.Controls.Add(this.ntb_pardakhtnaghd);
            this.Controls.Add(this.tb_idcast);
            this.Controls.Add(this.btn_send);
            this.Controls.Add(this.ntb_checkvagozari);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.bt_printkoli);
            this.Controls.Add(this.bt_exit);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "viewSarfasl";
            this.Text = "مرور سر فصل های حسابداری";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.viewSarfasl_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.view_FormClosed);
            this.Load += new System.EventHandler(this.view_Load);
            this.Shown += new System.EventHandler(this.view_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.view_KeyDown);
            this.Leave += new System.EventHandler(this.view_Leave);
            this.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.view_PreviewKeyDown);
            this.Resize += new System.EventHandler(this.viewSarfasl_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.dg_sanadview_sarfasl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_kalaveiw)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_sel_group)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabControl2.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg_show_naghd_tafseal_sarfasel)).EndInit();
            this.tabPage5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg_show_naghd_obdato_sarfasel)).EndInit();
            this.tabPage6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg_show_naghd_kol_sarfasel)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Janus.Windows.EditControls.UIButton bt_exit;
        private Janus.Windows.EditControls.UIButton bt_printkoli;
        private System.Windows.Forms.TextBox ntb_checkvagozari;
        private Janus.Windows.GridEX.EditControls.NumericEditBox ntb_pardakhtnaghd;
        private Janus.Windows.GridEX.EditControls.NumericEditBox ntb_ta;
        private Janus.Windows.GridEX.EditControls.NumericEditBox ntb_az;
        private System.Windows.Forms.Label lbl_ta;
        private System.Windows.Forms.Label lbl_az;
        public Janus.Windows.GridEX.GridEX dg_sanadview_sarfasl;
        private Janus.Windows.EditControls.UIGroupBox panel1;
        private Janus.Windows.GridEX.EditControls.EditBox tb_idcast;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ListBox lstbx_tafseal;
        private System.Windows.Forms.TextBox tb_search_cast;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmb_skol;
        private System.Windows.Forms.ComboBox cmb_smoin;
        private Janus.Windows.EditControls.UIButton btn_send;
        private Janus.Windows.EditControls.UIButton btn_view;
        private System.Windows.Forms.TextBox textBox1;
        private Janus.Windows.EditControls.UIButton btn_show_sabt;
        private System.Windows.Forms.ComboBox cmb_group;
        private System.Windows.Forms.Label label3;
        private Janus.Windows.GridEX.GridEX dg_kalaveiw;
        public Janus.Windows.GridEX.GridEX dg_sel_group;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private Janus.Windows.EditControls.UIButton btn_help;
        private System.Windows.Forms.TabControl tabControl2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.TabPage tabPage6;
        private Janus.Windows.GridEX.GridEX dg_show_naghd_tafseal_sarfasel;
        private Janus.Windows.GridEX.GridEX dg_show_naghd_obdato_sarfasel;
        private Janus.Windows.GridEX.GridEX dg_show_naghd_kol_sarfasel;
        private Janus.Windows.EditControls.UIButton uiButton1;
        private Janus.Windows.EditControls.UIButton uiButton2;
    }
}
