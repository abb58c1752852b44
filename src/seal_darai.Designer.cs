namespace CYVELIN
{
    partial class seal_darai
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
            this.components = new System.ComponentModel.Container();
            Janus.Windows.GridEX.GridEXLayout dg_list_cast_get_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(seal_darai));
            Janus.Windows.GridEX.GridEXLayout dg_execl_factors_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            this.fileDialogSelectFile = new System.Windows.Forms.OpenFileDialog();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tb1 = new System.Windows.Forms.TextBox();
            this.cchar = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.tb_search_cast = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.button2 = new Janus.Windows.EditControls.UIButton();
            this.tb6 = new System.Windows.Forms.TextBox();
            this.button1 = new Janus.Windows.EditControls.UIButton();
            this.label2 = new System.Windows.Forms.Label();
            this.tb2 = new System.Windows.Forms.TextBox();
            this.tb_mab = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.tb_dat = new System.Windows.Forms.TextBox();
            this.dg_list_cast_get = new Janus.Windows.GridEX.GridEX();
            this.tb5 = new System.Windows.Forms.TextBox();
            this.tb3 = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.tb4 = new System.Windows.Forms.TextBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.bt_excel = new System.Windows.Forms.Button();
            this.label12 = new System.Windows.Forms.Label();
            this.tb_persood = new System.Windows.Forms.TextBox();
            this.button7 = new System.Windows.Forms.Button();
            this.pgb1 = new System.Windows.Forms.ProgressBar();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.button6 = new System.Windows.Forms.Button();
            this.button5 = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.txt_FilePath = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.button3 = new System.Windows.Forms.Button();
            this.dg_execl_factors = new Janus.Windows.GridEX.GridEX();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.ZedGraphChart1 = new ZedGraph.ZedGraphControl();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.ZedGraphChart2 = new ZedGraph.ZedGraphControl();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_list_cast_get)).BeginInit();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_execl_factors)).BeginInit();
            this.tabPage3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.SuspendLayout();
            // 
            // fileDialogSelectFile
            // 
            this.fileDialogSelectFile.Filter = "Excel Files|*.xlsx;*.xls;";
            this.fileDialogSelectFile.FileOk += new System.ComponentModel.CancelEventHandler(this.fileDialogSelectFile_FileOk);
            // 
            // timer1
            // 
            this.timer1.Interval = 10000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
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
            this.tabControl1.Location = new System.Drawing.Point(12, 12);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(771, 538);
            this.tabControl1.TabIndex = 19;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.tb1);
            this.tabPage1.Controls.Add(this.cchar);
            this.tabPage1.Controls.Add(this.label8);
            this.tabPage1.Controls.Add(this.tb_search_cast);
            this.tabPage1.Controls.Add(this.label3);
            this.tabPage1.Controls.Add(this.button2);
            this.tabPage1.Controls.Add(this.tb6);
            this.tabPage1.Controls.Add(this.button1);
            this.tabPage1.Controls.Add(this.label2);
            this.tabPage1.Controls.Add(this.tb2);
            this.tabPage1.Controls.Add(this.tb_mab);
            this.tabPage1.Controls.Add(this.label7);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Controls.Add(this.label4);
            this.tabPage1.Controls.Add(this.tb_dat);
            this.tabPage1.Controls.Add(this.dg_list_cast_get);
            this.tabPage1.Controls.Add(this.tb5);
            this.tabPage1.Controls.Add(this.tb3);
            this.tabPage1.Controls.Add(this.label6);
            this.tabPage1.Controls.Add(this.label5);
            this.tabPage1.Controls.Add(this.tb4);
            this.tabPage1.Location = new System.Drawing.Point(4, 23);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(763, 511);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "ثبت فاکتور جدید";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tb1
            // 
            this.tb1.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.tb1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb1.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tb1.Location = new System.Drawing.Point(3, 6);
            this.tb1.Name = "tb1";
            this.tb1.ReadOnly = true;
            this.tb1.Size = new System.Drawing.Size(153, 27);
            this.tb1.TabIndex = 7;
            this.tb1.TabStop = false;
            this.tb1.Leave += new System.EventHandler(this.tb1_Leave);
            // 
            // cchar
            // 
            this.cchar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cchar.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.cchar.Location = new System.Drawing.Point(473, 477);
            this.cchar.Name = "cchar";
            this.cchar.ReadOnly = true;
            this.cchar.Size = new System.Drawing.Size(100, 22);
            this.cchar.TabIndex = 6;
            this.cchar.Visible = false;
            this.cchar.Leave += new System.EventHandler(this.cchar_Leave);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(110, 223);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(99, 14);
            this.label8.TabIndex = 18;
            this.label8.Text = "شماره آخرین سند";
            // 
            // tb_search_cast
            // 
            this.tb_search_cast.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_search_cast.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_search_cast.Location = new System.Drawing.Point(473, 444);
            this.tb_search_cast.Name = "tb_search_cast";
            this.tb_search_cast.ReadOnly = true;
            this.tb_search_cast.Size = new System.Drawing.Size(100, 22);
            this.tb_search_cast.TabIndex = 5;
            this.tb_search_cast.TextChanged += new System.EventHandler(this.tb_search_cast_TextChanged);
            this.tb_search_cast.Leave += new System.EventHandler(this.tb_search_cast_Leave);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(184, 19);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(25, 14);
            this.label3.TabIndex = 8;
            this.label3.Text = "بهار";
            // 
            // button2
            // 
            this.button2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.button2.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.button2.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Center;
            this.button2.Location = new System.Drawing.Point(6, 448);
            this.button2.Name = "button2";
            this.button2.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.button2.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.button2.Size = new System.Drawing.Size(60, 60);
            this.button2.TabIndex = 4;
            this.button2.Tag = "ex";
            this.button2.Text = "خروج";
            this.button2.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // tb6
            // 
            this.tb6.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.tb6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb6.Location = new System.Drawing.Point(3, 223);
            this.tb6.Name = "tb6";
            this.tb6.ReadOnly = true;
            this.tb6.Size = new System.Drawing.Size(100, 22);
            this.tb6.TabIndex = 17;
            this.tb6.TabStop = false;
            this.tb6.Leave += new System.EventHandler(this.tb6_Leave);
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button1.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.button1.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Center;
            this.button1.Location = new System.Drawing.Point(387, 445);
            this.button1.Name = "button1";
            this.button1.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.button1.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.button1.Size = new System.Drawing.Size(60, 60);
            this.button1.TabIndex = 3;
            this.button1.Tag = "sa";
            this.button1.Text = "ثبت";
            this.button1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(709, 477);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(32, 14);
            this.label2.TabIndex = 4;
            this.label2.Text = "مبلغ:";
            // 
            // tb2
            // 
            this.tb2.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.tb2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb2.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tb2.Location = new System.Drawing.Point(3, 52);
            this.tb2.Name = "tb2";
            this.tb2.ReadOnly = true;
            this.tb2.Size = new System.Drawing.Size(153, 27);
            this.tb2.TabIndex = 9;
            this.tb2.TabStop = false;
            this.tb2.Leave += new System.EventHandler(this.tb2_Leave);
            // 
            // tb_mab
            // 
            this.tb_mab.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_mab.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_mab.Location = new System.Drawing.Point(603, 477);
            this.tb_mab.Name = "tb_mab";
            this.tb_mab.Size = new System.Drawing.Size(100, 22);
            this.tb_mab.TabIndex = 2;
            this.tb_mab.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_mab_KeyDown);
            this.tb_mab.Leave += new System.EventHandler(this.tb_mab_Leave);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(116, 182);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(93, 14);
            this.label7.TabIndex = 16;
            this.label7.Text = "جمع آخرین فاکتور";
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(709, 444);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(33, 14);
            this.label1.TabIndex = 1;
            this.label1.Text = "تاریخ:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(163, 65);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(46, 14);
            this.label4.TabIndex = 10;
            this.label4.Text = "تابستان";
            // 
            // tb_dat
            // 
            this.tb_dat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_dat.BackColor = System.Drawing.Color.Crimson;
            this.tb_dat.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_dat.Location = new System.Drawing.Point(603, 444);
            this.tb_dat.Name = "tb_dat";
            this.tb_dat.Size = new System.Drawing.Size(100, 22);
            this.tb_dat.TabIndex = 1;
            this.tb_dat.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_dat_KeyDown);
            this.tb_dat.Leave += new System.EventHandler(this.tb_dat_Leave);
            // 
            // dg_list_cast_get
            // 
            this.dg_list_cast_get.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_list_cast_get.AlternatingRowFormatStyle.BackColorGradient = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dg_list_cast_get.AlternatingRowFormatStyle.ForeColor = System.Drawing.SystemColors.Highlight;
            this.dg_list_cast_get.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_list_cast_get.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dg_list_cast_get.BlendColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.dg_list_cast_get.CardColumnHeaderFormatStyle.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.dg_list_cast_get.CardColumnHeaderFormatStyle.BackColorGradient = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dg_list_cast_get.ControlStyle.ControlColor = System.Drawing.SystemColors.InactiveCaption;
            dg_list_cast_get_DesignTimeLayout.LayoutString = resources.GetString("dg_list_cast_get_DesignTimeLayout.LayoutString");
            this.dg_list_cast_get.DesignTimeLayout = dg_list_cast_get_DesignTimeLayout;
            this.dg_list_cast_get.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextRow;
            this.dg_list_cast_get.FocusCellDisplayMode = Janus.Windows.GridEX.FocusCellDisplayMode.UseFocusCellFormatStyle;
            this.dg_list_cast_get.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_list_cast_get.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_list_cast_get.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_list_cast_get.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_list_cast_get.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dg_list_cast_get.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_list_cast_get.GroupByBoxVisible = false;
            this.dg_list_cast_get.HeaderFormatStyle.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.dg_list_cast_get.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
            this.dg_list_cast_get.Location = new System.Drawing.Point(215, 6);
            this.dg_list_cast_get.Name = "dg_list_cast_get";
            this.dg_list_cast_get.RecordNavigator = true;
            this.dg_list_cast_get.RepeatHeaders = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_list_cast_get.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dg_list_cast_get.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_list_cast_get.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_list_cast_get.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_list_cast_get.Size = new System.Drawing.Size(545, 432);
            this.dg_list_cast_get.TabIndex = 0;
            this.dg_list_cast_get.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ColumnNavigation;
            this.dg_list_cast_get.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_list_cast_get.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_list_cast_get_KeyDown);
            this.dg_list_cast_get.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dg_list_cast_get_KeyPress);
            // 
            // tb5
            // 
            this.tb5.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.tb5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb5.Location = new System.Drawing.Point(3, 182);
            this.tb5.Name = "tb5";
            this.tb5.ReadOnly = true;
            this.tb5.Size = new System.Drawing.Size(100, 22);
            this.tb5.TabIndex = 15;
            this.tb5.TabStop = false;
            this.tb5.Leave += new System.EventHandler(this.tb5_Leave);
            // 
            // tb3
            // 
            this.tb3.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.tb3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb3.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tb3.Location = new System.Drawing.Point(3, 92);
            this.tb3.Name = "tb3";
            this.tb3.ReadOnly = true;
            this.tb3.Size = new System.Drawing.Size(153, 27);
            this.tb3.TabIndex = 11;
            this.tb3.TabStop = false;
            this.tb3.Leave += new System.EventHandler(this.tb3_Leave);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(163, 144);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(46, 14);
            this.label6.TabIndex = 14;
            this.label6.Text = "زمستان";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(183, 105);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(26, 14);
            this.label5.TabIndex = 12;
            this.label5.Text = "پاییز";
            // 
            // tb4
            // 
            this.tb4.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.tb4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb4.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tb4.Location = new System.Drawing.Point(3, 131);
            this.tb4.Name = "tb4";
            this.tb4.ReadOnly = true;
            this.tb4.Size = new System.Drawing.Size(153, 27);
            this.tb4.TabIndex = 13;
            this.tb4.TabStop = false;
            this.tb4.Leave += new System.EventHandler(this.tb4_Leave);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.bt_excel);
            this.tabPage2.Controls.Add(this.label12);
            this.tabPage2.Controls.Add(this.tb_persood);
            this.tabPage2.Controls.Add(this.button7);
            this.tabPage2.Controls.Add(this.pgb1);
            this.tabPage2.Controls.Add(this.label11);
            this.tabPage2.Controls.Add(this.label10);
            this.tabPage2.Controls.Add(this.textBox2);
            this.tabPage2.Controls.Add(this.textBox1);
            this.tabPage2.Controls.Add(this.button6);
            this.tabPage2.Controls.Add(this.button5);
            this.tabPage2.Controls.Add(this.button4);
            this.tabPage2.Controls.Add(this.txt_FilePath);
            this.tabPage2.Controls.Add(this.label9);
            this.tabPage2.Controls.Add(this.button3);
            this.tabPage2.Controls.Add(this.dg_execl_factors);
            this.tabPage2.Location = new System.Drawing.Point(4, 23);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(763, 511);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "ثبت از فایل اکسل";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // bt_excel
            // 
            this.bt_excel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.bt_excel.Location = new System.Drawing.Point(6, 427);
            this.bt_excel.Name = "bt_excel";
            this.bt_excel.Size = new System.Drawing.Size(102, 36);
            this.bt_excel.TabIndex = 16;
            this.bt_excel.Text = "اکسل";
            this.bt_excel.UseVisualStyleBackColor = true;
            this.bt_excel.Visible = false;
            this.bt_excel.Click += new System.EventHandler(this.button8_Click);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(21, 347);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(60, 14);
            this.label12.TabIndex = 15;
            this.label12.Text = "درصد سود";
            // 
            // tb_persood
            // 
            this.tb_persood.Location = new System.Drawing.Point(6, 367);
            this.tb_persood.Name = "tb_persood";
            this.tb_persood.Size = new System.Drawing.Size(100, 22);
            this.tb_persood.TabIndex = 14;
            this.tb_persood.Text = "0";
            // 
            // button7
            // 
            this.button7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.button7.Location = new System.Drawing.Point(6, 469);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(102, 36);
            this.button7.TabIndex = 13;
            this.button7.Text = "خروج";
            this.button7.UseVisualStyleBackColor = true;
            this.button7.Click += new System.EventHandler(this.button7_Click);
            // 
            // pgb1
            // 
            this.pgb1.Location = new System.Drawing.Point(6, 395);
            this.pgb1.Name = "pgb1";
            this.pgb1.Size = new System.Drawing.Size(100, 18);
            this.pgb1.TabIndex = 12;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(21, 295);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(83, 14);
            this.label11.TabIndex = 11;
            this.label11.Text = "تعداد ثبت شده";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(21, 241);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(67, 14);
            this.label10.TabIndex = 10;
            this.label10.Text = "تعداد لیست";
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(6, 315);
            this.textBox2.Name = "textBox2";
            this.textBox2.ReadOnly = true;
            this.textBox2.Size = new System.Drawing.Size(100, 22);
            this.textBox2.TabIndex = 9;
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(7, 264);
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.Size = new System.Drawing.Size(100, 22);
            this.textBox1.TabIndex = 8;
            // 
            // button6
            // 
            this.button6.Location = new System.Drawing.Point(7, 192);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(102, 36);
            this.button6.TabIndex = 7;
            this.button6.Text = "حذف لیست فعلی";
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Click += new System.EventHandler(this.button6_Click);
            // 
            // button5
            // 
            this.button5.Location = new System.Drawing.Point(7, 150);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(102, 36);
            this.button5.TabIndex = 6;
            this.button5.Text = "ثبت فاکتورها";
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(7, 108);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(102, 36);
            this.button4.TabIndex = 5;
            this.button4.Text = "بررسی وذخیره در دیتابیس";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // txt_FilePath
            // 
            this.txt_FilePath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_FilePath.BackColor = System.Drawing.Color.White;
            this.txt_FilePath.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_FilePath.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_FilePath.Location = new System.Drawing.Point(362, 24);
            this.txt_FilePath.Name = "txt_FilePath";
            this.txt_FilePath.ReadOnly = true;
            this.txt_FilePath.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txt_FilePath.Size = new System.Drawing.Size(328, 21);
            this.txt_FilePath.TabIndex = 4;
            this.txt_FilePath.Tag = "label1,ou";
            this.txt_FilePath.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label9
            // 
            this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(696, 26);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(60, 14);
            this.label9.TabIndex = 3;
            this.label9.Text = "آدرس فایل";
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(7, 66);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(102, 36);
            this.button3.TabIndex = 2;
            this.button3.Text = "انتخاب فایل";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // dg_execl_factors
            // 
            this.dg_execl_factors.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_execl_factors.AlternatingRowFormatStyle.BackColorGradient = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dg_execl_factors.AlternatingRowFormatStyle.ForeColor = System.Drawing.SystemColors.Highlight;
            this.dg_execl_factors.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_execl_factors.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dg_execl_factors.BlendColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.dg_execl_factors.CardColumnHeaderFormatStyle.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.dg_execl_factors.CardColumnHeaderFormatStyle.BackColorGradient = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dg_execl_factors.ControlStyle.ControlColor = System.Drawing.SystemColors.InactiveCaption;
            dg_execl_factors_DesignTimeLayout.LayoutString = resources.GetString("dg_execl_factors_DesignTimeLayout.LayoutString");
            this.dg_execl_factors.DesignTimeLayout = dg_execl_factors_DesignTimeLayout;
            this.dg_execl_factors.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextRow;
            this.dg_execl_factors.FocusCellDisplayMode = Janus.Windows.GridEX.FocusCellDisplayMode.UseFocusCellFormatStyle;
            this.dg_execl_factors.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_execl_factors.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_execl_factors.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_execl_factors.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_execl_factors.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.dg_execl_factors.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_execl_factors.GroupByBoxVisible = false;
            this.dg_execl_factors.HeaderFormatStyle.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.dg_execl_factors.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
            this.dg_execl_factors.Location = new System.Drawing.Point(115, 66);
            this.dg_execl_factors.Name = "dg_execl_factors";
            this.dg_execl_factors.RecordNavigator = true;
            this.dg_execl_factors.RepeatHeaders = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_execl_factors.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dg_execl_factors.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_execl_factors.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_execl_factors.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_execl_factors.Size = new System.Drawing.Size(642, 439);
            this.dg_execl_factors.TabIndex = 1;
            this.dg_execl_factors.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ColumnNavigation;
            this.dg_execl_factors.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.ZedGraphChart1);
            this.tabPage3.Location = new System.Drawing.Point(4, 23);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(763, 511);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "نمودار مقایسه خرید وفروش مشمول";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // ZedGraphChart1
            // 
            this.ZedGraphChart1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ZedGraphChart1.IsAutoScrollRange = true;
            this.ZedGraphChart1.IsShowHScrollBar = true;
            this.ZedGraphChart1.IsShowPointValues = true;
            this.ZedGraphChart1.IsShowVScrollBar = true;
            this.ZedGraphChart1.Location = new System.Drawing.Point(3, 3);
            this.ZedGraphChart1.Name = "ZedGraphChart1";
            this.ZedGraphChart1.ScrollGrace = 0D;
            this.ZedGraphChart1.ScrollMaxX = 0D;
            this.ZedGraphChart1.ScrollMaxY = 0D;
            this.ZedGraphChart1.ScrollMaxY2 = 0D;
            this.ZedGraphChart1.ScrollMinX = 0D;
            this.ZedGraphChart1.ScrollMinY = 0D;
            this.ZedGraphChart1.ScrollMinY2 = 0D;
            this.ZedGraphChart1.Size = new System.Drawing.Size(757, 505);
            this.ZedGraphChart1.TabIndex = 15;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.ZedGraphChart2);
            this.tabPage4.Location = new System.Drawing.Point(4, 23);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(763, 511);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "نمودار مقایسه خرید وفروش معاف";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // ZedGraphChart2
            // 
            this.ZedGraphChart2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ZedGraphChart2.IsAutoScrollRange = true;
            this.ZedGraphChart2.IsShowHScrollBar = true;
            this.ZedGraphChart2.IsShowPointValues = true;
            this.ZedGraphChart2.IsShowVScrollBar = true;
            this.ZedGraphChart2.Location = new System.Drawing.Point(3, 3);
            this.ZedGraphChart2.Name = "ZedGraphChart2";
            this.ZedGraphChart2.ScrollGrace = 0D;
            this.ZedGraphChart2.ScrollMaxX = 0D;
            this.ZedGraphChart2.ScrollMaxY = 0D;
            this.ZedGraphChart2.ScrollMaxY2 = 0D;
            this.ZedGraphChart2.ScrollMinX = 0D;
            this.ZedGraphChart2.ScrollMinY = 0D;
            this.ZedGraphChart2.ScrollMinY2 = 0D;
            this.ZedGraphChart2.Size = new System.Drawing.Size(757, 505);
            this.ZedGraphChart2.TabIndex = 16;
            // 
            // seal_darai
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 562);
            this.Controls.Add(this.tabControl1);
            this.Name = "seal_darai";
            this.Text = "ثبت فروش";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.seal_darai_FormClosing);
            this.Load += new System.EventHandler(this.seal_darai_Load);
            this.Resize += new System.EventHandler(this.seal_darai_Resize);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_list_cast_get)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_execl_factors)).EndInit();
            this.tabPage3.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TextBox tb_dat;
        private System.Windows.Forms.Label label1;
        public Janus.Windows.GridEX.GridEX dg_list_cast_get;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tb_mab;
        private Janus.Windows.EditControls.UIButton button1;
        private Janus.Windows.EditControls.UIButton button2;
        private System.Windows.Forms.TextBox tb_search_cast;
        private System.Windows.Forms.TextBox cchar;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox tb1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox tb2;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox tb3;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox tb4;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox tb5;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox tb6;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        public Janus.Windows.GridEX.GridEX dg_execl_factors;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.TextBox txt_FilePath;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.OpenFileDialog fileDialogSelectFile;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Button button6;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ProgressBar pgb1;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Button button7;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox tb_persood;
        private System.Windows.Forms.Button bt_excel;
        private System.Windows.Forms.TabPage tabPage3;
        private ZedGraph.ZedGraphControl ZedGraphChart1;
        private System.Windows.Forms.TabPage tabPage4;
        private ZedGraph.ZedGraphControl ZedGraphChart2;
    }
}
