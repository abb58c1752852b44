namespace CYVELIN
{
    partial class frmImportPrcFromExcel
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
            this.panel1 = new Janus.Windows.EditControls.UIGroupBox();
            this.txt_FilePath = new System.Windows.Forms.TextBox();
            this.btn_SelectFile = new Janus.Windows.EditControls.UIButton();
            this.label1 = new System.Windows.Forms.Label();
            this.fileDialogSelectFile = new System.Windows.Forms.OpenFileDialog();
            this.dg_exel_data = new Janus.Windows.GridEX.GridEX();
            this.panel2 = new Janus.Windows.EditControls.UIGroupBox();
            this.chk_groupKala2 = new System.Windows.Forms.CheckBox();
            this.cmb_groupKala2 = new Janus.Windows.EditControls.UIComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            this.chk_pric = new System.Windows.Forms.CheckBox();
            this.cmb_pric = new Janus.Windows.EditControls.UIComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.chk_numb = new System.Windows.Forms.CheckBox();
            this.cmb_numb = new Janus.Windows.EditControls.UIComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.chk_groupKala = new System.Windows.Forms.CheckBox();
            this.chk_barcod = new System.Windows.Forms.CheckBox();
            this.chk_unit2 = new System.Windows.Forms.CheckBox();
            this.chk_unit = new System.Windows.Forms.CheckBox();
            this.chk_price = new System.Windows.Forms.CheckBox();
            this.chk_box = new System.Windows.Forms.CheckBox();
            this.btn_Import = new Janus.Windows.EditControls.UIButton();
            this.cmb_groupKala = new Janus.Windows.EditControls.UIComboBox();
            this.cmb_barcod = new Janus.Windows.EditControls.UIComboBox();
            this.cmb_unit2 = new Janus.Windows.EditControls.UIComboBox();
            this.cmb_unit = new Janus.Windows.EditControls.UIComboBox();
            this.cmb_price = new Janus.Windows.EditControls.UIComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.cmb_box = new Janus.Windows.EditControls.UIComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cmb_namKala = new Janus.Windows.EditControls.UIComboBox();
            this.progressBar_Importing = new System.Windows.Forms.ProgressBar();
            this.label12 = new System.Windows.Forms.Label();
            this.uiButton1 = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_exel_data)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).BeginInit();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.txt_FilePath);
            this.panel1.Controls.Add(this.btn_SelectFile);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Location = new System.Drawing.Point(14, 6);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(886, 75);
            this.panel1.TabIndex = 0;
            // 
            // txt_FilePath
            // 
            this.txt_FilePath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_FilePath.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_FilePath.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_FilePath.Location = new System.Drawing.Point(103, 23);
            this.txt_FilePath.Name = "txt_FilePath";
            this.txt_FilePath.ReadOnly = true;
            this.txt_FilePath.Size = new System.Drawing.Size(700, 22);
            this.txt_FilePath.TabIndex = 0;
            this.txt_FilePath.Tag = "label1,ou";
            this.txt_FilePath.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_FilePath.Enter += new System.EventHandler(this.txt_FilePath_Enter);
            this.txt_FilePath.Leave += new System.EventHandler(this.txt_FilePath_Leave);
            // 
            // btn_SelectFile
            // 
            this.btn_SelectFile.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_SelectFile.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_SelectFile.ImageHorizontalAlignment = ((Janus.Windows.EditControls.ImageHorizontalAlignment)(1));
            this.btn_SelectFile.ImageVerticalAlignment = ((Janus.Windows.EditControls.ImageVerticalAlignment)(4));
            this.btn_SelectFile.Location = new System.Drawing.Point(11, 13);
            this.btn_SelectFile.Name = "btn_SelectFile";
            this.btn_SelectFile.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_SelectFile.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_SelectFile.ShowFocusRectangle = false;
            this.btn_SelectFile.Size = new System.Drawing.Size(73, 60);
            this.btn_SelectFile.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_SelectFile.TabIndex = 1;
            this.btn_SelectFile.Tag = "br";
            this.btn_SelectFile.Text = "انتخاب فایل";
            this.btn_SelectFile.VisualStyle = ((Janus.Windows.UI.VisualStyle)(5));
            this.btn_SelectFile.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(811, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(60, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "آدرس فایل";
            // 
            // fileDialogSelectFile
            // 
            this.fileDialogSelectFile.Filter = "Excel Files|*.xlsx;*.xls;";
            this.fileDialogSelectFile.FileOk += new System.ComponentModel.CancelEventHandler(this.fileDialogSelectFile_FileOk);
            // 
            // dg_exel_data
            // 
            this.dg_exel_data.AllowDelete = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_exel_data.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_exel_data.DataMember = "banks_chk_info";
            this.dg_exel_data.Enabled = false;
            this.dg_exel_data.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_exel_data.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_exel_data.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_exel_data.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dg_exel_data.GridLineStyle = ((Janus.Windows.GridEX.GridLineStyle)(2));
            this.dg_exel_data.GroupByBoxVisible = false;
            this.dg_exel_data.Location = new System.Drawing.Point(14, 312);
            this.dg_exel_data.Name = "dg_exel_data";
            this.dg_exel_data.RecordNavigator = true;
            this.dg_exel_data.RowHeaders = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_exel_data.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_exel_data.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_exel_data.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_exel_data.Size = new System.Drawing.Size(887, 262);
            this.dg_exel_data.TabIndex = 2;
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.Controls.Add(this.uiButton1);
            this.panel2.Controls.Add(this.label12);
            this.panel2.Controls.Add(this.chk_groupKala2);
            this.panel2.Controls.Add(this.cmb_groupKala2);
            this.panel2.Controls.Add(this.label11);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.btn_help);
            this.panel2.Controls.Add(this.chk_pric);
            this.panel2.Controls.Add(this.cmb_pric);
            this.panel2.Controls.Add(this.label10);
            this.panel2.Controls.Add(this.chk_numb);
            this.panel2.Controls.Add(this.cmb_numb);
            this.panel2.Controls.Add(this.label9);
            this.panel2.Controls.Add(this.chk_groupKala);
            this.panel2.Controls.Add(this.chk_barcod);
            this.panel2.Controls.Add(this.chk_unit2);
            this.panel2.Controls.Add(this.chk_unit);
            this.panel2.Controls.Add(this.chk_price);
            this.panel2.Controls.Add(this.chk_box);
            this.panel2.Controls.Add(this.btn_Import);
            this.panel2.Controls.Add(this.cmb_groupKala);
            this.panel2.Controls.Add(this.cmb_barcod);
            this.panel2.Controls.Add(this.cmb_unit2);
            this.panel2.Controls.Add(this.cmb_unit);
            this.panel2.Controls.Add(this.cmb_price);
            this.panel2.Controls.Add(this.label8);
            this.panel2.Controls.Add(this.label7);
            this.panel2.Controls.Add(this.label6);
            this.panel2.Controls.Add(this.label5);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.cmb_box);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.cmb_namKala);
            this.panel2.Enabled = false;
            this.panel2.Location = new System.Drawing.Point(14, 87);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(886, 219);
            this.panel2.TabIndex = 1;
            // 
            // chk_groupKala2
            // 
            this.chk_groupKala2.AutoSize = true;
            this.chk_groupKala2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.chk_groupKala2.Location = new System.Drawing.Point(27, 76);
            this.chk_groupKala2.Name = "chk_groupKala2";
            this.chk_groupKala2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chk_groupKala2.Size = new System.Drawing.Size(104, 17);
            this.chk_groupKala2.TabIndex = 16;
            this.chk_groupKala2.Text = "پیش فرض (صفر)";
            this.chk_groupKala2.UseVisualStyleBackColor = true;
            this.chk_groupKala2.CheckedChanged += new System.EventHandler(this.chk_groupKala2_CheckedChanged);
            // 
            // cmb_groupKala2
            // 
            this.cmb_groupKala2.BorderStyle = ((Janus.Windows.UI.BorderStyle)(1));
            this.cmb_groupKala2.Location = new System.Drawing.Point(145, 73);
            this.cmb_groupKala2.Name = "cmb_groupKala2";
            this.cmb_groupKala2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmb_groupKala2.Size = new System.Drawing.Size(189, 22);
            this.cmb_groupKala2.TabIndex = 15;
            this.cmb_groupKala2.Tag = "label9,in";
            this.cmb_groupKala2.Enter += new System.EventHandler(this.cmb_groupKala2_Enter);
            this.cmb_groupKala2.Leave += new System.EventHandler(this.cmb_groupKala2_Leave);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label11.Location = new System.Drawing.Point(342, 77);
            this.label11.Name = "label11";
            this.label11.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label11.Size = new System.Drawing.Size(82, 14);
            this.label11.TabIndex = 28;
            this.label11.Text = "گروه کالای دوم";
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label2.Location = new System.Drawing.Point(827, 21);
            this.label2.Name = "label2";
            this.label2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label2.Size = new System.Drawing.Size(42, 14);
            this.label2.TabIndex = 27;
            this.label2.Text = "نام کالا";
            // 
            // btn_help
            // 
            this.btn_help.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_help.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_help.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_help.ImageHorizontalAlignment = ((Janus.Windows.EditControls.ImageHorizontalAlignment)(1));
            this.btn_help.ImageVerticalAlignment = ((Janus.Windows.EditControls.ImageVerticalAlignment)(4));
            this.btn_help.Location = new System.Drawing.Point(82, 154);
            this.btn_help.Name = "btn_help";
            this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_help.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_help.ShowFocusRectangle = false;
            this.btn_help.Size = new System.Drawing.Size(60, 60);
            this.btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_help.TabIndex = 19;
            this.btn_help.Tag = "help";
            this.btn_help.Text = "راهنما";
            this.btn_help.VisualStyle = ((Janus.Windows.UI.VisualStyle)(5));
            this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
            // 
            // chk_pric
            // 
            this.chk_pric.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chk_pric.AutoSize = true;
            this.chk_pric.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.chk_pric.Location = new System.Drawing.Point(464, 106);
            this.chk_pric.Name = "chk_pric";
            this.chk_pric.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chk_pric.Size = new System.Drawing.Size(104, 17);
            this.chk_pric.TabIndex = 6;
            this.chk_pric.Text = "پیش فرض (صفر)";
            this.chk_pric.UseVisualStyleBackColor = true;
            this.chk_pric.CheckedChanged += new System.EventHandler(this.chk_pric_CheckedChanged);
            // 
            // cmb_pric
            // 
            this.cmb_pric.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_pric.BorderStyle = ((Janus.Windows.UI.BorderStyle)(1));
            this.cmb_pric.Location = new System.Drawing.Point(593, 103);
            this.cmb_pric.Name = "cmb_pric";
            this.cmb_pric.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmb_pric.Size = new System.Drawing.Size(189, 22);
            this.cmb_pric.TabIndex = 5;
            this.cmb_pric.Tag = "label10,in";
            this.cmb_pric.Enter += new System.EventHandler(this.cmb_pric_Enter);
            this.cmb_pric.Leave += new System.EventHandler(this.cmb_pric_Leave);
            // 
            // label10
            // 
            this.label10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label10.Location = new System.Drawing.Point(808, 106);
            this.label10.Name = "label10";
            this.label10.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label10.Size = new System.Drawing.Size(61, 14);
            this.label10.TabIndex = 24;
            this.label10.Text = "قیمت خرید";
            // 
            // chk_numb
            // 
            this.chk_numb.AutoSize = true;
            this.chk_numb.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.chk_numb.Location = new System.Drawing.Point(27, 106);
            this.chk_numb.Name = "chk_numb";
            this.chk_numb.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chk_numb.Size = new System.Drawing.Size(104, 17);
            this.chk_numb.TabIndex = 18;
            this.chk_numb.Text = "پیش فرض (صفر)";
            this.chk_numb.UseVisualStyleBackColor = true;
            this.chk_numb.CheckedChanged += new System.EventHandler(this.chk_numb_CheckedChanged);
            // 
            // cmb_numb
            // 
            this.cmb_numb.BorderStyle = ((Janus.Windows.UI.BorderStyle)(1));
            this.cmb_numb.Location = new System.Drawing.Point(145, 103);
            this.cmb_numb.Name = "cmb_numb";
            this.cmb_numb.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmb_numb.Size = new System.Drawing.Size(189, 22);
            this.cmb_numb.TabIndex = 17;
            this.cmb_numb.Tag = "label9,in";
            this.cmb_numb.Enter += new System.EventHandler(this.cmb_numb_Enter);
            this.cmb_numb.Leave += new System.EventHandler(this.cmb_numb_Leave);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label9.Location = new System.Drawing.Point(351, 107);
            this.label9.Name = "label9";
            this.label9.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label9.Size = new System.Drawing.Size(73, 14);
            this.label9.TabIndex = 21;
            this.label9.Text = "موجودی اولیه";
            // 
            // chk_groupKala
            // 
            this.chk_groupKala.AutoSize = true;
            this.chk_groupKala.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.chk_groupKala.Location = new System.Drawing.Point(11, 47);
            this.chk_groupKala.Name = "chk_groupKala";
            this.chk_groupKala.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chk_groupKala.Size = new System.Drawing.Size(120, 17);
            this.chk_groupKala.TabIndex = 14;
            this.chk_groupKala.Text = "پیش فرض (عمومی)";
            this.chk_groupKala.UseVisualStyleBackColor = true;
            this.chk_groupKala.CheckedChanged += new System.EventHandler(this.chk_groupKala_CheckedChanged);
            // 
            // chk_barcod
            // 
            this.chk_barcod.AutoSize = true;
            this.chk_barcod.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.chk_barcod.Location = new System.Drawing.Point(27, 19);
            this.chk_barcod.Name = "chk_barcod";
            this.chk_barcod.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chk_barcod.Size = new System.Drawing.Size(104, 17);
            this.chk_barcod.TabIndex = 12;
            this.chk_barcod.Text = "پیش فرض (صفر)";
            this.chk_barcod.UseVisualStyleBackColor = true;
            this.chk_barcod.CheckedChanged += new System.EventHandler(this.chk_barcod_CheckedChanged);
            // 
            // chk_unit2
            // 
            this.chk_unit2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chk_unit2.AutoSize = true;
            this.chk_unit2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.chk_unit2.Location = new System.Drawing.Point(466, 166);
            this.chk_unit2.Name = "chk_unit2";
            this.chk_unit2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chk_unit2.Size = new System.Drawing.Size(102, 17);
            this.chk_unit2.TabIndex = 10;
            this.chk_unit2.Text = "پیش فرض (عدد)";
            this.chk_unit2.UseVisualStyleBackColor = true;
            this.chk_unit2.CheckedChanged += new System.EventHandler(this.chk_unit2_CheckedChanged);
            // 
            // chk_unit
            // 
            this.chk_unit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chk_unit.AutoSize = true;
            this.chk_unit.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.chk_unit.Location = new System.Drawing.Point(466, 135);
            this.chk_unit.Name = "chk_unit";
            this.chk_unit.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chk_unit.Size = new System.Drawing.Size(102, 17);
            this.chk_unit.TabIndex = 8;
            this.chk_unit.Text = "پیش فرض (عدد)";
            this.chk_unit.UseVisualStyleBackColor = true;
            this.chk_unit.CheckedChanged += new System.EventHandler(this.chk_unit_CheckedChanged);
            // 
            // chk_price
            // 
            this.chk_price.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chk_price.AutoSize = true;
            this.chk_price.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.chk_price.Location = new System.Drawing.Point(464, 76);
            this.chk_price.Name = "chk_price";
            this.chk_price.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chk_price.Size = new System.Drawing.Size(104, 17);
            this.chk_price.TabIndex = 4;
            this.chk_price.Text = "پیش فرض (صفر)";
            this.chk_price.UseVisualStyleBackColor = true;
            this.chk_price.CheckedChanged += new System.EventHandler(this.chk_price_CheckedChanged);
            // 
            // chk_box
            // 
            this.chk_box.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chk_box.AutoSize = true;
            this.chk_box.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.chk_box.Location = new System.Drawing.Point(470, 47);
            this.chk_box.Name = "chk_box";
            this.chk_box.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chk_box.Size = new System.Drawing.Size(98, 17);
            this.chk_box.TabIndex = 2;
            this.chk_box.Text = "پیش فرض (یک)";
            this.chk_box.UseVisualStyleBackColor = true;
            this.chk_box.CheckedChanged += new System.EventHandler(this.chk_box_CheckedChanged);
            // 
            // btn_Import
            // 
            this.btn_Import.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_Import.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_Import.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Import.ImageHorizontalAlignment = ((Janus.Windows.EditControls.ImageHorizontalAlignment)(1));
            this.btn_Import.ImageVerticalAlignment = ((Janus.Windows.EditControls.ImageVerticalAlignment)(4));
            this.btn_Import.Location = new System.Drawing.Point(3, 154);
            this.btn_Import.Name = "btn_Import";
            this.btn_Import.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_Import.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_Import.ShowFocusRectangle = false;
            this.btn_Import.Size = new System.Drawing.Size(60, 60);
            this.btn_Import.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_Import.TabIndex = 20;
            this.btn_Import.Tag = "sa";
            this.btn_Import.Text = "ثبت";
            this.btn_Import.VisualStyle = ((Janus.Windows.UI.VisualStyle)(5));
            this.btn_Import.Click += new System.EventHandler(this.btn_Import_Click);
            // 
            // cmb_groupKala
            // 
            this.cmb_groupKala.BorderStyle = ((Janus.Windows.UI.BorderStyle)(1));
            this.cmb_groupKala.Location = new System.Drawing.Point(145, 44);
            this.cmb_groupKala.Name = "cmb_groupKala";
            this.cmb_groupKala.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmb_groupKala.Size = new System.Drawing.Size(189, 22);
            this.cmb_groupKala.TabIndex = 13;
            this.cmb_groupKala.Tag = "label8,in";
            this.cmb_groupKala.Enter += new System.EventHandler(this.cmb_groupKala_Enter);
            this.cmb_groupKala.Leave += new System.EventHandler(this.cmb_groupKala_Leave);
            // 
            // cmb_barcod
            // 
            this.cmb_barcod.BorderStyle = ((Janus.Windows.UI.BorderStyle)(1));
            this.cmb_barcod.Location = new System.Drawing.Point(145, 16);
            this.cmb_barcod.Name = "cmb_barcod";
            this.cmb_barcod.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmb_barcod.Size = new System.Drawing.Size(189, 22);
            this.cmb_barcod.TabIndex = 11;
            this.cmb_barcod.Tag = "label7,in";
            this.cmb_barcod.Enter += new System.EventHandler(this.cmb_barcod_Enter);
            this.cmb_barcod.Leave += new System.EventHandler(this.cmb_barcod_Leave);
            // 
            // cmb_unit2
            // 
            this.cmb_unit2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_unit2.BorderStyle = ((Janus.Windows.UI.BorderStyle)(1));
            this.cmb_unit2.Location = new System.Drawing.Point(593, 164);
            this.cmb_unit2.Name = "cmb_unit2";
            this.cmb_unit2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmb_unit2.Size = new System.Drawing.Size(189, 22);
            this.cmb_unit2.TabIndex = 9;
            this.cmb_unit2.Tag = "label6,in";
            this.cmb_unit2.Enter += new System.EventHandler(this.cmb_unit2_Enter);
            this.cmb_unit2.Leave += new System.EventHandler(this.cmb_unit2_Leave);
            // 
            // cmb_unit
            // 
            this.cmb_unit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_unit.BorderStyle = ((Janus.Windows.UI.BorderStyle)(1));
            this.cmb_unit.Location = new System.Drawing.Point(593, 132);
            this.cmb_unit.Name = "cmb_unit";
            this.cmb_unit.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmb_unit.Size = new System.Drawing.Size(189, 22);
            this.cmb_unit.TabIndex = 7;
            this.cmb_unit.Tag = "label5,in";
            this.cmb_unit.Enter += new System.EventHandler(this.cmb_unit_Enter);
            this.cmb_unit.Leave += new System.EventHandler(this.cmb_unit_Leave);
            // 
            // cmb_price
            // 
            this.cmb_price.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_price.BorderStyle = ((Janus.Windows.UI.BorderStyle)(1));
            this.cmb_price.Location = new System.Drawing.Point(593, 74);
            this.cmb_price.Name = "cmb_price";
            this.cmb_price.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmb_price.Size = new System.Drawing.Size(189, 22);
            this.cmb_price.TabIndex = 3;
            this.cmb_price.Tag = "label4,in";
            this.cmb_price.Enter += new System.EventHandler(this.cmb_price_Enter);
            this.cmb_price.Leave += new System.EventHandler(this.cmb_price_Leave);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label8.Location = new System.Drawing.Point(374, 48);
            this.label8.Name = "label8";
            this.label8.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label8.Size = new System.Drawing.Size(50, 14);
            this.label8.TabIndex = 8;
            this.label8.Text = "گروه کالا";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label7.Location = new System.Drawing.Point(393, 20);
            this.label7.Name = "label7";
            this.label7.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label7.Size = new System.Drawing.Size(31, 14);
            this.label7.TabIndex = 7;
            this.label7.Text = "بارکد";
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label6.Location = new System.Drawing.Point(817, 166);
            this.label6.Name = "label6";
            this.label6.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label6.Size = new System.Drawing.Size(52, 14);
            this.label6.TabIndex = 6;
            this.label6.Text = "واحد جزء";
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label5.Location = new System.Drawing.Point(813, 135);
            this.label5.Name = "label5";
            this.label5.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label5.Size = new System.Drawing.Size(56, 14);
            this.label5.TabIndex = 5;
            this.label5.Text = "واحد کلی";
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label4.Location = new System.Drawing.Point(801, 76);
            this.label4.Name = "label4";
            this.label4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label4.Size = new System.Drawing.Size(68, 14);
            this.label4.TabIndex = 4;
            this.label4.Text = "قیمت فروش";
            // 
            // cmb_box
            // 
            this.cmb_box.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_box.BorderStyle = ((Janus.Windows.UI.BorderStyle)(1));
            this.cmb_box.Location = new System.Drawing.Point(593, 45);
            this.cmb_box.Name = "cmb_box";
            this.cmb_box.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmb_box.Size = new System.Drawing.Size(189, 22);
            this.cmb_box.TabIndex = 1;
            this.cmb_box.Tag = "label3,in";
            this.cmb_box.Enter += new System.EventHandler(this.cmb_box_Enter);
            this.cmb_box.Leave += new System.EventHandler(this.cmb_box_Leave);
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label3.Location = new System.Drawing.Point(796, 47);
            this.label3.Name = "label3";
            this.label3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label3.Size = new System.Drawing.Size(73, 14);
            this.label3.TabIndex = 2;
            this.label3.Text = "تعداد در واحد";
            // 
            // cmb_namKala
            // 
            this.cmb_namKala.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_namKala.BorderStyle = ((Janus.Windows.UI.BorderStyle)(1));
            this.cmb_namKala.Location = new System.Drawing.Point(593, 16);
            this.cmb_namKala.Name = "cmb_namKala";
            this.cmb_namKala.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmb_namKala.Size = new System.Drawing.Size(189, 22);
            this.cmb_namKala.TabIndex = 0;
            this.cmb_namKala.Tag = "label2,in";
            this.cmb_namKala.Enter += new System.EventHandler(this.cmb_namKala_Enter);
            this.cmb_namKala.Leave += new System.EventHandler(this.cmb_namKala_Leave);
            // 
            // progressBar_Importing
            // 
            this.progressBar_Importing.Location = new System.Drawing.Point(14, 580);
            this.progressBar_Importing.Name = "progressBar_Importing";
            this.progressBar_Importing.Size = new System.Drawing.Size(887, 19);
            this.progressBar_Importing.TabIndex = 3;
            this.progressBar_Importing.Visible = false;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.ForeColor = System.Drawing.Color.DarkSeaGreen;
            this.label12.Location = new System.Drawing.Point(573, 200);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(296, 14);
            this.label12.TabIndex = 29;
            this.label12.Text = "با کلیک در ستون مورد نظر میتوانید اطلاعات را ویرایش کنید";
            // 
            // uiButton1
            // 
            this.uiButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.uiButton1.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.uiButton1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uiButton1.ImageHorizontalAlignment = ((Janus.Windows.EditControls.ImageHorizontalAlignment)(1));
            this.uiButton1.ImageVerticalAlignment = ((Janus.Windows.EditControls.ImageVerticalAlignment)(4));
            this.uiButton1.Location = new System.Drawing.Point(157, 154);
            this.uiButton1.Name = "uiButton1";
            this.uiButton1.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.uiButton1.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.uiButton1.ShowFocusRectangle = false;
            this.uiButton1.Size = new System.Drawing.Size(60, 60);
            this.uiButton1.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.uiButton1.TabIndex = 30;
            this.uiButton1.Tag = "del";
            this.uiButton1.Text = "حذف ردیف";
            this.uiButton1.VisualStyle = ((Janus.Windows.UI.VisualStyle)(5));
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click_1);
            // 
            // frmImportPrcFromExcel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(915, 605);
            this.Controls.Add(this.progressBar_Importing);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.dg_exel_data);
            this.Controls.Add(this.panel1);
            this.Name = "frmImportPrcFromExcel";
            this.Text = "وارد کردن کالاها از اکسل";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmImportPrcFromExcel_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmImportPrcFromExcel_FormClosed);
            this.Load += new System.EventHandler(this.frmImportPrcFromExcel_Load);
            this.Resize += new System.EventHandler(this.frmImportPrcFromExcel_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_exel_data)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private Janus.Windows.EditControls.UIGroupBox panel1;
        private System.Windows.Forms.TextBox txt_FilePath;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.OpenFileDialog fileDialogSelectFile;
        private Janus.Windows.GridEX.GridEX dg_exel_data;
        private Janus.Windows.EditControls.UIGroupBox panel2;
        private System.Windows.Forms.Label label3;
        private Janus.Windows.EditControls.UIComboBox cmb_namKala;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private Janus.Windows.EditControls.UIComboBox cmb_box;
        private Janus.Windows.EditControls.UIComboBox cmb_groupKala;
        private Janus.Windows.EditControls.UIComboBox cmb_barcod;
        private Janus.Windows.EditControls.UIComboBox cmb_unit2;
        private Janus.Windows.EditControls.UIComboBox cmb_unit;
        private Janus.Windows.EditControls.UIComboBox cmb_price;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private Janus.Windows.EditControls.UIButton btn_Import;
        private Janus.Windows.EditControls.UIButton btn_SelectFile;
        private System.Windows.Forms.ProgressBar progressBar_Importing;
        private System.Windows.Forms.CheckBox chk_groupKala;
        private System.Windows.Forms.CheckBox chk_barcod;
        private System.Windows.Forms.CheckBox chk_unit2;
        private System.Windows.Forms.CheckBox chk_unit;
        private System.Windows.Forms.CheckBox chk_price;
        private System.Windows.Forms.CheckBox chk_box;
        private System.Windows.Forms.CheckBox chk_numb;
        private Janus.Windows.EditControls.UIComboBox cmb_numb;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.CheckBox chk_pric;
        private Janus.Windows.EditControls.UIComboBox cmb_pric;
        private System.Windows.Forms.Label label10;
        private Janus.Windows.EditControls.UIButton btn_help;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox chk_groupKala2;
        private Janus.Windows.EditControls.UIComboBox cmb_groupKala2;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private Janus.Windows.EditControls.UIButton uiButton1;
    }
}
