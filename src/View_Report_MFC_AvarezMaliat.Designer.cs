namespace CYVELIN
{
    partial class View_Report_MFC_AvarezMaliat
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Janus.Windows.GridEX.GridEX View_Report_MFC_AvarezMaliat_Report;
        private Janus.Windows.EditControls.UIGroupBox panel1;
        private Janus.Windows.EditControls.UIButton Btn_Ersal;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private Janus.Windows.GridEX.EditControls.EditBox Txt_asdate;
        private Janus.Windows.GridEX.EditControls.EditBox Txt_tadate;
        private Janus.Windows.EditControls.UIGroupBox panel3;
        private Janus.Windows.EditControls.UIButton BtnExit;
        private Janus.Windows.EditControls.UIButton Btnfilter;
        private Janus.Windows.EditControls.UIButton Btn_chartKoloche;
        private Janus.Windows.EditControls.UIButton Btn_ChartMile;
        private System.Windows.Forms.Label lbl_rep;
        private System.Windows.Forms.TextBox txt_Rep;
        private Janus.Windows.EditControls.UIComboBox cb_ReportName;
        private System.Windows.Forms.Label lbl_ReportName;
        private Janus.Windows.EditControls.UIButton btn_stRep;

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
            Janus.Windows.GridEX.GridEXLayout View_Report_MFC_AvarezMaliat_Report_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(View_Report_MFC_AvarezMaliat));
            this.View_Report_MFC_AvarezMaliat_Report = new Janus.Windows.GridEX.GridEX();
            this.panel1 = new Janus.Windows.EditControls.UIGroupBox();
            this.cb_ReportName = new Janus.Windows.EditControls.UIComboBox();
            this.lbl_ReportName = new System.Windows.Forms.Label();
            this.lbl_rep = new System.Windows.Forms.Label();
            this.txt_Rep = new System.Windows.Forms.TextBox();
            this.Btn_Ersal = new Janus.Windows.EditControls.UIButton();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.Txt_asdate = new Janus.Windows.GridEX.EditControls.EditBox();
            this.Txt_tadate = new Janus.Windows.GridEX.EditControls.EditBox();
            this.panel3 = new Janus.Windows.EditControls.UIGroupBox();
            this.btn_stRep = new Janus.Windows.EditControls.UIButton();
            this.Btn_chartKoloche = new Janus.Windows.EditControls.UIButton();
            this.Btn_ChartMile = new Janus.Windows.EditControls.UIButton();
            this.Btnfilter = new Janus.Windows.EditControls.UIButton();
            this.BtnExit = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.View_Report_MFC_AvarezMaliat_Report)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel3)).BeginInit();
            this.panel3.SuspendLayout();
            this.ResumeLayout();
            // 
            // View_Report_MFC_AvarezMaliat_Report
            // 
            this.View_Report_MFC_AvarezMaliat_Report.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.View_Report_MFC_AvarezMaliat_Report.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.View_Report_MFC_AvarezMaliat_Report.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.View_Report_MFC_AvarezMaliat_Report.BuiltInTextsData = "<LocalizableData ID=\"LocalizableStrings\" Collection=\"true\"><GroupByBoxInfo>لطفا" +
    " فيلد موردنظر جهت گروه بندي را به اينجا بكشيد</GroupByBoxInfo></LocalizableData>" +
    "";
            View_Report_MFC_AvarezMaliat_Report_DesignTimeLayout.LayoutString = resources.GetString("View_Report_MFC_AvarezMaliat_Report_DesignTimeLayout.LayoutString");
            this.View_Report_MFC_AvarezMaliat_Report.DesignTimeLayout = View_Report_MFC_AvarezMaliat_Report_DesignTimeLayout;
            this.View_Report_MFC_AvarezMaliat_Report.FilterRowButtonStyle = Janus.Windows.GridEX.FilterRowButtonStyle.ConditionOperatorDropDown;
            this.View_Report_MFC_AvarezMaliat_Report.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.View_Report_MFC_AvarezMaliat_Report.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.White;
            this.View_Report_MFC_AvarezMaliat_Report.FocusCellFormatStyle.ForeColor = System.Drawing.Color.White;
            this.View_Report_MFC_AvarezMaliat_Report.Font = new System.Drawing.Font("Tahoma", 9F);
            this.View_Report_MFC_AvarezMaliat_Report.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Dotted;
            this.View_Report_MFC_AvarezMaliat_Report.GroupByBoxInfoFormatStyle.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.View_Report_MFC_AvarezMaliat_Report.GroupMode = Janus.Windows.GridEX.GroupMode.Collapsed;
            this.View_Report_MFC_AvarezMaliat_Report.GroupTotalRowFormatStyle.Appearance = Janus.Windows.GridEX.Appearance.Flat;
            this.View_Report_MFC_AvarezMaliat_Report.GroupTotalRowFormatStyle.FontBold = Janus.Windows.GridEX.TriState.True;
            this.View_Report_MFC_AvarezMaliat_Report.GroupTotalRowFormatStyle.ForeColor = System.Drawing.Color.Blue;
            this.View_Report_MFC_AvarezMaliat_Report.GroupTotalRowFormatStyle.LineAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.View_Report_MFC_AvarezMaliat_Report.GroupTotalRowFormatStyle.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.View_Report_MFC_AvarezMaliat_Report.HeaderFormatStyle.Appearance = Janus.Windows.GridEX.Appearance.Raised;
            this.View_Report_MFC_AvarezMaliat_Report.HeaderFormatStyle.BackColor = System.Drawing.Color.LightSteelBlue;
            this.View_Report_MFC_AvarezMaliat_Report.HeaderFormatStyle.BackColorAlphaMode = Janus.Windows.GridEX.AlphaMode.UseAlpha;
            this.View_Report_MFC_AvarezMaliat_Report.HeaderFormatStyle.BackColorGradient = System.Drawing.Color.SteelBlue;
            this.View_Report_MFC_AvarezMaliat_Report.HeaderFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Diagonal;
            this.View_Report_MFC_AvarezMaliat_Report.HeaderFormatStyle.LineAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.View_Report_MFC_AvarezMaliat_Report.HeaderFormatStyle.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.View_Report_MFC_AvarezMaliat_Report.Location = new System.Drawing.Point(6, 64);
            this.View_Report_MFC_AvarezMaliat_Report.Name = "View_Report_MFC_AvarezMaliat_Report";
            this.View_Report_MFC_AvarezMaliat_Report.Office2007ColorScheme = Janus.Windows.GridEX.Office2007ColorScheme.Blue;
            this.View_Report_MFC_AvarezMaliat_Report.RecordNavigator = true;
            this.View_Report_MFC_AvarezMaliat_Report.RowFormatStyle.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.View_Report_MFC_AvarezMaliat_Report.RowHeaderFormatStyle.BackColor = System.Drawing.Color.LightSteelBlue;
            this.View_Report_MFC_AvarezMaliat_Report.RowHeaderFormatStyle.BackColorGradient = System.Drawing.Color.SteelBlue;
            this.View_Report_MFC_AvarezMaliat_Report.RowHeaderFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Horizontal;
            this.View_Report_MFC_AvarezMaliat_Report.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.View_Report_MFC_AvarezMaliat_Report.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.White;
            this.View_Report_MFC_AvarezMaliat_Report.SelectedFormatStyle.ForeColor = System.Drawing.Color.White;
            this.View_Report_MFC_AvarezMaliat_Report.Size = new System.Drawing.Size(778, 404);
            this.View_Report_MFC_AvarezMaliat_Report.TabIndex = 1;
            this.View_Report_MFC_AvarezMaliat_Report.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.View_Report_MFC_AvarezMaliat_Report.TableHeaderFormatStyle.BackColor = System.Drawing.Color.LightSteelBlue;
            this.View_Report_MFC_AvarezMaliat_Report.TableHeaderFormatStyle.LineAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.View_Report_MFC_AvarezMaliat_Report.TableHeaderFormatStyle.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.View_Report_MFC_AvarezMaliat_Report.TabStop = false;
            this.View_Report_MFC_AvarezMaliat_Report.TotalRow = Janus.Windows.GridEX.InheritableBoolean.True;
            this.View_Report_MFC_AvarezMaliat_Report.TotalRowFormatStyle.BackColor = System.Drawing.Color.LightSteelBlue;
            this.View_Report_MFC_AvarezMaliat_Report.TotalRowFormatStyle.BackColorGradient = System.Drawing.Color.SteelBlue;
            this.View_Report_MFC_AvarezMaliat_Report.TotalRowFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Diagonal;
            this.View_Report_MFC_AvarezMaliat_Report.TotalRowFormatStyle.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            this.View_Report_MFC_AvarezMaliat_Report.TotalRowFormatStyle.ForeColor = System.Drawing.Color.Blue;
            this.View_Report_MFC_AvarezMaliat_Report.TotalRowFormatStyle.LineAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.View_Report_MFC_AvarezMaliat_Report.TotalRowFormatStyle.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.View_Report_MFC_AvarezMaliat_Report.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.TopFixed;
            this.View_Report_MFC_AvarezMaliat_Report.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.View_Report_MFC_AvarezMaliat_Report.MouseClick += new System.Windows.Forms.MouseEventHandler(this.FDetail_MainFPrc_sum_G_report_MouseClick);
            this.View_Report_MFC_AvarezMaliat_Report.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FDetail_MainFPrc_sum_G_report_KeyDown);
            this.View_Report_MFC_AvarezMaliat_Report.Enter += new System.EventHandler(this.FDetail_MainFPrc_G_report_Enter);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel1.Controls.Add(this.cb_ReportName);
            this.panel1.Controls.Add(this.lbl_ReportName);
            this.panel1.Controls.Add(this.lbl_rep);
            this.panel1.Controls.Add(this.txt_Rep);
            this.panel1.Controls.Add(this.Btn_Ersal);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.Txt_asdate);
            this.panel1.Controls.Add(this.Txt_tadate);
            this.panel1.Location = new System.Drawing.Point(6, -3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(778, 64);
            this.panel1.TabIndex = 0;
            // 
            // cb_ReportName
            // 
            this.cb_ReportName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cb_ReportName.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            this.cb_ReportName.Location = new System.Drawing.Point(172, 12);
            this.cb_ReportName.Name = "cb_ReportName";
            this.cb_ReportName.Size = new System.Drawing.Size(163, 22);
            this.cb_ReportName.TabIndex = 2;
            this.cb_ReportName.Tag = "lbl_ReportName,se";
            this.cb_ReportName.Leave += new System.EventHandler(this.cb_ReportName_Leave);
            this.cb_ReportName.Enter += new System.EventHandler(this.cb_ReportName_Enter);
            this.cb_ReportName.SelectedValueChanged += new System.EventHandler(this.cb_ReportName_SelectedValueChanged);
            // 
            // lbl_ReportName
            // 
            this.lbl_ReportName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_ReportName.AutoSize = true;
            this.lbl_ReportName.Location = new System.Drawing.Point(333, 15);
            this.lbl_ReportName.Name = "lbl_ReportName";
            this.lbl_ReportName.Size = new System.Drawing.Size(58, 14);
            this.lbl_ReportName.TabIndex = 13;
            this.lbl_ReportName.Text = "نام گزارش";
            // 
            // lbl_rep
            // 
            this.lbl_rep.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_rep.AutoSize = true;
            this.lbl_rep.Location = new System.Drawing.Point(658, 43);
            this.lbl_rep.Name = "lbl_rep";
            this.lbl_rep.Size = new System.Drawing.Size(111, 14);
            this.lbl_rep.TabIndex = 11;
            this.lbl_rep.Text = "عنوان گزارش در چاپ";
            // 
            // txt_Rep
            // 
            this.txt_Rep.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_Rep.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_Rep.Location = new System.Drawing.Point(435, 40);
            this.txt_Rep.Name = "txt_Rep";
            this.txt_Rep.Size = new System.Drawing.Size(223, 22);
            this.txt_Rep.TabIndex = 4;
            this.txt_Rep.Tag = "lbl_rep,in";
            this.txt_Rep.Leave += new System.EventHandler(this.txt_Rep_Leave);
            this.txt_Rep.Enter += new System.EventHandler(this.txt_Rep_Enter);
            // 
            // Btn_Ersal
            // 
            this.Btn_Ersal.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.Btn_Ersal.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.Btn_Ersal.Location = new System.Drawing.Point(6, 12);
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
            this.label2.Location = new System.Drawing.Point(727, 15);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(40, 14);
            this.label2.TabIndex = 5;
            this.label2.Text = "از تاریخ";
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(554, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(40, 14);
            this.label1.TabIndex = 4;
            this.label1.Text = "تا تاریخ";
            // 
            // Txt_asdate
            // 
            this.Txt_asdate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Txt_asdate.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.Txt_asdate.Location = new System.Drawing.Point(610, 12);
            this.Txt_asdate.Name = "Txt_asdate";
            this.Txt_asdate.Size = new System.Drawing.Size(117, 22);
            this.Txt_asdate.TabIndex = 0;
            this.Txt_asdate.Tag = "label2,se";
            this.Txt_asdate.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.Txt_asdate.TextChanged += new System.EventHandler(this.Txt_asdate_TextChanged);
            this.Txt_asdate.Leave += new System.EventHandler(this.Txt_asdate_Leave_1);
            this.Txt_asdate.Enter += new System.EventHandler(this.Txt_asdate_Enter);
            // 
            // Txt_tadate
            // 
            this.Txt_tadate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Txt_tadate.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.Txt_tadate.Location = new System.Drawing.Point(435, 12);
            this.Txt_tadate.Name = "Txt_tadate";
            this.Txt_tadate.Size = new System.Drawing.Size(117, 22);
            this.Txt_tadate.TabIndex = 1;
            this.Txt_tadate.Tag = "label1,se";
            this.Txt_tadate.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.Txt_tadate.TextChanged += new System.EventHandler(this.Txt_tadate_TextChanged);
            this.Txt_tadate.Leave += new System.EventHandler(this.Txt_tadate_Leave_1);
            this.Txt_tadate.Enter += new System.EventHandler(this.Txt_tadate_Enter);
            // 
            // panel3
            // 
            this.panel3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel3.Controls.Add(this.btn_stRep);
            this.panel3.Controls.Add(this.Btn_chartKoloche);
            this.panel3.Controls.Add(this.Btn_ChartMile);
            this.panel3.Controls.Add(this.Btnfilter);
            this.panel3.Controls.Add(this.BtnExit);
            this.panel3.Location = new System.Drawing.Point(7, 474);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(778, 78);
            this.panel3.TabIndex = 2;
            // 
            // btn_stRep
            // 
            this.btn_stRep.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_stRep.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_stRep.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.btn_stRep.Location = new System.Drawing.Point(690, 12);
            this.btn_stRep.Name = "btn_stRep";
            this.btn_stRep.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_stRep.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_stRep.Size = new System.Drawing.Size(78, 60);
            this.btn_stRep.TabIndex = 5;
            this.btn_stRep.Tag = "pr.li";
            this.btn_stRep.Text = "چاپ ليست";
            this.btn_stRep.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_stRep.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.btn_stRep_PreviewKeyDown);
            this.btn_stRep.Click += new System.EventHandler(this.uiButton1_Click);
            this.btn_stRep.KeyDown += new System.Windows.Forms.KeyEventHandler(this.uiButton1_KeyDown);
            // 
            // Btn_chartKoloche
            // 
            this.Btn_chartKoloche.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Btn_chartKoloche.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.Btn_chartKoloche.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.Btn_chartKoloche.Location = new System.Drawing.Point(441, 12);
            this.Btn_chartKoloche.Name = "Btn_chartKoloche";
            this.Btn_chartKoloche.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.Btn_chartKoloche.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.Btn_chartKoloche.Size = new System.Drawing.Size(95, 60);
            this.Btn_chartKoloche.TabIndex = 3;
            this.Btn_chartKoloche.Tag = "ne.pi";
            this.Btn_chartKoloche.Text = "نمودار كلوچه اي";
            this.Btn_chartKoloche.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.Btn_chartKoloche.Click += new System.EventHandler(this.Btn_chartKoloche_Click);
            // 
            // Btn_ChartMile
            // 
            this.Btn_ChartMile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Btn_ChartMile.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.Btn_ChartMile.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.Btn_ChartMile.Location = new System.Drawing.Point(536, 12);
            this.Btn_ChartMile.Name = "Btn_ChartMile";
            this.Btn_ChartMile.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.Btn_ChartMile.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.Btn_ChartMile.Size = new System.Drawing.Size(94, 60);
            this.Btn_ChartMile.TabIndex = 2;
            this.Btn_ChartMile.Tag = "ne.ba";
            this.Btn_ChartMile.Text = "نمودار ميله اي";
            this.Btn_ChartMile.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.Btn_ChartMile.Click += new System.EventHandler(this.Btn_ChartMile_Click);
            // 
            // Btnfilter
            // 
            this.Btnfilter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Btnfilter.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.Btnfilter.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.Btnfilter.Location = new System.Drawing.Point(630, 12);
            this.Btnfilter.Name = "Btnfilter";
            this.Btnfilter.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.Btnfilter.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.Btnfilter.Size = new System.Drawing.Size(60, 60);
            this.Btnfilter.TabIndex = 1;
            this.Btnfilter.Tag = "fi";
            this.Btnfilter.Text = "فيلتر ";
            this.Btnfilter.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.Btnfilter.Click += new System.EventHandler(this.Btnfilter_Click);
            // 
            // BtnExit
            // 
            this.BtnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtnExit.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.BtnExit.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.BtnExit.Location = new System.Drawing.Point(381, 12);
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
            // View_Report_MFC_AvarezMaliat
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(790, 564);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.View_Report_MFC_AvarezMaliat_Report);
            this.Name = "View_Report_MFC_AvarezMaliat";
            this.Text = "گزارشهاي ذخيره شده عوارض و ماليات";
            this.Load += new System.EventHandler(this.test_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FDetail_MainFPrc_sood_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.View_Report_MFC_AvarezMaliat_FormClosing);
            this.Resize += new System.EventHandler(this.View_Report_MFC_AvarezMaliat_Resize);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.test_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.View_Report_MFC_AvarezMaliat_Report)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel3)).EndInit();
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

    }
}
