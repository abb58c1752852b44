namespace CYVELIN
{
    partial class show_list_naghd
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
            Janus.Windows.GridEX.GridEXLayout dg_show_naghd_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(show_list_naghd));
            Janus.Windows.GridEX.GridEXLayout dg_show_naghd_kol_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout dg_show_naghd_obdato_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout dg_show_naghd_tafseal_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            this.dg_show_naghd = new Janus.Windows.GridEX.GridEX();
            this.btn_print = new Janus.Windows.EditControls.UIButton();
            this.bt_exit_asnad = new Janus.Windows.EditControls.UIButton();
            this.bt_send = new Janus.Windows.EditControls.UIButton();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.dg_show_naghd_kol = new Janus.Windows.GridEX.GridEX();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.dg_show_naghd_obdato = new Janus.Windows.GridEX.GridEX();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.dg_show_naghd_tafseal = new Janus.Windows.GridEX.GridEX();
            ((System.ComponentModel.ISupportInitialize)(this.dg_show_naghd)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_show_naghd_kol)).BeginInit();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_show_naghd_obdato)).BeginInit();
            this.tabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_show_naghd_tafseal)).BeginInit();
            this.SuspendLayout();
            // 
            // dg_show_naghd
            // 
            this.dg_show_naghd.BuiltInTextsData = "<LocalizableData ID=\"LocalizableStrings\" Collection=\"true\"><GroupByBoxInfo>به منظور دسته یندی فیلد مورد نظر را به اینجا بکشید</GroupByBoxInfo></LocalizableData>";
            dg_show_naghd_DesignTimeLayout.LayoutString = resources.GetString("dg_show_naghd_DesignTimeLayout.LayoutString");
            this.dg_show_naghd.DesignTimeLayout = dg_show_naghd_DesignTimeLayout;
            this.dg_show_naghd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dg_show_naghd.FilterRowFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_show_naghd.FilterRowFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_show_naghd.FilterRowFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Solid;
            this.dg_show_naghd.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_show_naghd.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_show_naghd.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Solid;
            this.dg_show_naghd.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_show_naghd.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_show_naghd.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.dg_show_naghd.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_show_naghd.GroupByBoxVisible = false;
            this.dg_show_naghd.GroupTotals = Janus.Windows.GridEX.GroupTotals.Always;
            this.dg_show_naghd.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            this.dg_show_naghd.Location = new System.Drawing.Point(3, 3);
            this.dg_show_naghd.Name = "dg_show_naghd";
            this.dg_show_naghd.RecordNavigator = true;
            this.dg_show_naghd.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_show_naghd.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_show_naghd.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Solid;
            this.dg_show_naghd.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_show_naghd.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
            this.dg_show_naghd.Size = new System.Drawing.Size(767, 436);
            this.dg_show_naghd.TabIndex = 0;
            this.dg_show_naghd.TotalRow = Janus.Windows.GridEX.InheritableBoolean.True;
            this.dg_show_naghd.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.dg_show_naghd.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_show_naghd.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_show_naghd_MouseClick);
            // 
            // btn_print
            // 
            this.btn_print.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_print.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_print.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_print.Location = new System.Drawing.Point(723, 480);
            this.btn_print.Name = "btn_print";
            this.btn_print.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_print.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_print.Size = new System.Drawing.Size(60, 60);
            this.btn_print.TabIndex = 1;
            this.btn_print.Tag = "pr";
            this.btn_print.Text = "چاپ";
            this.btn_print.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.btn_print.Click += new System.EventHandler(this.btn_print_Click);
            // 
            // bt_exit_asnad
            // 
            this.bt_exit_asnad.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_exit_asnad.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bt_exit_asnad.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_exit_asnad.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt_exit_asnad.Location = new System.Drawing.Point(600, 480);
            this.bt_exit_asnad.Name = "bt_exit_asnad";
            this.bt_exit_asnad.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_exit_asnad.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_exit_asnad.Size = new System.Drawing.Size(60, 60);
            this.bt_exit_asnad.TabIndex = 3;
            this.bt_exit_asnad.TabStop = false;
            this.bt_exit_asnad.Tag = "ex";
            this.bt_exit_asnad.Text = "خروج";
            this.bt_exit_asnad.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.bt_exit_asnad.Click += new System.EventHandler(this.bt_exit_asnad_Click);
            // 
            // bt_send
            // 
            this.bt_send.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_send.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bt_send.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_send.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt_send.Location = new System.Drawing.Point(661, 480);
            this.bt_send.Name = "bt_send";
            this.bt_send.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_send.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_send.Size = new System.Drawing.Size(60, 60);
            this.bt_send.TabIndex = 2;
            this.bt_send.TabStop = false;
            this.bt_send.Tag = "sn.ex";
            this.bt_send.Text = "اکسل";
            this.bt_send.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.bt_send.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Location = new System.Drawing.Point(2, 5);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.RightToLeftLayout = true;
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(781, 469);
            this.tabControl1.TabIndex = 4;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.dg_show_naghd);
            this.tabPage1.Location = new System.Drawing.Point(4, 23);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(773, 442);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "ریز حساب";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.dg_show_naghd_kol);
            this.tabPage2.Location = new System.Drawing.Point(4, 23);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(773, 442);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "خلاصه کل";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // dg_show_naghd_kol
            // 
            this.dg_show_naghd_kol.AutomaticSort = false;
            this.dg_show_naghd_kol.BuiltInTextsData = "<LocalizableData ID=\"LocalizableStrings\" Collection=\"true\"><GroupByBoxInfo>به منظور دسته یندی فیلد مورد نظر را به اینجا بکشید</GroupByBoxInfo></LocalizableData>";
            dg_show_naghd_kol_DesignTimeLayout.LayoutString = resources.GetString("dg_show_naghd_kol_DesignTimeLayout.LayoutString");
            this.dg_show_naghd_kol.DesignTimeLayout = dg_show_naghd_kol_DesignTimeLayout;
            this.dg_show_naghd_kol.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dg_show_naghd_kol.FilterRowFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_show_naghd_kol.FilterRowFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_show_naghd_kol.FilterRowFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Solid;
            this.dg_show_naghd_kol.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_show_naghd_kol.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_show_naghd_kol.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Solid;
            this.dg_show_naghd_kol.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_show_naghd_kol.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_show_naghd_kol.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.dg_show_naghd_kol.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_show_naghd_kol.GroupByBoxVisible = false;
            this.dg_show_naghd_kol.GroupTotals = Janus.Windows.GridEX.GroupTotals.Always;
            this.dg_show_naghd_kol.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            this.dg_show_naghd_kol.Location = new System.Drawing.Point(3, 3);
            this.dg_show_naghd_kol.Name = "dg_show_naghd_kol";
            this.dg_show_naghd_kol.RecordNavigator = true;
            this.dg_show_naghd_kol.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_show_naghd_kol.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_show_naghd_kol.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Solid;
            this.dg_show_naghd_kol.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_show_naghd_kol.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
            this.dg_show_naghd_kol.Size = new System.Drawing.Size(767, 436);
            this.dg_show_naghd_kol.TabIndex = 1;
            this.dg_show_naghd_kol.TotalRow = Janus.Windows.GridEX.InheritableBoolean.True;
            this.dg_show_naghd_kol.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.dg_show_naghd_kol.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_show_naghd_kol.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_show_naghd_kol_MouseClick);
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.dg_show_naghd_obdato);
            this.tabPage3.Location = new System.Drawing.Point(4, 23);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(773, 442);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "خلاصه معین";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // dg_show_naghd_obdato
            // 
            this.dg_show_naghd_obdato.AutomaticSort = false;
            this.dg_show_naghd_obdato.BuiltInTextsData = "<LocalizableData ID=\"LocalizableStrings\" Collection=\"true\"><GroupByBoxInfo>به منظور دسته یندی فیلد مورد نظر را به اینجا بکشید</GroupByBoxInfo></LocalizableData>";
            dg_show_naghd_obdato_DesignTimeLayout.LayoutString = resources.GetString("dg_show_naghd_obdato_DesignTimeLayout.LayoutString");
            this.dg_show_naghd_obdato.DesignTimeLayout = dg_show_naghd_obdato_DesignTimeLayout;
            this.dg_show_naghd_obdato.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dg_show_naghd_obdato.FilterRowFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_show_naghd_obdato.FilterRowFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_show_naghd_obdato.FilterRowFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Solid;
            this.dg_show_naghd_obdato.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_show_naghd_obdato.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_show_naghd_obdato.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Solid;
            this.dg_show_naghd_obdato.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_show_naghd_obdato.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_show_naghd_obdato.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.dg_show_naghd_obdato.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_show_naghd_obdato.GroupByBoxVisible = false;
            this.dg_show_naghd_obdato.GroupTotals = Janus.Windows.GridEX.GroupTotals.Always;
            this.dg_show_naghd_obdato.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            this.dg_show_naghd_obdato.Location = new System.Drawing.Point(3, 3);
            this.dg_show_naghd_obdato.Name = "dg_show_naghd_obdato";
            this.dg_show_naghd_obdato.RecordNavigator = true;
            this.dg_show_naghd_obdato.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_show_naghd_obdato.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_show_naghd_obdato.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Solid;
            this.dg_show_naghd_obdato.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_show_naghd_obdato.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
            this.dg_show_naghd_obdato.Size = new System.Drawing.Size(767, 436);
            this.dg_show_naghd_obdato.TabIndex = 1;
            this.dg_show_naghd_obdato.TotalRow = Janus.Windows.GridEX.InheritableBoolean.True;
            this.dg_show_naghd_obdato.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.dg_show_naghd_obdato.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_show_naghd_obdato.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_show_naghd_obdato_MouseClick);
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.dg_show_naghd_tafseal);
            this.tabPage4.Location = new System.Drawing.Point(4, 23);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(773, 442);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "خلاصه تفضیل";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // dg_show_naghd_tafseal
            // 
            this.dg_show_naghd_tafseal.AutomaticSort = false;
            this.dg_show_naghd_tafseal.BuiltInTextsData = "<LocalizableData ID=\"LocalizableStrings\" Collection=\"true\"><GroupByBoxInfo>به منظور دسته یندی فیلد مورد نظر را به اینجا بکشید</GroupByBoxInfo></LocalizableData>";
            dg_show_naghd_tafseal_DesignTimeLayout.LayoutString = resources.GetString("dg_show_naghd_tafseal_DesignTimeLayout.LayoutString");
            this.dg_show_naghd_tafseal.DesignTimeLayout = dg_show_naghd_tafseal_DesignTimeLayout;
            this.dg_show_naghd_tafseal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dg_show_naghd_tafseal.FilterRowFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_show_naghd_tafseal.FilterRowFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_show_naghd_tafseal.FilterRowFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Solid;
            this.dg_show_naghd_tafseal.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_show_naghd_tafseal.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_show_naghd_tafseal.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Solid;
            this.dg_show_naghd_tafseal.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_show_naghd_tafseal.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_show_naghd_tafseal.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.dg_show_naghd_tafseal.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_show_naghd_tafseal.GroupByBoxVisible = false;
            this.dg_show_naghd_tafseal.GroupTotals = Janus.Windows.GridEX.GroupTotals.Always;
            this.dg_show_naghd_tafseal.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            this.dg_show_naghd_tafseal.Location = new System.Drawing.Point(3, 3);
            this.dg_show_naghd_tafseal.Name = "dg_show_naghd_tafseal";
            this.dg_show_naghd_tafseal.RecordNavigator = true;
            this.dg_show_naghd_tafseal.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_show_naghd_tafseal.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_show_naghd_tafseal.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Solid;
            this.dg_show_naghd_tafseal.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_show_naghd_tafseal.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
            this.dg_show_naghd_tafseal.Size = new System.Drawing.Size(767, 436);
            this.dg_show_naghd_tafseal.TabIndex = 1;
            this.dg_show_naghd_tafseal.TotalRow = Janus.Windows.GridEX.InheritableBoolean.True;
            this.dg_show_naghd_tafseal.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.dg_show_naghd_tafseal.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_show_naghd_tafseal.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_show_naghd_tafseal_MouseClick);
            // 
            // show_list_naghd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(784, 562);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.bt_send);
            this.Controls.Add(this.btn_print);
            this.Controls.Add(this.bt_exit_asnad);
            this.Name = "show_list_naghd";
            this.Text = "مشاهده لیست ثبتهای موقت";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.show_list_naghd_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.show_list_naghd_FormClosed);
            this.Load += new System.EventHandler(this.show_list_naghd_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.show_list_naghd_KeyDown);
            this.Resize += new System.EventHandler(this.show_list_naghd_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.dg_show_naghd)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg_show_naghd_kol)).EndInit();
            this.tabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg_show_naghd_obdato)).EndInit();
            this.tabPage4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg_show_naghd_tafseal)).EndInit();
            this.ResumeLayout(false);

        }

        private Janus.Windows.GridEX.GridEX dg_show_naghd;
        private Janus.Windows.EditControls.UIButton btn_print;
        private Janus.Windows.EditControls.UIButton bt_exit_asnad;
        private Janus.Windows.EditControls.UIButton bt_send;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TabPage tabPage4;
        private Janus.Windows.GridEX.GridEX dg_show_naghd_kol;
        private Janus.Windows.GridEX.GridEX dg_show_naghd_obdato;
        private Janus.Windows.GridEX.GridEX dg_show_naghd_tafseal;
    }
}
