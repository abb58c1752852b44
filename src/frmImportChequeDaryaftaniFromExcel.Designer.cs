namespace CYVELIN
{
    partial class frmImportChequeDaryaftaniFromExcel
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
            this.panel1 = new Janus.Windows.EditControls.UIGroupBox();
            this.txt_FilePath = new System.Windows.Forms.TextBox();
            this.btn_SelectFile = new Janus.Windows.EditControls.UIButton();
            this.label1 = new System.Windows.Forms.Label();
            this.fileDialogSelectFile = new System.Windows.Forms.OpenFileDialog();
            this.dg_exel_data = new Janus.Windows.GridEX.GridEX();
            this.panel2 = new Janus.Windows.EditControls.UIGroupBox();
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            this.list_mahalechk = new System.Windows.Forms.ListBox();
            this.cmb_mahalechk = new Janus.Windows.EditControls.UIComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.chk_Tozihat = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cmb_DefualttarafHesab = new Janus.Windows.EditControls.UIComboBox();
            this.cmb_price = new Janus.Windows.EditControls.UIComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.cmb_NumberCheque = new Janus.Windows.EditControls.UIComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.chk_tarafHesab = new System.Windows.Forms.CheckBox();
            this.cmb_SarResid = new Janus.Windows.EditControls.UIComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.btn_Import = new Janus.Windows.EditControls.UIButton();
            this.cmb_tarafHesab = new Janus.Windows.EditControls.UIComboBox();
            this.cmb_Tozihat = new Janus.Windows.EditControls.UIComboBox();
            this.cmb_ShomareHesab = new Janus.Windows.EditControls.UIComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.cmb_namBank = new Janus.Windows.EditControls.UIComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.progressBar_Importing = new System.Windows.Forms.ProgressBar();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_exel_data)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).BeginInit();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.txt_FilePath);
            this.panel1.Controls.Add(this.btn_SelectFile);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Location = new System.Drawing.Point(14, 13);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(886, 68);
            this.panel1.TabIndex = 0;
            // 
            // txt_FilePath
            // 
            this.txt_FilePath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_FilePath.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_FilePath.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_FilePath.Location = new System.Drawing.Point(103, 23);
            this.txt_FilePath.Name = "txt_FilePath";
            this.txt_FilePath.ReadOnly = true;
            this.txt_FilePath.Size = new System.Drawing.Size(700, 22);
            this.txt_FilePath.TabIndex = 1;
            this.txt_FilePath.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_FilePath.Leave += new System.EventHandler(this.txt_FilePath_Leave);
            this.txt_FilePath.Enter += new System.EventHandler(this.txt_FilePath_Enter);
            // 
            // btn_SelectFile
            // 
            this.btn_SelectFile.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_SelectFile.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_SelectFile.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_SelectFile.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_SelectFile.Location = new System.Drawing.Point(3, 3);
            this.btn_SelectFile.Name = "btn_SelectFile";
            this.btn_SelectFile.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_SelectFile.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_SelectFile.ShowFocusRectangle = false;
            this.btn_SelectFile.Size = new System.Drawing.Size(60, 60);
            this.btn_SelectFile.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_SelectFile.TabIndex = 15;
            this.btn_SelectFile.Tag = "br";
            this.btn_SelectFile.Text = "انتخاب فایل";
            this.btn_SelectFile.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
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
            this.dg_exel_data.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_exel_data.DataMember = "banks_chk_info";
            this.dg_exel_data.Enabled = false;
            this.dg_exel_data.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_exel_data.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_exel_data.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_exel_data.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dg_exel_data.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_exel_data.GroupByBoxVisible = false;
            this.dg_exel_data.Location = new System.Drawing.Point(14, 367);
            this.dg_exel_data.Name = "dg_exel_data";
            this.dg_exel_data.RecordNavigator = true;
            this.dg_exel_data.RowHeaders = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_exel_data.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_exel_data.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_exel_data.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_exel_data.Size = new System.Drawing.Size(887, 207);
            this.dg_exel_data.TabIndex = 4;
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.Controls.Add(this.btn_help);
            this.panel2.Controls.Add(this.list_mahalechk);
            this.panel2.Controls.Add(this.cmb_mahalechk);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.chk_Tozihat);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.cmb_DefualttarafHesab);
            this.panel2.Controls.Add(this.cmb_price);
            this.panel2.Controls.Add(this.label9);
            this.panel2.Controls.Add(this.cmb_NumberCheque);
            this.panel2.Controls.Add(this.label8);
            this.panel2.Controls.Add(this.chk_tarafHesab);
            this.panel2.Controls.Add(this.cmb_SarResid);
            this.panel2.Controls.Add(this.label10);
            this.panel2.Controls.Add(this.btn_Import);
            this.panel2.Controls.Add(this.cmb_tarafHesab);
            this.panel2.Controls.Add(this.cmb_Tozihat);
            this.panel2.Controls.Add(this.cmb_ShomareHesab);
            this.panel2.Controls.Add(this.label7);
            this.panel2.Controls.Add(this.label6);
            this.panel2.Controls.Add(this.label5);
            this.panel2.Controls.Add(this.cmb_namBank);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Enabled = false;
            this.panel2.Location = new System.Drawing.Point(14, 87);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(886, 274);
            this.panel2.TabIndex = 5;
            // 
            // btn_help
            // 
            this.btn_help.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_help.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_help.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_help.Location = new System.Drawing.Point(3, 142);
            this.btn_help.Name = "btn_help";
            this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_help.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_help.ShowFocusRectangle = false;
            this.btn_help.Size = new System.Drawing.Size(60, 60);
            this.btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_help.TabIndex = 7;
            this.btn_help.Tag = "help";
            this.btn_help.Text = "راهنما";
            this.btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
            // 
            // list_mahalechk
            // 
            this.list_mahalechk.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.list_mahalechk.FormattingEnabled = true;
            this.list_mahalechk.ItemHeight = 14;
            this.list_mahalechk.Location = new System.Drawing.Point(148, 180);
            this.list_mahalechk.Name = "list_mahalechk";
            this.list_mahalechk.Size = new System.Drawing.Size(634, 88);
            this.list_mahalechk.TabIndex = 45;
            this.list_mahalechk.Leave += new System.EventHandler(this.list_mahalechk_Leave);
            this.list_mahalechk.Enter += new System.EventHandler(this.list_mahalechk_Enter);
            // 
            // cmb_mahalechk
            // 
            this.cmb_mahalechk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_mahalechk.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            this.cmb_mahalechk.Location = new System.Drawing.Point(593, 152);
            this.cmb_mahalechk.Name = "cmb_mahalechk";
            this.cmb_mahalechk.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmb_mahalechk.Size = new System.Drawing.Size(189, 22);
            this.cmb_mahalechk.TabIndex = 37;
            this.cmb_mahalechk.Leave += new System.EventHandler(this.cmb_mahalechk_Leave);
            this.cmb_mahalechk.Enter += new System.EventHandler(this.cmb_mahalechk_Enter);
            this.cmb_mahalechk.SelectedValueChanged += new System.EventHandler(this.cmb_mahalechk_SelectedValueChanged);
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label4.Location = new System.Drawing.Point(788, 155);
            this.label4.Name = "label4";
            this.label4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label4.Size = new System.Drawing.Size(54, 14);
            this.label4.TabIndex = 36;
            this.label4.Text = "محل چک";
            // 
            // chk_Tozihat
            // 
            this.chk_Tozihat.AutoSize = true;
            this.chk_Tozihat.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.chk_Tozihat.Location = new System.Drawing.Point(69, 127);
            this.chk_Tozihat.Name = "chk_Tozihat";
            this.chk_Tozihat.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chk_Tozihat.Size = new System.Drawing.Size(73, 17);
            this.chk_Tozihat.TabIndex = 35;
            this.chk_Tozihat.Text = "پیش فرض";
            this.chk_Tozihat.UseVisualStyleBackColor = true;
            this.chk_Tozihat.CheckedChanged += new System.EventHandler(this.chk_Tozihat_CheckedChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label3.Location = new System.Drawing.Point(343, 20);
            this.label3.Name = "label3";
            this.label3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label3.Size = new System.Drawing.Size(69, 14);
            this.label3.TabIndex = 33;
            this.label3.Text = "طرف حساب";
            // 
            // cmb_DefualttarafHesab
            // 
            this.cmb_DefualttarafHesab.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            this.cmb_DefualttarafHesab.Enabled = false;
            this.cmb_DefualttarafHesab.Location = new System.Drawing.Point(148, 17);
            this.cmb_DefualttarafHesab.Name = "cmb_DefualttarafHesab";
            this.cmb_DefualttarafHesab.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmb_DefualttarafHesab.Size = new System.Drawing.Size(189, 22);
            this.cmb_DefualttarafHesab.TabIndex = 32;
            this.cmb_DefualttarafHesab.Leave += new System.EventHandler(this.cmb_DefualttarafHesab_Leave);
            this.cmb_DefualttarafHesab.Enter += new System.EventHandler(this.cmb_DefualttarafHesab_Enter);
            // 
            // cmb_price
            // 
            this.cmb_price.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_price.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            this.cmb_price.Location = new System.Drawing.Point(593, 124);
            this.cmb_price.Name = "cmb_price";
            this.cmb_price.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmb_price.Size = new System.Drawing.Size(189, 22);
            this.cmb_price.TabIndex = 31;
            this.cmb_price.Leave += new System.EventHandler(this.cmb_price_Leave);
            // 
            // label9
            // 
            this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label9.ForeColor = System.Drawing.Color.DarkRed;
            this.label9.Location = new System.Drawing.Point(788, 127);
            this.label9.Name = "label9";
            this.label9.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label9.Size = new System.Drawing.Size(28, 14);
            this.label9.TabIndex = 30;
            this.label9.Text = "مبلغ";
            // 
            // cmb_NumberCheque
            // 
            this.cmb_NumberCheque.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_NumberCheque.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            this.cmb_NumberCheque.Location = new System.Drawing.Point(593, 96);
            this.cmb_NumberCheque.Name = "cmb_NumberCheque";
            this.cmb_NumberCheque.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmb_NumberCheque.Size = new System.Drawing.Size(189, 22);
            this.cmb_NumberCheque.TabIndex = 29;
            this.cmb_NumberCheque.Leave += new System.EventHandler(this.cmb_NumberCheque_Leave);
            this.cmb_NumberCheque.Enter += new System.EventHandler(this.cmb_NumberCheque_Enter);
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label8.ForeColor = System.Drawing.Color.DarkRed;
            this.label8.Location = new System.Drawing.Point(788, 99);
            this.label8.Name = "label8";
            this.label8.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label8.Size = new System.Drawing.Size(63, 14);
            this.label8.TabIndex = 28;
            this.label8.Text = "سریال چک";
            // 
            // chk_tarafHesab
            // 
            this.chk_tarafHesab.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chk_tarafHesab.AutoSize = true;
            this.chk_tarafHesab.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.chk_tarafHesab.Location = new System.Drawing.Point(514, 20);
            this.chk_tarafHesab.Name = "chk_tarafHesab";
            this.chk_tarafHesab.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chk_tarafHesab.Size = new System.Drawing.Size(73, 17);
            this.chk_tarafHesab.TabIndex = 27;
            this.chk_tarafHesab.Text = "پیش فرض";
            this.chk_tarafHesab.UseVisualStyleBackColor = true;
            this.chk_tarafHesab.CheckedChanged += new System.EventHandler(this.chk_tarafHesab_CheckedChanged);
            // 
            // cmb_SarResid
            // 
            this.cmb_SarResid.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            this.cmb_SarResid.Location = new System.Drawing.Point(148, 68);
            this.cmb_SarResid.Name = "cmb_SarResid";
            this.cmb_SarResid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmb_SarResid.Size = new System.Drawing.Size(189, 22);
            this.cmb_SarResid.TabIndex = 25;
            this.cmb_SarResid.Leave += new System.EventHandler(this.cmb_SarResid_Leave);
            this.cmb_SarResid.Enter += new System.EventHandler(this.cmb_SarResid_Enter);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label10.ForeColor = System.Drawing.Color.DarkRed;
            this.label10.Location = new System.Drawing.Point(343, 71);
            this.label10.Name = "label10";
            this.label10.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label10.Size = new System.Drawing.Size(51, 14);
            this.label10.TabIndex = 24;
            this.label10.Text = "سررسید";
            // 
            // btn_Import
            // 
            this.btn_Import.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_Import.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_Import.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Import.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_Import.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_Import.Location = new System.Drawing.Point(3, 208);
            this.btn_Import.Name = "btn_Import";
            this.btn_Import.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_Import.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_Import.ShowFocusRectangle = false;
            this.btn_Import.Size = new System.Drawing.Size(60, 60);
            this.btn_Import.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_Import.TabIndex = 14;
            this.btn_Import.Tag = "sa";
            this.btn_Import.Text = "ثبت";
            this.btn_Import.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_Import.Click += new System.EventHandler(this.btn_Import_Click);
            // 
            // cmb_tarafHesab
            // 
            this.cmb_tarafHesab.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_tarafHesab.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            this.cmb_tarafHesab.Location = new System.Drawing.Point(593, 17);
            this.cmb_tarafHesab.Name = "cmb_tarafHesab";
            this.cmb_tarafHesab.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmb_tarafHesab.Size = new System.Drawing.Size(189, 22);
            this.cmb_tarafHesab.TabIndex = 12;
            this.cmb_tarafHesab.Leave += new System.EventHandler(this.cmb_tarafHesab_Leave);
            this.cmb_tarafHesab.Enter += new System.EventHandler(this.cmb_tarafHesab_Enter);
            // 
            // cmb_Tozihat
            // 
            this.cmb_Tozihat.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            this.cmb_Tozihat.Location = new System.Drawing.Point(148, 124);
            this.cmb_Tozihat.Name = "cmb_Tozihat";
            this.cmb_Tozihat.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmb_Tozihat.Size = new System.Drawing.Size(189, 22);
            this.cmb_Tozihat.TabIndex = 11;
            this.cmb_Tozihat.Leave += new System.EventHandler(this.cmb_Tozihat_Leave);
            this.cmb_Tozihat.Enter += new System.EventHandler(this.cmb_Tozihat_Enter);
            // 
            // cmb_ShomareHesab
            // 
            this.cmb_ShomareHesab.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            this.cmb_ShomareHesab.Location = new System.Drawing.Point(148, 96);
            this.cmb_ShomareHesab.Name = "cmb_ShomareHesab";
            this.cmb_ShomareHesab.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmb_ShomareHesab.Size = new System.Drawing.Size(189, 22);
            this.cmb_ShomareHesab.TabIndex = 10;
            this.cmb_ShomareHesab.Leave += new System.EventHandler(this.cmb_ShomareHesab_Leave);
            this.cmb_ShomareHesab.Enter += new System.EventHandler(this.cmb_ShomareHesab_Enter);
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label7.ForeColor = System.Drawing.Color.DarkRed;
            this.label7.Location = new System.Drawing.Point(788, 20);
            this.label7.Name = "label7";
            this.label7.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label7.Size = new System.Drawing.Size(69, 14);
            this.label7.TabIndex = 7;
            this.label7.Text = "طرف حساب";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label6.Location = new System.Drawing.Point(343, 127);
            this.label6.Name = "label6";
            this.label6.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label6.Size = new System.Drawing.Size(50, 14);
            this.label6.TabIndex = 6;
            this.label6.Text = "توضیحات";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label5.ForeColor = System.Drawing.Color.DarkRed;
            this.label5.Location = new System.Drawing.Point(343, 99);
            this.label5.Name = "label5";
            this.label5.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label5.Size = new System.Drawing.Size(79, 14);
            this.label5.TabIndex = 5;
            this.label5.Text = "شماره حساب";
            // 
            // cmb_namBank
            // 
            this.cmb_namBank.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_namBank.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            this.cmb_namBank.Location = new System.Drawing.Point(593, 68);
            this.cmb_namBank.Name = "cmb_namBank";
            this.cmb_namBank.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmb_namBank.Size = new System.Drawing.Size(189, 22);
            this.cmb_namBank.TabIndex = 1;
            this.cmb_namBank.Leave += new System.EventHandler(this.cmb_namBank_Leave);
            this.cmb_namBank.Enter += new System.EventHandler(this.cmb_namBank_Enter);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label2.ForeColor = System.Drawing.Color.DarkRed;
            this.label2.Location = new System.Drawing.Point(788, 71);
            this.label2.Name = "label2";
            this.label2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label2.Size = new System.Drawing.Size(47, 14);
            this.label2.TabIndex = 0;
            this.label2.Text = "نام بانک";
            // 
            // progressBar_Importing
            // 
            this.progressBar_Importing.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.progressBar_Importing.Location = new System.Drawing.Point(14, 580);
            this.progressBar_Importing.Name = "progressBar_Importing";
            this.progressBar_Importing.Size = new System.Drawing.Size(887, 19);
            this.progressBar_Importing.TabIndex = 6;
            this.progressBar_Importing.Visible = false;
            // 
            // frmImportChequeDaryaftaniFromExcel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(915, 605);
            this.Controls.Add(this.progressBar_Importing);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.dg_exel_data);
            this.Controls.Add(this.panel1);
            this.Name = "frmImportChequeDaryaftaniFromExcel";
            this.Text = "وارد کردن چک های دریافتنی از اکسل";
            this.Load += new System.EventHandler(this.frmImportPrcFromExcel_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmImportChequeDaryaftaniFromExcel_FormClosing);
            this.Resize += new System.EventHandler(this.frmImportChequeDaryaftaniFromExcel_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_exel_data)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
        }

        private Janus.Windows.EditControls.UIGroupBox panel1;
        private System.Windows.Forms.TextBox txt_FilePath;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.OpenFileDialog fileDialogSelectFile;
        private Janus.Windows.GridEX.GridEX dg_exel_data;
        private Janus.Windows.EditControls.UIGroupBox panel2;
        private System.Windows.Forms.Label label2;
        private Janus.Windows.EditControls.UIComboBox cmb_namBank;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private Janus.Windows.EditControls.UIComboBox cmb_tarafHesab;
        private Janus.Windows.EditControls.UIComboBox cmb_Tozihat;
        private Janus.Windows.EditControls.UIComboBox cmb_ShomareHesab;
        private System.Windows.Forms.Label label7;
        private Janus.Windows.EditControls.UIButton btn_Import;
        private Janus.Windows.EditControls.UIButton btn_SelectFile;
        private System.Windows.Forms.ProgressBar progressBar_Importing;
        private Janus.Windows.EditControls.UIComboBox cmb_SarResid;
        private System.Windows.Forms.Label label10;
        private Janus.Windows.EditControls.UIComboBox cmb_price;
        private System.Windows.Forms.Label label9;
        private Janus.Windows.EditControls.UIComboBox cmb_NumberCheque;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.CheckBox chk_tarafHesab;
        private System.Windows.Forms.Label label3;
        private Janus.Windows.EditControls.UIComboBox cmb_DefualttarafHesab;
        private System.Windows.Forms.CheckBox chk_Tozihat;
        private Janus.Windows.EditControls.UIComboBox cmb_mahalechk;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ListBox list_mahalechk;
        private Janus.Windows.EditControls.UIButton btn_help;
    }
}
