namespace CYVELIN
{
    partial class prcview_anbar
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
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem1 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem2 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.GridEX.GridEXLayout dg_listprcview_anbar_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(prcview_anbar));
            Janus.Windows.GridEX.GridEXLayout dg_listprcview2_anbar_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            this.uiGroupBox1 = new Janus.Windows.EditControls.UIGroupBox();
            this.cmb_type = new Janus.Windows.EditControls.UIComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.bt_res = new Janus.Windows.EditControls.UIButton();
            this.label4 = new System.Windows.Forms.Label();
            this.tb_dat = new Janus.Windows.GridEX.EditControls.EditBox();
            this.comb_anbar = new Janus.Windows.EditControls.UIComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.gr = new Janus.Windows.EditControls.UIComboBox();
            this.dg_listprcview_anbar = new Janus.Windows.GridEX.GridEX();
            this.label3 = new System.Windows.Forms.Label();
            this.bt_ve = new Janus.Windows.EditControls.UIButton();
            this.bt_print = new Janus.Windows.EditControls.UIButton();
            this.bt_exit = new Janus.Windows.EditControls.UIButton();
            this.ntb_gamekol = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1 = new Janus.Windows.EditControls.UIGroupBox();
            this.tb_avgpersood = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txt_sumnumb = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.tb_search = new System.Windows.Forms.TextBox();
            this.btn_send = new Janus.Windows.EditControls.UIButton();
            this.uiButton1 = new Janus.Windows.EditControls.UIButton();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.uiGroupBox2 = new Janus.Windows.EditControls.UIGroupBox();
            this.uiButton2 = new Janus.Windows.EditControls.UIButton();
            this.label8 = new System.Windows.Forms.Label();
            this.tb_dat2 = new Janus.Windows.GridEX.EditControls.EditBox();
            this.comb_anbar2 = new Janus.Windows.EditControls.UIComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.gr2 = new Janus.Windows.EditControls.UIComboBox();
            this.dg_listprcview2_anbar = new Janus.Windows.GridEX.GridEX();
            this.label10 = new System.Windows.Forms.Label();
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_listprcview_anbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).BeginInit();
            this.panel1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_listprcview2_anbar)).BeginInit();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.uiGroupBox1.Controls.Add(this.cmb_type);
            this.uiGroupBox1.Controls.Add(this.label6);
            this.uiGroupBox1.Controls.Add(this.bt_res);
            this.uiGroupBox1.Controls.Add(this.label4);
            this.uiGroupBox1.Controls.Add(this.tb_dat);
            this.uiGroupBox1.Controls.Add(this.comb_anbar);
            this.uiGroupBox1.Controls.Add(this.label2);
            this.uiGroupBox1.Controls.Add(this.gr);
            this.uiGroupBox1.Controls.Add(this.dg_listprcview_anbar);
            this.uiGroupBox1.Controls.Add(this.label3);
            this.uiGroupBox1.Location = new System.Drawing.Point(3, 3);
            this.uiGroupBox1.Name = "uiGroupBox1";
            this.uiGroupBox1.Size = new System.Drawing.Size(766, 432);
            this.uiGroupBox1.TabIndex = 0;
            this.uiGroupBox1.Text = "ليست موجودي كالا";
            this.uiGroupBox1.Click += new System.EventHandler(this.uiGroupBox1_Click);
            this.uiGroupBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.uiGroupBox1_KeyDown);
            // 
            // cmb_type
            // 
            this.cmb_type.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.cmb_type.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            uiComboBoxItem1.FormatStyle.Alpha = 0;
            uiComboBoxItem1.IsSeparator = false;
            uiComboBoxItem1.Text = "آخرین قیمت خرید";
            uiComboBoxItem2.FormatStyle.Alpha = 0;
            uiComboBoxItem2.IsSeparator = false;
            uiComboBoxItem2.Text = "میانگین قیمت خرید";
            this.cmb_type.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
            uiComboBoxItem1,
            uiComboBoxItem2});
            this.cmb_type.Location = new System.Drawing.Point(334, 46);
            this.cmb_type.Name = "cmb_type";
            this.cmb_type.Size = new System.Drawing.Size(144, 22);
            this.cmb_type.TabIndex = 14;
            this.cmb_type.Tag = "label6,se";
            this.cmb_type.Visible = false;
            this.cmb_type.Leave += new System.EventHandler(this.cmb_type_Leave);
            this.cmb_type.Enter += new System.EventHandler(this.cmb_type_Enter);
            // 
            // label6
            // 
            this.label6.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(480, 50);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(63, 14);
            this.label6.TabIndex = 15;
            this.label6.Text = "نوع گزارش:";
            this.label6.Visible = false;
            // 
            // bt_res
            // 
            this.bt_res.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_res.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt_res.Location = new System.Drawing.Point(9, 45);
            this.bt_res.Name = "bt_res";
            this.bt_res.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_res.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_res.ShowFocusRectangle = false;
            this.bt_res.Size = new System.Drawing.Size(81, 40);
            this.bt_res.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_res.TabIndex = 3;
            this.bt_res.Tag = "sh";
            this.bt_res.Text = "مشاهده نتایج";
            this.bt_res.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_res.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // label4
            // 
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(716, 22);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(33, 14);
            this.label4.TabIndex = 13;
            this.label4.Text = "تاريخ:";
            // 
            // tb_dat
            // 
            this.tb_dat.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.tb_dat.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_dat.Location = new System.Drawing.Point(619, 19);
            this.tb_dat.Name = "tb_dat";
            this.tb_dat.Size = new System.Drawing.Size(90, 22);
            this.tb_dat.TabIndex = 0;
            this.tb_dat.Tag = "label4,se";
            this.tb_dat.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.tb_dat.TextChanged += new System.EventHandler(this.tb_dat_TextChanged);
            this.tb_dat.Leave += new System.EventHandler(this.tb_dat_Leave);
            this.tb_dat.Enter += new System.EventHandler(this.tb_dat_Enter);
            this.tb_dat.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_dat_KeyDown);
            // 
            // comb_anbar
            // 
            this.comb_anbar.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.comb_anbar.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            this.comb_anbar.Location = new System.Drawing.Point(334, 18);
            this.comb_anbar.Name = "comb_anbar";
            this.comb_anbar.Size = new System.Drawing.Size(144, 22);
            this.comb_anbar.TabIndex = 1;
            this.comb_anbar.Tag = "label3,se";
            this.comb_anbar.Leave += new System.EventHandler(this.comb_anbar_Leave);
            this.comb_anbar.Enter += new System.EventHandler(this.comb_anbar_Enter);
            this.comb_anbar.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comb_anbar_KeyPress);
            this.comb_anbar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comb_anbar_KeyDown);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(177, 19);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(94, 14);
            this.label2.TabIndex = 4;
            this.label2.Text = "انتخاب گروه كالا :";
            // 
            // gr
            // 
            this.gr.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            this.gr.Location = new System.Drawing.Point(9, 17);
            this.gr.Name = "gr";
            this.gr.Size = new System.Drawing.Size(164, 22);
            this.gr.TabIndex = 2;
            this.gr.Tag = "label2,se";
            this.gr.Leave += new System.EventHandler(this.gr_Leave);
            this.gr.Enter += new System.EventHandler(this.gr_Enter);
            this.gr.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.gr_KeyPress);
            this.gr.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gr_KeyDown);
            // 
            // dg_listprcview_anbar
            // 
            this.dg_listprcview_anbar.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_listprcview_anbar.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dg_listprcview_anbar.BackColor = System.Drawing.Color.WhiteSmoke;
            dg_listprcview_anbar_DesignTimeLayout.LayoutString = resources.GetString("dg_listprcview_anbar_DesignTimeLayout.LayoutString");
            this.dg_listprcview_anbar.DesignTimeLayout = dg_listprcview_anbar_DesignTimeLayout;
            this.dg_listprcview_anbar.FilterRowFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_listprcview_anbar.FilterRowFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_listprcview_anbar.FilterRowFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Solid;
            this.dg_listprcview_anbar.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_listprcview_anbar.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_listprcview_anbar.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Solid;
            this.dg_listprcview_anbar.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_listprcview_anbar.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_listprcview_anbar.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.dg_listprcview_anbar.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_listprcview_anbar.GroupByBoxVisible = false;
            this.dg_listprcview_anbar.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
            this.dg_listprcview_anbar.Location = new System.Drawing.Point(9, 111);
            this.dg_listprcview_anbar.Name = "dg_listprcview_anbar";
            this.dg_listprcview_anbar.RecordNavigator = true;
            this.dg_listprcview_anbar.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_listprcview_anbar.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_listprcview_anbar.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Solid;
            this.dg_listprcview_anbar.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_listprcview_anbar.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
            this.dg_listprcview_anbar.Size = new System.Drawing.Size(754, 297);
            this.dg_listprcview_anbar.TabIndex = 4;
            this.dg_listprcview_anbar.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_listprcview_anbar.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_listprcview_anbar.Leave += new System.EventHandler(this.dg_list_Leave);
            this.dg_listprcview_anbar.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_listprcview_MouseClick);
            this.dg_listprcview_anbar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_list_KeyDown);
            this.dg_listprcview_anbar.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dg_listprcview_KeyPress);
            this.dg_listprcview_anbar.Enter += new System.EventHandler(this.dg_list_Enter);
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(480, 22);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(87, 14);
            this.label3.TabIndex = 6;
            this.label3.Text = "انتخاب نام انبار :";
            // 
            // bt_ve
            // 
            this.bt_ve.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.bt_ve.Font = new System.Drawing.Font("Tahoma", 8F);
            this.bt_ve.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_ve.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt_ve.Location = new System.Drawing.Point(711, 492);
            this.bt_ve.Name = "bt_ve";
            this.bt_ve.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_ve.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_ve.ShowFocusRectangle = false;
            this.bt_ve.Size = new System.Drawing.Size(77, 60);
            this.bt_ve.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_ve.TabIndex = 5;
            this.bt_ve.Tag = "ne";
            this.bt_ve.Text = "ورود و خروج";
            this.bt_ve.Visible = false;
            this.bt_ve.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_ve.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.bt_ve_PreviewKeyDown);
            this.bt_ve.Click += new System.EventHandler(this.bt_ve_Click);
            this.bt_ve.Leave += new System.EventHandler(this.bt_ve_Leave);
            this.bt_ve.Enter += new System.EventHandler(this.bt_ve_Enter);
            // 
            // bt_print
            // 
            this.bt_print.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.bt_print.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_print.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt_print.Location = new System.Drawing.Point(651, 492);
            this.bt_print.Name = "bt_print";
            this.bt_print.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_print.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_print.ShowFocusRectangle = false;
            this.bt_print.Size = new System.Drawing.Size(60, 60);
            this.bt_print.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_print.TabIndex = 6;
            this.bt_print.Tag = "pr";
            this.bt_print.Text = "چاپ";
            this.bt_print.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_print.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.bt_print_PreviewKeyDown);
            this.bt_print.Click += new System.EventHandler(this.bt_print_Click);
            this.bt_print.Leave += new System.EventHandler(this.bt_print_Leave);
            this.bt_print.Enter += new System.EventHandler(this.bt_print_Enter);
            this.bt_print.KeyDown += new System.Windows.Forms.KeyEventHandler(this.bt_print_KeyDown);
            // 
            // bt_exit
            // 
            this.bt_exit.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.bt_exit.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_exit.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt_exit.Location = new System.Drawing.Point(471, 492);
            this.bt_exit.Name = "bt_exit";
            this.bt_exit.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_exit.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_exit.ShowFocusRectangle = false;
            this.bt_exit.Size = new System.Drawing.Size(60, 60);
            this.bt_exit.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_exit.TabIndex = 8;
            this.bt_exit.Tag = "ex";
            this.bt_exit.Text = "خروج";
            this.bt_exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_exit.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.bt_exit_PreviewKeyDown);
            this.bt_exit.Click += new System.EventHandler(this.bt_exit_Click);
            this.bt_exit.Leave += new System.EventHandler(this.bt_exit_Leave);
            this.bt_exit.Enter += new System.EventHandler(this.bt_exit_Enter);
            // 
            // ntb_gamekol
            // 
            this.ntb_gamekol.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.ntb_gamekol.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.ntb_gamekol.Location = new System.Drawing.Point(514, 9);
            this.ntb_gamekol.Name = "ntb_gamekol";
            this.ntb_gamekol.ReadOnly = true;
            this.ntb_gamekol.Size = new System.Drawing.Size(145, 22);
            this.ntb_gamekol.TabIndex = 20;
            this.ntb_gamekol.TabStop = false;
            this.ntb_gamekol.Tag = "label1,ou";
            this.ntb_gamekol.Text = "0";
            this.ntb_gamekol.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this.ntb_gamekol.Value = 0L;
            this.ntb_gamekol.ValueType = Janus.Windows.GridEX.NumericEditValueType.Int64;
            this.ntb_gamekol.Leave += new System.EventHandler(this.ntb_gamekol_Leave);
            this.ntb_gamekol.Enter += new System.EventHandler(this.ntb_gamekol_Enter);
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(662, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(110, 14);
            this.label1.TabIndex = 21;
            this.label1.Text = "جمع كل قيمت خريد:";
            // 
            // panel1
            // 
            this.panel1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.panel1.Controls.Add(this.tb_avgpersood);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.txt_sumnumb);
            this.panel1.Controls.Add(this.ntb_gamekol);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.label15);
            this.panel1.Location = new System.Drawing.Point(5, 449);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(783, 32);
            this.panel1.TabIndex = 22;
            // 
            // tb_avgpersood
            // 
            this.tb_avgpersood.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.tb_avgpersood.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_avgpersood.Enabled = false;
            this.tb_avgpersood.Location = new System.Drawing.Point(94, 7);
            this.tb_avgpersood.Name = "tb_avgpersood";
            this.tb_avgpersood.Size = new System.Drawing.Size(63, 22);
            this.tb_avgpersood.TabIndex = 48;
            this.tb_avgpersood.Tag = "label5,ou";
            this.tb_avgpersood.Leave += new System.EventHandler(this.tb_avgpersood_Leave);
            this.tb_avgpersood.Enter += new System.EventHandler(this.tb_avgpersood_Enter);
            // 
            // label5
            // 
            this.label5.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label5.Location = new System.Drawing.Point(161, 10);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(108, 14);
            this.label5.TabIndex = 47;
            this.label5.Text = "میانگین درصد سود :";
            // 
            // txt_sumnumb
            // 
            this.txt_sumnumb.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.txt_sumnumb.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_sumnumb.Enabled = false;
            this.txt_sumnumb.Location = new System.Drawing.Point(349, 8);
            this.txt_sumnumb.Name = "txt_sumnumb";
            this.txt_sumnumb.Size = new System.Drawing.Size(82, 22);
            this.txt_sumnumb.TabIndex = 46;
            this.txt_sumnumb.Tag = "label15,ou";
            this.txt_sumnumb.Leave += new System.EventHandler(this.txt_sumnumb_Leave);
            this.txt_sumnumb.Enter += new System.EventHandler(this.txt_sumnumb_Enter);
            // 
            // label15
            // 
            this.label15.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label15.AutoSize = true;
            this.label15.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label15.Location = new System.Drawing.Point(433, 11);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(36, 14);
            this.label15.TabIndex = 45;
            this.label15.Text = "تعداد:";
            // 
            // tb_search
            // 
            this.tb_search.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.tb_search.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_search.Location = new System.Drawing.Point(323, 514);
            this.tb_search.Name = "tb_search";
            this.tb_search.Size = new System.Drawing.Size(38, 22);
            this.tb_search.TabIndex = 37;
            this.tb_search.Text = "%%";
            this.tb_search.Visible = false;
            this.tb_search.Leave += new System.EventHandler(this.tb_search_Leave);
            this.tb_search.Enter += new System.EventHandler(this.tb_search_Enter);
            // 
            // btn_send
            // 
            this.btn_send.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btn_send.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_send.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.btn_send.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_send.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_send.Location = new System.Drawing.Point(591, 492);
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
            // uiButton1
            // 
            this.uiButton1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.uiButton1.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.uiButton1.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.uiButton1.Location = new System.Drawing.Point(531, 492);
            this.uiButton1.Name = "uiButton1";
            this.uiButton1.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.uiButton1.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.uiButton1.ShowFocusRectangle = false;
            this.uiButton1.Size = new System.Drawing.Size(60, 60);
            this.uiButton1.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.uiButton1.TabIndex = 38;
            this.uiButton1.Tag = "pr.ta";
            this.uiButton1.Text = "چاپ تگ";
            this.uiButton1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiButton1.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.uiButton1_PreviewKeyDown);
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click_1);
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new System.Drawing.Point(8, 3);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.RightToLeftLayout = true;
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(780, 444);
            this.tabControl1.TabIndex = 39;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.uiGroupBox1);
            this.tabPage1.Location = new System.Drawing.Point(4, 23);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(772, 417);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "موجودی کالا";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.uiGroupBox2);
            this.tabPage2.Location = new System.Drawing.Point(4, 23);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(772, 417);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "موجودی کالای امانی";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.uiGroupBox2.Controls.Add(this.uiButton2);
            this.uiGroupBox2.Controls.Add(this.label8);
            this.uiGroupBox2.Controls.Add(this.tb_dat2);
            this.uiGroupBox2.Controls.Add(this.comb_anbar2);
            this.uiGroupBox2.Controls.Add(this.label9);
            this.uiGroupBox2.Controls.Add(this.gr2);
            this.uiGroupBox2.Controls.Add(this.dg_listprcview2_anbar);
            this.uiGroupBox2.Controls.Add(this.label10);
            this.uiGroupBox2.Location = new System.Drawing.Point(3, 3);
            this.uiGroupBox2.Name = "uiGroupBox2";
            this.uiGroupBox2.Size = new System.Drawing.Size(766, 411);
            this.uiGroupBox2.TabIndex = 1;
            this.uiGroupBox2.Text = "ليست موجودي كالا";
            // 
            // uiButton2
            // 
            this.uiButton2.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.uiButton2.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.uiButton2.Location = new System.Drawing.Point(6, 16);
            this.uiButton2.Name = "uiButton2";
            this.uiButton2.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.uiButton2.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.uiButton2.ShowFocusRectangle = false;
            this.uiButton2.Size = new System.Drawing.Size(85, 40);
            this.uiButton2.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.uiButton2.TabIndex = 3;
            this.uiButton2.Tag = "sh";
            this.uiButton2.Text = "مشاهده نتایج";
            this.uiButton2.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click);
            // 
            // label8
            // 
            this.label8.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(716, 22);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(33, 14);
            this.label8.TabIndex = 13;
            this.label8.Text = "تاريخ:";
            // 
            // tb_dat2
            // 
            this.tb_dat2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.tb_dat2.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_dat2.Location = new System.Drawing.Point(619, 19);
            this.tb_dat2.Name = "tb_dat2";
            this.tb_dat2.Size = new System.Drawing.Size(90, 22);
            this.tb_dat2.TabIndex = 0;
            this.tb_dat2.Tag = "label8";
            this.tb_dat2.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.tb_dat2.Leave += new System.EventHandler(this.tb_dat2_Leave);
            this.tb_dat2.Enter += new System.EventHandler(this.tb_dat2_Enter);
            // 
            // comb_anbar2
            // 
            this.comb_anbar2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.comb_anbar2.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            this.comb_anbar2.Location = new System.Drawing.Point(375, 18);
            this.comb_anbar2.Name = "comb_anbar2";
            this.comb_anbar2.Size = new System.Drawing.Size(144, 22);
            this.comb_anbar2.TabIndex = 1;
            this.comb_anbar2.Tag = "label10";
            this.comb_anbar2.Leave += new System.EventHandler(this.comb_anbar2_Leave);
            this.comb_anbar2.Enter += new System.EventHandler(this.comb_anbar2_Enter);
            // 
            // label9
            // 
            this.label9.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(274, 19);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(94, 14);
            this.label9.TabIndex = 4;
            this.label9.Text = "انتخاب گروه كالا :";
            // 
            // gr2
            // 
            this.gr2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.gr2.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            this.gr2.Location = new System.Drawing.Point(126, 17);
            this.gr2.Name = "gr2";
            this.gr2.Size = new System.Drawing.Size(144, 22);
            this.gr2.TabIndex = 2;
            this.gr2.Tag = "label9";
            this.gr2.Leave += new System.EventHandler(this.gr2_Leave);
            this.gr2.Enter += new System.EventHandler(this.gr2_Enter);
            // 
            // dg_listprcview2_anbar
            // 
            this.dg_listprcview2_anbar.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_listprcview2_anbar.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dg_listprcview2_anbar.BackColor = System.Drawing.Color.WhiteSmoke;
            dg_listprcview2_anbar_DesignTimeLayout.LayoutString = resources.GetString("dg_listprcview2_anbar_DesignTimeLayout.LayoutString");
            this.dg_listprcview2_anbar.DesignTimeLayout = dg_listprcview2_anbar_DesignTimeLayout;
            this.dg_listprcview2_anbar.FilterRowFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_listprcview2_anbar.FilterRowFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_listprcview2_anbar.FilterRowFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Solid;
            this.dg_listprcview2_anbar.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_listprcview2_anbar.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_listprcview2_anbar.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Solid;
            this.dg_listprcview2_anbar.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_listprcview2_anbar.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_listprcview2_anbar.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.dg_listprcview2_anbar.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_listprcview2_anbar.GroupByBoxVisible = false;
            this.dg_listprcview2_anbar.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
            this.dg_listprcview2_anbar.Location = new System.Drawing.Point(7, 82);
            this.dg_listprcview2_anbar.Name = "dg_listprcview2_anbar";
            this.dg_listprcview2_anbar.RecordNavigator = true;
            this.dg_listprcview2_anbar.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_listprcview2_anbar.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_listprcview2_anbar.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Solid;
            this.dg_listprcview2_anbar.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_listprcview2_anbar.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
            this.dg_listprcview2_anbar.Size = new System.Drawing.Size(754, 323);
            this.dg_listprcview2_anbar.TabIndex = 4;
            this.dg_listprcview2_anbar.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_listprcview2_anbar.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_listprcview2_anbar.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_listprcview2_MouseClick);
            this.dg_listprcview2_anbar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_listprcview2_KeyDown);
            this.dg_listprcview2_anbar.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dg_listprcview2_KeyPress);
            // 
            // label10
            // 
            this.label10.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(521, 22);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(87, 14);
            this.label10.TabIndex = 6;
            this.label10.Text = "انتخاب نام انبار :";
            // 
            // btn_help
            // 
            this.btn_help.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.btn_help.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_help.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_help.Location = new System.Drawing.Point(8, 492);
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
            // prcview_anbar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(790, 564);
            this.Controls.Add(this.btn_help);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.uiButton1);
            this.Controls.Add(this.btn_send);
            this.Controls.Add(this.tb_search);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.bt_ve);
            this.Controls.Add(this.bt_print);
            this.Controls.Add(this.bt_exit);
            this.Name = "prcview_anbar";
            this.Text = "كالاها";
            this.Load += new System.EventHandler(this.prcview_Load);
            this.Shown += new System.EventHandler(this.prcview_Shown);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.prcview_FormClosed);
            this.Leave += new System.EventHandler(this.prcview_Leave);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.prcview_FormClosing);
            this.Resize += new System.EventHandler(this.prcview_anbar_Resize);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.prcview_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_listprcview_anbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            this.uiGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_listprcview2_anbar)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private Janus.Windows.EditControls.UIGroupBox uiGroupBox1;
        private Janus.Windows.GridEX.GridEX dg_listprcview_anbar;
        private Janus.Windows.EditControls.UIButton bt_ve;
        private Janus.Windows.EditControls.UIButton bt_print;
        private Janus.Windows.EditControls.UIButton bt_exit;
        private Janus.Windows.GridEX.EditControls.NumericEditBox ntb_gamekol;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private Janus.Windows.EditControls.UIComboBox gr;
        private System.Windows.Forms.Label label3;
        private Janus.Windows.EditControls.UIComboBox comb_anbar;
        private Janus.Windows.EditControls.UIGroupBox panel1;
        private System.Windows.Forms.TextBox txt_sumnumb;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label4;
        private Janus.Windows.GridEX.EditControls.EditBox tb_dat;
        private System.Windows.Forms.TextBox tb_avgpersood;
        private System.Windows.Forms.Label label5;
        public System.Windows.Forms.TextBox tb_search;
        private Janus.Windows.EditControls.UIButton btn_send;
        private Janus.Windows.EditControls.UIButton bt_res;
        private Janus.Windows.EditControls.UIComboBox cmb_type;
        private System.Windows.Forms.Label label6;
        private Janus.Windows.EditControls.UIButton uiButton1;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox2;
        private Janus.Windows.EditControls.UIButton uiButton2;
        private System.Windows.Forms.Label label8;
        private Janus.Windows.GridEX.EditControls.EditBox tb_dat2;
        private Janus.Windows.EditControls.UIComboBox comb_anbar2;
        private System.Windows.Forms.Label label9;
        private Janus.Windows.EditControls.UIComboBox gr2;
        private Janus.Windows.GridEX.GridEX dg_listprcview2_anbar;
        private System.Windows.Forms.Label label10;
        private Janus.Windows.EditControls.UIButton btn_help;
    }
}
