namespace CYVELIN
{
    partial class listprice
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
            Janus.Windows.GridEX.GridEXLayout dg_listlistprice_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(listprice));
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.tb_onvan = new Janus.Windows.GridEX.EditControls.EditBox();
            this.dg_listlistprice = new Janus.Windows.GridEX.GridEX();
            this.bt_print = new Janus.Windows.EditControls.UIButton();
            this.bt_exit = new Janus.Windows.EditControls.UIButton();
            this.bt_newlist = new Janus.Windows.EditControls.UIButton();
            this.bt_prelist = new Janus.Windows.EditControls.UIButton();
            this.bt_nextlist = new Janus.Windows.EditControls.UIButton();
            this.bt_selall = new Janus.Windows.EditControls.UIButton();
            this.bt_withoutselall = new Janus.Windows.EditControls.UIButton();
            this.ntb_shlist = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.panel1 = new Janus.Windows.EditControls.UIGroupBox();
            this.cmb_kalagroup = new Janus.Windows.EditControls.UIComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tb_search = new System.Windows.Forms.TextBox();
            this.btn_send = new Janus.Windows.EditControls.UIButton();
            this.timer_barcod = new System.Windows.Forms.Timer(this.components);
            this.uiButton1 = new Janus.Windows.EditControls.UIButton();
            this.bt_print2 = new Janus.Windows.EditControls.UIButton();
            this.bt_delete_list = new Janus.Windows.EditControls.UIButton();
            this.rt_tov = new System.Windows.Forms.TextBox();
            this.uiButton2 = new Janus.Windows.EditControls.UIButton();
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            this.uiButton3 = new Janus.Windows.EditControls.UIButton();
            this.btn_listchange = new Janus.Windows.EditControls.UIButton();
            this.uiButton4 = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.dg_listlistprice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(698, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(79, 14);
            this.label1.TabIndex = 1;
            this.label1.Text = "شماره ليست:";
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(704, 41);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(73, 14);
            this.label2.TabIndex = 2;
            this.label2.Text = "عنوان ليست:";
            // 
            // tb_onvan
            // 
            this.tb_onvan.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_onvan.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_onvan.Location = new System.Drawing.Point(356, 36);
            this.tb_onvan.Name = "tb_onvan";
            this.tb_onvan.ReadOnly = true;
            this.tb_onvan.Size = new System.Drawing.Size(324, 22);
            this.tb_onvan.TabIndex = 1;
            this.tb_onvan.TabStop = false;
            this.tb_onvan.Tag = "label2,se";
            this.tb_onvan.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this.tb_onvan.TextChanged += new System.EventHandler(this.tb_onvan_TextChanged);
            this.tb_onvan.Enter += new System.EventHandler(this.tb_onvan_Enter);
            this.tb_onvan.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_onvan_KeyDown);
            this.tb_onvan.Leave += new System.EventHandler(this.tb_onvan_Leave);
            // 
            // dg_listlistprice
            // 
            this.dg_listlistprice.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_listlistprice.AutomaticSort = false;
            this.dg_listlistprice.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            dg_listlistprice_DesignTimeLayout.LayoutString = resources.GetString("dg_listlistprice_DesignTimeLayout.LayoutString");
            this.dg_listlistprice.DesignTimeLayout = dg_listlistprice_DesignTimeLayout;
            this.dg_listlistprice.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextCell;
            this.dg_listlistprice.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_listlistprice.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_listlistprice.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Solid;
            this.dg_listlistprice.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_listlistprice.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_listlistprice.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dg_listlistprice.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_listlistprice.GroupByBoxVisible = false;
            this.dg_listlistprice.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            this.dg_listlistprice.Location = new System.Drawing.Point(1, 74);
            this.dg_listlistprice.Name = "dg_listlistprice";
            this.dg_listlistprice.RecordNavigator = true;
            this.dg_listlistprice.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_listlistprice.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_listlistprice.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Solid;
            this.dg_listlistprice.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_listlistprice.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
            this.dg_listlistprice.Size = new System.Drawing.Size(789, 318);
            this.dg_listlistprice.TabIndex = 1;
            this.dg_listlistprice.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ColumnNavigation;
            this.dg_listlistprice.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_listlistprice.CellValueChanged += new Janus.Windows.GridEX.ColumnActionEventHandler(this.dg_list_CellValueChanged);
            this.dg_listlistprice.FormattingRow += new Janus.Windows.GridEX.RowLoadEventHandler(this.dg_list_FormattingRow);
            this.dg_listlistprice.CellEdited += new Janus.Windows.GridEX.ColumnActionEventHandler(this.dg_listlistprice_CellEdited);
            this.dg_listlistprice.Enter += new System.EventHandler(this.dg_list_Enter);
            this.dg_listlistprice.KeyDown += new System.Windows.Forms.KeyEventHandler(this.listprice_KeyDown);
            this.dg_listlistprice.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dg_listlistprice_KeyPress);
            this.dg_listlistprice.Leave += new System.EventHandler(this.dg_list_Leave);
            this.dg_listlistprice.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_listlistprice_MouseClick);
            // 
            // bt_print
            // 
            this.bt_print.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_print.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_print.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.bt_print.Location = new System.Drawing.Point(699, 490);
            this.bt_print.Name = "bt_print";
            this.bt_print.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_print.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_print.Size = new System.Drawing.Size(89, 60);
            this.bt_print.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_print.TabIndex = 10;
            this.bt_print.Tag = "pr.ko";
            this.bt_print.Text = "چاپ کامل";
            this.bt_print.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_print.Click += new System.EventHandler(this.bt_print_Click);
            this.bt_print.Enter += new System.EventHandler(this.bt_print_Enter);
            this.bt_print.Leave += new System.EventHandler(this.bt_print_Leave);
            this.bt_print.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.bt_print_PreviewKeyDown);
            // 
            // bt_exit
            // 
            this.bt_exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_exit.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_exit.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.bt_exit.Location = new System.Drawing.Point(135, 490);
            this.bt_exit.Name = "bt_exit";
            this.bt_exit.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_exit.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_exit.ShowFocusRectangle = false;
            this.bt_exit.Size = new System.Drawing.Size(86, 60);
            this.bt_exit.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_exit.TabIndex = 15;
            this.bt_exit.Tag = "ex";
            this.bt_exit.Text = "خروج";
            this.bt_exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_exit.Click += new System.EventHandler(this.bt_exit_Click);
            this.bt_exit.Enter += new System.EventHandler(this.bt_exit_Enter);
            this.bt_exit.Leave += new System.EventHandler(this.bt_exit_Leave);
            // 
            // bt_newlist
            // 
            this.bt_newlist.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_newlist.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_newlist.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.bt_newlist.Location = new System.Drawing.Point(699, 426);
            this.bt_newlist.Name = "bt_newlist";
            this.bt_newlist.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_newlist.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_newlist.ShowFocusRectangle = false;
            this.bt_newlist.Size = new System.Drawing.Size(89, 60);
            this.bt_newlist.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_newlist.TabIndex = 3;
            this.bt_newlist.Tag = "ne";
            this.bt_newlist.Text = "ليست جديد";
            this.bt_newlist.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_newlist.Click += new System.EventHandler(this.bt_newlist_Click);
            this.bt_newlist.Enter += new System.EventHandler(this.bt_newlist_Enter);
            this.bt_newlist.Leave += new System.EventHandler(this.bt_newlist_Leave);
            // 
            // bt_prelist
            // 
            this.bt_prelist.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_prelist.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_prelist.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.bt_prelist.Location = new System.Drawing.Point(612, 426);
            this.bt_prelist.Name = "bt_prelist";
            this.bt_prelist.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_prelist.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_prelist.ShowFocusRectangle = false;
            this.bt_prelist.Size = new System.Drawing.Size(87, 60);
            this.bt_prelist.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_prelist.TabIndex = 4;
            this.bt_prelist.Tag = "fo.pr";
            this.bt_prelist.Text = "ليست قبلي";
            this.bt_prelist.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_prelist.Click += new System.EventHandler(this.bt_prelist_Click);
            this.bt_prelist.Enter += new System.EventHandler(this.bt_prelist_Enter);
            this.bt_prelist.Leave += new System.EventHandler(this.bt_prelist_Leave);
            // 
            // bt_nextlist
            // 
            this.bt_nextlist.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_nextlist.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_nextlist.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.bt_nextlist.Location = new System.Drawing.Point(523, 426);
            this.bt_nextlist.Name = "bt_nextlist";
            this.bt_nextlist.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_nextlist.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_nextlist.ShowFocusRectangle = false;
            this.bt_nextlist.Size = new System.Drawing.Size(89, 60);
            this.bt_nextlist.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_nextlist.TabIndex = 5;
            this.bt_nextlist.Tag = "fo.fo";
            this.bt_nextlist.Text = "ليست بعدي";
            this.bt_nextlist.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_nextlist.Click += new System.EventHandler(this.bt_nextlist_Click);
            this.bt_nextlist.Enter += new System.EventHandler(this.bt_nextlist_Enter);
            this.bt_nextlist.Leave += new System.EventHandler(this.bt_nextlist_Leave);
            // 
            // bt_selall
            // 
            this.bt_selall.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_selall.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_selall.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.bt_selall.Location = new System.Drawing.Point(322, 426);
            this.bt_selall.Name = "bt_selall";
            this.bt_selall.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_selall.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_selall.ShowFocusRectangle = false;
            this.bt_selall.Size = new System.Drawing.Size(90, 60);
            this.bt_selall.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_selall.TabIndex = 7;
            this.bt_selall.Tag = "en.sl";
            this.bt_selall.Text = "انتخاب همه";
            this.bt_selall.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_selall.Click += new System.EventHandler(this.bt_selall_Click);
            this.bt_selall.Enter += new System.EventHandler(this.bt_selall_Enter);
            this.bt_selall.Leave += new System.EventHandler(this.bt_selall_Leave);
            // 
            // bt_withoutselall
            // 
            this.bt_withoutselall.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_withoutselall.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_withoutselall.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.bt_withoutselall.Location = new System.Drawing.Point(221, 426);
            this.bt_withoutselall.Name = "bt_withoutselall";
            this.bt_withoutselall.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_withoutselall.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_withoutselall.ShowFocusRectangle = false;
            this.bt_withoutselall.Size = new System.Drawing.Size(101, 60);
            this.bt_withoutselall.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_withoutselall.TabIndex = 8;
            this.bt_withoutselall.Tag = "en.un";
            this.bt_withoutselall.Text = "بدون انتخاب همه";
            this.bt_withoutselall.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_withoutselall.Click += new System.EventHandler(this.bt_withoutselall_Click);
            this.bt_withoutselall.Enter += new System.EventHandler(this.bt_withoutselall_Enter);
            this.bt_withoutselall.Leave += new System.EventHandler(this.bt_withoutselall_Leave);
            // 
            // ntb_shlist
            // 
            this.ntb_shlist.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ntb_shlist.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.ntb_shlist.Location = new System.Drawing.Point(605, 11);
            this.ntb_shlist.Name = "ntb_shlist";
            this.ntb_shlist.Size = new System.Drawing.Size(75, 22);
            this.ntb_shlist.TabIndex = 0;
            this.ntb_shlist.Tag = "label1,se";
            this.ntb_shlist.Text = "1";
            this.ntb_shlist.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.ntb_shlist.Value = ((long)(1));
            this.ntb_shlist.ValueType = Janus.Windows.GridEX.NumericEditValueType.Int64;
            this.ntb_shlist.Enter += new System.EventHandler(this.ntb_shlist_Enter);
            this.ntb_shlist.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ntb_shlist_KeyDown);
            this.ntb_shlist.Leave += new System.EventHandler(this.ntb_shlist_Leave);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.cmb_kalagroup);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.ntb_shlist);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.tb_onvan);
            this.panel1.Location = new System.Drawing.Point(1, 4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(789, 64);
            this.panel1.TabIndex = 0;
            // 
            // cmb_kalagroup
            // 
            this.cmb_kalagroup.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            this.cmb_kalagroup.Location = new System.Drawing.Point(53, 33);
            this.cmb_kalagroup.Name = "cmb_kalagroup";
            this.cmb_kalagroup.Size = new System.Drawing.Size(199, 22);
            this.cmb_kalagroup.TabIndex = 2;
            this.cmb_kalagroup.SelectedIndexChanged += new System.EventHandler(this.cmb_kalagroup_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label3.ForeColor = System.Drawing.Color.Red;
            this.label3.Location = new System.Drawing.Point(279, 38);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(54, 14);
            this.label3.TabIndex = 38;
            this.label3.Text = "گروه کالا:";
            // 
            // tb_search
            // 
            this.tb_search.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tb_search.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_search.Location = new System.Drawing.Point(414, 490);
            this.tb_search.Name = "tb_search";
            this.tb_search.Size = new System.Drawing.Size(10, 22);
            this.tb_search.TabIndex = 36;
            this.tb_search.Text = "%%";
            this.tb_search.Visible = false;
            this.tb_search.Enter += new System.EventHandler(this.tb_search_Enter);
            this.tb_search.Leave += new System.EventHandler(this.tb_search_Leave);
            // 
            // btn_send
            // 
            this.btn_send.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_send.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_send.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_send.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_send.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.btn_send.Location = new System.Drawing.Point(221, 490);
            this.btn_send.Name = "btn_send";
            this.btn_send.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_send.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_send.ShowFocusRectangle = false;
            this.btn_send.Size = new System.Drawing.Size(101, 60);
            this.btn_send.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_send.TabIndex = 14;
            this.btn_send.Tag = "sn.ex";
            this.btn_send.Text = "اکسل";
            this.btn_send.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_send.Click += new System.EventHandler(this.btn_send_Click);
            // 
            // timer_barcod
            // 
            this.timer_barcod.Interval = 300;
            this.timer_barcod.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // uiButton1
            // 
            this.uiButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton1.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.uiButton1.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.uiButton1.Location = new System.Drawing.Point(135, 426);
            this.uiButton1.Name = "uiButton1";
            this.uiButton1.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.uiButton1.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.uiButton1.ShowFocusRectangle = false;
            this.uiButton1.Size = new System.Drawing.Size(86, 60);
            this.uiButton1.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.uiButton1.TabIndex = 9;
            this.uiButton1.Tag = "fi";
            this.uiButton1.Text = " دارای موجودی";
            this.uiButton1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // bt_print2
            // 
            this.bt_print2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_print2.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_print2.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.bt_print2.Location = new System.Drawing.Point(524, 490);
            this.bt_print2.Name = "bt_print2";
            this.bt_print2.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_print2.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_print2.ShowFocusRectangle = false;
            this.bt_print2.Size = new System.Drawing.Size(175, 60);
            this.bt_print2.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_print2.TabIndex = 11;
            this.bt_print2.Tag = "pr.br";
            this.bt_print2.Text = "چاپ بدون ردیف موجودی";
            this.bt_print2.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_print2.Click += new System.EventHandler(this.uiButton2_Click);
            // 
            // bt_delete_list
            // 
            this.bt_delete_list.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_delete_list.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_delete_list.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.bt_delete_list.Location = new System.Drawing.Point(426, 426);
            this.bt_delete_list.Name = "bt_delete_list";
            this.bt_delete_list.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_delete_list.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_delete_list.ShowFocusRectangle = false;
            this.bt_delete_list.Size = new System.Drawing.Size(97, 60);
            this.bt_delete_list.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_delete_list.TabIndex = 6;
            this.bt_delete_list.Tag = "de";
            this.bt_delete_list.Text = "حذف لیست";
            this.bt_delete_list.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_delete_list.Click += new System.EventHandler(this.bt_delete_list_Click);
            // 
            // rt_tov
            // 
            this.rt_tov.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.rt_tov.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.rt_tov.Location = new System.Drawing.Point(1, 397);
            this.rt_tov.Multiline = true;
            this.rt_tov.Name = "rt_tov";
            this.rt_tov.Size = new System.Drawing.Size(789, 25);
            this.rt_tov.TabIndex = 2;
            this.rt_tov.Tag = "null,ou";
            this.rt_tov.Enter += new System.EventHandler(this.rt_tov_Enter_1);
            this.rt_tov.Leave += new System.EventHandler(this.rt_tov_Leave_1);
            // 
            // uiButton2
            // 
            this.uiButton2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton2.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.uiButton2.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.uiButton2.Location = new System.Drawing.Point(426, 490);
            this.uiButton2.Name = "uiButton2";
            this.uiButton2.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.uiButton2.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.uiButton2.ShowFocusRectangle = false;
            this.uiButton2.Size = new System.Drawing.Size(98, 60);
            this.uiButton2.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.uiButton2.TabIndex = 12;
            this.uiButton2.Tag = "pr.ta";
            this.uiButton2.Text = "چاپ تگ";
            this.uiButton2.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click_1);
            // 
            // btn_help
            // 
            this.btn_help.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_help.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_help.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.btn_help.Location = new System.Drawing.Point(4, 490);
            this.btn_help.Name = "btn_help";
            this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_help.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_help.ShowFocusRectangle = false;
            this.btn_help.Size = new System.Drawing.Size(60, 60);
            this.btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_help.TabIndex = 16;
            this.btn_help.Tag = "help";
            this.btn_help.Text = "راهنما";
            this.btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
            // 
            // uiButton3
            // 
            this.uiButton3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton3.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.uiButton3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uiButton3.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.uiButton3.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.uiButton3.Location = new System.Drawing.Point(322, 490);
            this.uiButton3.Name = "uiButton3";
            this.uiButton3.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.uiButton3.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.uiButton3.ShowFocusRectangle = false;
            this.uiButton3.Size = new System.Drawing.Size(90, 60);
            this.uiButton3.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.uiButton3.TabIndex = 13;
            this.uiButton3.Tag = "pr.ta";
            this.uiButton3.Text = "چاپ تگ بزرگ";
            this.uiButton3.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiButton3.Click += new System.EventHandler(this.uiButton3_Click);
            // 
            // btn_listchange
            // 
            this.btn_listchange.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_listchange.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_listchange.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.btn_listchange.Location = new System.Drawing.Point(4, 426);
            this.btn_listchange.Name = "btn_listchange";
            this.btn_listchange.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_listchange.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_listchange.ShowFocusRectangle = false;
            this.btn_listchange.Size = new System.Drawing.Size(131, 60);
            this.btn_listchange.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_listchange.TabIndex = 37;
            this.btn_listchange.Tag = "vi.re.di";
            this.btn_listchange.Text = "لیست تغییر قیمتها";
            this.btn_listchange.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_listchange.Click += new System.EventHandler(this.btn_listchange_Click);
            // 
            // uiButton4
            // 
            this.uiButton4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton4.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.uiButton4.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.uiButton4.Location = new System.Drawing.Point(64, 490);
            this.uiButton4.Name = "uiButton4";
            this.uiButton4.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.uiButton4.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.uiButton4.ShowFocusRectangle = false;
            this.uiButton4.Size = new System.Drawing.Size(71, 60);
            this.uiButton4.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.uiButton4.TabIndex = 38;
            this.uiButton4.Tag = "ed.re.di";
            this.uiButton4.Text = "لیستها";
            this.uiButton4.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiButton4.Click += new System.EventHandler(this.uiButton4_Click);
            // 
            // listprice
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(790, 564);
            this.Controls.Add(this.uiButton4);
            this.Controls.Add(this.btn_listchange);
            this.Controls.Add(this.uiButton3);
            this.Controls.Add(this.btn_help);
            this.Controls.Add(this.uiButton2);
            this.Controls.Add(this.rt_tov);
            this.Controls.Add(this.bt_delete_list);
            this.Controls.Add(this.bt_print2);
            this.Controls.Add(this.uiButton1);
            this.Controls.Add(this.btn_send);
            this.Controls.Add(this.tb_search);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.bt_withoutselall);
            this.Controls.Add(this.bt_nextlist);
            this.Controls.Add(this.bt_selall);
            this.Controls.Add(this.bt_newlist);
            this.Controls.Add(this.bt_prelist);
            this.Controls.Add(this.bt_print);
            this.Controls.Add(this.bt_exit);
            this.Controls.Add(this.dg_listlistprice);
            this.Name = "listprice";
            this.Text = "ليست ويزيتوري";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.listprice_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.listprice_FormClosed);
            this.Load += new System.EventHandler(this.listprice_Load);
            this.Shown += new System.EventHandler(this.listprice_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.listprice_KeyDown);
            this.Leave += new System.EventHandler(this.listprice_Leave);
            this.Resize += new System.EventHandler(this.listprice_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.dg_listlistprice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private Janus.Windows.EditControls.UIButton bt_print;
        private Janus.Windows.EditControls.UIButton bt_exit;
        private Janus.Windows.EditControls.UIButton bt_newlist;
        private Janus.Windows.EditControls.UIButton bt_prelist;
        private Janus.Windows.EditControls.UIButton bt_nextlist;
        private Janus.Windows.EditControls.UIButton bt_selall;
        private Janus.Windows.EditControls.UIButton bt_withoutselall;
        public Janus.Windows.GridEX.GridEX dg_listlistprice;
        public Janus.Windows.GridEX.EditControls.EditBox tb_onvan;
        public Janus.Windows.GridEX.EditControls.NumericEditBox ntb_shlist;
        private Janus.Windows.EditControls.UIGroupBox panel1;
        public System.Windows.Forms.TextBox tb_search;
        private Janus.Windows.EditControls.UIButton btn_send;
        private System.Windows.Forms.Timer timer_barcod;
        private Janus.Windows.EditControls.UIButton uiButton1;
        private Janus.Windows.EditControls.UIButton bt_print2;
        private Janus.Windows.EditControls.UIButton bt_delete_list;
        public System.Windows.Forms.TextBox rt_tov;
        private Janus.Windows.EditControls.UIButton uiButton2;
        private Janus.Windows.EditControls.UIComboBox cmb_kalagroup;
        private System.Windows.Forms.Label label3;
        private Janus.Windows.EditControls.UIButton btn_help;
        private Janus.Windows.EditControls.UIButton uiButton3;
        private Janus.Windows.EditControls.UIButton btn_listchange;
        private Janus.Windows.EditControls.UIButton uiButton4;
    }
}
