namespace CYVELIN
{
    partial class reportprc_group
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
            Janus.Windows.GridEX.GridEXLayout dg_tmpgroup_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(reportprc_group));
            Janus.Windows.GridEX.GridEXLayout dg_listreportprc_gr_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout dg_tmpcond_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            this.uiGroupBox1 = new Janus.Windows.EditControls.UIGroupBox();
            this.dg_tmpgroup = new Janus.Windows.GridEX.GridEX();
            this.cmb_filternam = new Janus.Windows.EditControls.UIComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.tb_ta = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tb_azdat = new Janus.Windows.GridEX.EditControls.EditBox();
            this.dg_listreportprc_gr = new Janus.Windows.GridEX.GridEX();
            this.bt_exit = new Janus.Windows.EditControls.UIButton();
            this.st = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.panel2 = new Janus.Windows.EditControls.UIGroupBox();
            this.uiButton1 = new Janus.Windows.EditControls.UIButton();
            this.btn_send = new Janus.Windows.EditControls.UIButton();
            this.label18 = new System.Windows.Forms.Label();
            this.uiGroupBox2 = new Janus.Windows.EditControls.UIGroupBox();
            this.btn_nosel = new Janus.Windows.EditControls.UIButton();
            this.btn_selall = new Janus.Windows.EditControls.UIButton();
            this.btn_vewreport = new Janus.Windows.EditControls.UIButton();
            this.dg_tmpcond = new Janus.Windows.GridEX.GridEX();
            this.tb_search_filter = new System.Windows.Forms.TextBox();
            this.bt_print = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_tmpgroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_listreportprc_gr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_tmpcond)).BeginInit();
            this.ResumeLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.uiGroupBox1.Controls.Add(this.dg_tmpgroup);
            this.uiGroupBox1.Location = new System.Drawing.Point(588, 1);
            this.uiGroupBox1.Name = "uiGroupBox1";
            this.uiGroupBox1.Size = new System.Drawing.Size(203, 184);
            this.uiGroupBox1.TabIndex = 0;
            this.uiGroupBox1.Text = "دسته بندی";
            // 
            // dg_tmpgroup
            // 
            this.dg_tmpgroup.AlternatingRowFormatStyle.BackColorGradient = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dg_tmpgroup.AlternatingRowFormatStyle.ForeColor = System.Drawing.SystemColors.Highlight;
            this.dg_tmpgroup.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_tmpgroup.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dg_tmpgroup.BlendColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.dg_tmpgroup.CardColumnHeaderFormatStyle.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.dg_tmpgroup.CardColumnHeaderFormatStyle.BackColorGradient = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dg_tmpgroup.ControlStyle.ControlColor = System.Drawing.SystemColors.InactiveCaption;
            dg_tmpgroup_DesignTimeLayout.LayoutString = resources.GetString("dg_tmpgroup_DesignTimeLayout.LayoutString");
            this.dg_tmpgroup.DesignTimeLayout = dg_tmpgroup_DesignTimeLayout;
            this.dg_tmpgroup.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextCell;
            this.dg_tmpgroup.FocusCellFormatStyle.BackColor = System.Drawing.Color.SteelBlue;
            this.dg_tmpgroup.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.WhiteSmoke;
            this.dg_tmpgroup.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_tmpgroup.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dg_tmpgroup.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_tmpgroup.GroupByBoxVisible = false;
            this.dg_tmpgroup.HeaderFormatStyle.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.dg_tmpgroup.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            this.dg_tmpgroup.Location = new System.Drawing.Point(3, 18);
            this.dg_tmpgroup.Name = "dg_tmpgroup";
            this.dg_tmpgroup.RecordNavigator = true;
            this.dg_tmpgroup.RepeatHeaders = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_tmpgroup.SelectedFormatStyle.BackColor = System.Drawing.Color.SteelBlue;
            this.dg_tmpgroup.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.WhiteSmoke;
            this.dg_tmpgroup.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.LightSteelBlue;
            this.dg_tmpgroup.SelectedInactiveFormatStyle.BackColorGradient = System.Drawing.Color.WhiteSmoke;
            this.dg_tmpgroup.Size = new System.Drawing.Size(197, 163);
            this.dg_tmpgroup.TabIndex = 0;
            this.dg_tmpgroup.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_tmpgroup.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_tmpgroup.CellValueChanged += new Janus.Windows.GridEX.ColumnActionEventHandler(this.dg_tmpgroup_CellValueChanged);
            this.dg_tmpgroup.ChangeUICues += new System.Windows.Forms.UICuesEventHandler(this.dg_tmpgroup_ChangeUICues);
            // 
            // cmb_filternam
            // 
            this.cmb_filternam.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_filternam.BackColor = System.Drawing.Color.White;
            this.cmb_filternam.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            this.cmb_filternam.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmb_filternam.Location = new System.Drawing.Point(9, 10);
            this.cmb_filternam.Name = "cmb_filternam";
            this.cmb_filternam.Size = new System.Drawing.Size(250, 21);
            this.cmb_filternam.TabIndex = 2;
            this.cmb_filternam.Tag = "label18,se";
            this.cmb_filternam.Leave += new System.EventHandler(this.cmb_tasvie_Leave);
            this.cmb_filternam.Enter += new System.EventHandler(this.cmb_tasvie_Enter);
            this.cmb_filternam.SelectedValueChanged += new System.EventHandler(this.cmb_filternam_SelectedValueChanged);
            this.cmb_filternam.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_tasvie_KeyDown);
            this.cmb_filternam.TextChanged += new System.EventHandler(this.cmb_tasvie_TextChanged);
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(530, 83);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(44, 14);
            this.label4.TabIndex = 13;
            this.label4.Text = "تا تاريخ:";
            // 
            // tb_ta
            // 
            this.tb_ta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_ta.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_ta.Location = new System.Drawing.Point(439, 80);
            this.tb_ta.Name = "tb_ta";
            this.tb_ta.Size = new System.Drawing.Size(85, 22);
            this.tb_ta.TabIndex = 1;
            this.tb_ta.Tag = "label4,se";
            this.tb_ta.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this.tb_ta.TextChanged += new System.EventHandler(this.tb_ta_TextChanged);
            this.tb_ta.Leave += new System.EventHandler(this.tb_ta_Leave);
            this.tb_ta.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tb_azdat_KeyPress);
            this.tb_ta.Enter += new System.EventHandler(this.tb_ta_Enter);
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(530, 39);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(44, 14);
            this.label3.TabIndex = 11;
            this.label3.Text = "از تاريخ:";
            // 
            // tb_azdat
            // 
            this.tb_azdat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_azdat.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_azdat.Location = new System.Drawing.Point(439, 36);
            this.tb_azdat.Name = "tb_azdat";
            this.tb_azdat.Size = new System.Drawing.Size(85, 22);
            this.tb_azdat.TabIndex = 0;
            this.tb_azdat.Tag = "label3,se";
            this.tb_azdat.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this.tb_azdat.TextChanged += new System.EventHandler(this.tb_azdat_TextChanged);
            this.tb_azdat.TabStopChanged += new System.EventHandler(this.tb_azdat_TabStopChanged);
            this.tb_azdat.Leave += new System.EventHandler(this.tb_azdat_Leave);
            this.tb_azdat.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tb_azdat_KeyPress);
            this.tb_azdat.Enter += new System.EventHandler(this.tb_azdat_Enter);
            // 
            // dg_listreportprc_gr
            // 
            this.dg_listreportprc_gr.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_listreportprc_gr.BuiltInTextsData = "<LocalizableData ID=\"LocalizableStrings\" Collection=\"true\"><GroupByBoxInfo>لطفا فیلد مورد نظر را جهت گروه بندی به اینجا بکشید</GroupByBoxInfo></LocalizableData>";
            dg_listreportprc_gr_DesignTimeLayout.LayoutString = resources.GetString("dg_listreportprc_gr_DesignTimeLayout.LayoutString");
            this.dg_listreportprc_gr.DesignTimeLayout = dg_listreportprc_gr_DesignTimeLayout;
            this.dg_listreportprc_gr.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextCell;
            this.dg_listreportprc_gr.FilterRowFormatStyle.BackColor = System.Drawing.Color.GhostWhite;
            this.dg_listreportprc_gr.FilterRowFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_listreportprc_gr.FilterRowFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_listreportprc_gr.FilterRowUpdateMode = Janus.Windows.GridEX.FilterRowUpdateMode.WhenValueChanges;
            this.dg_listreportprc_gr.FocusCellFormatStyle.BackColor = System.Drawing.Color.PowderBlue;
            this.dg_listreportprc_gr.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.PowderBlue;
            this.dg_listreportprc_gr.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_listreportprc_gr.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_listreportprc_gr.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dg_listreportprc_gr.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_listreportprc_gr.GroupByBoxVisible = false;
            this.dg_listreportprc_gr.GroupMode = Janus.Windows.GridEX.GroupMode.Collapsed;
            this.dg_listreportprc_gr.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            this.dg_listreportprc_gr.Location = new System.Drawing.Point(0, 191);
            this.dg_listreportprc_gr.Name = "dg_listreportprc_gr";
            this.dg_listreportprc_gr.RecordNavigator = true;
            this.dg_listreportprc_gr.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_listreportprc_gr.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_listreportprc_gr.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_listreportprc_gr.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
            this.dg_listreportprc_gr.Size = new System.Drawing.Size(791, 307);
            this.dg_listreportprc_gr.TabIndex = 2;
            this.dg_listreportprc_gr.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_listreportprc_gr.TotalRow = Janus.Windows.GridEX.InheritableBoolean.True;
            this.dg_listreportprc_gr.TotalRowFormatStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.dg_listreportprc_gr.TotalRowFormatStyle.ForeColor = System.Drawing.Color.Blue;
            this.dg_listreportprc_gr.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.dg_listreportprc_gr.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_listreportprc_gr.Leave += new System.EventHandler(this.dg_list_Leave);
            this.dg_listreportprc_gr.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_listreportprc_MouseClick);
            this.dg_listreportprc_gr.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_list_KeyDown);
            this.dg_listreportprc_gr.Enter += new System.EventHandler(this.dg_list_Enter);
            this.dg_listreportprc_gr.FormattingRow += new Janus.Windows.GridEX.RowLoadEventHandler(this.dg_listreportprc_FormattingRow);
            // 
            // bt_exit
            // 
            this.bt_exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_exit.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Near;
            this.bt_exit.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Center;
            this.bt_exit.Location = new System.Drawing.Point(532, 504);
            this.bt_exit.Name = "bt_exit";
            this.bt_exit.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_exit.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_exit.ShowFocusRectangle = false;
            this.bt_exit.Size = new System.Drawing.Size(60, 60);
            this.bt_exit.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.False;
            this.bt_exit.TabIndex = 6;
            this.bt_exit.Tag = "ex";
            this.bt_exit.Text = "خروج";
            this.bt_exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_exit.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.bt_exit_PreviewKeyDown);
            this.bt_exit.Click += new System.EventHandler(this.bt_exit_Click);
            this.bt_exit.Leave += new System.EventHandler(this.bt_exit_Leave);
            this.bt_exit.Enter += new System.EventHandler(this.bt_exit_Enter);
            // 
            // st
            // 
            this.st.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.st.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.st.Enabled = false;
            this.st.ForeColor = System.Drawing.SystemColors.WindowText;
            this.st.Location = new System.Drawing.Point(3, 533);
            this.st.Name = "st";
            this.st.ReadOnly = true;
            this.st.Size = new System.Drawing.Size(29, 22);
            this.st.TabIndex = 5;
            this.st.TabStop = false;
            this.st.Visible = false;
            this.st.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.st_PreviewKeyDown);
            this.st.Leave += new System.EventHandler(this.st_Leave);
            this.st.Enter += new System.EventHandler(this.st_Enter);
            // 
            // label17
            // 
            this.label17.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label17.AutoSize = true;
            this.label17.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label17.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.ForeColor = System.Drawing.Color.Maroon;
            this.label17.Location = new System.Drawing.Point(64, 7);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(107, 18);
            this.label17.TabIndex = 35;
            this.label17.Text = "حذف ستون    del";
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.Controls.Add(this.label17);
            this.panel2.Location = new System.Drawing.Point(38, 537);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(243, 26);
            this.panel2.TabIndex = 36;
            // 
            // uiButton1
            // 
            this.uiButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uiButton1.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Near;
            this.uiButton1.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Center;
            this.uiButton1.Location = new System.Drawing.Point(592, 504);
            this.uiButton1.Name = "uiButton1";
            this.uiButton1.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.uiButton1.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.uiButton1.ShowFocusRectangle = false;
            this.uiButton1.Size = new System.Drawing.Size(60, 60);
            this.uiButton1.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.uiButton1.TabIndex = 5;
            this.uiButton1.Tag = "fi";
            this.uiButton1.Text = "فیلتر";
            this.uiButton1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // btn_send
            // 
            this.btn_send.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_send.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_send.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_send.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Near;
            this.btn_send.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Center;
            this.btn_send.Location = new System.Drawing.Point(652, 504);
            this.btn_send.Name = "btn_send";
            this.btn_send.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_send.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_send.ShowFocusRectangle = false;
            this.btn_send.Size = new System.Drawing.Size(60, 60);
            this.btn_send.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.False;
            this.btn_send.TabIndex = 4;
            this.btn_send.Tag = "sn.ex";
            this.btn_send.Text = "اکسل";
            this.btn_send.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_send.Click += new System.EventHandler(this.btn_send_Click);
            // 
            // label18
            // 
            this.label18.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label18.AutoSize = true;
            this.label18.BackColor = System.Drawing.Color.Transparent;
            this.label18.Location = new System.Drawing.Point(261, 13);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(64, 14);
            this.label18.TabIndex = 33;
            this.label18.Text = "عنوان فیلتر:";
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.uiGroupBox2.Controls.Add(this.btn_nosel);
            this.uiGroupBox2.Controls.Add(this.btn_selall);
            this.uiGroupBox2.Controls.Add(this.btn_vewreport);
            this.uiGroupBox2.Controls.Add(this.dg_tmpcond);
            this.uiGroupBox2.Controls.Add(this.tb_azdat);
            this.uiGroupBox2.Controls.Add(this.label18);
            this.uiGroupBox2.Controls.Add(this.cmb_filternam);
            this.uiGroupBox2.Controls.Add(this.label3);
            this.uiGroupBox2.Controls.Add(this.tb_ta);
            this.uiGroupBox2.Controls.Add(this.label4);
            this.uiGroupBox2.Location = new System.Drawing.Point(3, 1);
            this.uiGroupBox2.Name = "uiGroupBox2";
            this.uiGroupBox2.Size = new System.Drawing.Size(582, 184);
            this.uiGroupBox2.TabIndex = 1;
            this.uiGroupBox2.Text = "فیلترها";
            // 
            // btn_nosel
            // 
            this.btn_nosel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_nosel.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Far;
            this.btn_nosel.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Center;
            this.btn_nosel.Location = new System.Drawing.Point(329, 73);
            this.btn_nosel.Name = "btn_nosel";
            this.btn_nosel.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_nosel.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_nosel.ShowFocusRectangle = false;
            this.btn_nosel.Size = new System.Drawing.Size(104, 40);
            this.btn_nosel.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.False;
            this.btn_nosel.TabIndex = 5;
            this.btn_nosel.Tag = "en.un";
            this.btn_nosel.Text = "بدون انتخاب همه";
            this.btn_nosel.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_nosel.Click += new System.EventHandler(this.btn_nosel_Click);
            // 
            // btn_selall
            // 
            this.btn_selall.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_selall.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Far;
            this.btn_selall.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Center;
            this.btn_selall.Location = new System.Drawing.Point(329, 33);
            this.btn_selall.Name = "btn_selall";
            this.btn_selall.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_selall.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_selall.ShowFocusRectangle = false;
            this.btn_selall.Size = new System.Drawing.Size(104, 40);
            this.btn_selall.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.False;
            this.btn_selall.TabIndex = 4;
            this.btn_selall.Tag = "en.sl";
            this.btn_selall.Text = "انتخاب همه";
            this.btn_selall.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_selall.Click += new System.EventHandler(this.btn_selall_Click);
            // 
            // btn_vewreport
            // 
            this.btn_vewreport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_vewreport.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Near;
            this.btn_vewreport.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Center;
            this.btn_vewreport.Location = new System.Drawing.Point(439, 119);
            this.btn_vewreport.Name = "btn_vewreport";
            this.btn_vewreport.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_vewreport.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_vewreport.ShowFocusRectangle = false;
            this.btn_vewreport.Size = new System.Drawing.Size(85, 40);
            this.btn_vewreport.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.False;
            this.btn_vewreport.TabIndex = 6;
            this.btn_vewreport.Tag = "sh";
            this.btn_vewreport.Text = "مشاهده گزارش F5";
            this.btn_vewreport.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_vewreport.Click += new System.EventHandler(this.btn_vewreport_Click);
            // 
            // dg_tmpcond
            // 
            this.dg_tmpcond.AlternatingRowFormatStyle.BackColorGradient = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dg_tmpcond.AlternatingRowFormatStyle.ForeColor = System.Drawing.SystemColors.Highlight;
            this.dg_tmpcond.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_tmpcond.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dg_tmpcond.BlendColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.dg_tmpcond.CardColumnHeaderFormatStyle.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.dg_tmpcond.CardColumnHeaderFormatStyle.BackColorGradient = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dg_tmpcond.ControlStyle.ControlColor = System.Drawing.SystemColors.InactiveCaption;
            dg_tmpcond_DesignTimeLayout.LayoutString = resources.GetString("dg_tmpcond_DesignTimeLayout.LayoutString");
            this.dg_tmpcond.DesignTimeLayout = dg_tmpcond_DesignTimeLayout;
            this.dg_tmpcond.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextCell;
            this.dg_tmpcond.FocusCellFormatStyle.BackColor = System.Drawing.Color.SteelBlue;
            this.dg_tmpcond.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.WhiteSmoke;
            this.dg_tmpcond.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_tmpcond.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dg_tmpcond.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_tmpcond.GroupByBoxVisible = false;
            this.dg_tmpcond.HeaderFormatStyle.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.dg_tmpcond.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            this.dg_tmpcond.Location = new System.Drawing.Point(6, 33);
            this.dg_tmpcond.Name = "dg_tmpcond";
            this.dg_tmpcond.RecordNavigator = true;
            this.dg_tmpcond.RepeatHeaders = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_tmpcond.SelectedFormatStyle.BackColor = System.Drawing.Color.SteelBlue;
            this.dg_tmpcond.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.WhiteSmoke;
            this.dg_tmpcond.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.LightSteelBlue;
            this.dg_tmpcond.SelectedInactiveFormatStyle.BackColorGradient = System.Drawing.Color.WhiteSmoke;
            this.dg_tmpcond.Size = new System.Drawing.Size(313, 141);
            this.dg_tmpcond.TabIndex = 3;
            this.dg_tmpcond.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_tmpcond.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_tmpcond.CellValueChanged += new Janus.Windows.GridEX.ColumnActionEventHandler(this.dg_tmpcond_CellValueChanged);
            this.dg_tmpcond.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_tmpcond_KeyDown);
            this.dg_tmpcond.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dg_tmpcond_KeyPress);
            // 
            // tb_search_filter
            // 
            this.tb_search_filter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_search_filter.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_search_filter.Location = new System.Drawing.Point(12, 542);
            this.tb_search_filter.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tb_search_filter.Name = "tb_search_filter";
            this.tb_search_filter.Size = new System.Drawing.Size(22, 22);
            this.tb_search_filter.TabIndex = 39;
            this.tb_search_filter.TabStop = false;
            this.tb_search_filter.Text = "%%";
            this.tb_search_filter.Visible = false;
            this.tb_search_filter.Leave += new System.EventHandler(this.tb_search_filter_Leave);
            // 
            // bt_print
            // 
            this.bt_print.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_print.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Near;
            this.bt_print.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Center;
            this.bt_print.Location = new System.Drawing.Point(712, 504);
            this.bt_print.Name = "bt_print";
            this.bt_print.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_print.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_print.ShowFocusRectangle = false;
            this.bt_print.Size = new System.Drawing.Size(79, 60);
            this.bt_print.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.False;
            this.bt_print.TabIndex = 3;
            this.bt_print.Tag = "pr.li";
            this.bt_print.Text = "چاپ لیست";
            this.bt_print.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_print.Click += new System.EventHandler(this.bt_print_Click);
            // 
            // reportprc_group
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(790, 571);
            this.Controls.Add(this.tb_search_filter);
            this.Controls.Add(this.bt_print);
            this.Controls.Add(this.uiGroupBox2);
            this.Controls.Add(this.btn_send);
            this.Controls.Add(this.uiButton1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.st);
            this.Controls.Add(this.bt_exit);
            this.Controls.Add(this.dg_listreportprc_gr);
            this.Controls.Add(this.uiGroupBox1);
            this.Name = "reportprc_group";
            this.Text = "گزارش دسته بندی فروش و مرجوعی فروش";
            this.Load += new System.EventHandler(this.reportprc_Load);
            this.Shown += new System.EventHandler(this.reportprc_Shown);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.reportprc_FormClosed);
            this.Leave += new System.EventHandler(this.reportprc_Leave);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.reportprc_group_FormClosing);
            this.Resize += new System.EventHandler(this.reportprc_group_Resize);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.reportprc_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg_tmpgroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_listreportprc_gr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            this.uiGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_tmpcond)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private Janus.Windows.EditControls.UIGroupBox uiGroupBox1;
        private System.Windows.Forms.Label label4;
        private Janus.Windows.GridEX.EditControls.EditBox tb_ta;
        private System.Windows.Forms.Label label3;
        private Janus.Windows.GridEX.EditControls.EditBox tb_azdat;
        private Janus.Windows.GridEX.GridEX dg_listreportprc_gr;
        private Janus.Windows.EditControls.UIButton bt_exit;
        private System.Windows.Forms.TextBox st;
        private System.Windows.Forms.Label label17;
        private Janus.Windows.EditControls.UIGroupBox panel2;
        private Janus.Windows.EditControls.UIComboBox cmb_filternam;
        private Janus.Windows.EditControls.UIButton uiButton1;
        private Janus.Windows.EditControls.UIButton btn_send;
        private System.Windows.Forms.Label label18;
        public Janus.Windows.GridEX.GridEX dg_tmpgroup;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox2;
        private Janus.Windows.EditControls.UIButton btn_vewreport;
        public Janus.Windows.GridEX.GridEX dg_tmpcond;
        private Janus.Windows.EditControls.UIButton btn_nosel;
        private Janus.Windows.EditControls.UIButton btn_selall;
        private System.Windows.Forms.TextBox tb_search_filter;
        private Janus.Windows.EditControls.UIButton bt_print;
    }
}
