namespace CYVELIN
{
    partial class frm_SMS_Setting
    {
        /// <summary>
        /// Creates the SMS window: the shop name on top, one tab a kind of message (the panel
        /// and how messages go out, cheque reminders, debtors, instalments, sales invoices,
        /// registered cheques, notes, a free text to a contact list and a goods price list), each
        /// with its options, a sample of the text and its send button, and the save / exit / help
        /// buttons at the bottom.
        /// </summary>
        private void InitializeComponent()
        {
            this.label25 = new System.Windows.Forms.Label();
            this.txt_MarketName = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.btn_save = new Janus.Windows.EditControls.UIButton();
            this.btn_exit = new Janus.Windows.EditControls.UIButton();
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.tabPage8 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.tabPage9 = new System.Windows.Forms.TabPage();
            this.panel1 = new Janus.Windows.EditControls.UIGroupBox();
            this.radioBtn_SmsIr = new System.Windows.Forms.RadioButton();
            this.radioBtn_Manual = new System.Windows.Forms.RadioButton();
            this.txt_web_service = new System.Windows.Forms.TextBox();
            this.radioBtn_GsmModem = new System.Windows.Forms.RadioButton();
            this.cmb_ComPort = new Janus.Windows.EditControls.UIComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txt_line_number = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txt_username = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txt_password = new System.Windows.Forms.TextBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txt_receive_testNumber = new System.Windows.Forms.TextBox();
            this.button1 = new Janus.Windows.EditControls.UIButton();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.numericUpDown1 = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.numericUpDown3 = new System.Windows.Forms.NumericUpDown();
            this.label26 = new System.Windows.Forms.Label();
            this.numericUpDown2 = new System.Windows.Forms.NumericUpDown();
            this.txt_sampleSMS1 = new System.Windows.Forms.TextBox();
            this.btn_sendNow1 = new Janus.Windows.EditControls.UIButton();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.chk_PreviewSendSMS = new System.Windows.Forms.CheckBox();
            this.label24 = new System.Windows.Forms.Label();
            this.txt_MinBedehkari = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.txt_smaple_sms_bedehkaran = new System.Windows.Forms.TextBox();
            this.btn_sendNow2 = new Janus.Windows.EditControls.UIButton();
            this.chk_aghsat_AutoSend = new System.Windows.Forms.CheckBox();
            this.numeric_aghsat_AutoSendTime = new System.Windows.Forms.NumericUpDown();
            this.label22 = new System.Windows.Forms.Label();
            this.txt_date_from4 = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.txt_date_to4 = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.txt_before_ghest = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.txt_after_ghest = new System.Windows.Forms.TextBox();
            this.chk_sharh_daftarche = new System.Windows.Forms.CheckBox();
            this.chk_sharh_ghest = new System.Windows.Forms.CheckBox();
            this.chk_mab = new System.Windows.Forms.CheckBox();
            this.chk_date = new System.Windows.Forms.CheckBox();
            this.label27 = new System.Windows.Forms.Label();
            this.txt_sample_aghsat = new System.Windows.Forms.TextBox();
            this.btn_sendNow7 = new Janus.Windows.EditControls.UIButton();
            this.label10 = new System.Windows.Forms.Label();
            this.txt_date_from1 = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txt_date_to1 = new System.Windows.Forms.TextBox();
            this.label39 = new System.Windows.Forms.Label();
            this.txt_sample_FactorHaiForoosh = new System.Windows.Forms.TextBox();
            this.btn_sendNow4 = new Janus.Windows.EditControls.UIButton();
            this.label14 = new System.Windows.Forms.Label();
            this.txt_date_from2 = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txt_date_to2 = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.txt_sample_sms_sabtCheque = new System.Windows.Forms.TextBox();
            this.btn_sendNow5 = new Janus.Windows.EditControls.UIButton();
            this.label16 = new System.Windows.Forms.Label();
            this.txt_date_from3 = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.txt_date_to3 = new System.Windows.Forms.TextBox();
            this.chk_NotDone = new System.Windows.Forms.CheckBox();
            this.chk_done = new System.Windows.Forms.CheckBox();
            this.label17 = new System.Windows.Forms.Label();
            this.txt_before_appointment = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.txt_after_appointment = new System.Windows.Forms.TextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.btn_sendNow6 = new Janus.Windows.EditControls.UIButton();
            this.label8 = new System.Windows.Forms.Label();
            this.cmb_Lists = new Janus.Windows.EditControls.UIComboBox();
            this.label23 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.txt_fixed_sms = new System.Windows.Forms.TextBox();
            this.label46 = new System.Windows.Forms.Label();
            this.btn_sendNow3 = new Janus.Windows.EditControls.UIButton();
            this.label37 = new System.Windows.Forms.Label();
            this.cmb_ContactList = new Janus.Windows.EditControls.UIComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.cmb_ListPric = new Janus.Windows.EditControls.UIComboBox();
            this.label44 = new System.Windows.Forms.Label();
            this.chk_MarketPrice = new System.Windows.Forms.CheckBox();
            this.label43 = new System.Windows.Forms.Label();
            this.textBox4 = new System.Windows.Forms.TextBox();
            this.label42 = new System.Windows.Forms.Label();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.label36 = new System.Windows.Forms.Label();
            this.txt_MessageNewKala = new System.Windows.Forms.TextBox();
            this.label45 = new System.Windows.Forms.Label();
            this.uiButton1 = new Janus.Windows.EditControls.UIButton();
            this.button2 = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numeric_aghsat_AutoSendTime)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.tabPage7.SuspendLayout();
            this.tabPage8.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.tabPage9.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.SuspendLayout();
            // 
            // label25
            // 
            this.label25.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(700, 15);
            this.label25.Name = "label25";
            this.label25.Text = "نام فروشگاه:";
            // 
            // txt_MarketName
            // 
            this.txt_MarketName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_MarketName.Location = new System.Drawing.Point(440, 12);
            this.txt_MarketName.Name = "txt_MarketName";
            this.txt_MarketName.Size = new System.Drawing.Size(250, 22);
            this.txt_MarketName.TabIndex = 0;
            this.txt_MarketName.Enter += new System.EventHandler(this.txt_MarketName_Enter);
            this.txt_MarketName.Leave += new System.EventHandler(this.txt_MarketName_Leave);
            this.txt_MarketName.TextChanged += new System.EventHandler(this.txt_MarketName_TextChanged);
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(90, 15);
            this.label3.Name = "label3";
            this.label3.Text = "(نام فروشگاه در انتهای همه پیامک ها درج می شود)";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage7);
            this.tabControl1.Controls.Add(this.tabPage8);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage6);
            this.tabControl1.Controls.Add(this.tabPage9);
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Location = new System.Drawing.Point(0, 45);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.Size = new System.Drawing.Size(800, 465);
            this.tabControl1.TabIndex = 1;
            this.tabControl1.SelectedIndex = 0;
            // 
            // btn_save
            // 
            this.btn_save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_save.Location = new System.Drawing.Point(680, 525);
            this.btn_save.Name = "btn_save";
            this.btn_save.Size = new System.Drawing.Size(110, 35);
            this.btn_save.TabIndex = 2;
            this.btn_save.Text = "ذخیره";
            this.btn_save.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_save.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_save.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            // 
            // btn_exit
            // 
            this.btn_exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_exit.Location = new System.Drawing.Point(564, 525);
            this.btn_exit.Name = "btn_exit";
            this.btn_exit.Size = new System.Drawing.Size(110, 35);
            this.btn_exit.TabIndex = 3;
            this.btn_exit.Text = "خروج";
            this.btn_exit.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_exit.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_exit.Click += new System.EventHandler(this.btn_exit_Click);
            // 
            // btn_help
            // 
            this.btn_help.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_help.Location = new System.Drawing.Point(10, 525);
            this.btn_help.Name = "btn_help";
            this.btn_help.Size = new System.Drawing.Size(110, 35);
            this.btn_help.TabIndex = 4;
            this.btn_help.Text = "راهنما";
            this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_help.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.panel1);
            this.tabPage1.Controls.Add(this.label4);
            this.tabPage1.Controls.Add(this.txt_line_number);
            this.tabPage1.Controls.Add(this.label5);
            this.tabPage1.Controls.Add(this.txt_username);
            this.tabPage1.Controls.Add(this.label6);
            this.tabPage1.Controls.Add(this.txt_password);
            this.tabPage1.Controls.Add(this.groupBox5);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "تنظیمات پنل پیامک";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.UseVisualStyleBackColor = true;
            this.tabPage1.Click += new System.EventHandler(this.tabPage1_Click);
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.checkBox1);
            this.tabPage3.Controls.Add(this.label1);
            this.tabPage3.Controls.Add(this.numericUpDown1);
            this.tabPage3.Controls.Add(this.label2);
            this.tabPage3.Controls.Add(this.numericUpDown3);
            this.tabPage3.Controls.Add(this.label26);
            this.tabPage3.Controls.Add(this.numericUpDown2);
            this.tabPage3.Controls.Add(this.txt_sampleSMS1);
            this.tabPage3.Controls.Add(this.btn_sendNow1);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.TabIndex = 1;
            this.tabPage3.Text = "یادآوری سررسید چک";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.checkBox2);
            this.tabPage5.Controls.Add(this.chk_PreviewSendSMS);
            this.tabPage5.Controls.Add(this.label24);
            this.tabPage5.Controls.Add(this.txt_MinBedehkari);
            this.tabPage5.Controls.Add(this.label28);
            this.tabPage5.Controls.Add(this.txt_smaple_sms_bedehkaran);
            this.tabPage5.Controls.Add(this.btn_sendNow2);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.TabIndex = 2;
            this.tabPage5.Text = "بدهکاران";
            this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.chk_aghsat_AutoSend);
            this.tabPage4.Controls.Add(this.numeric_aghsat_AutoSendTime);
            this.tabPage4.Controls.Add(this.label22);
            this.tabPage4.Controls.Add(this.txt_date_from4);
            this.tabPage4.Controls.Add(this.label21);
            this.tabPage4.Controls.Add(this.txt_date_to4);
            this.tabPage4.Controls.Add(this.label20);
            this.tabPage4.Controls.Add(this.txt_before_ghest);
            this.tabPage4.Controls.Add(this.label19);
            this.tabPage4.Controls.Add(this.txt_after_ghest);
            this.tabPage4.Controls.Add(this.chk_sharh_daftarche);
            this.tabPage4.Controls.Add(this.chk_sharh_ghest);
            this.tabPage4.Controls.Add(this.chk_mab);
            this.tabPage4.Controls.Add(this.chk_date);
            this.tabPage4.Controls.Add(this.label27);
            this.tabPage4.Controls.Add(this.txt_sample_aghsat);
            this.tabPage4.Controls.Add(this.btn_sendNow7);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "اقساط";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.UseVisualStyleBackColor = true;
            this.tabPage4.Click += new System.EventHandler(this.tabPage4_Click);
            // 
            // tabPage7
            // 
            this.tabPage7.Controls.Add(this.label10);
            this.tabPage7.Controls.Add(this.txt_date_from1);
            this.tabPage7.Controls.Add(this.label11);
            this.tabPage7.Controls.Add(this.txt_date_to1);
            this.tabPage7.Controls.Add(this.label39);
            this.tabPage7.Controls.Add(this.txt_sample_FactorHaiForoosh);
            this.tabPage7.Controls.Add(this.btn_sendNow4);
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.TabIndex = 4;
            this.tabPage7.Text = "فاکتورهای فروش";
            this.tabPage7.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage7.UseVisualStyleBackColor = true;
            this.tabPage7.Click += new System.EventHandler(this.tabPage7_Click);
            // 
            // tabPage8
            // 
            this.tabPage8.Controls.Add(this.label14);
            this.tabPage8.Controls.Add(this.txt_date_from2);
            this.tabPage8.Controls.Add(this.label13);
            this.tabPage8.Controls.Add(this.txt_date_to2);
            this.tabPage8.Controls.Add(this.label29);
            this.tabPage8.Controls.Add(this.txt_sample_sms_sabtCheque);
            this.tabPage8.Controls.Add(this.btn_sendNow5);
            this.tabPage8.Name = "tabPage8";
            this.tabPage8.TabIndex = 5;
            this.tabPage8.Text = "ثبت چک";
            this.tabPage8.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage8.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.label16);
            this.tabPage2.Controls.Add(this.txt_date_from3);
            this.tabPage2.Controls.Add(this.label15);
            this.tabPage2.Controls.Add(this.txt_date_to3);
            this.tabPage2.Controls.Add(this.chk_NotDone);
            this.tabPage2.Controls.Add(this.chk_done);
            this.tabPage2.Controls.Add(this.label17);
            this.tabPage2.Controls.Add(this.txt_before_appointment);
            this.tabPage2.Controls.Add(this.label18);
            this.tabPage2.Controls.Add(this.txt_after_appointment);
            this.tabPage2.Controls.Add(this.label30);
            this.tabPage2.Controls.Add(this.textBox1);
            this.tabPage2.Controls.Add(this.btn_sendNow6);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.TabIndex = 6;
            this.tabPage2.Text = "یادداشت ها";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.label8);
            this.tabPage6.Controls.Add(this.cmb_Lists);
            this.tabPage6.Controls.Add(this.label23);
            this.tabPage6.Controls.Add(this.label9);
            this.tabPage6.Controls.Add(this.txt_fixed_sms);
            this.tabPage6.Controls.Add(this.label46);
            this.tabPage6.Controls.Add(this.btn_sendNow3);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.TabIndex = 7;
            this.tabPage6.Text = "پیام دلخواه به مخاطبین";
            this.tabPage6.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // tabPage9
            // 
            this.tabPage9.Controls.Add(this.label37);
            this.tabPage9.Controls.Add(this.cmb_ContactList);
            this.tabPage9.Controls.Add(this.label7);
            this.tabPage9.Controls.Add(this.label41);
            this.tabPage9.Controls.Add(this.cmb_ListPric);
            this.tabPage9.Controls.Add(this.label44);
            this.tabPage9.Controls.Add(this.chk_MarketPrice);
            this.tabPage9.Controls.Add(this.label43);
            this.tabPage9.Controls.Add(this.textBox4);
            this.tabPage9.Controls.Add(this.label42);
            this.tabPage9.Controls.Add(this.textBox3);
            this.tabPage9.Controls.Add(this.label36);
            this.tabPage9.Controls.Add(this.txt_MessageNewKala);
            this.tabPage9.Controls.Add(this.label45);
            this.tabPage9.Controls.Add(this.uiButton1);
            this.tabPage9.Controls.Add(this.button2);
            this.tabPage9.Name = "tabPage9";
            this.tabPage9.TabIndex = 8;
            this.tabPage9.Text = "لیست قیمت کالا";
            this.tabPage9.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage9.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.radioBtn_SmsIr);
            this.panel1.Controls.Add(this.radioBtn_Manual);
            this.panel1.Controls.Add(this.txt_web_service);
            this.panel1.Controls.Add(this.radioBtn_GsmModem);
            this.panel1.Controls.Add(this.cmb_ComPort);
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Location = new System.Drawing.Point(10, 10);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(765, 120);
            this.panel1.TabIndex = 0;
            this.panel1.Text = "روش ارسال پیامک";
            // 
            // radioBtn_SmsIr
            // 
            this.radioBtn_SmsIr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.radioBtn_SmsIr.Location = new System.Drawing.Point(606, 25);
            this.radioBtn_SmsIr.Name = "radioBtn_SmsIr";
            this.radioBtn_SmsIr.Size = new System.Drawing.Size(144, 20);
            this.radioBtn_SmsIr.TabIndex = 0;
            this.radioBtn_SmsIr.Text = "سامانه پیامک sms.ir";
            this.radioBtn_SmsIr.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
            // 
            // radioBtn_Manual
            // 
            this.radioBtn_Manual.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.radioBtn_Manual.Location = new System.Drawing.Point(624, 55);
            this.radioBtn_Manual.Name = "radioBtn_Manual";
            this.radioBtn_Manual.Size = new System.Drawing.Size(126, 20);
            this.radioBtn_Manual.TabIndex = 1;
            this.radioBtn_Manual.Text = "وب سرویس دلخواه:";
            this.radioBtn_Manual.CheckedChanged += new System.EventHandler(this.radioButton2_CheckedChanged);
            // 
            // txt_web_service
            // 
            this.txt_web_service.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_web_service.Location = new System.Drawing.Point(15, 53);
            this.txt_web_service.Name = "txt_web_service";
            this.txt_web_service.Size = new System.Drawing.Size(595, 22);
            this.txt_web_service.TabIndex = 2;
            this.txt_web_service.ReadOnly = true;
            this.txt_web_service.Enter += new System.EventHandler(this.txt_web_service_Enter);
            // 
            // radioBtn_GsmModem
            // 
            this.radioBtn_GsmModem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.radioBtn_GsmModem.Location = new System.Drawing.Point(630, 85);
            this.radioBtn_GsmModem.Name = "radioBtn_GsmModem";
            this.radioBtn_GsmModem.Size = new System.Drawing.Size(120, 20);
            this.radioBtn_GsmModem.TabIndex = 3;
            this.radioBtn_GsmModem.Text = "مودم GSM، پورت:";
            this.radioBtn_GsmModem.CheckedChanged += new System.EventHandler(this.radioButton3_CheckedChanged);
            // 
            // cmb_ComPort
            // 
            this.cmb_ComPort.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_ComPort.Location = new System.Drawing.Point(465, 83);
            this.cmb_ComPort.Name = "cmb_ComPort";
            this.cmb_ComPort.Size = new System.Drawing.Size(150, 22);
            this.cmb_ComPort.TabIndex = 4;
            this.cmb_ComPort.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
            this.cmb_ComPort.Enabled = false;
            this.cmb_ComPort.Enter += new System.EventHandler(this.cmb_ComPort_Enter);
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(690, 148);
            this.label4.Name = "label4";
            this.label4.Text = "شماره خط:";
            this.label4.Enabled = false;
            // 
            // txt_line_number
            // 
            this.txt_line_number.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_line_number.Location = new System.Drawing.Point(480, 145);
            this.txt_line_number.Name = "txt_line_number";
            this.txt_line_number.Size = new System.Drawing.Size(200, 22);
            this.txt_line_number.TabIndex = 1;
            this.txt_line_number.Enabled = false;
            this.txt_line_number.ReadOnly = true;
            this.txt_line_number.Enter += new System.EventHandler(this.txt_line_number_Enter);
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(690, 178);
            this.label5.Name = "label5";
            this.label5.Text = "نام کاربری:";
            this.label5.Enabled = false;
            // 
            // txt_username
            // 
            this.txt_username.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_username.Location = new System.Drawing.Point(480, 175);
            this.txt_username.Name = "txt_username";
            this.txt_username.Size = new System.Drawing.Size(200, 22);
            this.txt_username.TabIndex = 2;
            this.txt_username.Enabled = false;
            this.txt_username.ReadOnly = true;
            this.txt_username.Enter += new System.EventHandler(this.txt_username_Enter);
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(690, 208);
            this.label6.Name = "label6";
            this.label6.Text = "کلمه عبور:";
            this.label6.Enabled = false;
            // 
            // txt_password
            // 
            this.txt_password.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_password.Location = new System.Drawing.Point(480, 205);
            this.txt_password.Name = "txt_password";
            this.txt_password.Size = new System.Drawing.Size(200, 22);
            this.txt_password.TabIndex = 3;
            this.txt_password.Enabled = false;
            this.txt_password.ReadOnly = true;
            this.txt_password.PasswordChar = '*';
            this.txt_password.Enter += new System.EventHandler(this.txt_password_Enter);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.label12);
            this.groupBox5.Controls.Add(this.txt_receive_testNumber);
            this.groupBox5.Controls.Add(this.button1);
            this.groupBox5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox5.Location = new System.Drawing.Point(400, 245);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(375, 95);
            this.groupBox5.TabIndex = 4;
            this.groupBox5.Text = "ارسال پیامک آزمایشی";
            // 
            // label12
            // 
            this.label12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(280, 28);
            this.label12.Name = "label12";
            this.label12.Text = "شماره موبایل:";
            // 
            // txt_receive_testNumber
            // 
            this.txt_receive_testNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_receive_testNumber.Location = new System.Drawing.Point(120, 25);
            this.txt_receive_testNumber.Name = "txt_receive_testNumber";
            this.txt_receive_testNumber.Size = new System.Drawing.Size(150, 22);
            this.txt_receive_testNumber.TabIndex = 0;
            this.txt_receive_testNumber.Enter += new System.EventHandler(this.txt_receive_testNumber_Enter);
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button1.Location = new System.Drawing.Point(10, 50);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(130, 35);
            this.button1.TabIndex = 1;
            this.button1.Text = "ارسال پیام آزمایشی";
            this.button1.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.button1.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.button1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // checkBox1
            // 
            this.checkBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox1.Location = new System.Drawing.Point(524, 15);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(246, 20);
            this.checkBox1.TabIndex = 0;
            this.checkBox1.Text = "ارسال خودکار پیامک یادآوری سررسید چک";
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged_1);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(620, 48);
            this.label1.Name = "label1";
            this.label1.Text = "تعداد روز قبل از سررسید:";
            this.label1.Enabled = false;
            // 
            // numericUpDown1
            // 
            this.numericUpDown1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.numericUpDown1.Location = new System.Drawing.Point(540, 45);
            this.numericUpDown1.Name = "numericUpDown1";
            this.numericUpDown1.Size = new System.Drawing.Size(70, 22);
            this.numericUpDown1.TabIndex = 1;
            this.numericUpDown1.Maximum = new decimal(new int[] { 365, 0, 0, 0});
            this.numericUpDown1.Minimum = new decimal(new int[] { 0, 0, 0, 0});
            this.numericUpDown1.Value = new decimal(new int[] { 1, 0, 0, 0});
            this.numericUpDown1.Enabled = false;
            this.numericUpDown1.Enter += new System.EventHandler(this.numericUpDown1_Enter);
            this.numericUpDown1.Leave += new System.EventHandler(this.numericUpDown1_Leave);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(620, 78);
            this.label2.Name = "label2";
            this.label2.Text = "ساعت ارسال خودکار:";
            this.label2.Enabled = false;
            // 
            // numericUpDown3
            // 
            this.numericUpDown3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.numericUpDown3.Location = new System.Drawing.Point(540, 75);
            this.numericUpDown3.Name = "numericUpDown3";
            this.numericUpDown3.Size = new System.Drawing.Size(70, 22);
            this.numericUpDown3.TabIndex = 2;
            this.numericUpDown3.Maximum = new decimal(new int[] { 23, 0, 0, 0});
            this.numericUpDown3.Minimum = new decimal(new int[] { 0, 0, 0, 0});
            this.numericUpDown3.Value = new decimal(new int[] { 9, 0, 0, 0});
            this.numericUpDown3.Enabled = false;
            this.numericUpDown3.Enter += new System.EventHandler(this.numericUpDown3_Enter);
            this.numericUpDown3.Leave += new System.EventHandler(this.numericUpDown3_Leave);
            // 
            // label26
            // 
            this.label26.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(620, 108);
            this.label26.Name = "label26";
            this.label26.Text = "هر چند روز یکبار:";
            this.label26.Enabled = false;
            // 
            // numericUpDown2
            // 
            this.numericUpDown2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.numericUpDown2.Location = new System.Drawing.Point(540, 105);
            this.numericUpDown2.Name = "numericUpDown2";
            this.numericUpDown2.Size = new System.Drawing.Size(70, 22);
            this.numericUpDown2.TabIndex = 3;
            this.numericUpDown2.Maximum = new decimal(new int[] { 365, 0, 0, 0});
            this.numericUpDown2.Minimum = new decimal(new int[] { 0, 0, 0, 0});
            this.numericUpDown2.Value = new decimal(new int[] { 1, 0, 0, 0});
            this.numericUpDown2.Enabled = false;
            this.numericUpDown2.Enter += new System.EventHandler(this.numericUpDown2_Enter);
            this.numericUpDown2.Leave += new System.EventHandler(this.numericUpDown2_Leave);
            // 
            // txt_sampleSMS1
            // 
            this.txt_sampleSMS1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_sampleSMS1.Location = new System.Drawing.Point(10, 145);
            this.txt_sampleSMS1.Name = "txt_sampleSMS1";
            this.txt_sampleSMS1.Size = new System.Drawing.Size(765, 80);
            this.txt_sampleSMS1.TabIndex = 4;
            this.txt_sampleSMS1.Multiline = true;
            this.txt_sampleSMS1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txt_sampleSMS1.ReadOnly = true;
            this.txt_sampleSMS1.Enter += new System.EventHandler(this.txt_sampleSMS1_Enter);
            this.txt_sampleSMS1.Leave += new System.EventHandler(this.txt_sampleSMS1_Leave);
            // 
            // btn_sendNow1
            // 
            this.btn_sendNow1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_sendNow1.Location = new System.Drawing.Point(665, 240);
            this.btn_sendNow1.Name = "btn_sendNow1";
            this.btn_sendNow1.Size = new System.Drawing.Size(110, 35);
            this.btn_sendNow1.TabIndex = 5;
            this.btn_sendNow1.Text = "ارسال پیامک";
            this.btn_sendNow1.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_sendNow1.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_sendNow1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_sendNow1.Click += new System.EventHandler(this.btn_sendNow1_Click);
            // 
            // checkBox2
            // 
            this.checkBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox2.Location = new System.Drawing.Point(560, 15);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(210, 20);
            this.checkBox2.TabIndex = 0;
            this.checkBox2.Text = "ارسال خودکار پیامک به بدهکاران";
            this.checkBox2.CheckedChanged += new System.EventHandler(this.checkBox2_CheckedChanged);
            // 
            // chk_PreviewSendSMS
            // 
            this.chk_PreviewSendSMS.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chk_PreviewSendSMS.Location = new System.Drawing.Point(578, 45);
            this.chk_PreviewSendSMS.Name = "chk_PreviewSendSMS";
            this.chk_PreviewSendSMS.Size = new System.Drawing.Size(192, 20);
            this.chk_PreviewSendSMS.TabIndex = 1;
            this.chk_PreviewSendSMS.Text = "نمایش پیامک ها پیش از ارسال";
            this.chk_PreviewSendSMS.Enabled = false;
            // 
            // label24
            // 
            this.label24.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(640, 78);
            this.label24.Name = "label24";
            this.label24.Text = "حداقل بدهکاری (ریال):";
            // 
            // txt_MinBedehkari
            // 
            this.txt_MinBedehkari.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_MinBedehkari.Location = new System.Drawing.Point(480, 75);
            this.txt_MinBedehkari.Name = "txt_MinBedehkari";
            this.txt_MinBedehkari.Size = new System.Drawing.Size(150, 22);
            this.txt_MinBedehkari.TabIndex = 2;
            this.txt_MinBedehkari.Enter += new System.EventHandler(this.txt_MinBedehkari_Enter);
            this.txt_MinBedehkari.TextChanged += new System.EventHandler(this.txt_MinBedehkari_TextChanged);
            // 
            // label28
            // 
            this.label28.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(690, 112);
            this.label28.Name = "label28";
            this.label28.Text = "نمونه پیامک:";
            // 
            // txt_smaple_sms_bedehkaran
            // 
            this.txt_smaple_sms_bedehkaran.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_smaple_sms_bedehkaran.Location = new System.Drawing.Point(10, 135);
            this.txt_smaple_sms_bedehkaran.Name = "txt_smaple_sms_bedehkaran";
            this.txt_smaple_sms_bedehkaran.Size = new System.Drawing.Size(765, 80);
            this.txt_smaple_sms_bedehkaran.TabIndex = 3;
            this.txt_smaple_sms_bedehkaran.Multiline = true;
            this.txt_smaple_sms_bedehkaran.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txt_smaple_sms_bedehkaran.ReadOnly = true;
            this.txt_smaple_sms_bedehkaran.Enter += new System.EventHandler(this.txt_smaple_sms_bedehkaran_Enter);
            // 
            // btn_sendNow2
            // 
            this.btn_sendNow2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_sendNow2.Location = new System.Drawing.Point(665, 230);
            this.btn_sendNow2.Name = "btn_sendNow2";
            this.btn_sendNow2.Size = new System.Drawing.Size(110, 35);
            this.btn_sendNow2.TabIndex = 4;
            this.btn_sendNow2.Text = "ارسال پیامک";
            this.btn_sendNow2.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_sendNow2.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_sendNow2.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_sendNow2.Click += new System.EventHandler(this.btn_sendNow2_Click);
            // 
            // chk_aghsat_AutoSend
            // 
            this.chk_aghsat_AutoSend.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chk_aghsat_AutoSend.Location = new System.Drawing.Point(542, 15);
            this.chk_aghsat_AutoSend.Name = "chk_aghsat_AutoSend";
            this.chk_aghsat_AutoSend.Size = new System.Drawing.Size(228, 20);
            this.chk_aghsat_AutoSend.TabIndex = 0;
            this.chk_aghsat_AutoSend.Text = "ارسال خودکار پیامک اقساط در ساعت:";
            // 
            // numeric_aghsat_AutoSendTime
            // 
            this.numeric_aghsat_AutoSendTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.numeric_aghsat_AutoSendTime.Location = new System.Drawing.Point(460, 13);
            this.numeric_aghsat_AutoSendTime.Name = "numeric_aghsat_AutoSendTime";
            this.numeric_aghsat_AutoSendTime.Size = new System.Drawing.Size(70, 22);
            this.numeric_aghsat_AutoSendTime.TabIndex = 1;
            this.numeric_aghsat_AutoSendTime.Maximum = new decimal(new int[] { 23, 0, 0, 0});
            this.numeric_aghsat_AutoSendTime.Minimum = new decimal(new int[] { 0, 0, 0, 0});
            this.numeric_aghsat_AutoSendTime.Value = new decimal(new int[] { 8, 0, 0, 0});
            this.numeric_aghsat_AutoSendTime.Enter += new System.EventHandler(this.numeric_aghsat_AutoSendTime_Enter);
            // 
            // label22
            // 
            this.label22.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(700, 48);
            this.label22.Name = "label22";
            this.label22.Text = "از تاریخ:";
            // 
            // txt_date_from4
            // 
            this.txt_date_from4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_date_from4.Location = new System.Drawing.Point(580, 45);
            this.txt_date_from4.Name = "txt_date_from4";
            this.txt_date_from4.Size = new System.Drawing.Size(110, 22);
            this.txt_date_from4.TabIndex = 2;
            this.txt_date_from4.Enter += new System.EventHandler(this.txt_date_from4_Enter);
            this.txt_date_from4.Leave += new System.EventHandler(this.txt_date_from4_Leave);
            // 
            // label21
            // 
            this.label21.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(520, 48);
            this.label21.Name = "label21";
            this.label21.Text = "تا تاریخ:";
            // 
            // txt_date_to4
            // 
            this.txt_date_to4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_date_to4.Location = new System.Drawing.Point(400, 45);
            this.txt_date_to4.Name = "txt_date_to4";
            this.txt_date_to4.Size = new System.Drawing.Size(110, 22);
            this.txt_date_to4.TabIndex = 3;
            this.txt_date_to4.Enter += new System.EventHandler(this.txt_date_to4_Enter);
            this.txt_date_to4.Leave += new System.EventHandler(this.txt_date_to4_Leave);
            // 
            // label20
            // 
            this.label20.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(660, 78);
            this.label20.Name = "label20";
            this.label20.Text = "متن ابتدای پیام:";
            // 
            // txt_before_ghest
            // 
            this.txt_before_ghest.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_before_ghest.Location = new System.Drawing.Point(10, 75);
            this.txt_before_ghest.Name = "txt_before_ghest";
            this.txt_before_ghest.Size = new System.Drawing.Size(640, 22);
            this.txt_before_ghest.TabIndex = 4;
            this.txt_before_ghest.Enter += new System.EventHandler(this.txt_before_ghest_Enter);
            this.txt_before_ghest.TextChanged += new System.EventHandler(this.txt_before_ghest_TextChanged);
            // 
            // label19
            // 
            this.label19.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(660, 108);
            this.label19.Name = "label19";
            this.label19.Text = "متن انتهای پیام:";
            // 
            // txt_after_ghest
            // 
            this.txt_after_ghest.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_after_ghest.Location = new System.Drawing.Point(10, 105);
            this.txt_after_ghest.Name = "txt_after_ghest";
            this.txt_after_ghest.Size = new System.Drawing.Size(640, 22);
            this.txt_after_ghest.TabIndex = 5;
            this.txt_after_ghest.Enter += new System.EventHandler(this.txt_after_ghest_Enter);
            this.txt_after_ghest.TextChanged += new System.EventHandler(this.txt_after_ghest_TextChanged);
            // 
            // chk_sharh_daftarche
            // 
            this.chk_sharh_daftarche.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chk_sharh_daftarche.Location = new System.Drawing.Point(680, 140);
            this.chk_sharh_daftarche.Name = "chk_sharh_daftarche";
            this.chk_sharh_daftarche.Size = new System.Drawing.Size(90, 20);
            this.chk_sharh_daftarche.TabIndex = 6;
            this.chk_sharh_daftarche.Text = "شرح دفترچه";
            this.chk_sharh_daftarche.CheckedChanged += new System.EventHandler(this.chk_sharh_daftarche_CheckedChanged);
            // 
            // chk_sharh_ghest
            // 
            this.chk_sharh_ghest.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chk_sharh_ghest.Location = new System.Drawing.Point(580, 140);
            this.chk_sharh_ghest.Name = "chk_sharh_ghest";
            this.chk_sharh_ghest.Size = new System.Drawing.Size(80, 20);
            this.chk_sharh_ghest.TabIndex = 7;
            this.chk_sharh_ghest.Text = "شرح قسط";
            this.chk_sharh_ghest.CheckedChanged += new System.EventHandler(this.chk_sharh_ghest_CheckedChanged);
            // 
            // chk_mab
            // 
            this.chk_mab.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chk_mab.Location = new System.Drawing.Point(470, 140);
            this.chk_mab.Name = "chk_mab";
            this.chk_mab.Size = new System.Drawing.Size(80, 20);
            this.chk_mab.TabIndex = 8;
            this.chk_mab.Text = "مبلغ قسط";
            this.chk_mab.CheckedChanged += new System.EventHandler(this.chk_mab_CheckedChanged);
            // 
            // chk_date
            // 
            this.chk_date.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chk_date.Location = new System.Drawing.Point(356, 140);
            this.chk_date.Name = "chk_date";
            this.chk_date.Size = new System.Drawing.Size(84, 20);
            this.chk_date.TabIndex = 9;
            this.chk_date.Text = "تاریخ قسط";
            this.chk_date.CheckedChanged += new System.EventHandler(this.chk_date_CheckedChanged);
            // 
            // label27
            // 
            this.label27.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(690, 172);
            this.label27.Name = "label27";
            this.label27.Text = "نمونه پیامک:";
            // 
            // txt_sample_aghsat
            // 
            this.txt_sample_aghsat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_sample_aghsat.Location = new System.Drawing.Point(10, 195);
            this.txt_sample_aghsat.Name = "txt_sample_aghsat";
            this.txt_sample_aghsat.Size = new System.Drawing.Size(765, 80);
            this.txt_sample_aghsat.TabIndex = 10;
            this.txt_sample_aghsat.Multiline = true;
            this.txt_sample_aghsat.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txt_sample_aghsat.ReadOnly = true;
            this.txt_sample_aghsat.Enter += new System.EventHandler(this.txt_sample_aghsat_Enter);
            // 
            // btn_sendNow7
            // 
            this.btn_sendNow7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_sendNow7.Location = new System.Drawing.Point(665, 290);
            this.btn_sendNow7.Name = "btn_sendNow7";
            this.btn_sendNow7.Size = new System.Drawing.Size(110, 35);
            this.btn_sendNow7.TabIndex = 11;
            this.btn_sendNow7.Text = "ارسال پیامک";
            this.btn_sendNow7.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_sendNow7.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_sendNow7.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_sendNow7.Click += new System.EventHandler(this.btn_sendNow7_Click);
            // 
            // label10
            // 
            this.label10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(700, 18);
            this.label10.Name = "label10";
            this.label10.Text = "از تاریخ:";
            // 
            // txt_date_from1
            // 
            this.txt_date_from1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_date_from1.Location = new System.Drawing.Point(580, 15);
            this.txt_date_from1.Name = "txt_date_from1";
            this.txt_date_from1.Size = new System.Drawing.Size(110, 22);
            this.txt_date_from1.TabIndex = 0;
            this.txt_date_from1.Enter += new System.EventHandler(this.txt_date_from1_Enter);
            this.txt_date_from1.Leave += new System.EventHandler(this.txt_date_from_Leave);
            // 
            // label11
            // 
            this.label11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(520, 18);
            this.label11.Name = "label11";
            this.label11.Text = "تا تاریخ:";
            // 
            // txt_date_to1
            // 
            this.txt_date_to1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_date_to1.Location = new System.Drawing.Point(400, 15);
            this.txt_date_to1.Name = "txt_date_to1";
            this.txt_date_to1.Size = new System.Drawing.Size(110, 22);
            this.txt_date_to1.TabIndex = 1;
            this.txt_date_to1.Enter += new System.EventHandler(this.txt_date_to1_Enter);
            this.txt_date_to1.Leave += new System.EventHandler(this.txt_date_to_Leave);
            // 
            // label39
            // 
            this.label39.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(690, 52);
            this.label39.Name = "label39";
            this.label39.Text = "نمونه پیامک:";
            // 
            // txt_sample_FactorHaiForoosh
            // 
            this.txt_sample_FactorHaiForoosh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_sample_FactorHaiForoosh.Location = new System.Drawing.Point(10, 75);
            this.txt_sample_FactorHaiForoosh.Name = "txt_sample_FactorHaiForoosh";
            this.txt_sample_FactorHaiForoosh.Size = new System.Drawing.Size(765, 80);
            this.txt_sample_FactorHaiForoosh.TabIndex = 2;
            this.txt_sample_FactorHaiForoosh.Multiline = true;
            this.txt_sample_FactorHaiForoosh.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txt_sample_FactorHaiForoosh.ReadOnly = true;
            this.txt_sample_FactorHaiForoosh.Enter += new System.EventHandler(this.txt_sample_FactorHaiForoosh_Enter);
            // 
            // btn_sendNow4
            // 
            this.btn_sendNow4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_sendNow4.Location = new System.Drawing.Point(665, 170);
            this.btn_sendNow4.Name = "btn_sendNow4";
            this.btn_sendNow4.Size = new System.Drawing.Size(110, 35);
            this.btn_sendNow4.TabIndex = 3;
            this.btn_sendNow4.Text = "ارسال پیامک";
            this.btn_sendNow4.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_sendNow4.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_sendNow4.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_sendNow4.Click += new System.EventHandler(this.btn_sendNow4_Click);
            // 
            // label14
            // 
            this.label14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(700, 18);
            this.label14.Name = "label14";
            this.label14.Text = "از تاریخ:";
            // 
            // txt_date_from2
            // 
            this.txt_date_from2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_date_from2.Location = new System.Drawing.Point(580, 15);
            this.txt_date_from2.Name = "txt_date_from2";
            this.txt_date_from2.Size = new System.Drawing.Size(110, 22);
            this.txt_date_from2.TabIndex = 0;
            this.txt_date_from2.Enter += new System.EventHandler(this.txt_date_from2_Enter);
            this.txt_date_from2.Leave += new System.EventHandler(this.txt_date_from2_Leave);
            // 
            // label13
            // 
            this.label13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(520, 18);
            this.label13.Name = "label13";
            this.label13.Text = "تا تاریخ:";
            // 
            // txt_date_to2
            // 
            this.txt_date_to2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_date_to2.Location = new System.Drawing.Point(400, 15);
            this.txt_date_to2.Name = "txt_date_to2";
            this.txt_date_to2.Size = new System.Drawing.Size(110, 22);
            this.txt_date_to2.TabIndex = 1;
            this.txt_date_to2.Enter += new System.EventHandler(this.txt_date_to2_Enter);
            this.txt_date_to2.Leave += new System.EventHandler(this.txt_date_to2_Leave);
            // 
            // label29
            // 
            this.label29.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(690, 52);
            this.label29.Name = "label29";
            this.label29.Text = "نمونه پیامک:";
            // 
            // txt_sample_sms_sabtCheque
            // 
            this.txt_sample_sms_sabtCheque.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_sample_sms_sabtCheque.Location = new System.Drawing.Point(10, 75);
            this.txt_sample_sms_sabtCheque.Name = "txt_sample_sms_sabtCheque";
            this.txt_sample_sms_sabtCheque.Size = new System.Drawing.Size(765, 80);
            this.txt_sample_sms_sabtCheque.TabIndex = 2;
            this.txt_sample_sms_sabtCheque.Multiline = true;
            this.txt_sample_sms_sabtCheque.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txt_sample_sms_sabtCheque.ReadOnly = true;
            this.txt_sample_sms_sabtCheque.Enter += new System.EventHandler(this.txt_sample_sms_sabtCheque_Enter);
            // 
            // btn_sendNow5
            // 
            this.btn_sendNow5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_sendNow5.Location = new System.Drawing.Point(665, 170);
            this.btn_sendNow5.Name = "btn_sendNow5";
            this.btn_sendNow5.Size = new System.Drawing.Size(110, 35);
            this.btn_sendNow5.TabIndex = 3;
            this.btn_sendNow5.Text = "ارسال پیامک";
            this.btn_sendNow5.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_sendNow5.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_sendNow5.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_sendNow5.Click += new System.EventHandler(this.btn_sendNow5_Click);
            // 
            // label16
            // 
            this.label16.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(700, 18);
            this.label16.Name = "label16";
            this.label16.Text = "از تاریخ:";
            // 
            // txt_date_from3
            // 
            this.txt_date_from3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_date_from3.Location = new System.Drawing.Point(580, 15);
            this.txt_date_from3.Name = "txt_date_from3";
            this.txt_date_from3.Size = new System.Drawing.Size(110, 22);
            this.txt_date_from3.TabIndex = 0;
            this.txt_date_from3.Enter += new System.EventHandler(this.txt_date_from3_Enter);
            this.txt_date_from3.Leave += new System.EventHandler(this.txt_date_from3_Leave);
            // 
            // label15
            // 
            this.label15.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(520, 18);
            this.label15.Name = "label15";
            this.label15.Text = "تا تاریخ:";
            // 
            // txt_date_to3
            // 
            this.txt_date_to3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_date_to3.Location = new System.Drawing.Point(400, 15);
            this.txt_date_to3.Name = "txt_date_to3";
            this.txt_date_to3.Size = new System.Drawing.Size(110, 22);
            this.txt_date_to3.TabIndex = 1;
            this.txt_date_to3.Enter += new System.EventHandler(this.txt_date_to3_Enter);
            this.txt_date_to3.Leave += new System.EventHandler(this.txt_date_to3_Leave);
            // 
            // chk_NotDone
            // 
            this.chk_NotDone.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chk_NotDone.Location = new System.Drawing.Point(680, 48);
            this.chk_NotDone.Name = "chk_NotDone";
            this.chk_NotDone.Size = new System.Drawing.Size(90, 20);
            this.chk_NotDone.TabIndex = 2;
            this.chk_NotDone.Text = "بررسی نشده";
            // 
            // chk_done
            // 
            this.chk_done.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chk_done.Location = new System.Drawing.Point(576, 48);
            this.chk_done.Name = "chk_done";
            this.chk_done.Size = new System.Drawing.Size(84, 20);
            this.chk_done.TabIndex = 3;
            this.chk_done.Text = "بررسی شده";
            // 
            // label17
            // 
            this.label17.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(660, 82);
            this.label17.Name = "label17";
            this.label17.Text = "متن قبل از یادداشت:";
            // 
            // txt_before_appointment
            // 
            this.txt_before_appointment.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_before_appointment.Location = new System.Drawing.Point(10, 79);
            this.txt_before_appointment.Name = "txt_before_appointment";
            this.txt_before_appointment.Size = new System.Drawing.Size(640, 22);
            this.txt_before_appointment.TabIndex = 4;
            this.txt_before_appointment.Enter += new System.EventHandler(this.txt_before_appointment_Enter);
            // 
            // label18
            // 
            this.label18.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(660, 112);
            this.label18.Name = "label18";
            this.label18.Text = "متن بعد از یادداشت:";
            // 
            // txt_after_appointment
            // 
            this.txt_after_appointment.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_after_appointment.Location = new System.Drawing.Point(10, 109);
            this.txt_after_appointment.Name = "txt_after_appointment";
            this.txt_after_appointment.Size = new System.Drawing.Size(640, 22);
            this.txt_after_appointment.TabIndex = 5;
            this.txt_after_appointment.Enter += new System.EventHandler(this.txt_after_appointment_Enter);
            // 
            // label30
            // 
            this.label30.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(690, 145);
            this.label30.Name = "label30";
            this.label30.Text = "نمونه پیامک:";
            // 
            // textBox1
            // 
            this.textBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox1.Location = new System.Drawing.Point(10, 168);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(765, 80);
            this.textBox1.TabIndex = 6;
            this.textBox1.Multiline = true;
            this.textBox1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox1.ReadOnly = true;
            this.textBox1.Enter += new System.EventHandler(this.textBox1_Enter);
            // 
            // btn_sendNow6
            // 
            this.btn_sendNow6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_sendNow6.Location = new System.Drawing.Point(665, 263);
            this.btn_sendNow6.Name = "btn_sendNow6";
            this.btn_sendNow6.Size = new System.Drawing.Size(110, 35);
            this.btn_sendNow6.TabIndex = 7;
            this.btn_sendNow6.Text = "ارسال پیامک";
            this.btn_sendNow6.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_sendNow6.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_sendNow6.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_sendNow6.Click += new System.EventHandler(this.btn_sendNow6_Click);
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(680, 18);
            this.label8.Name = "label8";
            this.label8.Text = "لیست مخاطبان:";
            // 
            // cmb_Lists
            // 
            this.cmb_Lists.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_Lists.Location = new System.Drawing.Point(450, 15);
            this.cmb_Lists.Name = "cmb_Lists";
            this.cmb_Lists.Size = new System.Drawing.Size(220, 22);
            this.cmb_Lists.TabIndex = 0;
            this.cmb_Lists.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
            this.cmb_Lists.Enter += new System.EventHandler(this.cmb_Lists_Enter);
            this.cmb_Lists.SelectedIndexChanged += new System.EventHandler(this.cmb_Lists_SelectedIndexChanged);
            // 
            // label23
            // 
            this.label23.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(330, 18);
            this.label23.Name = "label23";
            this.label23.Text = "تعداد افراد: 0";
            // 
            // label9
            // 
            this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(700, 52);
            this.label9.Name = "label9";
            this.label9.Text = "متن پیامک:";
            // 
            // txt_fixed_sms
            // 
            this.txt_fixed_sms.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_fixed_sms.Location = new System.Drawing.Point(10, 75);
            this.txt_fixed_sms.Name = "txt_fixed_sms";
            this.txt_fixed_sms.Size = new System.Drawing.Size(765, 120);
            this.txt_fixed_sms.TabIndex = 1;
            this.txt_fixed_sms.Multiline = true;
            this.txt_fixed_sms.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txt_fixed_sms.Enter += new System.EventHandler(this.txt_fixed_sms_Enter);
            this.txt_fixed_sms.TextChanged += new System.EventHandler(this.txt_fixed_sms_TextChanged);
            // 
            // label46
            // 
            this.label46.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(540, 200);
            this.label46.Name = "label46";
            this.label46.Text = "طول متن پیامک بیش از حد مجاز است";
            this.label46.ForeColor = System.Drawing.Color.Red;
            this.label46.Visible = false;
            // 
            // btn_sendNow3
            // 
            this.btn_sendNow3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_sendNow3.Location = new System.Drawing.Point(665, 225);
            this.btn_sendNow3.Name = "btn_sendNow3";
            this.btn_sendNow3.Size = new System.Drawing.Size(110, 35);
            this.btn_sendNow3.TabIndex = 2;
            this.btn_sendNow3.Text = "ارسال پیامک";
            this.btn_sendNow3.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_sendNow3.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_sendNow3.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_sendNow3.Click += new System.EventHandler(this.button2_Click);
            // 
            // label37
            // 
            this.label37.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(680, 18);
            this.label37.Name = "label37";
            this.label37.Text = "لیست مخاطبان:";
            // 
            // cmb_ContactList
            // 
            this.cmb_ContactList.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_ContactList.Location = new System.Drawing.Point(450, 15);
            this.cmb_ContactList.Name = "cmb_ContactList";
            this.cmb_ContactList.Size = new System.Drawing.Size(220, 22);
            this.cmb_ContactList.TabIndex = 0;
            this.cmb_ContactList.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
            this.cmb_ContactList.Enter += new System.EventHandler(this.cmb_ContactList_Enter);
            this.cmb_ContactList.Leave += new System.EventHandler(this.cmb_ContactList_Leave);
            this.cmb_ContactList.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(330, 18);
            this.label7.Name = "label7";
            this.label7.Text = "تعداد افراد: 0";
            // 
            // label41
            // 
            this.label41.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(680, 48);
            this.label41.Name = "label41";
            this.label41.Text = "لیست قیمت کالا:";
            // 
            // cmb_ListPric
            // 
            this.cmb_ListPric.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_ListPric.Location = new System.Drawing.Point(450, 45);
            this.cmb_ListPric.Name = "cmb_ListPric";
            this.cmb_ListPric.Size = new System.Drawing.Size(220, 22);
            this.cmb_ListPric.TabIndex = 1;
            this.cmb_ListPric.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
            this.cmb_ListPric.Enter += new System.EventHandler(this.cmb_ListPric_Enter);
            this.cmb_ListPric.Leave += new System.EventHandler(this.cmb_ListPric_Leave);
            this.cmb_ListPric.SelectedIndexChanged += new System.EventHandler(this.comboBox2_SelectedIndexChanged);
            // 
            // label44
            // 
            this.label44.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(330, 48);
            this.label44.Name = "label44";
            this.label44.Text = "تعداد کالاهای لیست: 0";
            // 
            // chk_MarketPrice
            // 
            this.chk_MarketPrice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chk_MarketPrice.Location = new System.Drawing.Point(632, 78);
            this.chk_MarketPrice.Name = "chk_MarketPrice";
            this.chk_MarketPrice.Size = new System.Drawing.Size(138, 20);
            this.chk_MarketPrice.TabIndex = 2;
            this.chk_MarketPrice.Text = "نمایش قیمت روی جلد";
            this.chk_MarketPrice.CheckedChanged += new System.EventHandler(this.checkBox3_CheckedChanged);
            // 
            // label43
            // 
            this.label43.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(660, 108);
            this.label43.Name = "label43";
            this.label43.Text = "متن ابتدای پیام:";
            // 
            // textBox4
            // 
            this.textBox4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox4.Location = new System.Drawing.Point(10, 105);
            this.textBox4.Name = "textBox4";
            this.textBox4.Size = new System.Drawing.Size(640, 22);
            this.textBox4.TabIndex = 3;
            this.textBox4.Enter += new System.EventHandler(this.textBox4_Enter);
            this.textBox4.TextChanged += new System.EventHandler(this.textBox4_TextChanged);
            // 
            // label42
            // 
            this.label42.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(660, 138);
            this.label42.Name = "label42";
            this.label42.Text = "متن انتهای پیام:";
            // 
            // textBox3
            // 
            this.textBox3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox3.Location = new System.Drawing.Point(10, 135);
            this.textBox3.Name = "textBox3";
            this.textBox3.Size = new System.Drawing.Size(640, 22);
            this.textBox3.TabIndex = 4;
            this.textBox3.Enter += new System.EventHandler(this.textBox3_Enter);
            this.textBox3.TextChanged += new System.EventHandler(this.textBox3_TextChanged);
            // 
            // label36
            // 
            this.label36.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(700, 170);
            this.label36.Name = "label36";
            this.label36.Text = "متن پیامک:";
            // 
            // txt_MessageNewKala
            // 
            this.txt_MessageNewKala.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_MessageNewKala.Location = new System.Drawing.Point(10, 190);
            this.txt_MessageNewKala.Name = "txt_MessageNewKala";
            this.txt_MessageNewKala.Size = new System.Drawing.Size(765, 150);
            this.txt_MessageNewKala.TabIndex = 5;
            this.txt_MessageNewKala.Multiline = true;
            this.txt_MessageNewKala.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txt_MessageNewKala.Enter += new System.EventHandler(this.txt_MessageNewKala_Enter);
            this.txt_MessageNewKala.TextChanged += new System.EventHandler(this.textBox2_TextChanged);
            // 
            // label45
            // 
            this.label45.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(540, 345);
            this.label45.Name = "label45";
            this.label45.Text = "طول متن پیامک بیش از حد مجاز است";
            this.label45.ForeColor = System.Drawing.Color.Red;
            this.label45.Visible = false;
            // 
            // uiButton1
            // 
            this.uiButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton1.Location = new System.Drawing.Point(665, 370);
            this.uiButton1.Name = "uiButton1";
            this.uiButton1.Size = new System.Drawing.Size(110, 35);
            this.uiButton1.TabIndex = 6;
            this.uiButton1.Text = "ارسال پیامک";
            this.uiButton1.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.uiButton1.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.uiButton1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // button2
            // 
            this.button2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button2.Location = new System.Drawing.Point(515, 370);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(140, 35);
            this.button2.TabIndex = 7;
            this.button2.Text = "ارسال بدون نام فروشگاه";
            this.button2.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.button2.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.button2.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.button2.Click += new System.EventHandler(this.button2_Click_2);
            // 
            // frm_SMS_Setting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 570);
            this.Controls.Add(this.label25);
            this.Controls.Add(this.txt_MarketName);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.btn_save);
            this.Controls.Add(this.btn_exit);
            this.Controls.Add(this.btn_help);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Name = "frm_SMS_Setting";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ارسال پیام کوتاه";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frm_SMS_Setting_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frm_SMS_Setting_FormClosed);
            this.Load += new System.EventHandler(this.frm_SMS_Setting_Load);
            this.ResizeEnd += new System.EventHandler(this.frm_SMS_Setting_ResizeEnd);
            this.Resize += new System.EventHandler(this.frm_SMS_Setting_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numeric_aghsat_AutoSendTime)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabControl1.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.tabPage5.ResumeLayout(false);
            this.tabPage5.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.tabPage7.ResumeLayout(false);
            this.tabPage7.PerformLayout();
            this.tabPage8.ResumeLayout(false);
            this.tabPage8.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage6.ResumeLayout(false);
            this.tabPage6.PerformLayout();
            this.tabPage9.ResumeLayout(false);
            this.tabPage9.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
