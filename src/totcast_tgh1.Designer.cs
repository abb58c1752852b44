#pragma warning disable 1591

namespace CYVELIN
{
    partial class totcast
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Janus.Windows.GridEX.GridEXLayout dg_kol_sel_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout dg_listtotcast_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(totcast));
            this.gridEXPrintDocument1 = new Janus.Windows.GridEX.GridEXPrintDocument();
            this.printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
            this.dg_kol_sel = new Janus.Windows.GridEX.GridEX();
            this.bt_print = new Janus.Windows.EditControls.UIButton();
            this.bt_exit = new Janus.Windows.EditControls.UIButton();
            this.dg_listtotcast = new Janus.Windows.GridEX.GridEX();
            this.uiGroupBox1 = new Janus.Windows.EditControls.UIGroupBox();
            this.maxmand = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label8 = new System.Windows.Forms.Label();
            this.minmand = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label7 = new System.Windows.Forms.Label();
            this.cmb_maser = new Janus.Windows.EditControls.UIComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.cmb_area = new Janus.Windows.EditControls.UIComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cb_sort = new Janus.Windows.EditControls.UIComboBox();
            this.cb_gozaresh = new Janus.Windows.EditControls.UIComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.panel1 = new Janus.Windows.EditControls.UIGroupBox();
            this.ntb_bes = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.ntb_mande = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label4 = new System.Windows.Forms.Label();
            this.ntb_bedeh = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.ntb_bed = new System.Windows.Forms.Label();
            this.cb_grouphesab = new Janus.Windows.EditControls.UIComboBox();
            this.ntb_mand = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.uiButton1 = new Janus.Windows.EditControls.UIButton();
            this.uiButton2 = new Janus.Windows.EditControls.UIButton();
            this.btn_send = new Janus.Windows.EditControls.UIButton();
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.dg_kol_sel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_listtotcast)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridEXPrintDocument1
            // 
            this.gridEXPrintDocument1.FooterDistance = 1;
            this.gridEXPrintDocument1.GridEX = this.dg_listtotcast;
            this.gridEXPrintDocument1.HeaderDistance = 20;
            this.gridEXPrintDocument1.PageHeaderFormatStyle.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
        ((byte)(178)));
            this.gridEXPrintDocument1.PrintCollapsedRows = false;
            this.gridEXPrintDocument1.RepeatHeaders = false;
            // 
            // printPreviewDialog1
            // 
            this.printPreviewDialog1.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.ClientSize = new System.Drawing.Size(400, 300);
            this.printPreviewDialog1.Document = this.gridEXPrintDocument1;
            this.printPreviewDialog1.Enabled = true;
            this.printPreviewDialog1.Icon = ((System.Drawing.Icon)(resources.GetObject("printPreviewDialog1.Icon")));
            this.printPreviewDialog1.Name = "printPreviewDialog1";
            this.printPreviewDialog1.Visible = false;
            // 
            // dg_kol_sel
            // 
            this.dg_kol_sel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_kol_sel.AutomaticSort = false;
            this.dg_kol_sel.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.dg_kol_sel.BuiltInTextsData = "<LocalizableData ID=\"LocalizableStrings\" Collection=\"true\"><GroupByBoxInfo>جهت دسته بن" +
        "دی فیلد مورد نظر را به اینجا بکشید</GroupByBoxInfo></LocalizableData>";
            dg_kol_sel_DesignTimeLayout.LayoutString = resources.GetString("dg_kol_sel_DesignTimeLayout.LayoutString");
            this.dg_kol_sel.DesignTimeLayout = dg_kol_sel_DesignTimeLayout;
            this.dg_kol_sel.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextCell;
            this.dg_kol_sel.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_kol_sel.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_kol_sel.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.ForwardDiagonal;
            this.dg_kol_sel.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_kol_sel.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_kol_sel.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.dg_kol_sel.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_kol_sel.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
            this.dg_kol_sel.Location = new System.Drawing.Point(6, 12);
            this.dg_kol_sel.Name = "dg_kol_sel";
            this.dg_kol_sel.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_kol_sel.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_kol_sel.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.ForwardDiagonal;
            this.dg_kol_sel.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_kol_sel.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
            this.dg_kol_sel.Size = new System.Drawing.Size(305, 171);
            dg_kol_sel.TabIndex = 1;
            dg_kol_sel.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            dg_kol_sel.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_kol_sel.RowCheckStateChanging += new Janus.Windows.GridEX.RowCheckStateChangingEventHandler(this.dg_kol_sel_RowCheckStateChanging);
            this.dg_kol_sel.RowCheckStateChanged += new Janus.Windows.GridEX.RowCheckStateChangeEventHandler(this.dg_kol_sel_RowCheckStateChanged);
            this.dg_kol_sel.CellValueChanged += new Janus.Windows.GridEX.ColumnActionEventHandler(this.dg_kol_sel_CellValueChanged);
            this.dg_kol_sel.ColumnMoved += new Janus.Windows.GridEX.ColumnActionEventHandler(this.dg_kol_sel_ColumnMoved);
            this.dg_kol_sel.CellUpdated += new Janus.Windows.GridEX.ColumnActionEventHandler(this.dg_kol_sel_CellUpdated);
            this.dg_kol_sel.ColumnHeaderClick += new Janus.Windows.GridEX.ColumnActionEventHandler(this.dg_kol_sel_ColumnHeaderClick);
            this.dg_kol_sel.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_kol_sel_KeyDown);
            this.dg_kol_sel.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_kol_sel_MouseClick);
            // 
            // bt_print
            // 
            this.bt_print.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.bt_print.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_print.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.bt_print.Location = new System.Drawing.Point(730, 495);
            this.bt_print.Name = "bt_print";
            this.bt_print.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_print.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_print.ShowFocusRectangle = false;
            this.bt_print.Size = new System.Drawing.Size(60, 60);
            this.bt_print.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.False;
            this.bt_print.TabIndex = 3;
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
            this.bt_exit.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.bt_exit.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_exit.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.bt_exit.Location = new System.Drawing.Point(372, 495);
            this.bt_exit.Name = "bt_exit";
            this.bt_exit.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_exit.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_exit.ShowFocusRectangle = false;
            this.bt_exit.Size = new System.Drawing.Size(60, 60);
            this.bt_exit.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.False;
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
            // dg_listtotcast
            // 
            this.dg_listtotcast.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_listtotcast.AlternatingColors = true;
            this.dg_listtotcast.Anchor = (System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.dg_listtotcast.AutomaticSort = false;
            this.dg_listtotcast.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.dg_listtotcast.BuiltInTextsData = "<LocalizableData ID=\"LocalizableStrings\" Collection=\"true\"><GroupByBoxInfo>جهت دسته بن" +
        "دی فیلد مورد نظر را به اینجا بکشید</GroupByBoxInfo></LocalizableData>";
            dg_listtotcast_DesignTimeLayout.LayoutString = resources.GetString("dg_listtotcast_DesignTimeLayout.LayoutString");
            this.dg_listtotcast.DesignTimeLayout = dg_listtotcast_DesignTimeLayout;
            this.dg_listtotcast.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextCell;
            this.dg_listtotcast.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_listtotcast.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_listtotcast.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.ForwardDiagonal;
            this.dg_listtotcast.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_listtotcast.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_listtotcast.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.dg_listtotcast.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_listtotcast.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
            this.dg_listtotcast.Location = new System.Drawing.Point(0, 189);
            this.dg_listtotcast.Name = "dg_listtotcast";
            this.dg_listtotcast.RecordNavigator = true;
            this.dg_listtotcast.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_listtotcast.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_listtotcast.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.ForwardDiagonal;
            this.dg_listtotcast.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_listtotcast.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
            this.dg_listtotcast.Size = new System.Drawing.Size(790, 295);
            this.dg_listtotcast.TabIndex = 2;
            this.dg_listtotcast.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_listtotcast.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_listtotcast.FormattingRow += new Janus.Windows.GridEX.RowLoadEventHandler(this.dg_listtotcast_FormattingRow);
            this.dg_listtotcast.CellUpdated += new Janus.Windows.GridEX.ColumnActionEventHandler(this.dg_listtotcast_CellUpdated);
            this.dg_listtotcast.Enter += new System.EventHandler(this.dg_list_Enter);
            this.dg_listtotcast.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_listtotcast_KeyDown);
            this.dg_listtotcast.Leave += new System.EventHandler(this.dg_list_Leave);
            this.dg_listtotcast.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_list_MouseClick);
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.maxmand);
            this.uiGroupBox1.Controls.Add(this.label8);
            this.uiGroupBox1.Controls.Add(this.minmand);
            this.uiGroupBox1.Controls.Add(this.label7);
            this.uiGroupBox1.Controls.Add(this.cmb_maser);
            this.uiGroupBox1.Controls.Add(this.label6);
            this.uiGroupBox1.Controls.Add(this.cmb_area);
            this.uiGroupBox1.Controls.Add(this.label5);
            this.uiGroupBox1.Controls.Add(this.cb_sort);
            this.uiGroupBox1.Controls.Add(this.cb_gozaresh);
            this.uiGroupBox1.Controls.Add(this.label3);
            this.uiGroupBox1.Controls.Add(this.panel1);
            this.uiGroupBox1.Controls.Add(this.label1);
            this.uiGroupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.uiGroupBox1.Name = "uiGroupBox1";
            this.uiGroupBox1.Size = new System.Drawing.Size(790, 189);
            this.uiGroupBox1.TabIndex = 0;
            this.uiGroupBox1.Click += new System.EventHandler(this.uiGroupBox1_Click);
            // 
            // maxmand
            // 
            this.maxmand.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.maxmand.BackColor = System.Drawing.Color.White;
            this.maxmand.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.maxmand.ForeColor = System.Drawing.Color.Black;
            this.maxmand.Location = new System.Drawing.Point(320, 161);
            this.maxmand.Name = "maxmand";
            this.maxmand.Size = new System.Drawing.Size(138, 22);
            this.maxmand.TabIndex = 5;
            this.maxmand.TabStop = false;
            this.maxmand.Tag = "label4,ou";
            this.maxmand.Text = "0";
            this.maxmand.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.maxmand.Value = ((long)(0));
            this.maxmand.ValueType = Janus.Windows.GridEX.NumericEditValueType.Int64;
            this.maxmand.TextChanged += new System.EventHandler(this.maxmand_TextChanged);
            this.maxmand.Enter += new System.EventHandler(this.maxmand_Enter);
            this.maxmand.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cb_gozaresh_KeyDown);
            this.maxmand.Leave += new System.EventHandler(this.maxmand_Leave);
            // 
            // label8
            // 
            this.label8.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(354, 140);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(74, 14);
            this.label8.TabIndex = 12;
            this.label8.Text = "حداکثر مانده:";
            // 
            // minmand
            // 
            this.minmand.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.minmand.BackColor = System.Drawing.Color.White;
            this.minmand.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.minmand.ForeColor = System.Drawing.Color.Black;
            this.minmand.Location = new System.Drawing.Point(320, 108);
            this.minmand.Name = "minmand";
            this.minmand.Size = new System.Drawing.Size(138, 22);
            this.minmand.TabIndex = 4;
            this.minmand.TabStop = false;
            this.minmand.Tag = "label4,ou";
            this.minmand.Text = "0";
            this.minmand.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.minmand.Value = ((long)(0));
            this.minmand.ValueType = Janus.Windows.GridEX.NumericEditValueType.Int64;
            this.minmand.TextChanged += new System.EventHandler(this.minmand_TextChanged);
            this.minmand.Enter += new System.EventHandler(this.minmand_Enter);
            this.minmand.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cb_gozaresh_KeyDown);
            this.minmand.Leave += new System.EventHandler(this.minmand_Leave);
            // 
            // label7
            // 
            this.label7.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(354, 87);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(73, 14);
            this.label7.TabIndex = 10;
            this.label7.Text = "حداقل مانده:";
            // 
            // cmb_maser
            // 
            this.cmb_maser.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.cmb_maser.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            this.cmb_maser.Location = new System.Drawing.Point(378, 56);
            this.cmb_maser.Name = "cmb_maser";
            this.cmb_maser.Size = new System.Drawing.Size(119, 22);
            this.cmb_maser.TabIndex = 3;
            this.cmb_maser.Tag = "label3,se";
            this.cmb_maser.SelectedIndexChanged += new System.EventHandler(this.cmb_maser_SelectedIndexChanged);
            this.cmb_maser.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cb_gozaresh_KeyDown);
            // 
            // label6
            // 
            this.label6.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(507, 60);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(39, 14);
            this.label6.TabIndex = 9;
            this.label6.Text = "مسیر:";
            // 
            // cmb_area
            // 
            this.cmb_area.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.cmb_area.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            this.cmb_area.Location = new System.Drawing.Point(378, 21);
            this.cmb_area.Name = "cmb_area";
            this.cmb_area.Size = new System.Drawing.Size(119, 22);
            this.cmb_area.TabIndex = 2;
            this.cmb_area.Tag = "label1,se";
            this.cmb_area.SelectedIndexChanged += new System.EventHandler(this.cmb_area_SelectedIndexChanged);
            this.cmb_area.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cb_gozaresh_KeyDown);
            // 
            // label5
            // 
            this.label5.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(504, 25);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(42, 14);
            this.label5.TabIndex = 7;
            this.label5.Text = "منطقه:";
            // 
            // cb_sort
            // 
            this.cb_sort.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.cb_sort.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            this.cb_sort.Location = new System.Drawing.Point(574, 56);
            this.cb_sort.Name = "cb_sort";
            this.cb_sort.Size = new System.Drawing.Size(119, 22);
            this.cb_sort.TabIndex = 1;
            this.cb_sort.Tag = "label3,se";
            this.cb_sort.Enter += new System.EventHandler(this.cb_sort_Enter);
            this.cb_sort.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cb_gozaresh_KeyDown);
            this.cb_sort.Leave += new System.EventHandler(this.cb_sort_Leave);
            // 
            // cb_gozaresh
            // 
            this.cb_gozaresh.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.cb_gozaresh.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            this.cb_gozaresh.Location = new System.Drawing.Point(574, 21);
            this.cb_gozaresh.Name = "cb_gozaresh";
            this.cb_gozaresh.Size = new System.Drawing.Size(119, 22);
            this.cb_gozaresh.TabIndex = 0;
            this.cb_gozaresh.Tag = "label1,se";
            this.cb_gozaresh.Enter += new System.EventHandler(this.cb_gozaresh_Enter);
            this.cb_gozaresh.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cb_gozaresh_KeyDown);
            this.cb_gozaresh.Layout += new System.Windows.Forms.LayoutEventHandler(this.cb_gozaresh_Layout);
            this.cb_gozaresh.Leave += new System.EventHandler(this.cb_gozaresh_Leave);
            // 
            // label3
            // 
            this.label3.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(703, 60);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(70, 14);
            this.label3.TabIndex = 4;
            this.label3.Text = "مرتب سازي:";
            this.label3.Enter += new System.EventHandler(this.label3_Enter);
            this.label3.Leave += new System.EventHandler(this.label3_Leave);
            // 
            // panel1
            // 
            this.panel1.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.panel1.Controls.Add(this.ntb_bes);
            this.panel1.Controls.Add(this.ntb_mande);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.ntb_bedeh);
            this.panel1.Controls.Add(this.ntb_bed);
            this.panel1.Controls.Add(this.cb_grouphesab);
            this.panel1.Controls.Add(this.ntb_mand);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Location = new System.Drawing.Point(464, 89);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(324, 94);
            this.panel1.TabIndex = 5;
            this.panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
            // 
            // ntb_bes
            // 
            this.ntb_bes.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.ntb_bes.BackColor = System.Drawing.Color.White;
            this.ntb_bes.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.ntb_bes.ForeColor = System.Drawing.Color.Black;
            this.ntb_bes.Location = new System.Drawing.Point(8, 11);
            this.ntb_bes.Name = "ntb_bes";
            this.ntb_bes.ReadOnly = true;
            this.ntb_bes.Size = new System.Drawing.Size(147, 22);
            this.ntb_bes.TabIndex = 0;
            this.ntb_bes.TabStop = false;
            this.ntb_bes.Tag = "label4,ou";
            this.ntb_bes.Text = "0";
            this.ntb_bes.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.ntb_bes.Value = ((long)(0));
            this.ntb_bes.ValueType = Janus.Windows.GridEX.NumericEditValueType.Int64;
            this.ntb_bes.TextChanged += new System.EventHandler(this.ntb_bes_TextChanged);
            this.ntb_bes.Enter += new System.EventHandler(this.ntb_bes_Enter);
            this.ntb_bes.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cb_gozaresh_KeyDown);
            this.ntb_bes.Leave += new System.EventHandler(this.ntb_bes_Leave);
            // 
            // ntb_mande
            // 
            this.ntb_mande.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.ntb_mande.BackColor = System.Drawing.Color.White;
            this.ntb_mande.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.ntb_mande.ForeColor = System.Drawing.Color.Black;
            this.ntb_mande.Location = new System.Drawing.Point(8, 66);
            this.ntb_mande.Name = "ntb_mande";
            this.ntb_mande.ReadOnly = true;
            this.ntb_mande.Size = new System.Drawing.Size(147, 22);
            this.ntb_mande.TabIndex = 2;
            this.ntb_mande.TabStop = false;
            this.ntb_mande.Tag = "ntb_mand,ou";
            this.ntb_mande.Text = "0";
            this.ntb_mande.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.ntb_mande.Value = ((long)(0));
            this.ntb_mande.ValueType = Janus.Windows.GridEX.NumericEditValueType.Int64;
            this.ntb_mande.Enter += new System.EventHandler(this.ntb_mande_Enter);
            this.ntb_mande.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cb_gozaresh_KeyDown);
            this.ntb_mande.Leave += new System.EventHandler(this.ntb_mande_Leave);
            // 
            // label4
            // 
            this.label4.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(161, 12);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(150, 14);
            this.label4.TabIndex = 5;
            this.label4.Text = "جمع كل حسابهاي بستانكار:";
            this.label4.Enter += new System.EventHandler(this.label4_Enter);
            this.label4.Leave += new System.EventHandler(this.label4_Leave);
            // 
            // ntb_bedeh
            // 
            this.ntb_bedeh.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.ntb_bedeh.BackColor = System.Drawing.Color.White;
            this.ntb_bedeh.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.ntb_bedeh.ForeColor = System.Drawing.Color.Black;
            this.ntb_bedeh.Location = new System.Drawing.Point(8, 39);
            this.ntb_bedeh.Name = "ntb_bedeh";
            this.ntb_bedeh.ReadOnly = true;
            this.ntb_bedeh.Size = new System.Drawing.Size(147, 22);
            this.ntb_bedeh.TabIndex = 1;
            this.ntb_bedeh.TabStop = false;
            this.ntb_bedeh.Tag = "ntb_bed,ou";
            this.ntb_bedeh.Text = "0";
            this.ntb_bedeh.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.ntb_bedeh.Value = ((long)(0));
            this.ntb_bedeh.ValueType = Janus.Windows.GridEX.NumericEditValueType.Int64;
            this.ntb_bedeh.TextChanged += new System.EventHandler(this.ntb_bedeh_TextChanged);
            this.ntb_bedeh.Enter += new System.EventHandler(this.ntb_bedeh_Enter);
            this.ntb_bedeh.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cb_gozaresh_KeyDown);
            this.ntb_bedeh.Leave += new System.EventHandler(this.ntb_bedeh_Leave);
            // 
            // ntb_bed
            // 
            this.ntb_bed.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.ntb_bed.AutoSize = true;
            this.ntb_bed.Location = new System.Drawing.Point(170, 39);
            this.ntb_bed.Name = "ntb_bed";
            this.ntb_bed.Size = new System.Drawing.Size(141, 14);
            this.ntb_bed.TabIndex = 6;
            this.ntb_bed.Text = "جمع كل حسابهاي بدهكار:";
            this.ntb_bed.Enter += new System.EventHandler(this.ntb_bed_Enter);
            this.ntb_bed.Leave += new System.EventHandler(this.ntb_bed_Leave);
            // 
            // cb_grouphesab
            // 
            this.cb_grouphesab.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.cb_grouphesab.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            this.cb_grouphesab.Location = new System.Drawing.Point(205, 66);
            this.cb_grouphesab.Name = "cb_grouphesab";
            this.cb_grouphesab.Size = new System.Drawing.Size(24, 22);
            this.cb_grouphesab.TabIndex = 1;
            this.cb_grouphesab.Tag = "label2,se";
            this.cb_grouphesab.Visible = false;
            this.cb_grouphesab.Enter += new System.EventHandler(this.cb_grouphesab_Enter);
            this.cb_grouphesab.Leave += new System.EventHandler(this.cb_grouphesab_Leave);
            // 
            // ntb_mand
            // 
            this.ntb_mand.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.ntb_mand.AutoSize = true;
            this.ntb_mand.Location = new System.Drawing.Point(274, 68);
            this.ntb_mand.Name = "ntb_mand";
            this.ntb_mand.Size = new System.Drawing.Size(37, 14);
            this.ntb_mand.TabIndex = 7;
            this.ntb_mand.Text = "مانده:";
            this.ntb_mand.Enter += new System.EventHandler(this.ntb_mand_Enter);
            this.ntb_mand.Leave += new System.EventHandler(this.ntb_mand_Leave);
            // 
            // label2
            // 
            this.label2.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(181, 70);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(72, 14);
            this.label2.TabIndex = 2;
            this.label2.Text = "گروه حساب:";
            this.label2.Visible = false;
            this.label2.Enter += new System.EventHandler(this.label2_Enter);
            this.label2.Leave += new System.EventHandler(this.label2_Leave);
            // 
            // label1
            // 
            this.label1.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(708, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(63, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "نوع گزارش:";
            this.label1.Enter += new System.EventHandler(this.label1_Enter);
            this.label1.Leave += new System.EventHandler(this.label1_Leave);
            // 
            // uiButton1
            // 
            this.uiButton1.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.uiButton1.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.uiButton1.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.uiButton1.Location = new System.Drawing.Point(565, 495);
            this.uiButton1.Name = "uiButton1";
            this.uiButton1.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.uiButton1.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.uiButton1.ShowFocusRectangle = false;
            this.uiButton1.Size = new System.Drawing.Size(165, 60);
            this.uiButton1.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.False;
            this.uiButton1.TabIndex = 4;
            this.uiButton1.Tag = "sh.pr";
            this.uiButton1.Text = "مشاهده حسابهای قبل";
            this.uiButton1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // uiButton2
            // 
            this.uiButton2.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.uiButton2.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.uiButton2.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.uiButton2.Location = new System.Drawing.Point(432, 495);
            this.uiButton2.Name = "uiButton2";
            this.uiButton2.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.uiButton2.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.uiButton2.ShowFocusRectangle = false;
            this.uiButton2.Size = new System.Drawing.Size(73, 60);
            this.uiButton2.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.False;
            this.uiButton2.TabIndex = 6;
            this.uiButton2.Tag = "pr.li";
            this.uiButton2.Text = "چاپ لیست";
            this.uiButton2.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click);
            // 
            // btn_send
            // 
            this.btn_send.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.btn_send.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_send.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_send.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_send.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.btn_send.Location = new System.Drawing.Point(505, 495);
            this.btn_send.Name = "btn_send";
            this.btn_send.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_send.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_send.ShowFocusRectangle = false;
            this.btn_send.Size = new System.Drawing.Size(60, 60);
            this.btn_send.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.False;
            this.btn_send.TabIndex = 5;
            this.btn_send.Tag = "sn.ex";
            this.btn_send.Text = "اکسل";
            this.btn_send.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_send.Click += new System.EventHandler(this.btn_send_Click);
            // 
            // btn_help
            // 
            this.btn_help.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.btn_help.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_help.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.btn_help.Location = new System.Drawing.Point(3, 495);
            this.btn_help.Name = "btn_help";
            this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_help.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_help.ShowFocusRectangle = false;
            this.btn_help.Size = new System.Drawing.Size(60, 60);
            this.btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.False;
            this.btn_help.TabIndex = 8;
            this.btn_help.Tag = "help";
            this.btn_help.Text = "راهنما";
            this.btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
            // 
            // totcast
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(790, 564);
            this.Controls.Add(this.btn_help);
            this.Controls.Add(dg_kol_sel);
            this.Controls.Add(this.uiButton2);
            this.Controls.Add(this.btn_send);
            this.Controls.Add(this.uiButton1);
            this.Controls.Add(this.bt_print);
            this.Controls.Add(this.bt_exit);
            this.Controls.Add(this.dg_listtotcast);
            this.Controls.Add(this.uiGroupBox1);
            this.Name = "totcast";
            this.Text = "ليست كلي حسابها";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.totcast_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.totcast_FormClosed);
            this.Load += new System.EventHandler(this.totcast_Load);
            this.Shown += new System.EventHandler(this.totcast_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.totcast_KeyDown);
            this.Leave += new System.EventHandler(this.totcast_Leave);
            this.Resize += new System.EventHandler(this.totcast_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.dg_kol_sel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_listtotcast)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private Janus.Windows.EditControls.UIGroupBox uiGroupBox1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private Janus.Windows.GridEX.GridEX dg_listtotcast;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label ntb_bed;
        private System.Windows.Forms.Label ntb_mand;
        private Janus.Windows.EditControls.UIButton bt_print;
        private Janus.Windows.EditControls.UIButton bt_exit;
        private Janus.Windows.EditControls.UIComboBox cb_gozaresh;
        private Janus.Windows.EditControls.UIComboBox cb_sort;
        private Janus.Windows.EditControls.UIComboBox cb_grouphesab;
        private Janus.Windows.GridEX.EditControls.NumericEditBox ntb_bes;
        private Janus.Windows.GridEX.EditControls.NumericEditBox ntb_bedeh;
        private Janus.Windows.GridEX.EditControls.NumericEditBox ntb_mande;
        private Janus.Windows.EditControls.UIGroupBox panel1;
        private Janus.Windows.EditControls.UIButton uiButton1;
        private Janus.Windows.EditControls.UIButton btn_send;
        private Janus.Windows.EditControls.UIButton uiButton2;
        private Janus.Windows.GridEX.GridEXPrintDocument gridEXPrintDocument1;
        private System.Windows.Forms.PrintPreviewDialog printPreviewDialog1;

        private Janus.Windows.GridEX.GridEX dg_kol_sel;

        private Janus.Windows.EditControls.UIButton btn_help;
        private int shiftstate=0;
        private System.Data.DataSet dsr = new System.Data.DataSet();
        private Janus.Windows.EditControls.UIComboBox cmb_maser;
        private System.Windows.Forms.Label label6;
        private Janus.Windows.EditControls.UIComboBox cmb_area;
        private System.Windows.Forms.Label label5;
        private Janus.Windows.GridEX.EditControls.NumericEditBox minmand;
        private System.Windows.Forms.Label label7;
        private Janus.Windows.GridEX.EditControls.NumericEditBox maxmand;
        private System.Windows.Forms.Label label8;
    }
}

#pragma warning restore 1591
