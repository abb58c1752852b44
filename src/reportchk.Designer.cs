namespace CYVELIN
{
    partial class reportchk
    {
        private Janus.Windows.EditControls.UIGroupBox g1;
        private Janus.Windows.EditControls.UIGroupBox g2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private Janus.Windows.GridEX.EditControls.EditBox tb_ta_sabt;
        private Janus.Windows.GridEX.EditControls.EditBox tb_az_sabt;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private Janus.Windows.GridEX.EditControls.EditBox tb_ta_sar;
        private Janus.Windows.GridEX.EditControls.EditBox tb_az_sar;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private Janus.Windows.EditControls.UIComboBox cb_type;
        private Janus.Windows.EditControls.UIComboBox cb_sort;
        private Janus.Windows.EditControls.UIButton bt_exit;
        private Janus.Windows.EditControls.UIButton bt_print;
        private Janus.Windows.GridEX.EditControls.NumericEditBox ntb_sum;
        private System.Windows.Forms.Label label9;
        private Janus.Windows.EditControls.UIComboBox cb_bank;
        private Janus.Windows.EditControls.UIComboBox cb_ash;
        private Janus.Windows.EditControls.UIGroupBox panel1;
        private Janus.Windows.EditControls.UIGroupBox panel2;
        private System.Windows.Forms.Label label10;
        private Janus.Windows.EditControls.UIComboBox cb_visitor;
        private Janus.Windows.GridEX.GridEX dg_list;
        private Janus.Windows.EditControls.UIButton uiButton1;
        private Janus.Windows.EditControls.UIButton btn_send;
        private Janus.Windows.EditControls.UIButton btn_help;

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
            Janus.Windows.GridEX.GridEXLayout dg_list_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(reportchk));
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem2 = new Janus.Windows.EditControls.UIComboBoxItem();
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            this.btn_send = new Janus.Windows.EditControls.UIButton();
            this.uiButton1 = new Janus.Windows.EditControls.UIButton();
            this.dg_list = new Janus.Windows.GridEX.GridEX();
            this.panel2 = new Janus.Windows.EditControls.UIGroupBox();
            this.ntb_sum = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label9 = new System.Windows.Forms.Label();
            this.panel1 = new Janus.Windows.EditControls.UIGroupBox();
            this.cb_visitor = new Janus.Windows.EditControls.UIComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.cb_sort = new Janus.Windows.EditControls.UIComboBox();
            this.cb_ash = new Janus.Windows.EditControls.UIComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.cb_bank = new Janus.Windows.EditControls.UIComboBox();
            this.cb_type = new Janus.Windows.EditControls.UIComboBox();
            this.bt_print = new Janus.Windows.EditControls.UIButton();
            this.bt_exit = new Janus.Windows.EditControls.UIButton();
            this.g2 = new Janus.Windows.EditControls.UIGroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.tb_ta_sar = new Janus.Windows.GridEX.EditControls.EditBox();
            this.tb_az_sar = new Janus.Windows.GridEX.EditControls.EditBox();
            this.g1 = new Janus.Windows.EditControls.UIGroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.tb_ta_sabt = new Janus.Windows.GridEX.EditControls.EditBox();
            this.tb_az_sabt = new Janus.Windows.GridEX.EditControls.EditBox();
            ((System.ComponentModel.ISupportInitialize)(this.dg_list)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.g2)).BeginInit();
            this.g2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.g1)).BeginInit();
            this.g1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_help
            // 
            this.btn_help.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_help.Appearance = Janus.Windows.UI.Appearance.Flat;
            this.btn_help.FlatBorderColor = System.Drawing.Color.DimGray;
            this.btn_help.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.btn_help.Location = new System.Drawing.Point(12, 496);
            this.btn_help.Name = "btn_help";
            this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Silver;
            this.btn_help.Office2007CustomColor = System.Drawing.SystemColors.Control;
            this.btn_help.Size = new System.Drawing.Size(60, 60);
            this.btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_help.TabIndex = 8;
            this.btn_help.Tag = "help";
            this.btn_help.Text = "راهنما";
            this.btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
            // 
            // btn_send
            // 
            this.btn_send.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_send.Appearance = Janus.Windows.UI.Appearance.Flat;
            this.btn_send.FlatBorderColor = System.Drawing.Color.DimGray;
            this.btn_send.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_send.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_send.ImageSize = new System.Drawing.Size(32, 32);
            this.btn_send.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.btn_send.Location = new System.Drawing.Point(596, 496);
            this.btn_send.Name = "btn_send";
            this.btn_send.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Silver;
            this.btn_send.Office2007CustomColor = System.Drawing.SystemColors.Control;
            this.btn_send.Size = new System.Drawing.Size(60, 60);
            this.btn_send.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_send.TabIndex = 6;
            this.btn_send.Tag = "sn.ex";
            this.btn_send.Text = "اکسل";
            this.btn_send.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_send.Click += new System.EventHandler(this.btn_send_Click);
            // 
            // uiButton1
            // 
            this.uiButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton1.Appearance = Janus.Windows.UI.Appearance.Flat;
            this.uiButton1.FlatBorderColor = System.Drawing.Color.DimGray;
            this.uiButton1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uiButton1.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.uiButton1.ImageSize = new System.Drawing.Size(32, 32);
            this.uiButton1.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.uiButton1.Location = new System.Drawing.Point(658, 496);
            this.uiButton1.Name = "uiButton1";
            this.uiButton1.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Silver;
            this.uiButton1.Office2007CustomColor = System.Drawing.SystemColors.Control;
            this.uiButton1.Size = new System.Drawing.Size(60, 60);
            this.uiButton1.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.False;
            this.uiButton1.TabIndex = 5;
            this.uiButton1.Tag = "se";
            this.uiButton1.Text = "جستجو ";
            this.uiButton1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // dg_list
            // 
            this.dg_list.AllowCardSizing = false;
            this.dg_list.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_list.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_list.BuiltInTextsData = "<LocalizableData ID=\"LocalizableStrings\" Collection=\"true\"><GroupByBoxInfo>لطفا" +
                " فیلد مورد نظر را جهت گروه بندی به اینجا بکشید</GroupByBoxInfo></LocalizableD"+
                "ata>";
            dg_list_DesignTimeLayout.LayoutString = resources.GetString("dg_list_DesignTimeLayout.LayoutString");
            this.dg_list.DesignTimeLayout = dg_list_DesignTimeLayout;
            this.dg_list.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.Field;
            this.dg_list.FilterRowFormatStyle.BackColor = System.Drawing.Color.GhostWhite;
            this.dg_list.FilterRowFormatStyle.BackColorGradient = System.Drawing.Color.SteelBlue;
            this.dg_list.FilterRowFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_list.FilterRowUpdateMode = Janus.Windows.GridEX.FilterRowUpdateMode.WhenValueChanges;
            this.dg_list.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_list.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_list.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_list.FocusStyle = Janus.Windows.GridEX.FocusStyle.Grid;
            this.dg_list.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.dg_list.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Dotted;
            this.dg_list.GroupMode = Janus.Windows.GridEX.GroupMode.Collapsed;
            this.dg_list.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
            this.dg_list.Location = new System.Drawing.Point(12, 159);
            this.dg_list.Name = "dg_list";
            this.dg_list.RecordNavigator = true;
            this.dg_list.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_list.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_list.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_list.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_list.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
            this.dg_list.Size = new System.Drawing.Size(766, 294);
            this.dg_list.TabIndex = 3;
            this.dg_list.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_list.Tag = "";
            this.dg_list.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_list.Enter += new System.EventHandler(this.dg_list_Enter);
            this.dg_list.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_list_KeyDown);
            this.dg_list.Leave += new System.EventHandler(this.dg_list_Leave);
            this.dg_list.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_list_MouseClick);
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.Controls.Add(this.ntb_sum);
            this.panel2.Controls.Add(this.label9);
            this.panel2.Location = new System.Drawing.Point(12, 459);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(766, 31);
            this.panel2.TabIndex = 51;
            this.panel2.Tag = "null,dg_list,null,1,1,4,5";
            this.panel2.VisualStyle = Janus.Windows.UI.Dock.PanelVisualStyle.Office2007;
            // 
            // ntb_sum
            // 
            this.ntb_sum.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ntb_sum.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(245)))), ((int)(((byte)(233)))));
            this.ntb_sum.BorderStyle = Janus.Windows.GridEX.BorderStyle.Dotted;
            this.ntb_sum.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ntb_sum.Location = new System.Drawing.Point(418, 8);
            this.ntb_sum.Name = "ntb_sum";
            this.ntb_sum.ReadOnly = true;
            this.ntb_sum.Size = new System.Drawing.Size(168, 22);
            this.ntb_sum.TabIndex = 48;
            this.ntb_sum.TabStop = false;
            this.ntb_sum.Tag = "label9,ou";
            this.ntb_sum.Text = "0";
            this.ntb_sum.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.ntb_sum.Value = ((long)(0));
            this.ntb_sum.ValueType = Janus.Windows.GridEX.NumericEditValueType.LongWithEmptyValue;
            this.ntb_sum.Enter += new System.EventHandler(this.ntb_sum_Enter);
            this.ntb_sum.Leave += new System.EventHandler(this.ntb_sum_Leave);
            // 
            // label9
            // 
            this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label9.Location = new System.Drawing.Point(592, 7);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(58, 14);
            this.label9.TabIndex = 49;
            this.label9.Text = "جمع مبلغ:";
            this.label9.Enter += new System.EventHandler(this.label9_Enter);
            this.label9.Leave += new System.EventHandler(this.label9_Leave);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.cb_visitor);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.cb_sort);
            this.panel1.Controls.Add(this.cb_ash);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.cb_bank);
            this.panel1.Controls.Add(this.cb_type);
            this.panel1.Location = new System.Drawing.Point(12, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(336, 153);
            this.panel1.TabIndex = 2;
            this.panel1.Tag = "null,null,g1,1,2,1,5";
            this.panel1.VisualStyle = Janus.Windows.UI.Dock.PanelVisualStyle.Office2007;
            // 
            // cb_visitor
            // 
            this.cb_visitor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cb_visitor.BackColor = System.Drawing.Color.White;
            this.cb_visitor.BorderStyle = Janus.Windows.UI.BorderStyle.Dotted;
            this.cb_visitor.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cb_visitor.Location = new System.Drawing.Point(14, 63);
            this.cb_visitor.Name = "cb_visitor";
            this.cb_visitor.Size = new System.Drawing.Size(183, 22);
            this.cb_visitor.TabIndex = 2;
            this.cb_visitor.Tag = "label10,se";
            this.cb_visitor.Enter += new System.EventHandler(this.cb_visitor_Enter);
            this.cb_visitor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cb_visitor_KeyDown);
            this.cb_visitor.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cb_visitor_KeyPress);
            this.cb_visitor.Leave += new System.EventHandler(this.cb_visitor_Leave);
            // 
            // label10
            // 
            this.label10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.Color.Black;
            this.label10.Location = new System.Drawing.Point(257, 69);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(62, 14);
            this.label10.TabIndex = 7;
            this.label10.Text = "نام ویزیتور :";
            // 
            // cb_sort
            // 
            this.cb_sort.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cb_sort.BackColor = System.Drawing.Color.White;
            this.cb_sort.BorderStyle = Janus.Windows.UI.BorderStyle.Dotted;
            this.cb_sort.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cb_sort.Location = new System.Drawing.Point(14, 116);
            this.cb_sort.Name = "cb_sort";
            this.cb_sort.Size = new System.Drawing.Size(183, 22);
            this.cb_sort.TabIndex = 4;
            this.cb_sort.Tag = "label6,se";
            this.cb_sort.SelectedIndexChanged += new System.EventHandler(this.cb_sort_SelectedIndexChanged);
            this.cb_sort.Enter += new System.EventHandler(this.cb_sort_Enter);
            this.cb_sort.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cb_sort_KeyDown);
            this.cb_sort.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cb_sort_KeyPress);
            this.cb_sort.Leave += new System.EventHandler(this.cb_sort_Leave);
            // 
            // cb_ash
            // 
            this.cb_ash.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cb_ash.BackColor = System.Drawing.Color.White;
            this.cb_ash.BorderStyle = Janus.Windows.UI.BorderStyle.Dotted;
            this.cb_ash.Location = new System.Drawing.Point(14, 12);
            this.cb_ash.Name = "cb_ash";
            this.cb_ash.Size = new System.Drawing.Size(183, 22);
            this.cb_ash.TabIndex = 0;
            this.cb_ash.Tag = "label7,se";
            this.cb_ash.SelectedIndexChanged += new System.EventHandler(this.cb_type_SelectedIndexChanged);
            this.cb_ash.Enter += new System.EventHandler(this.cb_ash_Enter);
            this.cb_ash.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cb_ash_KeyDown);
            this.cb_ash.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cb_ash_KeyPress);
            this.cb_ash.Leave += new System.EventHandler(this.cb_ash_Leave);
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Location = new System.Drawing.Point(255, 96);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(63, 14);
            this.label5.TabIndex = 2;
            this.label5.Text = "نوع گزارش:";
            this.label5.Enter += new System.EventHandler(this.label5_Enter);
            this.label5.Leave += new System.EventHandler(this.label5_Leave);
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Location = new System.Drawing.Point(248, 121);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(70, 14);
            this.label6.TabIndex = 3;
            this.label6.Text = "مرتب سازي:";
            this.label6.Enter += new System.EventHandler(this.label6_Enter);
            this.label6.Leave += new System.EventHandler(this.label6_Leave);
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.Black;
            this.label7.Location = new System.Drawing.Point(245, 17);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(73, 14);
            this.label7.TabIndex = 4;
            this.label7.Text = "طرف حساب:";
            this.label7.Enter += new System.EventHandler(this.label7_Enter);
            this.label7.Leave += new System.EventHandler(this.label7_Leave);
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.Black;
            this.label8.Location = new System.Drawing.Point(287, 44);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(31, 14);
            this.label8.TabIndex = 5;
            this.label8.Text = "بانك:";
            this.label8.Enter += new System.EventHandler(this.label8_Enter);
            this.label8.Leave += new System.EventHandler(this.label8_Leave);
            // 
            // cb_bank
            // 
            this.cb_bank.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cb_bank.BackColor = System.Drawing.Color.White;
            this.cb_bank.BorderStyle = Janus.Windows.UI.BorderStyle.Dotted;
            this.cb_bank.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cb_bank.Location = new System.Drawing.Point(14, 38);
            this.cb_bank.Name = "cb_bank";
            this.cb_bank.Size = new System.Drawing.Size(183, 22);
            this.cb_bank.TabIndex = 1;
            this.cb_bank.Tag = "label8,se";
            this.cb_bank.Enter += new System.EventHandler(this.cb_bank_Enter);
            this.cb_bank.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cb_bank_KeyDown);
            this.cb_bank.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tb_az_sabt_KeyPress);
            this.cb_bank.Leave += new System.EventHandler(this.cb_bank_Leave);
            // 
            // cb_type
            // 
            this.cb_type.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cb_type.BackColor = System.Drawing.Color.White;
            this.cb_type.BorderStyle = Janus.Windows.UI.BorderStyle.Dotted;
            this.cb_type.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            uiComboBoxItem.FormatStyle.Alpha = 0;
            uiComboBoxItem.IsSeparator = false;
            uiComboBoxItem.Text = "كليه چكها";
            uiComboBoxItem.Value = ((short)(1));
            uiComboBoxItem2.FormatStyle.Alpha = 0;
            uiComboBoxItem2.IsSeparator = false;
            uiComboBoxItem2.Text = "چكهاي دريافتني";
            uiComboBoxItem2.Value = ((short)(2));
            this.cb_type.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
            uiComboBoxItem,
            uiComboBoxItem2});
            this.cb_type.Location = new System.Drawing.Point(14, 90);
            this.cb_type.Name = "cb_type";
            this.cb_type.Size = new System.Drawing.Size(183, 22);
            this.cb_type.TabIndex = 3;
            this.cb_type.Tag = "label5,se";
            this.cb_type.SelectedIndexChanged += new System.EventHandler(this.cb_type_SelectedIndexChanged);
            this.cb_type.Enter += new System.EventHandler(this.cb_type_Enter_1);
            this.cb_type.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cb_type_KeyDown);
            this.cb_type.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cb_type_KeyPress);
            this.cb_type.Leave += new System.EventHandler(this.cb_type_Leave);
            // 
            // bt_print
            // 
            this.bt_print.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_print.Appearance = Janus.Windows.UI.Appearance.Flat;
            this.bt_print.FlatBorderColor = System.Drawing.Color.DimGray;
            this.bt_print.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bt_print.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_print.ImageSize = new System.Drawing.Size(32, 32);
            this.bt_print.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.bt_print.Location = new System.Drawing.Point(720, 496);
            this.bt_print.Name = "bt_print";
            this.bt_print.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Silver;
            this.bt_print.Office2007CustomColor = System.Drawing.SystemColors.Control;
            this.bt_print.Size = new System.Drawing.Size(60, 60);
            this.bt_print.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_print.TabIndex = 4;
            this.bt_print.Tag = "pr";
            this.bt_print.Text = "چاپ";
            this.bt_print.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_print.Click += new System.EventHandler(this.bt_print_Click);
            this.bt_print.Enter += new System.EventHandler(this.bt_print_Enter);
            this.bt_print.Leave += new System.EventHandler(this.bt_print_Leave);
            this.bt_print.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.bt_print_PreviewKeyDown);
            // 
            // bt_exit
            // 
            this.bt_exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_exit.Appearance = Janus.Windows.UI.Appearance.Flat;
            this.bt_exit.FlatBorderColor = System.Drawing.Color.DimGray;
            this.bt_exit.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bt_exit.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_exit.ImageSize = new System.Drawing.Size(32, 32);
            this.bt_exit.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.bt_exit.Location = new System.Drawing.Point(534, 496);
            this.bt_exit.Name = "bt_exit";
            this.bt_exit.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Silver;
            this.bt_exit.Office2007CustomColor = System.Drawing.SystemColors.Control;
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
            // 
            // g2
            // 
            this.g2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.g2.Controls.Add(this.label3);
            this.g2.Controls.Add(this.label4);
            this.g2.Controls.Add(this.tb_ta_sar);
            this.g2.Controls.Add(this.tb_az_sar);
            this.g2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.g2.ForeColor = System.Drawing.Color.Black;
            this.g2.Location = new System.Drawing.Point(354, 83);
            this.g2.Name = "g2";
            this.g2.Size = new System.Drawing.Size(424, 68);
            this.g2.TabIndex = 1;
            this.g2.Tag = "null,g1,null,2,2,2,5";
            this.g2.Text = "تاريخ سر رسید چك";
            this.g2.VisualStyle = Janus.Windows.UI.Dock.PanelVisualStyle.Office2003;
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(165, 25);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(44, 14);
            this.label3.TabIndex = 7;
            this.label3.Text = "تا تاريخ:";
            this.label3.Enter += new System.EventHandler(this.label3_Enter);
            this.label3.Leave += new System.EventHandler(this.label3_Leave);
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(372, 25);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(44, 14);
            this.label4.TabIndex = 6;
            this.label4.Text = "از تاريخ:";
            this.label4.Enter += new System.EventHandler(this.label4_Enter);
            this.label4.Leave += new System.EventHandler(this.label4_Leave);
            // 
            // tb_ta_sar
            // 
            this.tb_ta_sar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_ta_sar.BackColor = System.Drawing.Color.White;
            this.tb_ta_sar.BorderStyle = Janus.Windows.GridEX.BorderStyle.Dotted;
            this.tb_ta_sar.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tb_ta_sar.Location = new System.Drawing.Point(32, 22);
            this.tb_ta_sar.MaxLength = 10;
            this.tb_ta_sar.Name = "tb_ta_sar";
            this.tb_ta_sar.Size = new System.Drawing.Size(127, 22);
            this.tb_ta_sar.TabIndex = 1;
            this.tb_ta_sar.Tag = "label3,se";
            this.tb_ta_sar.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this.tb_ta_sar.Enter += new System.EventHandler(this.tb_ta_sar_Enter);
            this.tb_ta_sar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_ta_sar_KeyDown);
            this.tb_ta_sar.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tb_ta_sar_KeyPress);
            this.tb_ta_sar.Leave += new System.EventHandler(this.tb_ta_sar_Leave);
            // 
            // tb_az_sar
            // 
            this.tb_az_sar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_az_sar.BackColor = System.Drawing.Color.White;
            this.tb_az_sar.BorderStyle = Janus.Windows.GridEX.BorderStyle.Dotted;
            this.tb_az_sar.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tb_az_sar.Location = new System.Drawing.Point(239, 21);
            this.tb_az_sar.MaxLength = 10;
            this.tb_az_sar.Name = "tb_az_sar";
            this.tb_az_sar.Size = new System.Drawing.Size(127, 22);
            this.tb_az_sar.TabIndex = 0;
            this.tb_az_sar.Tag = "label4,se";
            this.tb_az_sar.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this.tb_az_sar.Enter += new System.EventHandler(this.tb_az_sar_Enter);
            this.tb_az_sar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_az_sar_KeyDown);
            this.tb_az_sar.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tb_az_sar_KeyPress);
            this.tb_az_sar.Leave += new System.EventHandler(this.tb_az_sar_Leave);
            // 
            // g1
            // 
            this.g1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.g1.Controls.Add(this.label2);
            this.g1.Controls.Add(this.label1);
            this.g1.Controls.Add(this.tb_ta_sabt);
            this.g1.Controls.Add(this.tb_az_sabt);
            this.g1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.g1.ForeColor = System.Drawing.Color.Black;
            this.g1.Location = new System.Drawing.Point(354, 0);
            this.g1.Name = "g1";
            this.g1.Size = new System.Drawing.Size(424, 77);
            this.g1.TabIndex = 0;
            this.g1.Tag = "null,null,null,2,2,1,5";
            this.g1.Text = "تاريخ ثبت چك";
            this.g1.VisualStyle = Janus.Windows.UI.Dock.PanelVisualStyle.Office2003;
            this.g1.Click += new System.EventHandler(this.g1_Click);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(165, 35);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(44, 14);
            this.label2.TabIndex = 3;
            this.label2.Text = "تا تاريخ:";
            this.label2.Enter += new System.EventHandler(this.label2_Enter);
            this.label2.Leave += new System.EventHandler(this.label2_Leave);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(372, 35);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(44, 14);
            this.label1.TabIndex = 2;
            this.label1.Text = "از تاريخ:";
            this.label1.Enter += new System.EventHandler(this.label1_Enter);
            this.label1.Leave += new System.EventHandler(this.label1_Leave);
            // 
            // tb_ta_sabt
            // 
            this.tb_ta_sabt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_ta_sabt.BackColor = System.Drawing.Color.White;
            this.tb_ta_sabt.BorderStyle = Janus.Windows.GridEX.BorderStyle.Dotted;
            this.tb_ta_sabt.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tb_ta_sabt.Location = new System.Drawing.Point(32, 32);
            this.tb_ta_sabt.MaxLength = 10;
            this.tb_ta_sabt.Name = "tb_ta_sabt";
            this.tb_ta_sabt.Size = new System.Drawing.Size(127, 22);
            this.tb_ta_sabt.TabIndex = 1;
            this.tb_ta_sabt.Tag = "label2,se";
            this.tb_ta_sabt.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this.tb_ta_sabt.Enter += new System.EventHandler(this.tb_ta_sabt_Enter);
            this.tb_ta_sabt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_ta_sabt_KeyDown);
            this.tb_ta_sabt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tb_ta_sabt_KeyPress);
            this.tb_ta_sabt.Leave += new System.EventHandler(this.tb_ta_sabt_Leave);
            // 
            // tb_az_sabt
            // 
            this.tb_az_sabt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_az_sabt.BackColor = System.Drawing.Color.White;
            this.tb_az_sabt.BorderStyle = Janus.Windows.GridEX.BorderStyle.Dotted;
            this.tb_az_sabt.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tb_az_sabt.Location = new System.Drawing.Point(239, 31);
            this.tb_az_sabt.MaxLength = 10;
            this.tb_az_sabt.Name = "tb_az_sabt";
            this.tb_az_sabt.Size = new System.Drawing.Size(127, 22);
            this.tb_az_sabt.TabIndex = 0;
            this.tb_az_sabt.Tag = "label1,se";
            this.tb_az_sabt.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this.tb_az_sabt.TextChanged += new System.EventHandler(this.tb_az_sabt_TextChanged);
            this.tb_az_sabt.Enter += new System.EventHandler(this.tb_az_sabt_Enter);
            this.tb_az_sabt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_az_sabt_KeyDown);
            this.tb_az_sabt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tb_az_sabt_KeyPress);
            this.tb_az_sabt.Leave += new System.EventHandler(this.tb_az_sabt_Leave);
            // 
            // reportchk
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.MintCream;
            this.ClientSize = new System.Drawing.Size(790, 564);
            this.Controls.Add(this.btn_help);
            this.Controls.Add(this.btn_send);
            this.Controls.Add(this.uiButton1);
            this.Controls.Add(this.dg_list);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.bt_print);
            this.Controls.Add(this.bt_exit);
            this.Controls.Add(this.g2);
            this.Controls.Add(this.g1);
            this.Name = "reportchk";
            this.Text = "گزارش چكها";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.reportchk_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.reportchk_FormClosed);
            this.Load += new System.EventHandler(this.reportchk_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.reportchk_KeyDown);
            this.Leave += new System.EventHandler(this.reportchk_Leave);
            this.Resize += new System.EventHandler(this.reportchk_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.dg_list)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.g2)).EndInit();
            this.g2.ResumeLayout(false);
            this.g2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.g1)).EndInit();
            this.g1.ResumeLayout(false);
            this.g1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
