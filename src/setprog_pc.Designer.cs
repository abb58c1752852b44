namespace CYVELIN
{
    partial class setprog_pc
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
            this.koliset = new Janus.Windows.UI.Tab.UITab();
            this.uiTabPage3 = new Janus.Windows.UI.Tab.UITabPage();
            this.chbx_RunMultipleInstanceOfApplication = new Janus.Windows.EditControls.UICheckBox();
            this.uiGroupBox2 = new Janus.Windows.EditControls.UIGroupBox();
            this.radio_ltr = new Janus.Windows.EditControls.UIRadioButton();
            this.radio_rtl = new Janus.Windows.EditControls.UIRadioButton();
            this.chbx_barcod = new Janus.Windows.EditControls.UICheckBox();
            this.chbx_farsilanguage = new Janus.Windows.EditControls.UICheckBox();
            this.chbx_usefarsisaz = new Janus.Windows.EditControls.UICheckBox();
            this.chbx_date_format = new Janus.Windows.EditControls.UICheckBox();
            this.chbx_ptag_chkala = new Janus.Windows.EditControls.UICheckBox();
            this.chbx_gridseting = new Janus.Windows.EditControls.UICheckBox();
            this.chbx_insert_work = new Janus.Windows.EditControls.UICheckBox();
            this.uiTabPage1 = new Janus.Windows.UI.Tab.UITabPage();
            this.chbx_printersource = new Janus.Windows.EditControls.UICheckBox();
            this.chbx_chk_pstate = new Janus.Windows.EditControls.UICheckBox();
            this.chbx_printer_active = new Janus.Windows.EditControls.UICheckBox();
            this.grbx_printer = new Janus.Windows.EditControls.UIGroupBox();
            this.uiGroupBox5 = new Janus.Windows.EditControls.UIGroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.tb_bmargin_Landscape = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label41 = new System.Windows.Forms.Label();
            this.tb_rmargin_Landscape = new Janus.Windows.GridEX.EditControls.EditBox();
            this.tb_lmargin_Landscape = new Janus.Windows.GridEX.EditControls.EditBox();
            this.tb_top_margin_Landscape = new Janus.Windows.GridEX.EditControls.EditBox();
            this.uiGroupBox11 = new Janus.Windows.EditControls.UIGroupBox();
            this.rd_A5 = new Janus.Windows.EditControls.UIRadioButton();
            this.rd_A4 = new Janus.Windows.EditControls.UIRadioButton();
            this.uiGroupBox10 = new Janus.Windows.EditControls.UIGroupBox();
            this.cmb_papars_all = new Janus.Windows.EditControls.UIComboBox();
            this.label29 = new System.Windows.Forms.Label();
            this.uiGroupBox3 = new Janus.Windows.EditControls.UIGroupBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.tb_bmargin = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label8 = new System.Windows.Forms.Label();
            this.tb_rmargin = new Janus.Windows.GridEX.EditControls.EditBox();
            this.tb_lmargin = new Janus.Windows.GridEX.EditControls.EditBox();
            this.tb_top_margin = new Janus.Windows.GridEX.EditControls.EditBox();
            this.uiGroupBox1 = new Janus.Windows.EditControls.UIGroupBox();
            this.rd_landscape = new Janus.Windows.EditControls.UIRadioButton();
            this.rd_portriot = new Janus.Windows.EditControls.UIRadioButton();
            this.cbm_printer = new Janus.Windows.EditControls.UIComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.uiTabPage2 = new Janus.Windows.UI.Tab.UITabPage();
            this.chbx_pactive_factor = new Janus.Windows.EditControls.UICheckBox();
            this.gbx_print_factor = new Janus.Windows.EditControls.UIGroupBox();
            this.grbx_sort_factor = new Janus.Windows.EditControls.UIGroupBox();
            this.cmb_sort_factor = new Janus.Windows.EditControls.UIComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.uiGroupBox6 = new Janus.Windows.EditControls.UIGroupBox();
            this.cmb_papersourc_factor = new Janus.Windows.EditControls.UIComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this.uiGroupBox7 = new Janus.Windows.EditControls.UIGroupBox();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.tb_Bmargin_factor = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label25 = new System.Windows.Forms.Label();
            this.tb_Rmargin_factor = new Janus.Windows.GridEX.EditControls.EditBox();
            this.tb_Lmargin_factor = new Janus.Windows.GridEX.EditControls.EditBox();
            this.tb_Tmargin_factor = new Janus.Windows.GridEX.EditControls.EditBox();
            this.uiGroupBox9 = new Janus.Windows.EditControls.UIGroupBox();
            this.rd_landscape_factor = new Janus.Windows.EditControls.UIRadioButton();
            this.rd_portriot_factor = new Janus.Windows.EditControls.UIRadioButton();
            this.cmb_pnam_factor = new Janus.Windows.EditControls.UIComboBox();
            this.label27 = new System.Windows.Forms.Label();
            this.rd_A4_factor = new Janus.Windows.EditControls.UIRadioButton();
            this.rd_A5_factor = new Janus.Windows.EditControls.UIRadioButton();
            this.label28 = new System.Windows.Forms.Label();
            this.uiTabPage4 = new Janus.Windows.UI.Tab.UITabPage();
            this.chbx_pactive_tag = new Janus.Windows.EditControls.UICheckBox();
            this.gbx_print_tag = new Janus.Windows.EditControls.UIGroupBox();
            this.cmb_printer_8cm = new Janus.Windows.EditControls.UIComboBox();
            this.label43 = new System.Windows.Forms.Label();
            this.cmb_printer_barcod = new Janus.Windows.EditControls.UIComboBox();
            this.label42 = new System.Windows.Forms.Label();
            this.uiGroupBox4 = new Janus.Windows.EditControls.UIGroupBox();
            this.cmb_papersource_resid = new Janus.Windows.EditControls.UIComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.cmb_paparsorce_tag = new Janus.Windows.EditControls.UIComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.uiGroupBox12 = new Janus.Windows.EditControls.UIGroupBox();
            this.label31 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.tb_Bmargin_tag = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label38 = new System.Windows.Forms.Label();
            this.tb_rmargin_tag = new Janus.Windows.GridEX.EditControls.EditBox();
            this.tb_Lmargin_tag = new Janus.Windows.GridEX.EditControls.EditBox();
            this.tb_Tmargin_tag = new Janus.Windows.GridEX.EditControls.EditBox();
            this.cmb_pnam_tag = new Janus.Windows.EditControls.UIComboBox();
            this.label40 = new System.Windows.Forms.Label();
            this.btn_preview = new Janus.Windows.EditControls.UIButton();
            this.bt_exit = new Janus.Windows.EditControls.UIButton();
            this.bt_sabt = new Janus.Windows.EditControls.UIButton();
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.koliset)).BeginInit();
            this.koliset.SuspendLayout();
            this.uiTabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            this.uiTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grbx_printer)).BeginInit();
            this.grbx_printer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox5)).BeginInit();
            this.uiGroupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox11)).BeginInit();
            this.uiGroupBox11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox10)).BeginInit();
            this.uiGroupBox10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox3)).BeginInit();
            this.uiGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            this.uiTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbx_print_factor)).BeginInit();
            this.gbx_print_factor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grbx_sort_factor)).BeginInit();
            this.grbx_sort_factor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox6)).BeginInit();
            this.uiGroupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox7)).BeginInit();
            this.uiGroupBox7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox9)).BeginInit();
            this.uiGroupBox9.SuspendLayout();
            this.uiTabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbx_print_tag)).BeginInit();
            this.gbx_print_tag.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox4)).BeginInit();
            this.uiGroupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox12)).BeginInit();
            this.uiGroupBox12.SuspendLayout();
            this.SuspendLayout();
            // 
            // koliset
            // 
            this.koliset.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.koliset.FirstTabOffset = 300;
            this.koliset.Location = new System.Drawing.Point(0, 0);
            this.koliset.Name = "koliset";
            this.koliset.PanelFormatStyle.BackColor = System.Drawing.Color.White;
            this.koliset.Size = new System.Drawing.Size(790, 510);
            this.koliset.TabIndex = 3;
            this.koliset.TabPages.AddRange(new Janus.Windows.UI.Tab.UITabPage[] {
            this.uiTabPage3,
            this.uiTabPage1,
            this.uiTabPage2,
            this.uiTabPage4});
            this.koliset.TabsStateStyles.SelectedFormatStyle.BackColor = System.Drawing.Color.Gray;
            this.koliset.VisualStyle = Janus.Windows.UI.Tab.TabVisualStyle.Office2003;
            this.koliset.SelectedTabChanged += new Janus.Windows.UI.Tab.TabEventHandler(this.koliset_SelectedTabChanged);
            // 
            // uiTabPage3
            // 
            this.uiTabPage3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uiTabPage3.Controls.Add(this.chbx_RunMultipleInstanceOfApplication);
            this.uiTabPage3.Controls.Add(this.uiGroupBox2);
            this.uiTabPage3.Controls.Add(this.chbx_barcod);
            this.uiTabPage3.Controls.Add(this.chbx_farsilanguage);
            this.uiTabPage3.Controls.Add(this.chbx_usefarsisaz);
            this.uiTabPage3.Controls.Add(this.chbx_date_format);
            this.uiTabPage3.Controls.Add(this.chbx_ptag_chkala);
            this.uiTabPage3.Controls.Add(this.chbx_gridseting);
            this.uiTabPage3.Controls.Add(this.chbx_insert_work);
            this.uiTabPage3.Location = new System.Drawing.Point(1, 22);
            this.uiTabPage3.Name = "uiTabPage3";
            this.uiTabPage3.Size = new System.Drawing.Size(788, 487);
            this.uiTabPage3.TabStop = true;
            this.uiTabPage3.Text = "تنظيمات كلي";
            this.uiTabPage3.Click += new System.EventHandler(this.uiTabPage3_Click);
            // 
            // chbx_RunMultipleInstanceOfApplication
            // 
            this.chbx_RunMultipleInstanceOfApplication.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chbx_RunMultipleInstanceOfApplication.BackColor = System.Drawing.Color.Transparent;
            this.chbx_RunMultipleInstanceOfApplication.Location = new System.Drawing.Point(387, 271);
            this.chbx_RunMultipleInstanceOfApplication.Name = "chbx_RunMultipleInstanceOfApplication";
            this.chbx_RunMultipleInstanceOfApplication.Size = new System.Drawing.Size(377, 18);
            this.chbx_RunMultipleInstanceOfApplication.TabIndex = 8;
            this.chbx_RunMultipleInstanceOfApplication.Text = "امکان اجرای چندگانه نرم افزار";
            this.chbx_RunMultipleInstanceOfApplication.Visible = false;
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.uiGroupBox2.BackColor = System.Drawing.Color.Transparent;
            this.uiGroupBox2.Controls.Add(this.radio_ltr);
            this.uiGroupBox2.Controls.Add(this.radio_rtl);
            this.uiGroupBox2.Location = new System.Drawing.Point(11, 334);
            this.uiGroupBox2.Name = "uiGroupBox2";
            this.uiGroupBox2.Size = new System.Drawing.Size(753, 70);
            this.uiGroupBox2.TabIndex = 7;
            this.uiGroupBox2.Text = "جهت نگارش اعداد";
            // 
            // radio_ltr
            // 
            this.radio_ltr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.radio_ltr.Location = new System.Drawing.Point(477, 33);
            this.radio_ltr.Name = "radio_ltr";
            this.radio_ltr.Size = new System.Drawing.Size(92, 23);
            this.radio_ltr.TabIndex = 1;
            this.radio_ltr.Text = "چپ به راست";
            // 
            // radio_rtl
            // 
            this.radio_rtl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.radio_rtl.Location = new System.Drawing.Point(615, 33);
            this.radio_rtl.Name = "radio_rtl";
            this.radio_rtl.Size = new System.Drawing.Size(94, 23);
            this.radio_rtl.TabIndex = 0;
            this.radio_rtl.Text = "راست به چپ";
            // 
            // chbx_barcod
            // 
            this.chbx_barcod.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chbx_barcod.BackColor = System.Drawing.Color.Transparent;
            this.chbx_barcod.Location = new System.Drawing.Point(435, 191);
            this.chbx_barcod.Name = "chbx_barcod";
            this.chbx_barcod.Size = new System.Drawing.Size(329, 18);
            this.chbx_barcod.TabIndex = 5;
            this.chbx_barcod.Text = "استفاده از بارکد خوان در خرید و فروش";
            // 
            // chbx_farsilanguage
            // 
            this.chbx_farsilanguage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chbx_farsilanguage.BackColor = System.Drawing.Color.Transparent;
            this.chbx_farsilanguage.Location = new System.Drawing.Point(435, 158);
            this.chbx_farsilanguage.Name = "chbx_farsilanguage";
            this.chbx_farsilanguage.Size = new System.Drawing.Size(329, 18);
            this.chbx_farsilanguage.TabIndex = 4;
            this.chbx_farsilanguage.Text = "امکان فارسی شدن اتوماتیک کیبرد در ورود به فرمها";
            // 
            // chbx_usefarsisaz
            // 
            this.chbx_usefarsisaz.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chbx_usefarsisaz.BackColor = System.Drawing.Color.Transparent;
            this.chbx_usefarsisaz.Location = new System.Drawing.Point(526, 58);
            this.chbx_usefarsisaz.Name = "chbx_usefarsisaz";
            this.chbx_usefarsisaz.Size = new System.Drawing.Size(238, 18);
            this.chbx_usefarsisaz.TabIndex = 1;
            this.chbx_usefarsisaz.Text = "امکان استفاده از فارسی ساز";
            // 
            // chbx_date_format
            // 
            this.chbx_date_format.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chbx_date_format.BackColor = System.Drawing.Color.Transparent;
            this.chbx_date_format.Location = new System.Drawing.Point(526, 89);
            this.chbx_date_format.Name = "chbx_date_format";
            this.chbx_date_format.Size = new System.Drawing.Size(238, 18);
            this.chbx_date_format.TabIndex = 2;
            this.chbx_date_format.Text = "اصلاح اتوماتیک فرمت تاریخ ";
            this.chbx_date_format.Visible = false;
            // 
            // chbx_ptag_chkala
            // 
            this.chbx_ptag_chkala.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chbx_ptag_chkala.BackColor = System.Drawing.Color.Transparent;
            this.chbx_ptag_chkala.Location = new System.Drawing.Point(526, 123);
            this.chbx_ptag_chkala.Name = "chbx_ptag_chkala";
            this.chbx_ptag_chkala.Size = new System.Drawing.Size(238, 18);
            this.chbx_ptag_chkala.TabIndex = 3;
            this.chbx_ptag_chkala.Text = "چاپ اتوماتیک تگ در تغییر کالا";
            // 
            // chbx_gridseting
            // 
            this.chbx_gridseting.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chbx_gridseting.BackColor = System.Drawing.Color.Transparent;
            this.chbx_gridseting.Location = new System.Drawing.Point(467, 30);
            this.chbx_gridseting.Name = "chbx_gridseting";
            this.chbx_gridseting.Size = new System.Drawing.Size(297, 18);
            this.chbx_gridseting.TabIndex = 0;
            this.chbx_gridseting.Text = "امکان بازخوانی اتوماتیک تنظیمات لیست ها";
            // 
            // chbx_insert_work
            // 
            this.chbx_insert_work.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chbx_insert_work.BackColor = System.Drawing.Color.Transparent;
            this.chbx_insert_work.Location = new System.Drawing.Point(387, 228);
            this.chbx_insert_work.Name = "chbx_insert_work";
            this.chbx_insert_work.Size = new System.Drawing.Size(377, 18);
            this.chbx_insert_work.TabIndex = 6;
            this.chbx_insert_work.Text = "ثبت اطلاعات ورود  وخروج کاربران در فرمها در دیتابیس  عملکرد کاربران";
            // 
            // uiTabPage1
            // 
            this.uiTabPage1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uiTabPage1.Controls.Add(this.chbx_printersource);
            this.uiTabPage1.Controls.Add(this.chbx_chk_pstate);
            this.uiTabPage1.Controls.Add(this.chbx_printer_active);
            this.uiTabPage1.Controls.Add(this.grbx_printer);
            this.uiTabPage1.Location = new System.Drawing.Point(1, 22);
            this.uiTabPage1.Name = "uiTabPage1";
            this.uiTabPage1.Size = new System.Drawing.Size(788, 487);
            this.uiTabPage1.TabStop = true;
            this.uiTabPage1.Text = "تنظیمات پرینتر";
            // 
            // chbx_printersource
            // 
            this.chbx_printersource.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chbx_printersource.BackColor = System.Drawing.Color.Transparent;
            this.chbx_printersource.Location = new System.Drawing.Point(588, 44);
            this.chbx_printersource.Name = "chbx_printersource";
            this.chbx_printersource.Size = new System.Drawing.Size(189, 18);
            this.chbx_printersource.TabIndex = 1;
            this.chbx_printersource.Text = "چک کردن تنظیمات سینی پرینتر";
            // 
            // chbx_chk_pstate
            // 
            this.chbx_chk_pstate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chbx_chk_pstate.BackColor = System.Drawing.Color.Transparent;
            this.chbx_chk_pstate.Location = new System.Drawing.Point(575, 18);
            this.chbx_chk_pstate.Name = "chbx_chk_pstate";
            this.chbx_chk_pstate.Size = new System.Drawing.Size(202, 18);
            this.chbx_chk_pstate.TabIndex = 0;
            this.chbx_chk_pstate.Text = "امکان بررسی وضعیت پرینتر";
            // 
            // chbx_printer_active
            // 
            this.chbx_printer_active.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chbx_printer_active.BackColor = System.Drawing.Color.Transparent;
            this.chbx_printer_active.Location = new System.Drawing.Point(588, 70);
            this.chbx_printer_active.Name = "chbx_printer_active";
            this.chbx_printer_active.Size = new System.Drawing.Size(189, 18);
            this.chbx_printer_active.TabIndex = 2;
            this.chbx_printer_active.Text = "فعال سازی تنظیمات پرینتر";
            this.chbx_printer_active.CheckedChanged += new System.EventHandler(this.chbx_printer_active_CheckedChanged);
            // 
            // grbx_printer
            // 
            this.grbx_printer.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grbx_printer.BackColor = System.Drawing.Color.Transparent;
            this.grbx_printer.Controls.Add(this.uiGroupBox5);
            this.grbx_printer.Controls.Add(this.uiGroupBox11);
            this.grbx_printer.Controls.Add(this.uiGroupBox10);
            this.grbx_printer.Controls.Add(this.uiGroupBox3);
            this.grbx_printer.Controls.Add(this.uiGroupBox1);
            this.grbx_printer.Controls.Add(this.cbm_printer);
            this.grbx_printer.Controls.Add(this.label3);
            this.grbx_printer.Enabled = false;
            this.grbx_printer.ForeColor = System.Drawing.Color.Black;
            this.grbx_printer.Location = new System.Drawing.Point(11, 94);
            this.grbx_printer.Name = "grbx_printer";
            this.grbx_printer.Size = new System.Drawing.Size(766, 420);
            this.grbx_printer.TabIndex = 3;
            this.grbx_printer.Text = "تنظیمات چاپ";
            // 
            // uiGroupBox5
            // 
            this.uiGroupBox5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.uiGroupBox5.BackColor = System.Drawing.Color.Transparent;
            this.uiGroupBox5.Controls.Add(this.label1);
            this.uiGroupBox5.Controls.Add(this.label2);
            this.uiGroupBox5.Controls.Add(this.label9);
            this.uiGroupBox5.Controls.Add(this.label16);
            this.uiGroupBox5.Controls.Add(this.label26);
            this.uiGroupBox5.Controls.Add(this.label30);
            this.uiGroupBox5.Controls.Add(this.label39);
            this.uiGroupBox5.Controls.Add(this.tb_bmargin_Landscape);
            this.uiGroupBox5.Controls.Add(this.label41);
            this.uiGroupBox5.Controls.Add(this.tb_rmargin_Landscape);
            this.uiGroupBox5.Controls.Add(this.tb_lmargin_Landscape);
            this.uiGroupBox5.Controls.Add(this.tb_top_margin_Landscape);
            this.uiGroupBox5.Location = new System.Drawing.Point(382, 195);
            this.uiGroupBox5.Name = "uiGroupBox5";
            this.uiGroupBox5.Size = new System.Drawing.Size(370, 117);
            this.uiGroupBox5.TabIndex = 6;
            this.uiGroupBox5.Text = "تنظیم حاشیه چاپ افقی";
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 75);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(23, 14);
            this.label1.TabIndex = 57;
            this.label1.Text = "cm";
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 26);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(23, 14);
            this.label2.TabIndex = 1;
            this.label2.Text = "cm";
            // 
            // label9
            // 
            this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(187, 78);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(23, 14);
            this.label9.TabIndex = 55;
            this.label9.Text = "cm";
            // 
            // label16
            // 
            this.label16.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(189, 27);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(23, 14);
            this.label16.TabIndex = 0;
            this.label16.Text = "cm";
            // 
            // label26
            // 
            this.label26.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(283, 27);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(84, 14);
            this.label26.TabIndex = 14;
            this.label26.Text = "حاشیه راست :";
            // 
            // label30
            // 
            this.label30.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(104, 27);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(77, 14);
            this.label30.TabIndex = 12;
            this.label30.Text = "حاشیه چپ  :";
            // 
            // label39
            // 
            this.label39.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(299, 78);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(68, 14);
            this.label39.TabIndex = 13;
            this.label39.Text = "حاشیه بالا :";
            // 
            // tb_bmargin_Landscape
            // 
            this.tb_bmargin_Landscape.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_bmargin_Landscape.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tb_bmargin_Landscape.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_bmargin_Landscape.Location = new System.Drawing.Point(35, 75);
            this.tb_bmargin_Landscape.MaxLength = 5;
            this.tb_bmargin_Landscape.Name = "tb_bmargin_Landscape";
            this.tb_bmargin_Landscape.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tb_bmargin_Landscape.Size = new System.Drawing.Size(64, 22);
            this.tb_bmargin_Landscape.TabIndex = 3;
            this.tb_bmargin_Landscape.Tag = "null,ou";
            this.tb_bmargin_Landscape.Text = ".2";
            this.tb_bmargin_Landscape.Enter += new System.EventHandler(this.tb_bmargin_Landscape_Enter);
            this.tb_bmargin_Landscape.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbm_printer_KeyDown);
            this.tb_bmargin_Landscape.Leave += new System.EventHandler(this.tb_bmargin_Landscape_Leave);
            // 
            // label41
            // 
            this.label41.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(104, 78);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(77, 14);
            this.label41.TabIndex = 15;
            this.label41.Text = "حاشیه پایین :";
            // 
            // tb_rmargin_Landscape
            // 
            this.tb_rmargin_Landscape.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_rmargin_Landscape.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tb_rmargin_Landscape.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_rmargin_Landscape.Location = new System.Drawing.Point(216, 24);
            this.tb_rmargin_Landscape.MaxLength = 5;
            this.tb_rmargin_Landscape.Name = "tb_rmargin_Landscape";
            this.tb_rmargin_Landscape.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tb_rmargin_Landscape.Size = new System.Drawing.Size(64, 22);
            this.tb_rmargin_Landscape.TabIndex = 0;
            this.tb_rmargin_Landscape.Tag = "null,ou";
            this.tb_rmargin_Landscape.Text = ".2";
            this.tb_rmargin_Landscape.Enter += new System.EventHandler(this.tb_rmargin_Landscape_Enter);
            this.tb_rmargin_Landscape.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbm_printer_KeyDown);
            this.tb_rmargin_Landscape.Leave += new System.EventHandler(this.tb_rmargin_Landscape_Leave);
            // 
            // tb_lmargin_Landscape
            // 
            this.tb_lmargin_Landscape.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_lmargin_Landscape.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tb_lmargin_Landscape.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_lmargin_Landscape.Location = new System.Drawing.Point(35, 24);
            this.tb_lmargin_Landscape.MaxLength = 5;
            this.tb_lmargin_Landscape.Name = "tb_lmargin_Landscape";
            this.tb_lmargin_Landscape.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tb_lmargin_Landscape.Size = new System.Drawing.Size(64, 22);
            this.tb_lmargin_Landscape.TabIndex = 1;
            this.tb_lmargin_Landscape.Tag = "null,ou";
            this.tb_lmargin_Landscape.Text = "1";
            this.tb_lmargin_Landscape.TextChanged += new System.EventHandler(this.tb_lmargin_Landscape_TextChanged);
            this.tb_lmargin_Landscape.Enter += new System.EventHandler(this.tb_lmargin_Landscape_Enter);
            this.tb_lmargin_Landscape.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbm_printer_KeyDown);
            this.tb_lmargin_Landscape.Leave += new System.EventHandler(this.tb_lmargin_Landscape_Leave);
            // 
            // tb_top_margin_Landscape
            // 
            this.tb_top_margin_Landscape.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_top_margin_Landscape.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tb_top_margin_Landscape.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_top_margin_Landscape.Location = new System.Drawing.Point(216, 75);
            this.tb_top_margin_Landscape.MaxLength = 5;
            this.tb_top_margin_Landscape.Name = "tb_top_margin_Landscape";
            this.tb_top_margin_Landscape.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tb_top_margin_Landscape.Size = new System.Drawing.Size(68, 22);
            this.tb_top_margin_Landscape.TabIndex = 2;
            this.tb_top_margin_Landscape.Tag = "null,ou";
            this.tb_top_margin_Landscape.Text = ".2";
            this.tb_top_margin_Landscape.Enter += new System.EventHandler(this.tb_top_margin_Landscape_Enter);
            this.tb_top_margin_Landscape.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbm_printer_KeyDown);
            this.tb_top_margin_Landscape.Leave += new System.EventHandler(this.tb_top_margin_Landscape_Leave);
            // 
            // uiGroupBox11
            // 
            this.uiGroupBox11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.uiGroupBox11.BackColor = System.Drawing.Color.Transparent;
            this.uiGroupBox11.Controls.Add(this.rd_A5);
            this.uiGroupBox11.Controls.Add(this.rd_A4);
            this.uiGroupBox11.Location = new System.Drawing.Point(382, 318);
            this.uiGroupBox11.Name = "uiGroupBox11";
            this.uiGroupBox11.Size = new System.Drawing.Size(371, 96);
            this.uiGroupBox11.TabIndex = 3;
            this.uiGroupBox11.Text = "اندازه کاغذ";
            // 
            // rd_A5
            // 
            this.rd_A5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rd_A5.Location = new System.Drawing.Point(141, 41);
            this.rd_A5.Name = "rd_A5";
            this.rd_A5.Size = new System.Drawing.Size(69, 23);
            this.rd_A5.TabIndex = 1;
            this.rd_A5.Text = "A5";
            this.rd_A5.CheckedChanged += new System.EventHandler(this.rd_A5_CheckedChanged);
            // 
            // rd_A4
            // 
            this.rd_A4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rd_A4.Location = new System.Drawing.Point(250, 41);
            this.rd_A4.Name = "rd_A4";
            this.rd_A4.Size = new System.Drawing.Size(54, 23);
            this.rd_A4.TabIndex = 0;
            this.rd_A4.Text = "A4";
            this.rd_A4.CheckedChanged += new System.EventHandler(this.rd_A4_CheckedChanged);
            // 
            // uiGroupBox10
            // 
            this.uiGroupBox10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.uiGroupBox10.BackColor = System.Drawing.Color.Transparent;
            this.uiGroupBox10.Controls.Add(this.cmb_papars_all);
            this.uiGroupBox10.Controls.Add(this.label29);
            this.uiGroupBox10.Location = new System.Drawing.Point(19, 72);
            this.uiGroupBox10.Name = "uiGroupBox10";
            this.uiGroupBox10.Size = new System.Drawing.Size(356, 117);
            this.uiGroupBox10.TabIndex = 2;
            this.uiGroupBox10.Text = "انتخاب سینی پرینتر";
            // 
            // cmb_papars_all
            // 
            this.cmb_papars_all.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_papars_all.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            this.cmb_papars_all.Location = new System.Drawing.Point(9, 50);
            this.cmb_papars_all.Name = "cmb_papars_all";
            this.cmb_papars_all.Size = new System.Drawing.Size(221, 22);
            this.cmb_papars_all.TabIndex = 0;
            this.cmb_papars_all.Tag = "label29,in";
            this.cmb_papars_all.Enter += new System.EventHandler(this.cmb_papars_all_Enter);
            this.cmb_papars_all.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbm_printer_KeyDown);
            this.cmb_papars_all.Leave += new System.EventHandler(this.cmb_papars_all_Leave);
            // 
            // label29
            // 
            this.label29.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(236, 53);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(114, 14);
            this.label29.TabIndex = 12;
            this.label29.Text = " سینی پرینت گزارش:";
            this.label29.Click += new System.EventHandler(this.label29_Click);
            // 
            // uiGroupBox3
            // 
            this.uiGroupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.uiGroupBox3.BackColor = System.Drawing.Color.Transparent;
            this.uiGroupBox3.Controls.Add(this.label13);
            this.uiGroupBox3.Controls.Add(this.label12);
            this.uiGroupBox3.Controls.Add(this.label11);
            this.uiGroupBox3.Controls.Add(this.label10);
            this.uiGroupBox3.Controls.Add(this.label7);
            this.uiGroupBox3.Controls.Add(this.label5);
            this.uiGroupBox3.Controls.Add(this.label6);
            this.uiGroupBox3.Controls.Add(this.tb_bmargin);
            this.uiGroupBox3.Controls.Add(this.label8);
            this.uiGroupBox3.Controls.Add(this.tb_rmargin);
            this.uiGroupBox3.Controls.Add(this.tb_lmargin);
            this.uiGroupBox3.Controls.Add(this.tb_top_margin);
            this.uiGroupBox3.Location = new System.Drawing.Point(382, 72);
            this.uiGroupBox3.Name = "uiGroupBox3";
            this.uiGroupBox3.Size = new System.Drawing.Size(370, 117);
            this.uiGroupBox3.TabIndex = 1;
            this.uiGroupBox3.Text = "تنظیم حاشیه چاپ عمودی";
            // 
            // label13
            // 
            this.label13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(6, 75);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(23, 14);
            this.label13.TabIndex = 57;
            this.label13.Text = "cm";
            // 
            // label12
            // 
            this.label12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(6, 26);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(23, 14);
            this.label12.TabIndex = 1;
            this.label12.Text = "cm";
            // 
            // label11
            // 
            this.label11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(187, 78);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(23, 14);
            this.label11.TabIndex = 55;
            this.label11.Text = "cm";
            // 
            // label10
            // 
            this.label10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(189, 27);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(23, 14);
            this.label10.TabIndex = 0;
            this.label10.Text = "cm";
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(283, 27);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(84, 14);
            this.label7.TabIndex = 14;
            this.label7.Text = "حاشیه راست :";
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(104, 27);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(77, 14);
            this.label5.TabIndex = 12;
            this.label5.Text = "حاشیه چپ  :";
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(299, 78);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(68, 14);
            this.label6.TabIndex = 13;
            this.label6.Text = "حاشیه بالا :";
            // 
            // tb_bmargin
            // 
            this.tb_bmargin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_bmargin.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tb_bmargin.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_bmargin.Location = new System.Drawing.Point(35, 75);
            this.tb_bmargin.MaxLength = 5;
            this.tb_bmargin.Name = "tb_bmargin";
            this.tb_bmargin.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tb_bmargin.Size = new System.Drawing.Size(64, 22);
            this.tb_bmargin.TabIndex = 3;
            this.tb_bmargin.Tag = "null,ou";
            this.tb_bmargin.Text = ".2";
            this.tb_bmargin.Enter += new System.EventHandler(this.tb_bmargin_Enter);
            this.tb_bmargin.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbm_printer_KeyDown);
            this.tb_bmargin.Leave += new System.EventHandler(this.tb_bmargin_Leave);
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(104, 78);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(77, 14);
            this.label8.TabIndex = 15;
            this.label8.Text = "حاشیه پایین :";
            // 
            // tb_rmargin
            // 
            this.tb_rmargin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_rmargin.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tb_rmargin.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_rmargin.Location = new System.Drawing.Point(216, 24);
            this.tb_rmargin.MaxLength = 5;
            this.tb_rmargin.Name = "tb_rmargin";
            this.tb_rmargin.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tb_rmargin.Size = new System.Drawing.Size(64, 22);
            this.tb_rmargin.TabIndex = 0;
            this.tb_rmargin.Tag = "null,ou";
            this.tb_rmargin.Text = ".2";
            this.tb_rmargin.Enter += new System.EventHandler(this.tb_rmargin_Enter);
            this.tb_rmargin.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbm_printer_KeyDown);
            this.tb_rmargin.Leave += new System.EventHandler(this.tb_rmargin_Leave);
            // 
            // tb_lmargin
            // 
            this.tb_lmargin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_lmargin.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tb_lmargin.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_lmargin.Location = new System.Drawing.Point(35, 24);
            this.tb_lmargin.MaxLength = 5;
            this.tb_lmargin.Name = "tb_lmargin";
            this.tb_lmargin.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tb_lmargin.Size = new System.Drawing.Size(64, 22);
            this.tb_lmargin.TabIndex = 1;
            this.tb_lmargin.Tag = "null,ou";
            this.tb_lmargin.Text = "1";
            this.tb_lmargin.Enter += new System.EventHandler(this.tb_lmargin_Enter);
            this.tb_lmargin.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbm_printer_KeyDown);
            this.tb_lmargin.Leave += new System.EventHandler(this.tb_lmargin_Leave);
            // 
            // tb_top_margin
            // 
            this.tb_top_margin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_top_margin.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tb_top_margin.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_top_margin.Location = new System.Drawing.Point(216, 75);
            this.tb_top_margin.MaxLength = 5;
            this.tb_top_margin.Name = "tb_top_margin";
            this.tb_top_margin.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tb_top_margin.Size = new System.Drawing.Size(68, 22);
            this.tb_top_margin.TabIndex = 2;
            this.tb_top_margin.Tag = "null,ou";
            this.tb_top_margin.Text = ".2";
            this.tb_top_margin.Enter += new System.EventHandler(this.tb_top_margin_Enter);
            this.tb_top_margin.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbm_printer_KeyDown);
            this.tb_top_margin.Leave += new System.EventHandler(this.tb_top_margin_Leave);
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.uiGroupBox1.BackColor = System.Drawing.Color.Transparent;
            this.uiGroupBox1.Controls.Add(this.rd_landscape);
            this.uiGroupBox1.Controls.Add(this.rd_portriot);
            this.uiGroupBox1.Enabled = false;
            this.uiGroupBox1.Location = new System.Drawing.Point(19, 195);
            this.uiGroupBox1.Name = "uiGroupBox1";
            this.uiGroupBox1.Size = new System.Drawing.Size(356, 117);
            this.uiGroupBox1.TabIndex = 4;
            this.uiGroupBox1.Text = "جهت چاپ";
            // 
            // rd_landscape
            // 
            this.rd_landscape.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rd_landscape.Location = new System.Drawing.Point(118, 42);
            this.rd_landscape.Name = "rd_landscape";
            this.rd_landscape.Size = new System.Drawing.Size(54, 23);
            this.rd_landscape.TabIndex = 1;
            this.rd_landscape.Text = "افقی";
            // 
            // rd_portriot
            // 
            this.rd_portriot.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rd_portriot.Location = new System.Drawing.Point(219, 42);
            this.rd_portriot.Name = "rd_portriot";
            this.rd_portriot.Size = new System.Drawing.Size(69, 23);
            this.rd_portriot.TabIndex = 0;
            this.rd_portriot.Text = "عمودی";
            // 
            // cbm_printer
            // 
            this.cbm_printer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbm_printer.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            this.cbm_printer.Location = new System.Drawing.Point(382, 31);
            this.cbm_printer.Name = "cbm_printer";
            this.cbm_printer.Size = new System.Drawing.Size(283, 22);
            this.cbm_printer.TabIndex = 0;
            this.cbm_printer.Tag = "label3,in";
            this.cbm_printer.SelectedIndexChanged += new System.EventHandler(this.cbm_printer_SelectedIndexChanged);
            this.cbm_printer.Enter += new System.EventHandler(this.cbm_printer_Enter);
            this.cbm_printer.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbm_printer_KeyDown);
            this.cbm_printer.Leave += new System.EventHandler(this.cbm_printer_Leave);
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(685, 35);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(61, 14);
            this.label3.TabIndex = 5;
            this.label3.Tag = "cbm_printer";
            this.label3.Text = "نام پرینتر  :";
            // 
            // uiTabPage2
            // 
            this.uiTabPage2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uiTabPage2.Controls.Add(this.chbx_pactive_factor);
            this.uiTabPage2.Controls.Add(this.gbx_print_factor);
            this.uiTabPage2.Location = new System.Drawing.Point(1, 22);
            this.uiTabPage2.Name = "uiTabPage2";
            this.uiTabPage2.Size = new System.Drawing.Size(788, 487);
            this.uiTabPage2.TabStop = true;
            this.uiTabPage2.Text = "تنظیمات پرینت فاکتور";
            // 
            // chbx_pactive_factor
            // 
            this.chbx_pactive_factor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chbx_pactive_factor.BackColor = System.Drawing.Color.Transparent;
            this.chbx_pactive_factor.Location = new System.Drawing.Point(588, 25);
            this.chbx_pactive_factor.Name = "chbx_pactive_factor";
            this.chbx_pactive_factor.Size = new System.Drawing.Size(189, 18);
            this.chbx_pactive_factor.TabIndex = 0;
            this.chbx_pactive_factor.Text = "فعال سازی تنظیمات پرینتر";
            this.chbx_pactive_factor.CheckedChanged += new System.EventHandler(this.chbx_pactive_factor_CheckedChanged);
            // 
            // gbx_print_factor
            // 
            this.gbx_print_factor.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbx_print_factor.BackColor = System.Drawing.Color.Transparent;
            this.gbx_print_factor.Controls.Add(this.grbx_sort_factor);
            this.gbx_print_factor.Controls.Add(this.uiGroupBox6);
            this.gbx_print_factor.Controls.Add(this.uiGroupBox7);
            this.gbx_print_factor.Controls.Add(this.uiGroupBox9);
            this.gbx_print_factor.Controls.Add(this.cmb_pnam_factor);
            this.gbx_print_factor.Controls.Add(this.label27);
            this.gbx_print_factor.Controls.Add(this.rd_A4_factor);
            this.gbx_print_factor.Controls.Add(this.rd_A5_factor);
            this.gbx_print_factor.Controls.Add(this.label28);
            this.gbx_print_factor.Enabled = false;
            this.gbx_print_factor.ForeColor = System.Drawing.Color.Black;
            this.gbx_print_factor.Location = new System.Drawing.Point(11, 49);
            this.gbx_print_factor.Name = "gbx_print_factor";
            this.gbx_print_factor.Size = new System.Drawing.Size(766, 315);
            this.gbx_print_factor.TabIndex = 1;
            this.gbx_print_factor.Text = "تنظیمات چاپ";
            // 
            // grbx_sort_factor
            // 
            this.grbx_sort_factor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.grbx_sort_factor.BackColor = System.Drawing.Color.Transparent;
            this.grbx_sort_factor.Controls.Add(this.cmb_sort_factor);
            this.grbx_sort_factor.Controls.Add(this.label4);
            this.grbx_sort_factor.Location = new System.Drawing.Point(32, 190);
            this.grbx_sort_factor.Name = "grbx_sort_factor";
            this.grbx_sort_factor.Size = new System.Drawing.Size(344, 53);
            this.grbx_sort_factor.TabIndex = 6;
            this.grbx_sort_factor.Text = "مرتب سازی فاکتور بر اساس";
            // 
            // cmb_sort_factor
            // 
            this.cmb_sort_factor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_sort_factor.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            this.cmb_sort_factor.Location = new System.Drawing.Point(11, 22);
            this.cmb_sort_factor.Name = "cmb_sort_factor";
            this.cmb_sort_factor.Size = new System.Drawing.Size(259, 22);
            this.cmb_sort_factor.TabIndex = 0;
            this.cmb_sort_factor.Tag = "label4,in";
            this.cmb_sort_factor.Enter += new System.EventHandler(this.cmb_sort_factor_Enter);
            this.cmb_sort_factor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_Rmargin_factor_KeyDown);
            this.cmb_sort_factor.Leave += new System.EventHandler(this.cmb_sort_factor_Leave);
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(269, 24);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(73, 14);
            this.label4.TabIndex = 14;
            this.label4.Text = "ترتیب فاکتور :";
            // 
            // uiGroupBox6
            // 
            this.uiGroupBox6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.uiGroupBox6.BackColor = System.Drawing.Color.Transparent;
            this.uiGroupBox6.Controls.Add(this.cmb_papersourc_factor);
            this.uiGroupBox6.Controls.Add(this.label17);
            this.uiGroupBox6.Location = new System.Drawing.Point(32, 72);
            this.uiGroupBox6.Name = "uiGroupBox6";
            this.uiGroupBox6.Size = new System.Drawing.Size(343, 117);
            this.uiGroupBox6.TabIndex = 4;
            this.uiGroupBox6.Text = "انتخاب سینی پرینتر";
            // 
            // cmb_papersourc_factor
            // 
            this.cmb_papersourc_factor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_papersourc_factor.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            this.cmb_papersourc_factor.Location = new System.Drawing.Point(11, 42);
            this.cmb_papersourc_factor.Name = "cmb_papersourc_factor";
            this.cmb_papersourc_factor.Size = new System.Drawing.Size(218, 22);
            this.cmb_papersourc_factor.TabIndex = 0;
            this.cmb_papersourc_factor.Tag = "label17,in";
            this.cmb_papersourc_factor.Enter += new System.EventHandler(this.cmb_papersourc_factor_Enter);
            this.cmb_papersourc_factor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_Rmargin_factor_KeyDown);
            this.cmb_papersourc_factor.Leave += new System.EventHandler(this.cmb_papersourc_factor_Leave);
            // 
            // label17
            // 
            this.label17.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(229, 45);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(109, 14);
            this.label17.TabIndex = 12;
            this.label17.Text = "سینی پرینت فاکتور :";
            this.label17.Click += new System.EventHandler(this.label17_Click);
            // 
            // uiGroupBox7
            // 
            this.uiGroupBox7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.uiGroupBox7.BackColor = System.Drawing.Color.Transparent;
            this.uiGroupBox7.Controls.Add(this.label18);
            this.uiGroupBox7.Controls.Add(this.label19);
            this.uiGroupBox7.Controls.Add(this.label20);
            this.uiGroupBox7.Controls.Add(this.label21);
            this.uiGroupBox7.Controls.Add(this.label22);
            this.uiGroupBox7.Controls.Add(this.label23);
            this.uiGroupBox7.Controls.Add(this.label24);
            this.uiGroupBox7.Controls.Add(this.tb_Bmargin_factor);
            this.uiGroupBox7.Controls.Add(this.label25);
            this.uiGroupBox7.Controls.Add(this.tb_Rmargin_factor);
            this.uiGroupBox7.Controls.Add(this.tb_Lmargin_factor);
            this.uiGroupBox7.Controls.Add(this.tb_Tmargin_factor);
            this.uiGroupBox7.Location = new System.Drawing.Point(382, 72);
            this.uiGroupBox7.Name = "uiGroupBox7";
            this.uiGroupBox7.Size = new System.Drawing.Size(370, 117);
            this.uiGroupBox7.TabIndex = 3;
            this.uiGroupBox7.Text = "تنظیم حاشیه چاپ";
            // 
            // label18
            // 
            this.label18.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(6, 75);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(23, 14);
            this.label18.TabIndex = 57;
            this.label18.Text = "cm";
            // 
            // label19
            // 
            this.label19.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(6, 26);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(23, 14);
            this.label19.TabIndex = 56;
            this.label19.Text = "cm";
            // 
            // label20
            // 
            this.label20.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(187, 78);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(23, 14);
            this.label20.TabIndex = 55;
            this.label20.Text = "cm";
            // 
            // label21
            // 
            this.label21.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(189, 27);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(23, 14);
            this.label21.TabIndex = 54;
            this.label21.Text = "cm";
            // 
            // label22
            // 
            this.label22.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(283, 27);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(84, 14);
            this.label22.TabIndex = 14;
            this.label22.Text = "حاشیه راست :";
            // 
            // label23
            // 
            this.label23.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(104, 27);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(77, 14);
            this.label23.TabIndex = 12;
            this.label23.Text = "حاشیه چپ  :";
            // 
            // label24
            // 
            this.label24.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(299, 78);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(68, 14);
            this.label24.TabIndex = 13;
            this.label24.Text = "حاشیه بالا :";
            // 
            // tb_Bmargin_factor
            // 
            this.tb_Bmargin_factor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_Bmargin_factor.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tb_Bmargin_factor.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_Bmargin_factor.Location = new System.Drawing.Point(35, 75);
            this.tb_Bmargin_factor.MaxLength = 5;
            this.tb_Bmargin_factor.Name = "tb_Bmargin_factor";
            this.tb_Bmargin_factor.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tb_Bmargin_factor.Size = new System.Drawing.Size(64, 22);
            this.tb_Bmargin_factor.TabIndex = 3;
            this.tb_Bmargin_factor.Tag = "null,ou";
            this.tb_Bmargin_factor.Text = ".2";
            this.tb_Bmargin_factor.Enter += new System.EventHandler(this.tb_Bmargin_factor_Enter);
            this.tb_Bmargin_factor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_Rmargin_factor_KeyDown);
            this.tb_Bmargin_factor.Leave += new System.EventHandler(this.tb_Bmargin_factor_Leave);
            // 
            // label25
            // 
            this.label25.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(104, 78);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(77, 14);
            this.label25.TabIndex = 15;
            this.label25.Text = "حاشیه پایین :";
            // 
            // tb_Rmargin_factor
            // 
            this.tb_Rmargin_factor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_Rmargin_factor.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tb_Rmargin_factor.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_Rmargin_factor.Location = new System.Drawing.Point(216, 24);
            this.tb_Rmargin_factor.MaxLength = 5;
            this.tb_Rmargin_factor.Name = "tb_Rmargin_factor";
            this.tb_Rmargin_factor.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tb_Rmargin_factor.Size = new System.Drawing.Size(64, 22);
            this.tb_Rmargin_factor.TabIndex = 0;
            this.tb_Rmargin_factor.Tag = "null,ou";
            this.tb_Rmargin_factor.Text = ".2";
            this.tb_Rmargin_factor.Enter += new System.EventHandler(this.tb_Rmargin_factor_Enter);
            this.tb_Rmargin_factor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_Rmargin_factor_KeyDown);
            this.tb_Rmargin_factor.Leave += new System.EventHandler(this.tb_Rmargin_factor_Leave);
            // 
            // tb_Lmargin_factor
            // 
            this.tb_Lmargin_factor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_Lmargin_factor.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tb_Lmargin_factor.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_Lmargin_factor.Location = new System.Drawing.Point(35, 24);
            this.tb_Lmargin_factor.MaxLength = 5;
            this.tb_Lmargin_factor.Name = "tb_Lmargin_factor";
            this.tb_Lmargin_factor.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tb_Lmargin_factor.Size = new System.Drawing.Size(64, 22);
            this.tb_Lmargin_factor.TabIndex = 1;
            this.tb_Lmargin_factor.Tag = "null,ou";
            this.tb_Lmargin_factor.Text = "1";
            this.tb_Lmargin_factor.Enter += new System.EventHandler(this.tb_Lmargin_factor_Enter);
            this.tb_Lmargin_factor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_Rmargin_factor_KeyDown);
            this.tb_Lmargin_factor.Leave += new System.EventHandler(this.tb_Lmargin_factor_Leave);
            // 
            // tb_Tmargin_factor
            // 
            this.tb_Tmargin_factor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_Tmargin_factor.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tb_Tmargin_factor.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_Tmargin_factor.Location = new System.Drawing.Point(216, 75);
            this.tb_Tmargin_factor.MaxLength = 5;
            this.tb_Tmargin_factor.Name = "tb_Tmargin_factor";
            this.tb_Tmargin_factor.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tb_Tmargin_factor.Size = new System.Drawing.Size(68, 22);
            this.tb_Tmargin_factor.TabIndex = 2;
            this.tb_Tmargin_factor.Tag = "null,ou";
            this.tb_Tmargin_factor.Text = ".2";
            this.tb_Tmargin_factor.Enter += new System.EventHandler(this.tb_Tmargin_factor_Enter);
            this.tb_Tmargin_factor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_Rmargin_factor_KeyDown);
            this.tb_Tmargin_factor.Leave += new System.EventHandler(this.tb_Tmargin_factor_Leave);
            // 
            // uiGroupBox9
            // 
            this.uiGroupBox9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.uiGroupBox9.BackColor = System.Drawing.Color.Transparent;
            this.uiGroupBox9.Controls.Add(this.rd_landscape_factor);
            this.uiGroupBox9.Controls.Add(this.rd_portriot_factor);
            this.uiGroupBox9.Location = new System.Drawing.Point(382, 190);
            this.uiGroupBox9.Name = "uiGroupBox9";
            this.uiGroupBox9.Size = new System.Drawing.Size(370, 53);
            this.uiGroupBox9.TabIndex = 5;
            this.uiGroupBox9.Text = "جهت چاپ";
            this.uiGroupBox9.Click += new System.EventHandler(this.uiGroupBox9_Click);
            // 
            // rd_landscape_factor
            // 
            this.rd_landscape_factor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rd_landscape_factor.Location = new System.Drawing.Point(100, 16);
            this.rd_landscape_factor.Name = "rd_landscape_factor";
            this.rd_landscape_factor.Size = new System.Drawing.Size(54, 23);
            this.rd_landscape_factor.TabIndex = 1;
            this.rd_landscape_factor.Text = "افقی";
            // 
            // rd_portriot_factor
            // 
            this.rd_portriot_factor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rd_portriot_factor.Location = new System.Drawing.Point(203, 16);
            this.rd_portriot_factor.Name = "rd_portriot_factor";
            this.rd_portriot_factor.Size = new System.Drawing.Size(69, 23);
            this.rd_portriot_factor.TabIndex = 0;
            this.rd_portriot_factor.Text = "عمودی";
            // 
            // cmb_pnam_factor
            // 
            this.cmb_pnam_factor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_pnam_factor.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            this.cmb_pnam_factor.Location = new System.Drawing.Point(35, 29);
            this.cmb_pnam_factor.Name = "cmb_pnam_factor";
            this.cmb_pnam_factor.Size = new System.Drawing.Size(332, 22);
            this.cmb_pnam_factor.TabIndex = 2;
            this.cmb_pnam_factor.Tag = "label28,in";
            this.cmb_pnam_factor.SelectedIndexChanged += new System.EventHandler(this.cmb_pnam_factor_SelectedIndexChanged);
            this.cmb_pnam_factor.Enter += new System.EventHandler(this.cmb_pnam_factor_Enter);
            this.cmb_pnam_factor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_Rmargin_factor_KeyDown);
            this.cmb_pnam_factor.Leave += new System.EventHandler(this.cmb_pnam_factor_Leave);
            // 
            // label27
            // 
            this.label27.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(678, 33);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(69, 14);
            this.label27.TabIndex = 10;
            this.label27.Text = "اندازه کاغذ :";
            // 
            // rd_A4_factor
            // 
            this.rd_A4_factor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rd_A4_factor.Location = new System.Drawing.Point(611, 29);
            this.rd_A4_factor.Name = "rd_A4_factor";
            this.rd_A4_factor.Size = new System.Drawing.Size(54, 23);
            this.rd_A4_factor.TabIndex = 0;
            this.rd_A4_factor.Text = "A4";
            // 
            // rd_A5_factor
            // 
            this.rd_A5_factor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rd_A5_factor.Location = new System.Drawing.Point(524, 29);
            this.rd_A5_factor.Name = "rd_A5_factor";
            this.rd_A5_factor.Size = new System.Drawing.Size(69, 23);
            this.rd_A5_factor.TabIndex = 1;
            this.rd_A5_factor.Text = "A5";
            this.rd_A5_factor.CheckedChanged += new System.EventHandler(this.uiRadioButton4_CheckedChanged);
            // 
            // label28
            // 
            this.label28.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(369, 33);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(61, 14);
            this.label28.TabIndex = 5;
            this.label28.Text = "نام پرینتر  :";
            // 
            // uiTabPage4
            // 
            this.uiTabPage4.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uiTabPage4.Controls.Add(this.chbx_pactive_tag);
            this.uiTabPage4.Controls.Add(this.gbx_print_tag);
            this.uiTabPage4.Location = new System.Drawing.Point(1, 22);
            this.uiTabPage4.Name = "uiTabPage4";
            this.uiTabPage4.Size = new System.Drawing.Size(788, 487);
            this.uiTabPage4.TabStop = true;
            this.uiTabPage4.Text = "تنظیمات تگ و رسید فاکتور";
            // 
            // chbx_pactive_tag
            // 
            this.chbx_pactive_tag.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chbx_pactive_tag.BackColor = System.Drawing.Color.Transparent;
            this.chbx_pactive_tag.Location = new System.Drawing.Point(588, 29);
            this.chbx_pactive_tag.Name = "chbx_pactive_tag";
            this.chbx_pactive_tag.Size = new System.Drawing.Size(189, 18);
            this.chbx_pactive_tag.TabIndex = 0;
            this.chbx_pactive_tag.Text = "فعال سازی تنظیمات پرینتر";
            this.chbx_pactive_tag.CheckedChanged += new System.EventHandler(this.chbx_pactive_tag_CheckedChanged);
            // 
            // gbx_print_tag
            // 
            this.gbx_print_tag.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbx_print_tag.BackColor = System.Drawing.Color.Transparent;
            this.gbx_print_tag.Controls.Add(this.cmb_printer_8cm);
            this.gbx_print_tag.Controls.Add(this.label43);
            this.gbx_print_tag.Controls.Add(this.cmb_printer_barcod);
            this.gbx_print_tag.Controls.Add(this.label42);
            this.gbx_print_tag.Controls.Add(this.uiGroupBox4);
            this.gbx_print_tag.Controls.Add(this.uiGroupBox12);
            this.gbx_print_tag.Controls.Add(this.cmb_pnam_tag);
            this.gbx_print_tag.Controls.Add(this.label40);
            this.gbx_print_tag.Enabled = false;
            this.gbx_print_tag.ForeColor = System.Drawing.Color.Black;
            this.gbx_print_tag.Location = new System.Drawing.Point(11, 53);
            this.gbx_print_tag.Name = "gbx_print_tag";
            this.gbx_print_tag.Size = new System.Drawing.Size(766, 333);
            this.gbx_print_tag.TabIndex = 1;
            this.gbx_print_tag.Text = "تنظیمات چاپ";
            // 
            // cmb_printer_8cm
            // 
            this.cmb_printer_8cm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_printer_8cm.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            this.cmb_printer_8cm.Location = new System.Drawing.Point(296, 251);
            this.cmb_printer_8cm.Name = "cmb_printer_8cm";
            this.cmb_printer_8cm.Size = new System.Drawing.Size(332, 22);
            this.cmb_printer_8cm.TabIndex = 8;
            this.cmb_printer_8cm.Tag = "label40,in";
            this.cmb_printer_8cm.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_paparsorce_tag_KeyDown);
            // 
            // label43
            // 
            this.label43.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(637, 256);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(107, 14);
            this.label43.TabIndex = 9;
            this.label43.Text = "نام پرینتر 8سانتی  :";
            // 
            // cmb_printer_barcod
            // 
            this.cmb_printer_barcod.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_printer_barcod.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            this.cmb_printer_barcod.Location = new System.Drawing.Point(296, 208);
            this.cmb_printer_barcod.Name = "cmb_printer_barcod";
            this.cmb_printer_barcod.Size = new System.Drawing.Size(332, 22);
            this.cmb_printer_barcod.TabIndex = 6;
            this.cmb_printer_barcod.Tag = "label40,in";
            this.cmb_printer_barcod.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_paparsorce_tag_KeyDown);
            // 
            // label42
            // 
            this.label42.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(655, 216);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(89, 14);
            this.label42.TabIndex = 7;
            this.label42.Text = "نام پرینتر بارکد  :";
            // 
            // uiGroupBox4
            // 
            this.uiGroupBox4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.uiGroupBox4.BackColor = System.Drawing.Color.Transparent;
            this.uiGroupBox4.Controls.Add(this.cmb_papersource_resid);
            this.uiGroupBox4.Controls.Add(this.label15);
            this.uiGroupBox4.Controls.Add(this.cmb_paparsorce_tag);
            this.uiGroupBox4.Controls.Add(this.label14);
            this.uiGroupBox4.Location = new System.Drawing.Point(20, 72);
            this.uiGroupBox4.Name = "uiGroupBox4";
            this.uiGroupBox4.Size = new System.Drawing.Size(356, 117);
            this.uiGroupBox4.TabIndex = 2;
            this.uiGroupBox4.Text = "انتخاب سینی پرینتر";
            // 
            // cmb_papersource_resid
            // 
            this.cmb_papersource_resid.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_papersource_resid.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            this.cmb_papersource_resid.Location = new System.Drawing.Point(13, 69);
            this.cmb_papersource_resid.Name = "cmb_papersource_resid";
            this.cmb_papersource_resid.Size = new System.Drawing.Size(221, 22);
            this.cmb_papersource_resid.TabIndex = 1;
            this.cmb_papersource_resid.Tag = "label15,in";
            this.cmb_papersource_resid.Enter += new System.EventHandler(this.cmb_papersource_resid_Enter);
            this.cmb_papersource_resid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_paparsorce_tag_KeyDown);
            this.cmb_papersource_resid.Leave += new System.EventHandler(this.cmb_papersource_resid_Leave);
            // 
            // label15
            // 
            this.label15.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(238, 72);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(99, 14);
            this.label15.TabIndex = 14;
            this.label15.Text = "سینی رسید کالا :";
            // 
            // cmb_paparsorce_tag
            // 
            this.cmb_paparsorce_tag.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_paparsorce_tag.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            this.cmb_paparsorce_tag.Location = new System.Drawing.Point(13, 32);
            this.cmb_paparsorce_tag.Name = "cmb_paparsorce_tag";
            this.cmb_paparsorce_tag.Size = new System.Drawing.Size(221, 22);
            this.cmb_paparsorce_tag.TabIndex = 0;
            this.cmb_paparsorce_tag.Tag = "label14,in";
            this.cmb_paparsorce_tag.Enter += new System.EventHandler(this.cmb_paparsorce_tag_Enter);
            this.cmb_paparsorce_tag.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_paparsorce_tag_KeyDown);
            this.cmb_paparsorce_tag.Leave += new System.EventHandler(this.cmb_paparsorce_tag_Leave);
            // 
            // label14
            // 
            this.label14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(250, 35);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(87, 14);
            this.label14.TabIndex = 12;
            this.label14.Text = "سینی تگ کالا :";
            // 
            // uiGroupBox12
            // 
            this.uiGroupBox12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.uiGroupBox12.BackColor = System.Drawing.Color.Transparent;
            this.uiGroupBox12.Controls.Add(this.label31);
            this.uiGroupBox12.Controls.Add(this.label32);
            this.uiGroupBox12.Controls.Add(this.label33);
            this.uiGroupBox12.Controls.Add(this.label34);
            this.uiGroupBox12.Controls.Add(this.label35);
            this.uiGroupBox12.Controls.Add(this.label36);
            this.uiGroupBox12.Controls.Add(this.label37);
            this.uiGroupBox12.Controls.Add(this.tb_Bmargin_tag);
            this.uiGroupBox12.Controls.Add(this.label38);
            this.uiGroupBox12.Controls.Add(this.tb_rmargin_tag);
            this.uiGroupBox12.Controls.Add(this.tb_Lmargin_tag);
            this.uiGroupBox12.Controls.Add(this.tb_Tmargin_tag);
            this.uiGroupBox12.Location = new System.Drawing.Point(382, 72);
            this.uiGroupBox12.Name = "uiGroupBox12";
            this.uiGroupBox12.Size = new System.Drawing.Size(370, 117);
            this.uiGroupBox12.TabIndex = 1;
            this.uiGroupBox12.Text = "تنظیم حاشیه چاپ";
            // 
            // label31
            // 
            this.label31.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(6, 75);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(23, 14);
            this.label31.TabIndex = 57;
            this.label31.Text = "cm";
            // 
            // label32
            // 
            this.label32.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(6, 26);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(23, 14);
            this.label32.TabIndex = 56;
            this.label32.Text = "cm";
            // 
            // label33
            // 
            this.label33.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(187, 78);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(23, 14);
            this.label33.TabIndex = 55;
            this.label33.Text = "cm";
            // 
            // label34
            // 
            this.label34.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(189, 27);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(23, 14);
            this.label34.TabIndex = 54;
            this.label34.Text = "cm";
            // 
            // label35
            // 
            this.label35.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(283, 27);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(84, 14);
            this.label35.TabIndex = 14;
            this.label35.Text = "حاشیه راست :";
            // 
            // label36
            // 
            this.label36.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(104, 27);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(77, 14);
            this.label36.TabIndex = 12;
            this.label36.Text = "حاشیه چپ  :";
            // 
            // label37
            // 
            this.label37.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(299, 78);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(68, 14);
            this.label37.TabIndex = 13;
            this.label37.Text = "حاشیه بالا :";
            // 
            // tb_Bmargin_tag
            // 
            this.tb_Bmargin_tag.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_Bmargin_tag.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tb_Bmargin_tag.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_Bmargin_tag.Location = new System.Drawing.Point(35, 75);
            this.tb_Bmargin_tag.MaxLength = 5;
            this.tb_Bmargin_tag.Name = "tb_Bmargin_tag";
            this.tb_Bmargin_tag.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tb_Bmargin_tag.Size = new System.Drawing.Size(64, 22);
            this.tb_Bmargin_tag.TabIndex = 3;
            this.tb_Bmargin_tag.Tag = "null,out";
            this.tb_Bmargin_tag.Text = ".2";
            this.tb_Bmargin_tag.Enter += new System.EventHandler(this.tb_Bmargin_tag_Enter);
            this.tb_Bmargin_tag.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_paparsorce_tag_KeyDown);
            this.tb_Bmargin_tag.Leave += new System.EventHandler(this.tb_Bmargin_tag_Leave);
            // 
            // label38
            // 
            this.label38.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(104, 78);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(77, 14);
            this.label38.TabIndex = 15;
            this.label38.Text = "حاشیه پایین :";
            // 
            // tb_rmargin_tag
            // 
            this.tb_rmargin_tag.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_rmargin_tag.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tb_rmargin_tag.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_rmargin_tag.Location = new System.Drawing.Point(216, 24);
            this.tb_rmargin_tag.MaxLength = 5;
            this.tb_rmargin_tag.Name = "tb_rmargin_tag";
            this.tb_rmargin_tag.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tb_rmargin_tag.Size = new System.Drawing.Size(64, 22);
            this.tb_rmargin_tag.TabIndex = 0;
            this.tb_rmargin_tag.Tag = "null,out";
            this.tb_rmargin_tag.Text = ".2";
            this.tb_rmargin_tag.Enter += new System.EventHandler(this.tb_rmargin_tag_Enter);
            this.tb_rmargin_tag.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_paparsorce_tag_KeyDown);
            this.tb_rmargin_tag.Leave += new System.EventHandler(this.tb_rmargin_tag_Leave);
            // 
            // tb_Lmargin_tag
            // 
            this.tb_Lmargin_tag.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_Lmargin_tag.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tb_Lmargin_tag.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_Lmargin_tag.Location = new System.Drawing.Point(35, 24);
            this.tb_Lmargin_tag.MaxLength = 5;
            this.tb_Lmargin_tag.Name = "tb_Lmargin_tag";
            this.tb_Lmargin_tag.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tb_Lmargin_tag.Size = new System.Drawing.Size(64, 22);
            this.tb_Lmargin_tag.TabIndex = 1;
            this.tb_Lmargin_tag.Tag = "null,out";
            this.tb_Lmargin_tag.Text = "1";
            this.tb_Lmargin_tag.Enter += new System.EventHandler(this.tb_Lmargin_tag_Enter);
            this.tb_Lmargin_tag.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_paparsorce_tag_KeyDown);
            this.tb_Lmargin_tag.Leave += new System.EventHandler(this.tb_Lmargin_tag_Leave);
            // 
            // tb_Tmargin_tag
            // 
            this.tb_Tmargin_tag.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_Tmargin_tag.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tb_Tmargin_tag.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_Tmargin_tag.Location = new System.Drawing.Point(216, 73);
            this.tb_Tmargin_tag.MaxLength = 5;
            this.tb_Tmargin_tag.Name = "tb_Tmargin_tag";
            this.tb_Tmargin_tag.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tb_Tmargin_tag.Size = new System.Drawing.Size(68, 22);
            this.tb_Tmargin_tag.TabIndex = 2;
            this.tb_Tmargin_tag.Tag = "null,out";
            this.tb_Tmargin_tag.Text = ".2";
            this.tb_Tmargin_tag.Enter += new System.EventHandler(this.tb_Tmargin_tag_Enter);
            this.tb_Tmargin_tag.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_paparsorce_tag_KeyDown);
            this.tb_Tmargin_tag.Leave += new System.EventHandler(this.tb_Tmargin_tag_Leave);
            // 
            // cmb_pnam_tag
            // 
            this.cmb_pnam_tag.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_pnam_tag.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            this.cmb_pnam_tag.Location = new System.Drawing.Point(320, 39);
            this.cmb_pnam_tag.Name = "cmb_pnam_tag";
            this.cmb_pnam_tag.Size = new System.Drawing.Size(332, 22);
            this.cmb_pnam_tag.TabIndex = 0;
            this.cmb_pnam_tag.Tag = "label40,in";
            this.cmb_pnam_tag.SelectedIndexChanged += new System.EventHandler(this.cmb_pnam_tag_SelectedIndexChanged);
            this.cmb_pnam_tag.Enter += new System.EventHandler(this.cmb_pnam_tag_Enter);
            this.cmb_pnam_tag.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_paparsorce_tag_KeyDown);
            this.cmb_pnam_tag.Leave += new System.EventHandler(this.cmb_pnam_tag_Leave);
            // 
            // label40
            // 
            this.label40.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(688, 42);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(61, 14);
            this.label40.TabIndex = 5;
            this.label40.Text = "نام پرینتر  :";
            // 
            // btn_preview
            // 
            this.btn_preview.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_preview.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_preview.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.btn_preview.Location = new System.Drawing.Point(562, 519);
            this.btn_preview.Name = "btn_preview";
            this.btn_preview.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_preview.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_preview.ShowFocusRectangle = false;
            this.btn_preview.Size = new System.Drawing.Size(108, 60);
            this.btn_preview.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_preview.TabIndex = 10;
            this.btn_preview.Tag = "sh.pr";
            this.btn_preview.Text = "پیش نمایش فاکتور";
            this.btn_preview.Visible = false;
            this.btn_preview.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            // 
            // bt_exit
            // 
            this.bt_exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_exit.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_exit.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.bt_exit.Location = new System.Drawing.Point(670, 519);
            this.bt_exit.Name = "bt_exit";
            this.bt_exit.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_exit.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_exit.ShowFocusRectangle = false;
            this.bt_exit.Size = new System.Drawing.Size(60, 60);
            this.bt_exit.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_exit.TabIndex = 46;
            this.bt_exit.Tag = "ca";
            this.bt_exit.Text = "انصراف";
            this.bt_exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_exit.Click += new System.EventHandler(this.bt_exit_Click);
            this.bt_exit.Enter += new System.EventHandler(this.bt_exit_Enter);
            this.bt_exit.Leave += new System.EventHandler(this.bt_exit_Leave);
            // 
            // bt_sabt
            // 
            this.bt_sabt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_sabt.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_sabt.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.bt_sabt.Location = new System.Drawing.Point(730, 519);
            this.bt_sabt.Name = "bt_sabt";
            this.bt_sabt.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_sabt.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_sabt.ShowFocusRectangle = false;
            this.bt_sabt.Size = new System.Drawing.Size(60, 60);
            this.bt_sabt.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_sabt.TabIndex = 45;
            this.bt_sabt.Tag = "sa";
            this.bt_sabt.Text = "ثبت";
            this.bt_sabt.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_sabt.Click += new System.EventHandler(this.bt_sabt_Click);
            this.bt_sabt.Enter += new System.EventHandler(this.bt_sabt_Enter);
            this.bt_sabt.Leave += new System.EventHandler(this.bt_sabt_Leave);
            // 
            // btn_help
            // 
            this.btn_help.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_help.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_help.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.btn_help.Location = new System.Drawing.Point(12, 519);
            this.btn_help.Name = "btn_help";
            this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_help.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_help.ShowFocusRectangle = false;
            this.btn_help.Size = new System.Drawing.Size(60, 60);
            this.btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_help.TabIndex = 47;
            this.btn_help.Tag = "help";
            this.btn_help.Text = "راهنما";
            this.btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
            // 
            // setprog_pc
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(790, 587);
            this.Controls.Add(this.btn_help);
            this.Controls.Add(this.btn_preview);
            this.Controls.Add(this.bt_exit);
            this.Controls.Add(this.bt_sabt);
            this.Controls.Add(this.koliset);
            this.Name = "setprog_pc";
            this.Text = "تنظیمات PC";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.setprog_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.setprog_FormClosed);
            this.Load += new System.EventHandler(this.setprog_Load);
            this.Shown += new System.EventHandler(this.setprog_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.setprog_KeyDown);
            this.Leave += new System.EventHandler(this.setprog_Leave);
            ((System.ComponentModel.ISupportInitialize)(this.koliset)).EndInit();
            this.koliset.ResumeLayout(false);
            this.uiTabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            this.uiTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grbx_printer)).EndInit();
            this.grbx_printer.ResumeLayout(false);
            this.grbx_printer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox5)).EndInit();
            this.uiGroupBox5.ResumeLayout(false);
            this.uiGroupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox11)).EndInit();
            this.uiGroupBox11.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox10)).EndInit();
            this.uiGroupBox10.ResumeLayout(false);
            this.uiGroupBox10.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox3)).EndInit();
            this.uiGroupBox3.ResumeLayout(false);
            this.uiGroupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gbx_print_factor)).EndInit();
            this.gbx_print_factor.ResumeLayout(false);
            this.gbx_print_factor.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grbx_sort_factor)).EndInit();
            this.grbx_sort_factor.ResumeLayout(false);
            this.grbx_sort_factor.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox6)).EndInit();
            this.uiGroupBox6.ResumeLayout(false);
            this.uiGroupBox6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox7)).EndInit();
            this.uiGroupBox7.ResumeLayout(false);
            this.uiGroupBox7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox9)).EndInit();
            this.uiGroupBox9.ResumeLayout(false);
            this.uiTabPage4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gbx_print_tag)).EndInit();
            this.gbx_print_tag.ResumeLayout(false);
            this.gbx_print_tag.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox4)).EndInit();
            this.uiGroupBox4.ResumeLayout(false);
            this.uiGroupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox12)).EndInit();
            this.uiGroupBox12.ResumeLayout(false);
            this.uiGroupBox12.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private Janus.Windows.UI.Tab.UITab koliset;
        private Janus.Windows.UI.Tab.UITabPage uiTabPage3;
        private Janus.Windows.EditControls.UIButton bt_exit;
        private Janus.Windows.EditControls.UIButton bt_sabt;
        private Janus.Windows.UI.Tab.UITabPage uiTabPage1;
        private Janus.Windows.EditControls.UIGroupBox grbx_printer;
        private Janus.Windows.EditControls.UIComboBox cbm_printer;
        private Janus.Windows.EditControls.UIRadioButton rd_A4;
        private Janus.Windows.EditControls.UIRadioButton rd_A5;
        private System.Windows.Forms.Label label3;
        private Janus.Windows.EditControls.UICheckBox chbx_printer_active;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private Janus.Windows.GridEX.EditControls.EditBox tb_bmargin;
        private Janus.Windows.GridEX.EditControls.EditBox tb_rmargin;
        private Janus.Windows.GridEX.EditControls.EditBox tb_top_margin;
        private Janus.Windows.GridEX.EditControls.EditBox tb_lmargin;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox1;
        private Janus.Windows.EditControls.UIRadioButton rd_landscape;
        private Janus.Windows.EditControls.UIRadioButton rd_portriot;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox3;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private Janus.Windows.UI.Tab.UITabPage uiTabPage2;
        private Janus.Windows.EditControls.UICheckBox chbx_pactive_factor;
        private Janus.Windows.EditControls.UIGroupBox gbx_print_factor;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox6;
        private Janus.Windows.EditControls.UIComboBox cmb_papersourc_factor;
        private System.Windows.Forms.Label label17;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox7;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label24;
        private Janus.Windows.GridEX.EditControls.EditBox tb_Bmargin_factor;
        private System.Windows.Forms.Label label25;
        private Janus.Windows.GridEX.EditControls.EditBox tb_Rmargin_factor;
        private Janus.Windows.GridEX.EditControls.EditBox tb_Lmargin_factor;
        private Janus.Windows.GridEX.EditControls.EditBox tb_Tmargin_factor;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox9;
        private Janus.Windows.EditControls.UIRadioButton rd_landscape_factor;
        private Janus.Windows.EditControls.UIRadioButton rd_portriot_factor;
        private Janus.Windows.EditControls.UIComboBox cmb_pnam_factor;
        private System.Windows.Forms.Label label27;
        private Janus.Windows.EditControls.UIRadioButton rd_A4_factor;
        private Janus.Windows.EditControls.UIRadioButton rd_A5_factor;
        private System.Windows.Forms.Label label28;
        private Janus.Windows.UI.Tab.UITabPage uiTabPage4;
        private Janus.Windows.EditControls.UICheckBox chbx_pactive_tag;
        private Janus.Windows.EditControls.UIGroupBox gbx_print_tag;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox12;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label37;
        private Janus.Windows.GridEX.EditControls.EditBox tb_Bmargin_tag;
        private System.Windows.Forms.Label label38;
        private Janus.Windows.GridEX.EditControls.EditBox tb_rmargin_tag;
        private Janus.Windows.GridEX.EditControls.EditBox tb_Lmargin_tag;
        private Janus.Windows.GridEX.EditControls.EditBox tb_Tmargin_tag;
        private Janus.Windows.EditControls.UIComboBox cmb_pnam_tag;
        private System.Windows.Forms.Label label40;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox4;
        private Janus.Windows.EditControls.UIComboBox cmb_papersource_resid;
        private System.Windows.Forms.Label label15;
        private Janus.Windows.EditControls.UIComboBox cmb_paparsorce_tag;
        private System.Windows.Forms.Label label14;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox10;
        private Janus.Windows.EditControls.UIComboBox cmb_papars_all;
        private System.Windows.Forms.Label label29;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox11;
        private Janus.Windows.EditControls.UIGroupBox grbx_sort_factor;
        private Janus.Windows.EditControls.UIComboBox cmb_sort_factor;
        private System.Windows.Forms.Label label4;
        private Janus.Windows.EditControls.UIButton btn_preview;
        private Janus.Windows.EditControls.UICheckBox chbx_insert_work;
        private Janus.Windows.EditControls.UICheckBox chbx_printersource;
        private Janus.Windows.EditControls.UICheckBox chbx_chk_pstate;
        private Janus.Windows.EditControls.UICheckBox chbx_barcod;
        private Janus.Windows.EditControls.UICheckBox chbx_farsilanguage;
        private Janus.Windows.EditControls.UICheckBox chbx_usefarsisaz;
        private Janus.Windows.EditControls.UICheckBox chbx_date_format;
        private Janus.Windows.EditControls.UICheckBox chbx_ptag_chkala;
        private Janus.Windows.EditControls.UICheckBox chbx_gridseting;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox2;
        private Janus.Windows.EditControls.UIRadioButton radio_ltr;
        private Janus.Windows.EditControls.UIRadioButton radio_rtl;
        private Janus.Windows.EditControls.UICheckBox chbx_RunMultipleInstanceOfApplication;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox5;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label39;
        private Janus.Windows.GridEX.EditControls.EditBox tb_bmargin_Landscape;
        private System.Windows.Forms.Label label41;
        private Janus.Windows.GridEX.EditControls.EditBox tb_rmargin_Landscape;
        private Janus.Windows.GridEX.EditControls.EditBox tb_lmargin_Landscape;
        private Janus.Windows.GridEX.EditControls.EditBox tb_top_margin_Landscape;
        private Janus.Windows.EditControls.UIButton btn_help;
        private Janus.Windows.EditControls.UIComboBox cmb_printer_8cm;
        private System.Windows.Forms.Label label43;
        private Janus.Windows.EditControls.UIComboBox cmb_printer_barcod;
        private System.Windows.Forms.Label label42;
    }
}
