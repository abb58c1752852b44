namespace CYVELIN
{
    partial class FDetail_MainFPrc_sum_NewChart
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
            Janus.Windows.GridEX.GridEXLayout FDetail_MainFPrc_sum_G_report_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FDetail_MainFPrc_sum_NewChart));
            Janus.Windows.GridEX.GridEXLayout FDetail_MFc_sum_Group_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout FDetail_MainFPrc_sum_G_SelBatch_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem1 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem2 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem3 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem4 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem5 = new Janus.Windows.EditControls.UIComboBoxItem();
            this.FDetail_MainFPrc_sum_G_report = new Janus.Windows.GridEX.GridEX();
            this.FDetail_MFc_sum_Group = new Janus.Windows.GridEX.GridEX();
            this.panel1 = new Janus.Windows.EditControls.UIGroupBox();
            this.txt_onvan = new System.Windows.Forms.TextBox();
            this.lbl_Rep = new System.Windows.Forms.Label();
            this.txt_searchTbl = new System.Windows.Forms.TextBox();
            this.lbl_Save = new System.Windows.Forms.Label();
            this.txt_Save = new System.Windows.Forms.TextBox();
            this.Btn_Save = new Janus.Windows.EditControls.UIButton();
            this.Btn_Ersal = new Janus.Windows.EditControls.UIButton();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.Txt_asdate = new Janus.Windows.GridEX.EditControls.EditBox();
            this.Txt_tadate = new Janus.Windows.GridEX.EditControls.EditBox();
            this.lbl_Batch = new System.Windows.Forms.Label();
            this.FDetail_MainFPrc_sum_G_SelBatch = new Janus.Windows.GridEX.GridEX();
            this.panel2 = new Janus.Windows.EditControls.UIGroupBox();
            this.cb_Batch = new Janus.Windows.EditControls.UIComboBox();
            this.BtnDelAll = new Janus.Windows.EditControls.UIButton();
            this.BtnSelAll = new Janus.Windows.EditControls.UIButton();
            this.Btn_ListPrint = new Janus.Windows.EditControls.UIButton();
            this.panel3 = new Janus.Windows.EditControls.UIGroupBox();
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            this.progressBar_DrawChart = new System.Windows.Forms.ProgressBar();
            this.BtnExit = new Janus.Windows.EditControls.UIButton();
            this.panel4 = new Janus.Windows.EditControls.UIGroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cb_dat = new Janus.Windows.EditControls.UIComboBox();
            this.ZedGraphChart = new ZedGraph.ZedGraphControl();
            ((System.ComponentModel.ISupportInitialize)(this.FDetail_MainFPrc_sum_G_report)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FDetail_MFc_sum_Group)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FDetail_MainFPrc_sum_G_SelBatch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel3)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel4)).BeginInit();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // FDetail_MainFPrc_sum_G_report
            // 
            this.FDetail_MainFPrc_sum_G_report.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.FDetail_MainFPrc_sum_G_report.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.FDetail_MainFPrc_sum_G_report.BuiltInTextsData = "<LocalizableData ID=\"LocalizableStrings\" Collection=\"true\"><GroupByBoxInfo>لطفا فيلد موردنظر جهت گروه بندي را به اينجا بكشيد</GroupByBoxInfo></LocalizableData>";
            this.FDetail_MainFPrc_sum_G_report.ColumnAutoResize = true;
            FDetail_MainFPrc_sum_G_report_DesignTimeLayout.LayoutString = resources.GetString("FDetail_MainFPrc_sum_G_report_DesignTimeLayout.LayoutString");
            this.FDetail_MainFPrc_sum_G_report.DesignTimeLayout = FDetail_MainFPrc_sum_G_report_DesignTimeLayout;
            this.FDetail_MainFPrc_sum_G_report.FilterRowButtonStyle = Janus.Windows.GridEX.FilterRowButtonStyle.ConditionOperatorDropDown;
            this.FDetail_MainFPrc_sum_G_report.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.FDetail_MainFPrc_sum_G_report.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.White;
            this.FDetail_MainFPrc_sum_G_report.FocusCellFormatStyle.ForeColor = System.Drawing.Color.White;
            this.FDetail_MainFPrc_sum_G_report.Font = new System.Drawing.Font("Tahoma", 9F);
            this.FDetail_MainFPrc_sum_G_report.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.FDetail_MainFPrc_sum_G_report.GroupByBoxInfoFormatStyle.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.FDetail_MainFPrc_sum_G_report.GroupMode = Janus.Windows.GridEX.GroupMode.Expanded;
            this.FDetail_MainFPrc_sum_G_report.GroupTotalRowFormatStyle.Appearance = Janus.Windows.GridEX.Appearance.Raised;
            this.FDetail_MainFPrc_sum_G_report.GroupTotalRowFormatStyle.FontBold = Janus.Windows.GridEX.TriState.True;
            this.FDetail_MainFPrc_sum_G_report.GroupTotalRowFormatStyle.ForeColor = System.Drawing.Color.Blue;
            this.FDetail_MainFPrc_sum_G_report.GroupTotalRowFormatStyle.LineAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.FDetail_MainFPrc_sum_G_report.GroupTotalRowFormatStyle.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.FDetail_MainFPrc_sum_G_report.HeaderFormatStyle.Appearance = Janus.Windows.GridEX.Appearance.RaisedLight;
            this.FDetail_MainFPrc_sum_G_report.HeaderFormatStyle.BackColor = System.Drawing.Color.LightSteelBlue;
            this.FDetail_MainFPrc_sum_G_report.HeaderFormatStyle.BackColorAlphaMode = Janus.Windows.GridEX.AlphaMode.UseAlpha;
            this.FDetail_MainFPrc_sum_G_report.HeaderFormatStyle.BackColorGradient = System.Drawing.Color.SteelBlue;
            this.FDetail_MainFPrc_sum_G_report.HeaderFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Horizontal;
            this.FDetail_MainFPrc_sum_G_report.HeaderFormatStyle.LineAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.FDetail_MainFPrc_sum_G_report.HeaderFormatStyle.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.FDetail_MainFPrc_sum_G_report.Location = new System.Drawing.Point(147, 386);
            this.FDetail_MainFPrc_sum_G_report.Name = "FDetail_MainFPrc_sum_G_report";
            this.FDetail_MainFPrc_sum_G_report.Office2007ColorScheme = Janus.Windows.GridEX.Office2007ColorScheme.Blue;
            this.FDetail_MainFPrc_sum_G_report.RecordNavigator = true;
            this.FDetail_MainFPrc_sum_G_report.RowFormatStyle.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.FDetail_MainFPrc_sum_G_report.RowHeaderFormatStyle.BackColor = System.Drawing.Color.LightSteelBlue;
            this.FDetail_MainFPrc_sum_G_report.RowHeaderFormatStyle.BackColorGradient = System.Drawing.Color.SteelBlue;
            this.FDetail_MainFPrc_sum_G_report.RowHeaderFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.FDetail_MainFPrc_sum_G_report.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.FDetail_MainFPrc_sum_G_report.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.White;
            this.FDetail_MainFPrc_sum_G_report.SelectedFormatStyle.ForeColor = System.Drawing.Color.White;
            this.FDetail_MainFPrc_sum_G_report.Size = new System.Drawing.Size(59, 38);
            this.FDetail_MainFPrc_sum_G_report.TabIndex = 2;
            this.FDetail_MainFPrc_sum_G_report.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.FDetail_MainFPrc_sum_G_report.TableHeaderFormatStyle.BackColor = System.Drawing.Color.LightSteelBlue;
            this.FDetail_MainFPrc_sum_G_report.TableHeaderFormatStyle.LineAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.FDetail_MainFPrc_sum_G_report.TableHeaderFormatStyle.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.FDetail_MainFPrc_sum_G_report.TabStop = false;
            this.FDetail_MainFPrc_sum_G_report.TotalRow = Janus.Windows.GridEX.InheritableBoolean.True;
            this.FDetail_MainFPrc_sum_G_report.TotalRowFormatStyle.BackColor = System.Drawing.Color.LightSteelBlue;
            this.FDetail_MainFPrc_sum_G_report.TotalRowFormatStyle.BackColorGradient = System.Drawing.Color.SteelBlue;
            this.FDetail_MainFPrc_sum_G_report.TotalRowFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Horizontal;
            this.FDetail_MainFPrc_sum_G_report.TotalRowFormatStyle.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            this.FDetail_MainFPrc_sum_G_report.TotalRowFormatStyle.ForeColor = System.Drawing.Color.Blue;
            this.FDetail_MainFPrc_sum_G_report.TotalRowFormatStyle.LineAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.FDetail_MainFPrc_sum_G_report.TotalRowFormatStyle.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.FDetail_MainFPrc_sum_G_report.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.FDetail_MainFPrc_sum_G_report.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.FDetail_MainFPrc_sum_G_report.Enter += new System.EventHandler(this.FDetail_MainFPrc_G_report_Enter);
            this.FDetail_MainFPrc_sum_G_report.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FDetail_MainFPrc_sum_G_report_KeyDown);
            this.FDetail_MainFPrc_sum_G_report.MouseClick += new System.Windows.Forms.MouseEventHandler(this.FDetail_MainFPrc_sum_G_report_MouseClick);
            // 
            // FDetail_MFc_sum_Group
            // 
            this.FDetail_MFc_sum_Group.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.FDetail_MFc_sum_Group.AutomaticSort = false;
            this.FDetail_MFc_sum_Group.BackColor = System.Drawing.Color.White;
            this.FDetail_MFc_sum_Group.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.FDetail_MFc_sum_Group.CardCaptionFormatStyle.BackColor = System.Drawing.Color.Black;
            this.FDetail_MFc_sum_Group.ControlStyle.HoverBaseColor = System.Drawing.Color.LightSteelBlue;
            FDetail_MFc_sum_Group_DesignTimeLayout.LayoutString = resources.GetString("FDetail_MFc_sum_Group_DesignTimeLayout.LayoutString");
            this.FDetail_MFc_sum_Group.DesignTimeLayout = FDetail_MFc_sum_Group_DesignTimeLayout;
            this.FDetail_MFc_sum_Group.FilterRowFormatStyle.BackColorGradient = System.Drawing.Color.LightCyan;
            this.FDetail_MFc_sum_Group.FilterRowFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Horizontal;
            this.FDetail_MFc_sum_Group.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.FDetail_MFc_sum_Group.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.White;
            this.FDetail_MFc_sum_Group.FocusCellFormatStyle.ForeColor = System.Drawing.Color.White;
            this.FDetail_MFc_sum_Group.Font = new System.Drawing.Font("Tahoma", 9F);
            this.FDetail_MFc_sum_Group.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.FDetail_MFc_sum_Group.GroupByBoxVisible = false;
            this.FDetail_MFc_sum_Group.HeaderFormatStyle.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.FDetail_MFc_sum_Group.HeaderFormatStyle.BackColorAlphaMode = Janus.Windows.GridEX.AlphaMode.UseAlpha;
            this.FDetail_MFc_sum_Group.HeaderFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.FDetail_MFc_sum_Group.HeaderFormatStyle.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.FDetail_MFc_sum_Group.Location = new System.Drawing.Point(6, 9);
            this.FDetail_MFc_sum_Group.Name = "FDetail_MFc_sum_Group";
            this.FDetail_MFc_sum_Group.RecordNavigator = true;
            this.FDetail_MFc_sum_Group.RowFormatStyle.BackColor = System.Drawing.Color.Transparent;
            this.FDetail_MFc_sum_Group.RowHeaderFormatStyle.Appearance = Janus.Windows.GridEX.Appearance.Sunken;
            this.FDetail_MFc_sum_Group.RowHeaderFormatStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.FDetail_MFc_sum_Group.RowHeaderFormatStyle.BackColorAlphaMode = Janus.Windows.GridEX.AlphaMode.UseAlpha;
            this.FDetail_MFc_sum_Group.RowHeaderFormatStyle.BackColorGradient = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.FDetail_MFc_sum_Group.RowHeaderFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.FDetail_MFc_sum_Group.RowHeaderFormatStyle.LineAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.FDetail_MFc_sum_Group.RowHeaderFormatStyle.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.FDetail_MFc_sum_Group.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.FDetail_MFc_sum_Group.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.White;
            this.FDetail_MFc_sum_Group.SelectedFormatStyle.ForeColor = System.Drawing.Color.White;
            this.FDetail_MFc_sum_Group.SelectedFormatStyle.LineAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.FDetail_MFc_sum_Group.SelectedFormatStyle.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.FDetail_MFc_sum_Group.Size = new System.Drawing.Size(372, 159);
            this.FDetail_MFc_sum_Group.TabIndex = 0;
            this.FDetail_MFc_sum_Group.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.FDetail_MFc_sum_Group.TableHeaderFormatStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.FDetail_MFc_sum_Group.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.FDetail_MFc_sum_Group.CellValueChanged += new Janus.Windows.GridEX.ColumnActionEventHandler(this.Grid_Group_CellValueChanged);
            this.FDetail_MFc_sum_Group.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FDetail_MFc_sum_Group_KeyDown);
            this.FDetail_MFc_sum_Group.MouseClick += new System.Windows.Forms.MouseEventHandler(this.FDetail_MFc_sum_Group_MouseClick);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel1.Controls.Add(this.txt_onvan);
            this.panel1.Controls.Add(this.lbl_Rep);
            this.panel1.Controls.Add(this.txt_searchTbl);
            this.panel1.Controls.Add(this.lbl_Save);
            this.panel1.Controls.Add(this.txt_Save);
            this.panel1.Controls.Add(this.Btn_Save);
            this.panel1.Controls.Add(this.Btn_Ersal);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.Txt_asdate);
            this.panel1.Controls.Add(this.Txt_tadate);
            this.panel1.Location = new System.Drawing.Point(8, 211);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(778, 50);
            this.panel1.TabIndex = 1;
            // 
            // txt_onvan
            // 
            this.txt_onvan.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_onvan.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_onvan.Location = new System.Drawing.Point(122, 19);
            this.txt_onvan.MaxLength = 250;
            this.txt_onvan.Name = "txt_onvan";
            this.txt_onvan.Size = new System.Drawing.Size(203, 22);
            this.txt_onvan.TabIndex = 2;
            this.txt_onvan.Tag = "lbl_Rep,in";
            this.txt_onvan.TextChanged += new System.EventHandler(this.txt_onvan_TextChanged);
            this.txt_onvan.Enter += new System.EventHandler(this.txt_onvan_Enter);
            this.txt_onvan.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_onvan_KeyDown);
            this.txt_onvan.Leave += new System.EventHandler(this.txt_onvan_Leave);
            // 
            // lbl_Rep
            // 
            this.lbl_Rep.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_Rep.AutoSize = true;
            this.lbl_Rep.Location = new System.Drawing.Point(324, 21);
            this.lbl_Rep.Name = "lbl_Rep";
            this.lbl_Rep.Size = new System.Drawing.Size(111, 14);
            this.lbl_Rep.TabIndex = 10;
            this.lbl_Rep.Text = "عنوان گزارش در چاپ";
            // 
            // txt_searchTbl
            // 
            this.txt_searchTbl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_searchTbl.Location = new System.Drawing.Point(97, 19);
            this.txt_searchTbl.Name = "txt_searchTbl";
            this.txt_searchTbl.Size = new System.Drawing.Size(24, 22);
            this.txt_searchTbl.TabIndex = 9;
            this.txt_searchTbl.Text = "%%";
            this.txt_searchTbl.Visible = false;
            this.txt_searchTbl.Enter += new System.EventHandler(this.txt_searchTbl_Enter);
            this.txt_searchTbl.Leave += new System.EventHandler(this.txt_searchTbl_Leave);
            // 
            // lbl_Save
            // 
            this.lbl_Save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_Save.AutoSize = true;
            this.lbl_Save.Location = new System.Drawing.Point(56, 21);
            this.lbl_Save.Name = "lbl_Save";
            this.lbl_Save.Size = new System.Drawing.Size(60, 14);
            this.lbl_Save.TabIndex = 12;
            this.lbl_Save.Text = "عنوان چاپ";
            this.lbl_Save.Visible = false;
            // 
            // txt_Save
            // 
            this.txt_Save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_Save.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_Save.Location = new System.Drawing.Point(51, 13);
            this.txt_Save.Name = "txt_Save";
            this.txt_Save.Size = new System.Drawing.Size(31, 22);
            this.txt_Save.TabIndex = 4;
            this.txt_Save.Tag = "lbl_Save,in";
            this.txt_Save.Visible = false;
            this.txt_Save.Enter += new System.EventHandler(this.txt_Save_Enter);
            this.txt_Save.Leave += new System.EventHandler(this.txt_Save_Leave);
            // 
            // Btn_Save
            // 
            this.Btn_Save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Btn_Save.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.Btn_Save.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.Btn_Save.Location = new System.Drawing.Point(70, 19);
            this.Btn_Save.Name = "Btn_Save";
            this.Btn_Save.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.Btn_Save.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.Btn_Save.Size = new System.Drawing.Size(10, 15);
            this.Btn_Save.TabIndex = 5;
            this.Btn_Save.Tag = "sa";
            this.Btn_Save.Text = "ذخيره";
            this.Btn_Save.Visible = false;
            this.Btn_Save.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.Btn_Save.Click += new System.EventHandler(this.Btn_Save_Click);
            // 
            // Btn_Ersal
            // 
            this.Btn_Ersal.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.Btn_Ersal.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.Btn_Ersal.Location = new System.Drawing.Point(5, 5);
            this.Btn_Ersal.Name = "Btn_Ersal";
            this.Btn_Ersal.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.Btn_Ersal.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.Btn_Ersal.Size = new System.Drawing.Size(40, 40);
            this.Btn_Ersal.TabIndex = 3;
            this.Btn_Ersal.Tag = "sh";
            this.Btn_Ersal.Text = "نمایش";
            this.Btn_Ersal.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.Btn_Ersal.Click += new System.EventHandler(this.Btn_Ersal_Click_1);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(735, 21);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(40, 14);
            this.label2.TabIndex = 5;
            this.label2.Text = "از تاریخ";
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(575, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(40, 14);
            this.label1.TabIndex = 4;
            this.label1.Text = "تا تاریخ";
            // 
            // Txt_asdate
            // 
            this.Txt_asdate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Txt_asdate.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.Txt_asdate.Location = new System.Drawing.Point(618, 19);
            this.Txt_asdate.MaxLength = 10;
            this.Txt_asdate.Name = "Txt_asdate";
            this.Txt_asdate.Size = new System.Drawing.Size(117, 22);
            this.Txt_asdate.TabIndex = 0;
            this.Txt_asdate.Tag = "label2,se";
            this.Txt_asdate.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.Txt_asdate.Enter += new System.EventHandler(this.Txt_asdate_Enter);
            this.Txt_asdate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Txt_asdate_KeyDown);
            this.Txt_asdate.Leave += new System.EventHandler(this.Txt_asdate_Leave_1);
            // 
            // Txt_tadate
            // 
            this.Txt_tadate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Txt_tadate.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.Txt_tadate.Location = new System.Drawing.Point(458, 19);
            this.Txt_tadate.MaxLength = 10;
            this.Txt_tadate.Name = "Txt_tadate";
            this.Txt_tadate.Size = new System.Drawing.Size(117, 22);
            this.Txt_tadate.TabIndex = 1;
            this.Txt_tadate.Tag = "label1,se";
            this.Txt_tadate.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.Txt_tadate.Enter += new System.EventHandler(this.Txt_tadate_Enter);
            this.Txt_tadate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Txt_tadate_KeyDown);
            this.Txt_tadate.Leave += new System.EventHandler(this.Txt_tadate_Leave_1);
            // 
            // lbl_Batch
            // 
            this.lbl_Batch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_Batch.AutoSize = true;
            this.lbl_Batch.Location = new System.Drawing.Point(299, 8);
            this.lbl_Batch.Name = "lbl_Batch";
            this.lbl_Batch.Size = new System.Drawing.Size(82, 14);
            this.lbl_Batch.TabIndex = 9;
            this.lbl_Batch.Text = "نام دسته بندي";
            // 
            // FDetail_MainFPrc_sum_G_SelBatch
            // 
            this.FDetail_MainFPrc_sum_G_SelBatch.AcceptsEscape = false;
            this.FDetail_MainFPrc_sum_G_SelBatch.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.FDetail_MainFPrc_sum_G_SelBatch.AutomaticSort = false;
            this.FDetail_MainFPrc_sum_G_SelBatch.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            FDetail_MainFPrc_sum_G_SelBatch_DesignTimeLayout.LayoutString = resources.GetString("FDetail_MainFPrc_sum_G_SelBatch_DesignTimeLayout.LayoutString");
            this.FDetail_MainFPrc_sum_G_SelBatch.DesignTimeLayout = FDetail_MainFPrc_sum_G_SelBatch_DesignTimeLayout;
            this.FDetail_MainFPrc_sum_G_SelBatch.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.FDetail_MainFPrc_sum_G_SelBatch.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.White;
            this.FDetail_MainFPrc_sum_G_SelBatch.FocusCellFormatStyle.ForeColor = System.Drawing.Color.White;
            this.FDetail_MainFPrc_sum_G_SelBatch.Font = new System.Drawing.Font("Tahoma", 9F);
            this.FDetail_MainFPrc_sum_G_SelBatch.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.FDetail_MainFPrc_sum_G_SelBatch.GroupByBoxVisible = false;
            this.FDetail_MainFPrc_sum_G_SelBatch.HeaderFormatStyle.LineAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.FDetail_MainFPrc_sum_G_SelBatch.HeaderFormatStyle.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.FDetail_MainFPrc_sum_G_SelBatch.Location = new System.Drawing.Point(5, 30);
            this.FDetail_MainFPrc_sum_G_SelBatch.Name = "FDetail_MainFPrc_sum_G_SelBatch";
            this.FDetail_MainFPrc_sum_G_SelBatch.RecordNavigator = true;
            this.FDetail_MainFPrc_sum_G_SelBatch.RowFormatStyle.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.FDetail_MainFPrc_sum_G_SelBatch.RowHeaderFormatStyle.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.FDetail_MainFPrc_sum_G_SelBatch.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.FDetail_MainFPrc_sum_G_SelBatch.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.White;
            this.FDetail_MainFPrc_sum_G_SelBatch.SelectedFormatStyle.ForeColor = System.Drawing.Color.White;
            this.FDetail_MainFPrc_sum_G_SelBatch.Size = new System.Drawing.Size(372, 126);
            this.FDetail_MainFPrc_sum_G_SelBatch.TabIndex = 1;
            this.FDetail_MainFPrc_sum_G_SelBatch.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.FDetail_MainFPrc_sum_G_SelBatch.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.FDetail_MainFPrc_sum_G_SelBatch.CellValueChanged += new Janus.Windows.GridEX.ColumnActionEventHandler(this.FDetail_MainFPrc_G_SelBatch_CellValueChanged);
            this.FDetail_MainFPrc_sum_G_SelBatch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FDetail_MainFPrc_sum_G_SelBatch_KeyDown);
            this.FDetail_MainFPrc_sum_G_SelBatch.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FDetail_MainFPrc_sum_G_SelBatch_KeyPress);
            this.FDetail_MainFPrc_sum_G_SelBatch.MouseClick += new System.Windows.Forms.MouseEventHandler(this.FDetail_MainFPrc_sum_G_SelBatch_MouseClick);
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.BackColor = System.Drawing.Color.LightGray;
            this.panel2.Controls.Add(this.cb_Batch);
            this.panel2.Controls.Add(this.BtnDelAll);
            this.panel2.Controls.Add(this.BtnSelAll);
            this.panel2.Controls.Add(this.FDetail_MainFPrc_sum_G_SelBatch);
            this.panel2.Controls.Add(this.lbl_Batch);
            this.panel2.Location = new System.Drawing.Point(9, 4);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(385, 201);
            this.panel2.TabIndex = 1;
            // 
            // cb_Batch
            // 
            this.cb_Batch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cb_Batch.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            this.cb_Batch.Location = new System.Drawing.Point(5, 6);
            this.cb_Batch.Name = "cb_Batch";
            this.cb_Batch.Size = new System.Drawing.Size(296, 22);
            this.cb_Batch.TabIndex = 0;
            this.cb_Batch.Tag = "lbl_Batch,se";
            this.cb_Batch.SelectedValueChanged += new System.EventHandler(this.cb_Batch_SelectedValueChanged);
            this.cb_Batch.Enter += new System.EventHandler(this.cb_Batch_Enter);
            this.cb_Batch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cb_Batch_KeyDown);
            this.cb_Batch.Leave += new System.EventHandler(this.cb_Batch_Leave);
            // 
            // BtnDelAll
            // 
            this.BtnDelAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtnDelAll.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.BtnDelAll.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.BtnDelAll.Location = new System.Drawing.Point(5, 158);
            this.BtnDelAll.Name = "BtnDelAll";
            this.BtnDelAll.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.BtnDelAll.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.BtnDelAll.Size = new System.Drawing.Size(76, 40);
            this.BtnDelAll.TabIndex = 3;
            this.BtnDelAll.Tag = "en.un";
            this.BtnDelAll.Text = "حذف همه";
            this.BtnDelAll.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.BtnDelAll.Click += new System.EventHandler(this.BtnDelAll_Click);
            // 
            // BtnSelAll
            // 
            this.BtnSelAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnSelAll.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.BtnSelAll.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.BtnSelAll.Location = new System.Drawing.Point(301, 158);
            this.BtnSelAll.Name = "BtnSelAll";
            this.BtnSelAll.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.BtnSelAll.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.BtnSelAll.Size = new System.Drawing.Size(76, 40);
            this.BtnSelAll.TabIndex = 2;
            this.BtnSelAll.Tag = "en.sl";
            this.BtnSelAll.Text = "انتخاب همه";
            this.BtnSelAll.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.BtnSelAll.Click += new System.EventHandler(this.BtnSelAll_Click);
            // 
            // Btn_ListPrint
            // 
            this.Btn_ListPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Btn_ListPrint.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.Btn_ListPrint.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.Btn_ListPrint.Location = new System.Drawing.Point(707, 9);
            this.Btn_ListPrint.Name = "Btn_ListPrint";
            this.Btn_ListPrint.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.Btn_ListPrint.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.Btn_ListPrint.Size = new System.Drawing.Size(60, 60);
            this.Btn_ListPrint.TabIndex = 0;
            this.Btn_ListPrint.Tag = "pr";
            this.Btn_ListPrint.Text = "چاپ";
            this.Btn_ListPrint.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.Btn_ListPrint.Click += new System.EventHandler(this.Btn_ListPrint_Click);
            this.Btn_ListPrint.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Btn_ListPrint_KeyDown);
            this.Btn_ListPrint.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.Btn_ListPrint_PreviewKeyDown);
            // 
            // panel3
            // 
            this.panel3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel3.Controls.Add(this.btn_help);
            this.panel3.Controls.Add(this.progressBar_DrawChart);
            this.panel3.Controls.Add(this.BtnExit);
            this.panel3.Controls.Add(this.Btn_ListPrint);
            this.panel3.Location = new System.Drawing.Point(8, 484);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(778, 69);
            this.panel3.TabIndex = 3;
            // 
            // btn_help
            // 
            this.btn_help.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_help.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_help.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_help.Location = new System.Drawing.Point(9, 9);
            this.btn_help.Name = "btn_help";
            this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_help.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_help.ShowFocusRectangle = false;
            this.btn_help.Size = new System.Drawing.Size(60, 60);
            this.btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.False;
            this.btn_help.TabIndex = 63;
            this.btn_help.Tag = "help";
            this.btn_help.Text = "راهنما";
            this.btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
            // 
            // progressBar_DrawChart
            // 
            this.progressBar_DrawChart.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.progressBar_DrawChart.Location = new System.Drawing.Point(85, 34);
            this.progressBar_DrawChart.Name = "progressBar_DrawChart";
            this.progressBar_DrawChart.Size = new System.Drawing.Size(508, 11);
            this.progressBar_DrawChart.TabIndex = 6;
            this.progressBar_DrawChart.Visible = false;
            // 
            // BtnExit
            // 
            this.BtnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnExit.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.BtnExit.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.BtnExit.Location = new System.Drawing.Point(647, 9);
            this.BtnExit.Name = "BtnExit";
            this.BtnExit.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.BtnExit.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.BtnExit.Size = new System.Drawing.Size(60, 60);
            this.BtnExit.TabIndex = 4;
            this.BtnExit.Tag = "ex";
            this.BtnExit.Text = "خروج";
            this.BtnExit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.BtnExit.Click += new System.EventHandler(this.BtnExit_Click);
            // 
            // panel4
            // 
            this.panel4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panel4.BackColor = System.Drawing.Color.LightGray;
            this.panel4.Controls.Add(this.label3);
            this.panel4.Controls.Add(this.cb_dat);
            this.panel4.Controls.Add(this.FDetail_MFc_sum_Group);
            this.panel4.Location = new System.Drawing.Point(401, 4);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(385, 201);
            this.panel4.TabIndex = 0;
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(319, 174);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(61, 14);
            this.label3.TabIndex = 14;
            this.label3.Text = "مبناي تاريخ";
            // 
            // cb_dat
            // 
            this.cb_dat.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cb_dat.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            uiComboBoxItem1.FormatStyle.Alpha = 0;
            uiComboBoxItem1.IsSeparator = false;
            uiComboBoxItem1.Text = "روز";
            uiComboBoxItem2.FormatStyle.Alpha = 0;
            uiComboBoxItem2.IsSeparator = false;
            uiComboBoxItem2.Text = "ماه";
            uiComboBoxItem3.FormatStyle.Alpha = 0;
            uiComboBoxItem3.IsSeparator = false;
            uiComboBoxItem3.Text = "سال";
            uiComboBoxItem4.FormatStyle.Alpha = 0;
            uiComboBoxItem4.IsSeparator = false;
            uiComboBoxItem4.Text = "هفته";
            uiComboBoxItem5.FormatStyle.Alpha = 0;
            uiComboBoxItem5.IsSeparator = false;
            uiComboBoxItem5.Text = "فصل";
            this.cb_dat.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
            uiComboBoxItem1,
            uiComboBoxItem2,
            uiComboBoxItem3,
            uiComboBoxItem4,
            uiComboBoxItem5});
            this.cb_dat.Location = new System.Drawing.Point(6, 171);
            this.cb_dat.Name = "cb_dat";
            this.cb_dat.Size = new System.Drawing.Size(307, 22);
            this.cb_dat.TabIndex = 1;
            this.cb_dat.Tag = "label3,se";
            this.cb_dat.SelectedIndexChanged += new System.EventHandler(this.cb_dat_SelectedIndexChanged);
            this.cb_dat.Enter += new System.EventHandler(this.cb_dat_Enter);
            this.cb_dat.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cb_dat_KeyDown);
            this.cb_dat.Leave += new System.EventHandler(this.cb_dat_Leave);
            // 
            // ZedGraphChart
            // 
            this.ZedGraphChart.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ZedGraphChart.IsAutoScrollRange = true;
            this.ZedGraphChart.IsShowHScrollBar = true;
            this.ZedGraphChart.IsShowPointValues = true;
            this.ZedGraphChart.IsShowVScrollBar = true;
            this.ZedGraphChart.Location = new System.Drawing.Point(9, 267);
            this.ZedGraphChart.Name = "ZedGraphChart";
            this.ZedGraphChart.ScrollGrace = 0D;
            this.ZedGraphChart.ScrollMaxX = 0D;
            this.ZedGraphChart.ScrollMaxY = 0D;
            this.ZedGraphChart.ScrollMaxY2 = 0D;
            this.ZedGraphChart.ScrollMinX = 0D;
            this.ZedGraphChart.ScrollMinY = 0D;
            this.ZedGraphChart.ScrollMinY2 = 0D;
            this.ZedGraphChart.Size = new System.Drawing.Size(770, 211);
            this.ZedGraphChart.TabIndex = 13;
            // 
            // FDetail_MainFPrc_sum_NewChart
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(790, 564);
            this.Controls.Add(this.ZedGraphChart);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.FDetail_MainFPrc_sum_G_report);
            this.Name = "FDetail_MainFPrc_sum_NewChart";
            this.Text = "نمودار دسته بندی فروش و مرجوعی";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FDetail_MainFPrc_sum_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FDetail_MainFPrc_sum_FormClosed);
            this.Load += new System.EventHandler(this.test_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.test_KeyDown);
            this.Resize += new System.EventHandler(this.FDetail_MainFPrc_sum_NewChart_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.FDetail_MainFPrc_sum_G_report)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FDetail_MFc_sum_Group)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FDetail_MainFPrc_sum_G_SelBatch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel3)).EndInit();
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panel4)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
