namespace CYVELIN
{
    partial class bank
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
            Janus.Windows.GridEX.GridEXLayout dg_listbank_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(bank));
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem1 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem2 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem3 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem4 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem5 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem6 = new Janus.Windows.EditControls.UIComboBoxItem();
            this.dg_listbank = new Janus.Windows.GridEX.GridEX();
            this.tb_az = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.tb_ta = new Janus.Windows.GridEX.EditControls.EditBox();
            this.panel3 = new Janus.Windows.EditControls.UIGroupBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.cmb_bank_name = new Janus.Windows.EditControls.UIComboBox();
            this.panel4 = new Janus.Windows.EditControls.UIGroupBox();
            this.tb_cod_bank = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.tb_yadd = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.tb_adr = new System.Windows.Forms.TextBox();
            this.txt_sh_bank = new System.Windows.Forms.TextBox();
            this.cmb_sort = new Janus.Windows.EditControls.UIComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.txt_bas = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txt_bed = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.tb_sharh = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.btn_send = new Janus.Windows.EditControls.UIButton();
            this.bt_chk_search = new Janus.Windows.EditControls.UIButton();
            this.bt_bar_tayid = new Janus.Windows.EditControls.UIButton();
            this.bt_tayid = new Janus.Windows.EditControls.UIButton();
            this.bt_exit = new Janus.Windows.EditControls.UIButton();
            this.bt_kosorat = new Janus.Windows.EditControls.UIButton();
            this.bt_print = new Janus.Windows.EditControls.UIButton();
            this.bt_bazsazi = new Janus.Windows.EditControls.UIButton();
            this.uiButton1 = new Janus.Windows.EditControls.UIButton();
            this.uiButton2 = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.dg_listbank)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel3)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel4)).BeginInit();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // dg_listbank
            // 
            this.dg_listbank.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_listbank.AutomaticSort = false;
            this.dg_listbank.BuiltInTextsData = "<LocalizableData ID=\"LocalizableStrings\" Collection=\"true\"><GroupByBoxInfo>لطفا جهت گروه بندي فيلد مورد نظر را به اينجا بكشيد.</GroupByBoxInfo></LocalizableData>";
            dg_listbank_DesignTimeLayout.LayoutString = resources.GetString("dg_listbank_DesignTimeLayout.LayoutString");
            this.dg_listbank.DesignTimeLayout = dg_listbank_DesignTimeLayout;
            this.dg_listbank.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextCell;
            this.dg_listbank.FilterMode = Janus.Windows.GridEX.FilterMode.Automatic;
            this.dg_listbank.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_listbank.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_listbank.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_listbank.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_listbank.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_listbank.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.dg_listbank.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_listbank.GroupMode = Janus.Windows.GridEX.GroupMode.Collapsed;
            this.dg_listbank.HeaderFormatStyle.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.dg_listbank.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            this.dg_listbank.Hierarchical = true;
            this.dg_listbank.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.dg_listbank.Location = new System.Drawing.Point(4, 86);
            this.dg_listbank.Name = "dg_listbank";
            this.dg_listbank.RecordNavigator = true;
            this.dg_listbank.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_listbank.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_listbank.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_listbank.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_listbank.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
            this.dg_listbank.Size = new System.Drawing.Size(858, 424);
            this.dg_listbank.TabIndex = 4;
            this.dg_listbank.Tag = "null,txt_bas,null,1,1,3,5,dg";
            this.dg_listbank.TotalRow = Janus.Windows.GridEX.InheritableBoolean.True;
            this.dg_listbank.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.dg_listbank.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_listbank.FormattingRow += new Janus.Windows.GridEX.RowLoadEventHandler(this.dg_list_FormattingRow);
            this.dg_listbank.CellEdited += new Janus.Windows.GridEX.ColumnActionEventHandler(this.dg_listbank_CellEdited);
            this.dg_listbank.Enter += new System.EventHandler(this.dg_list_Enter);
            this.dg_listbank.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_list_KeyDown);
            this.dg_listbank.Leave += new System.EventHandler(this.dg_list_Leave);
            this.dg_listbank.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_list_MouseClick);
            // 
            // tb_az
            // 
            this.tb_az.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_az.BorderStyle = Janus.Windows.GridEX.BorderStyle.None;
            this.tb_az.Location = new System.Drawing.Point(678, 1);
            this.tb_az.Name = "tb_az";
            this.tb_az.ReadOnly = true;
            this.tb_az.Size = new System.Drawing.Size(75, 20);
            this.tb_az.TabIndex = 37;
            this.tb_az.TabStop = false;
            this.tb_az.Tag = "label1,null,null,3,3,1,1,tb,se";
            this.tb_az.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this.tb_az.Visible = false;
            this.tb_az.Enter += new System.EventHandler(this.tb_az_Enter);
            this.tb_az.Leave += new System.EventHandler(this.tb_az_Leave);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(759, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(18, 14);
            this.label1.TabIndex = 38;
            this.label1.Text = "از:";
            this.label1.Enter += new System.EventHandler(this.label1_Enter);
            this.label1.Leave += new System.EventHandler(this.label1_Leave);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(650, 5);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(18, 14);
            this.label2.TabIndex = 40;
            this.label2.Text = "تا:";
            this.label2.Enter += new System.EventHandler(this.label2_Enter);
            this.label2.Leave += new System.EventHandler(this.label2_Leave);
            // 
            // tb_ta
            // 
            this.tb_ta.BorderStyle = Janus.Windows.GridEX.BorderStyle.None;
            this.tb_ta.Location = new System.Drawing.Point(571, 1);
            this.tb_ta.Name = "tb_ta";
            this.tb_ta.ReadOnly = true;
            this.tb_ta.Size = new System.Drawing.Size(75, 20);
            this.tb_ta.TabIndex = 39;
            this.tb_ta.TabStop = false;
            this.tb_ta.Tag = "label2,null,tb_az,2,3,1,1,tb,se";
            this.tb_ta.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this.tb_ta.Visible = false;
            this.tb_ta.Enter += new System.EventHandler(this.tb_ta_Enter);
            this.tb_ta.Leave += new System.EventHandler(this.tb_ta_Leave);
            // 
            // panel3
            // 
            this.panel3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.panel3.BackColor = System.Drawing.Color.LightSteelBlue;
            this.panel3.Controls.Add(this.tb_az);
            this.panel3.Controls.Add(this.label10);
            this.panel3.Controls.Add(this.tb_ta);
            this.panel3.Controls.Add(this.label2);
            this.panel3.Controls.Add(this.label1);
            this.panel3.Location = new System.Drawing.Point(78, 581);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(785, 24);
            this.panel3.TabIndex = 42;
            this.panel3.Tag = "null,bt_exit,null,1,1,5,5,pn";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Dock = System.Windows.Forms.DockStyle.Top;
            this.label10.Font = new System.Drawing.Font("Tahoma", 8F);
            this.label10.ForeColor = System.Drawing.Color.Red;
            this.label10.Location = new System.Drawing.Point(3, 8);
            this.label10.Name = "label10";
            this.label10.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label10.Size = new System.Drawing.Size(560, 13);
            this.label10.TabIndex = 16;
            this.label10.Tag = "null,null,tb_ta,1,3,1,1,lb";
            this.label10.Text = "(مشاهده ثبت موقت حسابداری Shift + F8)---(تایید ثبت F10)---(حذف تایید F11)---(حركت به بالا F6)---(حركت به پایین F7)";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(731, 11);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(49, 14);
            this.label3.TabIndex = 44;
            this.label3.Tag = "";
            this.label3.Text = "نام بانك:";
            // 
            // cmb_bank_name
            // 
            this.cmb_bank_name.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_bank_name.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            this.cmb_bank_name.Location = new System.Drawing.Point(522, 8);
            this.cmb_bank_name.Name = "cmb_bank_name";
            this.cmb_bank_name.Size = new System.Drawing.Size(203, 22);
            this.cmb_bank_name.TabIndex = 0;
            this.cmb_bank_name.Tag = "label3,se";
            this.cmb_bank_name.Enter += new System.EventHandler(this.cmb_bank_name_Enter);
            this.cmb_bank_name.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_bank_name_KeyDown);
            this.cmb_bank_name.Leave += new System.EventHandler(this.cmb_bank_name_Leave);
            // 
            // panel4
            // 
            this.panel4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panel4.Controls.Add(this.tb_cod_bank);
            this.panel4.Controls.Add(this.label12);
            this.panel4.Controls.Add(this.tb_yadd);
            this.panel4.Controls.Add(this.label11);
            this.panel4.Controls.Add(this.tb_adr);
            this.panel4.Controls.Add(this.txt_sh_bank);
            this.panel4.Controls.Add(this.cmb_sort);
            this.panel4.Controls.Add(this.label4);
            this.panel4.Controls.Add(this.cmb_bank_name);
            this.panel4.Controls.Add(this.label3);
            this.panel4.Controls.Add(this.label5);
            this.panel4.Controls.Add(this.label8);
            this.panel4.Location = new System.Drawing.Point(78, -2);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(785, 61);
            this.panel4.TabIndex = 0;
            this.panel4.Tag = "null,null,null,1,1,1,5,pn";
            // 
            // tb_cod_bank
            // 
            this.tb_cod_bank.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_cod_bank.BackColor = System.Drawing.Color.White;
            this.tb_cod_bank.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_cod_bank.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tb_cod_bank.Location = new System.Drawing.Point(260, 33);
            this.tb_cod_bank.Name = "tb_cod_bank";
            this.tb_cod_bank.ReadOnly = true;
            this.tb_cod_bank.Size = new System.Drawing.Size(143, 23);
            this.tb_cod_bank.TabIndex = 4;
            this.tb_cod_bank.TabStop = false;
            this.tb_cod_bank.Tag = "label12,se";
            this.tb_cod_bank.Enter += new System.EventHandler(this.tb_cod_bank_Enter);
            this.tb_cod_bank.Leave += new System.EventHandler(this.tb_cod_bank_Leave);
            // 
            // label12
            // 
            this.label12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(459, 37);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(57, 14);
            this.label12.TabIndex = 54;
            this.label12.Tag = "";
            this.label12.Text = "کد شعبه:";
            // 
            // tb_yadd
            // 
            this.tb_yadd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_yadd.BackColor = System.Drawing.Color.White;
            this.tb_yadd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_yadd.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tb_yadd.Location = new System.Drawing.Point(3, 33);
            this.tb_yadd.Name = "tb_yadd";
            this.tb_yadd.ReadOnly = true;
            this.tb_yadd.Size = new System.Drawing.Size(162, 23);
            this.tb_yadd.TabIndex = 5;
            this.tb_yadd.TabStop = false;
            this.tb_yadd.Tag = "label11,se";
            this.tb_yadd.Enter += new System.EventHandler(this.tb_yadd_Enter);
            this.tb_yadd.Leave += new System.EventHandler(this.tb_yadd_Leave);
            // 
            // label11
            // 
            this.label11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(186, 37);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(56, 14);
            this.label11.TabIndex = 52;
            this.label11.Tag = "";
            this.label11.Text = "یادداشت:";
            // 
            // tb_adr
            // 
            this.tb_adr.BackColor = System.Drawing.Color.White;
            this.tb_adr.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_adr.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tb_adr.Location = new System.Drawing.Point(522, 33);
            this.tb_adr.Name = "tb_adr";
            this.tb_adr.ReadOnly = true;
            this.tb_adr.Size = new System.Drawing.Size(221, 23);
            this.tb_adr.TabIndex = 3;
            this.tb_adr.TabStop = false;
            this.tb_adr.Tag = "label8,se";
            this.tb_adr.TextChanged += new System.EventHandler(this.tb_adr_TextChanged);
            this.tb_adr.Enter += new System.EventHandler(this.tb_adr_Enter);
            this.tb_adr.Leave += new System.EventHandler(this.tb_adr_Leave);
            // 
            // txt_sh_bank
            // 
            this.txt_sh_bank.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_sh_bank.BackColor = System.Drawing.Color.White;
            this.txt_sh_bank.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_sh_bank.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_sh_bank.Location = new System.Drawing.Point(260, 7);
            this.txt_sh_bank.Name = "txt_sh_bank";
            this.txt_sh_bank.ReadOnly = true;
            this.txt_sh_bank.Size = new System.Drawing.Size(143, 23);
            this.txt_sh_bank.TabIndex = 1;
            this.txt_sh_bank.TabStop = false;
            this.txt_sh_bank.Tag = "label5,se";
            this.txt_sh_bank.Enter += new System.EventHandler(this.txt_sh_bank_Enter);
            this.txt_sh_bank.Leave += new System.EventHandler(this.txt_sh_bank_Leave);
            // 
            // cmb_sort
            // 
            this.cmb_sort.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_sort.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            uiComboBoxItem1.FormatStyle.Alpha = 0;
            uiComboBoxItem1.IsSeparator = false;
            uiComboBoxItem1.Text = "تاریخ";
            uiComboBoxItem2.FormatStyle.Alpha = 0;
            uiComboBoxItem2.IsSeparator = false;
            uiComboBoxItem2.Text = "ردیف ثبت";
            uiComboBoxItem3.FormatStyle.Alpha = 0;
            uiComboBoxItem3.IsSeparator = false;
            uiComboBoxItem3.Text = "شماره ثبت";
            uiComboBoxItem4.FormatStyle.Alpha = 0;
            uiComboBoxItem4.IsSeparator = false;
            uiComboBoxItem4.Text = "شماره رسيد بانك";
            uiComboBoxItem5.FormatStyle.Alpha = 0;
            uiComboBoxItem5.IsSeparator = false;
            uiComboBoxItem5.Text = "بدهكار";
            uiComboBoxItem6.FormatStyle.Alpha = 0;
            uiComboBoxItem6.IsSeparator = false;
            uiComboBoxItem6.Text = "بستانكار";
            this.cmb_sort.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
            uiComboBoxItem1,
            uiComboBoxItem2,
            uiComboBoxItem3,
            uiComboBoxItem4,
            uiComboBoxItem5,
            uiComboBoxItem6});
            this.cmb_sort.Location = new System.Drawing.Point(3, 7);
            this.cmb_sort.Name = "cmb_sort";
            this.cmb_sort.Size = new System.Drawing.Size(162, 22);
            this.cmb_sort.TabIndex = 2;
            this.cmb_sort.Tag = "label4,se";
            this.cmb_sort.Click += new System.EventHandler(this.cmb_sort_SelectionChangeCommitted);
            this.cmb_sort.Enter += new System.EventHandler(this.cmb_sort_Enter);
            this.cmb_sort.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_sort_KeyDown);
            this.cmb_sort.Leave += new System.EventHandler(this.cmb_sort_Leave);
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(167, 10);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(89, 14);
            this.label4.TabIndex = 46;
            this.label4.Tag = "";
            this.label4.Text = "نوع مرتب سازي:";
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(409, 11);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(107, 14);
            this.label5.TabIndex = 48;
            this.label5.Tag = "";
            this.label5.Text = "شماره حساب بانك:";
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(743, 37);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(39, 14);
            this.label8.TabIndex = 50;
            this.label8.Tag = "";
            this.label8.Text = "آدرس:";
            // 
            // txt_bas
            // 
            this.txt_bas.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_bas.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_bas.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_bas.Location = new System.Drawing.Point(80, 62);
            this.txt_bas.Name = "txt_bas";
            this.txt_bas.Size = new System.Drawing.Size(163, 23);
            this.txt_bas.TabIndex = 3;
            this.txt_bas.Tag = "label7,se";
            this.txt_bas.Enter += new System.EventHandler(this.txt_bas_Enter_1);
            this.txt_bas.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_bas_KeyDown);
            this.txt_bas.Leave += new System.EventHandler(this.txt_bas_Leave_1);
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(243, 66);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(77, 14);
            this.label7.TabIndex = 49;
            this.label7.Text = "مبلغ بستانكار:";
            // 
            // txt_bed
            // 
            this.txt_bed.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_bed.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_bed.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_bed.Location = new System.Drawing.Point(338, 62);
            this.txt_bed.Name = "txt_bed";
            this.txt_bed.Size = new System.Drawing.Size(143, 23);
            this.txt_bed.TabIndex = 2;
            this.txt_bed.Tag = "label6,se";
            this.txt_bed.TextChanged += new System.EventHandler(this.txt_bed_TextChanged);
            this.txt_bed.Enter += new System.EventHandler(this.txt_bed_Enter_1);
            this.txt_bed.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_bed_KeyDown);
            this.txt_bed.Leave += new System.EventHandler(this.txt_bed_Leave_1);
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(487, 66);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(68, 14);
            this.label6.TabIndex = 48;
            this.label6.Text = "مبلغ بدهكار:";
            // 
            // tb_sharh
            // 
            this.tb_sharh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_sharh.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_sharh.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tb_sharh.Location = new System.Drawing.Point(561, 62);
            this.tb_sharh.Name = "tb_sharh";
            this.tb_sharh.Size = new System.Drawing.Size(209, 23);
            this.tb_sharh.TabIndex = 1;
            this.tb_sharh.Tag = "label9,se";
            this.tb_sharh.Enter += new System.EventHandler(this.tb_sharh_Enter_1);
            this.tb_sharh.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_sharh_KeyDown);
            this.tb_sharh.Leave += new System.EventHandler(this.tb_sharh_Leave_1);
            // 
            // label9
            // 
            this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(770, 66);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(90, 14);
            this.label9.TabIndex = 47;
            this.label9.Text = " بخشي از شرح:";
            // 
            // btn_send
            // 
            this.btn_send.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_send.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_send.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_send.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_send.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_send.Location = new System.Drawing.Point(390, 515);
            this.btn_send.Name = "btn_send";
            this.btn_send.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_send.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_send.ShowFocusRectangle = false;
            this.btn_send.Size = new System.Drawing.Size(60, 60);
            this.btn_send.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_send.TabIndex = 11;
            this.btn_send.Tag = "sn.ex";
            this.btn_send.Text = "اکسل";
            this.btn_send.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.btn_send.Click += new System.EventHandler(this.btn_send_Click);
            // 
            // bt_chk_search
            // 
            this.bt_chk_search.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_chk_search.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_chk_search.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt_chk_search.Location = new System.Drawing.Point(450, 515);
            this.bt_chk_search.Name = "bt_chk_search";
            this.bt_chk_search.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_chk_search.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_chk_search.ShowFocusRectangle = false;
            this.bt_chk_search.Size = new System.Drawing.Size(85, 60);
            this.bt_chk_search.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_chk_search.TabIndex = 10;
            this.bt_chk_search.Tag = "se";
            this.bt_chk_search.Text = "جستجوي چك";
            this.bt_chk_search.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.bt_chk_search.Click += new System.EventHandler(this.bt_chk_search_Click);
            // 
            // bt_bar_tayid
            // 
            this.bt_bar_tayid.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_bar_tayid.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_bar_tayid.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt_bar_tayid.Location = new System.Drawing.Point(655, 515);
            this.bt_bar_tayid.Name = "bt_bar_tayid";
            this.bt_bar_tayid.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_bar_tayid.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_bar_tayid.ShowFocusRectangle = false;
            this.bt_bar_tayid.Size = new System.Drawing.Size(87, 60);
            this.bt_bar_tayid.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_bar_tayid.TabIndex = 7;
            this.bt_bar_tayid.Tag = "de.ac";
            this.bt_bar_tayid.Text = "حذف تاييدF11";
            this.bt_bar_tayid.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.bt_bar_tayid.Click += new System.EventHandler(this.bt_bar_tayid_Click);
            // 
            // bt_tayid
            // 
            this.bt_tayid.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_tayid.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_tayid.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt_tayid.Location = new System.Drawing.Point(742, 515);
            this.bt_tayid.Name = "bt_tayid";
            this.bt_tayid.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_tayid.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_tayid.ShowFocusRectangle = false;
            this.bt_tayid.Size = new System.Drawing.Size(60, 60);
            this.bt_tayid.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_tayid.TabIndex = 6;
            this.bt_tayid.Tag = "ac";
            this.bt_tayid.Text = "تاييد  F10";
            this.bt_tayid.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.bt_tayid.Click += new System.EventHandler(this.bt_tayid_Click);
            // 
            // bt_exit
            // 
            this.bt_exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_exit.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_exit.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt_exit.Location = new System.Drawing.Point(249, 515);
            this.bt_exit.Name = "bt_exit";
            this.bt_exit.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_exit.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_exit.ShowFocusRectangle = false;
            this.bt_exit.Size = new System.Drawing.Size(60, 60);
            this.bt_exit.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_exit.TabIndex = 13;
            this.bt_exit.Tag = "ex";
            this.bt_exit.Text = "خروج";
            this.bt_exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.bt_exit.Click += new System.EventHandler(this.bt_exit_Click);
            this.bt_exit.Enter += new System.EventHandler(this.bt_exit_Enter);
            this.bt_exit.Leave += new System.EventHandler(this.bt_exit_Leave);
            this.bt_exit.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.bt_print_PreviewKeyDown);
            // 
            // bt_kosorat
            // 
            this.bt_kosorat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_kosorat.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_kosorat.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt_kosorat.Location = new System.Drawing.Point(535, 515);
            this.bt_kosorat.Name = "bt_kosorat";
            this.bt_kosorat.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_kosorat.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_kosorat.ShowFocusRectangle = false;
            this.bt_kosorat.Size = new System.Drawing.Size(60, 60);
            this.bt_kosorat.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_kosorat.TabIndex = 9;
            this.bt_kosorat.Tag = "de";
            this.bt_kosorat.Text = "كسورات";
            this.bt_kosorat.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.bt_kosorat.Click += new System.EventHandler(this.bt_kosorat_Click);
            this.bt_kosorat.Enter += new System.EventHandler(this.bt_kosorat_Enter);
            this.bt_kosorat.Leave += new System.EventHandler(this.bt_kosorat_Leave);
            this.bt_kosorat.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.bt_kosorat_PreviewKeyDown);
            // 
            // bt_print
            // 
            this.bt_print.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_print.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_print.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt_print.Location = new System.Drawing.Point(595, 515);
            this.bt_print.Name = "bt_print";
            this.bt_print.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_print.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_print.ShowFocusRectangle = false;
            this.bt_print.Size = new System.Drawing.Size(60, 60);
            this.bt_print.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_print.TabIndex = 8;
            this.bt_print.Tag = "pr";
            this.bt_print.Text = "چاپ";
            this.bt_print.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.bt_print.Click += new System.EventHandler(this.bt_print_Click);
            this.bt_print.Enter += new System.EventHandler(this.bt_print_Enter);
            this.bt_print.Leave += new System.EventHandler(this.bt_print_Leave);
            this.bt_print.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.bt_print_PreviewKeyDown);
            // 
            // bt_bazsazi
            // 
            this.bt_bazsazi.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_bazsazi.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_bazsazi.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt_bazsazi.Location = new System.Drawing.Point(802, 515);
            this.bt_bazsazi.Name = "bt_bazsazi";
            this.bt_bazsazi.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_bazsazi.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_bazsazi.ShowFocusRectangle = false;
            this.bt_bazsazi.Size = new System.Drawing.Size(60, 60);
            this.bt_bazsazi.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_bazsazi.TabIndex = 5;
            this.bt_bazsazi.Tag = "re";
            this.bt_bazsazi.Text = "بازسازي";
            this.bt_bazsazi.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.bt_bazsazi.Click += new System.EventHandler(this.bt_bazsazi_Click);
            this.bt_bazsazi.Enter += new System.EventHandler(this.bt_bazsazi_Enter);
            this.bt_bazsazi.KeyUp += new System.Windows.Forms.KeyEventHandler(this.bt_bazsazi_KeyUp);
            this.bt_bazsazi.Leave += new System.EventHandler(this.bt_bazsazi_Leave);
            this.bt_bazsazi.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.bt_bazsazi_PreviewKeyDown);
            // 
            // uiButton1
            // 
            this.uiButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.uiButton1.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.uiButton1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uiButton1.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.uiButton1.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.uiButton1.Location = new System.Drawing.Point(12, 515);
            this.uiButton1.Name = "uiButton1";
            this.uiButton1.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.uiButton1.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.uiButton1.ShowFocusRectangle = false;
            this.uiButton1.Size = new System.Drawing.Size(60, 60);
            this.uiButton1.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.uiButton1.TabIndex = 14;
            this.uiButton1.Tag = "help";
            this.uiButton1.Text = "راهنما";
            this.uiButton1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // uiButton2
            // 
            this.uiButton2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton2.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.uiButton2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uiButton2.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.uiButton2.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.uiButton2.Location = new System.Drawing.Point(309, 515);
            this.uiButton2.Name = "uiButton2";
            this.uiButton2.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.uiButton2.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.uiButton2.ShowFocusRectangle = false;
            this.uiButton2.Size = new System.Drawing.Size(81, 60);
            this.uiButton2.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.uiButton2.TabIndex = 12;
            this.uiButton2.Tag = "edb";
            this.uiButton2.Text = "مشاهده ثبت";
            this.uiButton2.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click);
            // 
            // bank
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(864, 609);
            this.Controls.Add(this.uiButton2);
            this.Controls.Add(this.uiButton1);
            this.Controls.Add(this.btn_send);
            this.Controls.Add(this.bt_chk_search);
            this.Controls.Add(this.bt_bar_tayid);
            this.Controls.Add(this.bt_tayid);
            this.Controls.Add(this.bt_exit);
            this.Controls.Add(this.bt_kosorat);
            this.Controls.Add(this.bt_print);
            this.Controls.Add(this.bt_bazsazi);
            this.Controls.Add(this.txt_bas);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txt_bed);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.tb_sharh);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.dg_listbank);
            this.Name = "bank";
            this.ShowInTaskbar = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "بانکها";
            this.Activated += new System.EventHandler(this.bank_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.bank_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.bank_FormClosed);
            this.Load += new System.EventHandler(this.bank_Load_1);
            this.Shown += new System.EventHandler(this.bank_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.bank_KeyDown);
            this.Leave += new System.EventHandler(this.bank_Leave);
            this.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.bank_PreviewKeyDown);
            this.Resize += new System.EventHandler(this.bank_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.dg_listbank)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel3)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel4)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private Janus.Windows.GridEX.GridEX dg_listbank;
        private Janus.Windows.GridEX.EditControls.EditBox tb_az;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private Janus.Windows.GridEX.EditControls.EditBox tb_ta;
        private Janus.Windows.EditControls.UIGroupBox panel3;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label3;
        private Janus.Windows.EditControls.UIComboBox cmb_bank_name;
        private Janus.Windows.EditControls.UIGroupBox panel4;
        private Janus.Windows.EditControls.UIComboBox cmb_sort;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txt_sh_bank;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox tb_yadd;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox tb_adr;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox tb_cod_bank;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txt_bas;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txt_bed;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox tb_sharh;
        private System.Windows.Forms.Label label9;
        private Janus.Windows.EditControls.UIButton btn_send;
        private Janus.Windows.EditControls.UIButton bt_chk_search;
        private Janus.Windows.EditControls.UIButton bt_bar_tayid;
        private Janus.Windows.EditControls.UIButton bt_tayid;
        private Janus.Windows.EditControls.UIButton bt_exit;
        private Janus.Windows.EditControls.UIButton bt_kosorat;
        private Janus.Windows.EditControls.UIButton bt_print;
        private Janus.Windows.EditControls.UIButton bt_bazsazi;
        private Janus.Windows.EditControls.UIButton uiButton1;
        private Janus.Windows.EditControls.UIButton uiButton2;
    }
}
