namespace CYVELIN
{
    partial class frm_Vam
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
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem3 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem4 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem5 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem6 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem7 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem8 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem9 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem10 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem11 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem12 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.GridEX.GridEXLayout dg_Vam_Bestankaran_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_Vam));
            Janus.Windows.GridEX.GridEXLayout dg_Vam_Bedehkaran_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_MablaghVam = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txt_MablaghKarmozd = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.num_TedadAghsat = new System.Windows.Forms.NumericUpDown();
            this.label6 = new System.Windows.Forms.Label();
            this.txt_RoundShavadBe = new System.Windows.Forms.TextBox();
            this.btn_Sabt = new Janus.Windows.EditControls.UIButton();
            this.bt_exit = new Janus.Windows.EditControls.UIButton();
            this.txt_Search_Bestankar = new System.Windows.Forms.TextBox();
            this.txt_Search_Bedehkar = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.cb_MahAvalinGhest = new Janus.Windows.EditControls.UIComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txt_SalAvalinGhest = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.cb_ItemHaiKossorat = new Janus.Windows.EditControls.UIComboBox();
            this.dg_Vam_Bestankaran = new Janus.Windows.GridEX.GridEX();
            this.dg_Vam_Bedehkaran = new Janus.Windows.GridEX.GridEX();
            this.label10 = new System.Windows.Forms.Label();
            this.txt_Yaddasht = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txt_dat = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.num_TedadAghsat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_Vam_Bestankaran)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_Vam_Bedehkaran)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label1.Location = new System.Drawing.Point(732, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(52, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "بستانکار:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label2.Location = new System.Drawing.Point(346, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(43, 14);
            this.label2.TabIndex = 55;
            this.label2.Text = "بدهکار:";
            // 
            // txt_MablaghVam
            // 
            this.txt_MablaghVam.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_MablaghVam.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_MablaghVam.Location = new System.Drawing.Point(562, 393);
            this.txt_MablaghVam.Name = "txt_MablaghVam";
            this.txt_MablaghVam.Size = new System.Drawing.Size(218, 20);
            this.txt_MablaghVam.TabIndex = 2;
            this.txt_MablaghVam.Tag = "label3,in";
            this.txt_MablaghVam.Leave += new System.EventHandler(this.txt_MablaghVam_Leave);
            this.txt_MablaghVam.Enter += new System.EventHandler(this.txt_MablaghVam_Enter);
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label3.Location = new System.Drawing.Point(732, 376);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(51, 14);
            this.label3.TabIndex = 58;
            this.label3.Text = "مبلغ وام:";
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label4.Location = new System.Drawing.Point(483, 376);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(67, 14);
            this.label4.TabIndex = 60;
            this.label4.Text = "مبلغ کارمزد:";
            // 
            // txt_MablaghKarmozd
            // 
            this.txt_MablaghKarmozd.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_MablaghKarmozd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_MablaghKarmozd.Location = new System.Drawing.Point(425, 393);
            this.txt_MablaghKarmozd.Name = "txt_MablaghKarmozd";
            this.txt_MablaghKarmozd.Size = new System.Drawing.Size(122, 20);
            this.txt_MablaghKarmozd.TabIndex = 3;
            this.txt_MablaghKarmozd.Tag = "label4,in";
            this.txt_MablaghKarmozd.Leave += new System.EventHandler(this.txt_MablaghKarmozd_Leave);
            this.txt_MablaghKarmozd.Enter += new System.EventHandler(this.txt_MablaghKarmozd_Enter);
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label5.Location = new System.Drawing.Point(349, 375);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(73, 14);
            this.label5.TabIndex = 62;
            this.label5.Text = "تعداد اقساط:";
            // 
            // num_TedadAghsat
            // 
            this.num_TedadAghsat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.num_TedadAghsat.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.num_TedadAghsat.Location = new System.Drawing.Point(313, 392);
            this.num_TedadAghsat.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.num_TedadAghsat.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.num_TedadAghsat.Name = "num_TedadAghsat";
            this.num_TedadAghsat.Size = new System.Drawing.Size(106, 20);
            this.num_TedadAghsat.TabIndex = 4;
            this.num_TedadAghsat.Tag = "label5,in";
            this.num_TedadAghsat.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.num_TedadAghsat.Leave += new System.EventHandler(this.num_TedadAghsat_Leave);
            this.num_TedadAghsat.Enter += new System.EventHandler(this.num_TedadAghsat_Enter);
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label6.Location = new System.Drawing.Point(117, 376);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(71, 14);
            this.label6.TabIndex = 65;
            this.label6.Text = "روند شود به:";
            // 
            // txt_RoundShavadBe
            // 
            this.txt_RoundShavadBe.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txt_RoundShavadBe.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_RoundShavadBe.Location = new System.Drawing.Point(8, 392);
            this.txt_RoundShavadBe.Name = "txt_RoundShavadBe";
            this.txt_RoundShavadBe.Size = new System.Drawing.Size(177, 20);
            this.txt_RoundShavadBe.TabIndex = 5;
            this.txt_RoundShavadBe.Tag = "label6,in";
            this.txt_RoundShavadBe.Leave += new System.EventHandler(this.txt_RoundShavadBe_Leave);
            this.txt_RoundShavadBe.Enter += new System.EventHandler(this.txt_RoundShavadBe_Enter);
            // 
            // btn_Sabt
            // 
            this.btn_Sabt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Sabt.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Sabt.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_Sabt.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_Sabt.Location = new System.Drawing.Point(721, 496);
            this.btn_Sabt.Name = "btn_Sabt";
            this.btn_Sabt.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_Sabt.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_Sabt.ShowFocusRectangle = false;
            this.btn_Sabt.Size = new System.Drawing.Size(60, 60);
            this.btn_Sabt.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_Sabt.TabIndex = 9;
            this.btn_Sabt.Tag = "sa";
            this.btn_Sabt.Text = "ثبت";
            this.btn_Sabt.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_Sabt.Click += new System.EventHandler(this.btn_Sabt_Click);
            // 
            // bt_exit
            // 
            this.bt_exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_exit.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bt_exit.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_exit.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt_exit.Location = new System.Drawing.Point(661, 496);
            this.bt_exit.Name = "bt_exit";
            this.bt_exit.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_exit.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_exit.ShowFocusRectangle = false;
            this.bt_exit.Size = new System.Drawing.Size(60, 60);
            this.bt_exit.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_exit.TabIndex = 10;
            this.bt_exit.Tag = "ex";
            this.bt_exit.Text = "خروج";
            this.bt_exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_exit.Click += new System.EventHandler(this.bt_exit_Click);
            // 
            // txt_Search_Bestankar
            // 
            this.txt_Search_Bestankar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_Search_Bestankar.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_Search_Bestankar.Location = new System.Drawing.Point(403, 3);
            this.txt_Search_Bestankar.Name = "txt_Search_Bestankar";
            this.txt_Search_Bestankar.Size = new System.Drawing.Size(100, 20);
            this.txt_Search_Bestankar.TabIndex = 68;
            this.txt_Search_Bestankar.Tag = "label1,se";
            this.txt_Search_Bestankar.Visible = false;
            this.txt_Search_Bestankar.Leave += new System.EventHandler(this.txt_Search_Bestankar_Leave);
            this.txt_Search_Bestankar.Enter += new System.EventHandler(this.txt_Search_Bestankar_Enter);
            // 
            // txt_Search_Bedehkar
            // 
            this.txt_Search_Bedehkar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_Search_Bedehkar.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_Search_Bedehkar.Location = new System.Drawing.Point(12, 3);
            this.txt_Search_Bedehkar.Name = "txt_Search_Bedehkar";
            this.txt_Search_Bedehkar.Size = new System.Drawing.Size(100, 20);
            this.txt_Search_Bedehkar.TabIndex = 69;
            this.txt_Search_Bedehkar.Tag = "label2,se";
            this.txt_Search_Bedehkar.Visible = false;
            this.txt_Search_Bedehkar.Leave += new System.EventHandler(this.txt_Search_Bedehkar_Leave);
            this.txt_Search_Bedehkar.Enter += new System.EventHandler(this.txt_Search_Bedehkar_Enter);
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label7.Location = new System.Drawing.Point(321, 451);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(85, 14);
            this.label7.TabIndex = 72;
            this.label7.Text = "ماه اولین قسط:";
            // 
            // cb_MahAvalinGhest
            // 
            this.cb_MahAvalinGhest.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cb_MahAvalinGhest.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
            this.cb_MahAvalinGhest.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            uiComboBoxItem1.FormatStyle.Alpha = 0;
            uiComboBoxItem1.IsSeparator = false;
            uiComboBoxItem1.Text = "فروردین";
            uiComboBoxItem1.Value = 1;
            uiComboBoxItem2.FormatStyle.Alpha = 0;
            uiComboBoxItem2.IsSeparator = false;
            uiComboBoxItem2.Text = "اردیبهشت";
            uiComboBoxItem2.Value = 2;
            uiComboBoxItem3.FormatStyle.Alpha = 0;
            uiComboBoxItem3.IsSeparator = false;
            uiComboBoxItem3.Text = "خرداد";
            uiComboBoxItem3.Value = 3;
            uiComboBoxItem4.FormatStyle.Alpha = 0;
            uiComboBoxItem4.IsSeparator = false;
            uiComboBoxItem4.Text = "تیر";
            uiComboBoxItem4.Value = 4;
            uiComboBoxItem5.FormatStyle.Alpha = 0;
            uiComboBoxItem5.IsSeparator = false;
            uiComboBoxItem5.Text = "مرداد";
            uiComboBoxItem5.Value = 5;
            uiComboBoxItem6.FormatStyle.Alpha = 0;
            uiComboBoxItem6.IsSeparator = false;
            uiComboBoxItem6.Text = "شهریور";
            uiComboBoxItem6.Value = 6;
            uiComboBoxItem7.FormatStyle.Alpha = 0;
            uiComboBoxItem7.IsSeparator = false;
            uiComboBoxItem7.Text = "مهر";
            uiComboBoxItem7.Value = 7;
            uiComboBoxItem8.FormatStyle.Alpha = 0;
            uiComboBoxItem8.IsSeparator = false;
            uiComboBoxItem8.Text = "آبان";
            uiComboBoxItem8.Value = 8;
            uiComboBoxItem9.FormatStyle.Alpha = 0;
            uiComboBoxItem9.IsSeparator = false;
            uiComboBoxItem9.Text = "آذر";
            uiComboBoxItem9.Value = 9;
            uiComboBoxItem10.FormatStyle.Alpha = 0;
            uiComboBoxItem10.IsSeparator = false;
            uiComboBoxItem10.Text = "دی";
            uiComboBoxItem10.Value = 10;
            uiComboBoxItem11.FormatStyle.Alpha = 0;
            uiComboBoxItem11.IsSeparator = false;
            uiComboBoxItem11.Text = "بهمن";
            uiComboBoxItem11.Value = 11;
            uiComboBoxItem12.FormatStyle.Alpha = 0;
            uiComboBoxItem12.IsSeparator = false;
            uiComboBoxItem12.Text = "اسفند";
            uiComboBoxItem12.Value = 12;
            this.cb_MahAvalinGhest.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
            uiComboBoxItem1,
            uiComboBoxItem2,
            uiComboBoxItem3,
            uiComboBoxItem4,
            uiComboBoxItem5,
            uiComboBoxItem6,
            uiComboBoxItem7,
            uiComboBoxItem8,
            uiComboBoxItem9,
            uiComboBoxItem10,
            uiComboBoxItem11,
            uiComboBoxItem12});
            this.cb_MahAvalinGhest.Location = new System.Drawing.Point(270, 468);
            this.cb_MahAvalinGhest.Name = "cb_MahAvalinGhest";
            this.cb_MahAvalinGhest.Size = new System.Drawing.Size(133, 22);
            this.cb_MahAvalinGhest.TabIndex = 8;
            this.cb_MahAvalinGhest.Tag = "label7,in";
            this.cb_MahAvalinGhest.Leave += new System.EventHandler(this.cb_MahAvalinGhest_Leave);
            this.cb_MahAvalinGhest.Enter += new System.EventHandler(this.cb_MahAvalinGhest_Enter);
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label8.Location = new System.Drawing.Point(453, 451);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(93, 14);
            this.label8.TabIndex = 75;
            this.label8.Text = "سال اولین قسط:";
            // 
            // txt_SalAvalinGhest
            // 
            this.txt_SalAvalinGhest.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_SalAvalinGhest.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_SalAvalinGhest.Location = new System.Drawing.Point(424, 468);
            this.txt_SalAvalinGhest.MaxLength = 4;
            this.txt_SalAvalinGhest.Name = "txt_SalAvalinGhest";
            this.txt_SalAvalinGhest.Size = new System.Drawing.Size(119, 20);
            this.txt_SalAvalinGhest.TabIndex = 7;
            this.txt_SalAvalinGhest.Tag = "label8,in";
            this.txt_SalAvalinGhest.Leave += new System.EventHandler(this.txt_SalAvalinGhest_Leave);
            this.txt_SalAvalinGhest.Enter += new System.EventHandler(this.txt_SalAvalinGhest_Enter);
            // 
            // label9
            // 
            this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label9.Location = new System.Drawing.Point(709, 451);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(74, 14);
            this.label9.TabIndex = 76;
            this.label9.Text = "آیتم کسورات:";
            // 
            // cb_ItemHaiKossorat
            // 
            this.cb_ItemHaiKossorat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cb_ItemHaiKossorat.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
            this.cb_ItemHaiKossorat.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cb_ItemHaiKossorat.Location = new System.Drawing.Point(562, 468);
            this.cb_ItemHaiKossorat.Name = "cb_ItemHaiKossorat";
            this.cb_ItemHaiKossorat.Size = new System.Drawing.Size(218, 22);
            this.cb_ItemHaiKossorat.TabIndex = 6;
            this.cb_ItemHaiKossorat.Tag = "label9,in";
            this.cb_ItemHaiKossorat.Leave += new System.EventHandler(this.cb_ItemHaiKossorat_Leave);
            this.cb_ItemHaiKossorat.Enter += new System.EventHandler(this.cb_ItemHaiKossorat_Enter);
            // 
            // dg_Vam_Bestankaran
            // 
            this.dg_Vam_Bestankaran.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_Vam_Bestankaran.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_Vam_Bestankaran.AutomaticSort = false;
            this.dg_Vam_Bestankaran.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.dg_Vam_Bestankaran.ControlStyle.HoverBlendColor = System.Drawing.SystemColors.ButtonShadow;
            dg_Vam_Bestankaran_DesignTimeLayout.LayoutString = resources.GetString("dg_Vam_Bestankaran_DesignTimeLayout.LayoutString");
            this.dg_Vam_Bestankaran.DesignTimeLayout = dg_Vam_Bestankaran_DesignTimeLayout;
            this.dg_Vam_Bestankaran.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextCell;
            this.dg_Vam_Bestankaran.FlatBorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.dg_Vam_Bestankaran.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_Vam_Bestankaran.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_Vam_Bestankaran.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_Vam_Bestankaran.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dg_Vam_Bestankaran.GridLineColor = System.Drawing.Color.Gray;
            this.dg_Vam_Bestankaran.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_Vam_Bestankaran.GroupByBoxVisible = false;
            this.dg_Vam_Bestankaran.HasEditorsControlStyle = true;
            this.dg_Vam_Bestankaran.HeaderFormatStyle.LineAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.dg_Vam_Bestankaran.HeaderFormatStyle.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.dg_Vam_Bestankaran.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
            this.dg_Vam_Bestankaran.Location = new System.Drawing.Point(403, 26);
            this.dg_Vam_Bestankaran.Name = "dg_Vam_Bestankaran";
            this.dg_Vam_Bestankaran.RecordNavigator = true;
            this.dg_Vam_Bestankaran.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_Vam_Bestankaran.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_Vam_Bestankaran.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_Vam_Bestankaran.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.dg_Vam_Bestankaran.SelectedInactiveFormatStyle.ForeColor = System.Drawing.Color.Black;
            this.dg_Vam_Bestankaran.Size = new System.Drawing.Size(378, 334);
            this.dg_Vam_Bestankaran.TabIndex = 0;
            this.dg_Vam_Bestankaran.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_Vam_Bestankaran.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_Vam_Bestankaran.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_Vam_Bestankaran_MouseClick);
            this.dg_Vam_Bestankaran.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_Vam_Bestankaran_KeyDown);
            this.dg_Vam_Bestankaran.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dg_Vam_Bestankaran_KeyPress);
            // 
            // dg_Vam_Bedehkaran
            // 
            this.dg_Vam_Bedehkaran.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_Vam_Bedehkaran.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.dg_Vam_Bedehkaran.AutomaticSort = false;
            this.dg_Vam_Bedehkaran.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.dg_Vam_Bedehkaran.ControlStyle.HoverBlendColor = System.Drawing.SystemColors.ButtonShadow;
            dg_Vam_Bedehkaran_DesignTimeLayout.LayoutString = resources.GetString("dg_Vam_Bedehkaran_DesignTimeLayout.LayoutString");
            this.dg_Vam_Bedehkaran.DesignTimeLayout = dg_Vam_Bedehkaran_DesignTimeLayout;
            this.dg_Vam_Bedehkaran.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextCell;
            this.dg_Vam_Bedehkaran.FlatBorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.dg_Vam_Bedehkaran.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_Vam_Bedehkaran.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_Vam_Bedehkaran.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_Vam_Bedehkaran.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.dg_Vam_Bedehkaran.GridLineColor = System.Drawing.Color.Gray;
            this.dg_Vam_Bedehkaran.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_Vam_Bedehkaran.GroupByBoxVisible = false;
            this.dg_Vam_Bedehkaran.HasEditorsControlStyle = true;
            this.dg_Vam_Bedehkaran.HeaderFormatStyle.LineAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.dg_Vam_Bedehkaran.HeaderFormatStyle.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.dg_Vam_Bedehkaran.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
            this.dg_Vam_Bedehkaran.Location = new System.Drawing.Point(8, 26);
            this.dg_Vam_Bedehkaran.Name = "dg_Vam_Bedehkaran";
            this.dg_Vam_Bedehkaran.RecordNavigator = true;
            this.dg_Vam_Bedehkaran.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_Vam_Bedehkaran.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_Vam_Bedehkaran.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_Vam_Bedehkaran.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.dg_Vam_Bedehkaran.SelectedInactiveFormatStyle.ForeColor = System.Drawing.Color.Black;
            this.dg_Vam_Bedehkaran.Size = new System.Drawing.Size(378, 334);
            this.dg_Vam_Bedehkaran.TabIndex = 1;
            this.dg_Vam_Bedehkaran.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_Vam_Bedehkaran.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_Vam_Bedehkaran.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_Vam_Bedehkaran_MouseClick);
            this.dg_Vam_Bedehkaran.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_Vam_Bedehkaran_KeyDown);
            this.dg_Vam_Bedehkaran.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dg_Vam_Bedehkaran_KeyPress);
            // 
            // label10
            // 
            this.label10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label10.Location = new System.Drawing.Point(191, 453);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(56, 14);
            this.label10.TabIndex = 77;
            this.label10.Text = "یادداشت:";
            // 
            // txt_Yaddasht
            // 
            this.txt_Yaddasht.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txt_Yaddasht.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_Yaddasht.Location = new System.Drawing.Point(8, 470);
            this.txt_Yaddasht.MaxLength = 200;
            this.txt_Yaddasht.Name = "txt_Yaddasht";
            this.txt_Yaddasht.Size = new System.Drawing.Size(236, 20);
            this.txt_Yaddasht.TabIndex = 78;
            this.txt_Yaddasht.Tag = "label10,in";
            this.txt_Yaddasht.Leave += new System.EventHandler(this.txt_Yaddasht_Leave);
            this.txt_Yaddasht.Enter += new System.EventHandler(this.txt_Yaddasht_Enter);
            // 
            // label11
            // 
            this.label11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Tahoma", 9F);
            this.label11.Location = new System.Drawing.Point(250, 374);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(60, 14);
            this.label11.TabIndex = 80;
            this.label11.Text = "تاریخ سند:";
            // 
            // txt_dat
            // 
            this.txt_dat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txt_dat.BackColor = System.Drawing.Color.White;
            this.txt_dat.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_dat.Location = new System.Drawing.Point(191, 392);
            this.txt_dat.MaxLength = 10;
            this.txt_dat.Name = "txt_dat";
            this.txt_dat.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_dat.Size = new System.Drawing.Size(116, 20);
            this.txt_dat.TabIndex = 79;
            this.txt_dat.Tag = "label11,in";
            this.txt_dat.Text = "0";
            this.txt_dat.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_dat.Leave += new System.EventHandler(this.txt_dat_Leave);
            this.txt_dat.Enter += new System.EventHandler(this.txt_dat_Enter);
            // 
            // frm_Vam
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 563);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.txt_dat);
            this.Controls.Add(this.txt_Yaddasht);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.dg_Vam_Bedehkaran);
            this.Controls.Add(this.dg_Vam_Bestankaran);
            this.Controls.Add(this.cb_ItemHaiKossorat);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.txt_SalAvalinGhest);
            this.Controls.Add(this.cb_MahAvalinGhest);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txt_Search_Bedehkar);
            this.Controls.Add(this.txt_Search_Bestankar);
            this.Controls.Add(this.btn_Sabt);
            this.Controls.Add(this.bt_exit);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txt_RoundShavadBe);
            this.Controls.Add(this.num_TedadAghsat);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txt_MablaghKarmozd);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txt_MablaghVam);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Name = "frm_Vam";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "وام";
            this.Load += new System.EventHandler(this.frm_Vam_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frm_Vam_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frm_Vam_FormClosing);
            this.Resize += new System.EventHandler(this.frm_Vam_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.num_TedadAghsat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_Vam_Bestankaran)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_Vam_Bedehkaran)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txt_MablaghVam;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txt_MablaghKarmozd;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.NumericUpDown num_TedadAghsat;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txt_RoundShavadBe;
        private Janus.Windows.EditControls.UIButton btn_Sabt;
        private Janus.Windows.EditControls.UIButton bt_exit;
        private System.Windows.Forms.TextBox txt_Search_Bestankar;
        private System.Windows.Forms.TextBox txt_Search_Bedehkar;
        private System.Windows.Forms.Label label7;
        private Janus.Windows.EditControls.UIComboBox cb_MahAvalinGhest;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txt_SalAvalinGhest;
        private System.Windows.Forms.Label label9;
        private Janus.Windows.EditControls.UIComboBox cb_ItemHaiKossorat;
        private Janus.Windows.GridEX.GridEX dg_Vam_Bestankaran;
        private Janus.Windows.GridEX.GridEX dg_Vam_Bedehkaran;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txt_Yaddasht;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txt_dat;
    }
}
