namespace CYVELIN
{
    partial class frmprintprc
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
            Janus.Windows.GridEX.GridEXLayout dg_listPrintPrc_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmprintprc));
            this.cbAnbar = new Janus.Windows.EditControls.UIComboBox();
            this.tbTaBarcode = new System.Windows.Forms.TextBox();
            this.chkAnbar = new System.Windows.Forms.CheckBox();
            this.chkBarcode = new System.Windows.Forms.CheckBox();
            this.lbAzBarkod = new System.Windows.Forms.Label();
            this.tbTaDarsadVizitor = new System.Windows.Forms.TextBox();
            this.lbTaBarkod = new System.Windows.Forms.Label();
            this.tbAzDarsadVizitor = new System.Windows.Forms.TextBox();
            this.tbAzBarcode = new System.Windows.Forms.TextBox();
            this.ldarsadvizitor3 = new System.Windows.Forms.Label();
            this.lbdarsadvizitor2 = new System.Windows.Forms.Label();
            this.tbTaVazn = new System.Windows.Forms.TextBox();
            this.tbAzVazn = new System.Windows.Forms.TextBox();
            this.lbVazn3 = new System.Windows.Forms.Label();
            this.bVazn2 = new System.Windows.Forms.Label();
            this.cbKalaGroup = new Janus.Windows.EditControls.UIComboBox();
            this.cbVahedjoz = new Janus.Windows.EditControls.UIComboBox();
            this.cbVahedKoli = new Janus.Windows.EditControls.UIComboBox();
            this.tbTaVahed = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.tbAzVahed = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.lbVahed3 = new System.Windows.Forms.Label();
            this.lbVahed2 = new System.Windows.Forms.Label();
            this.tbNam = new System.Windows.Forms.TextBox();
            this.chkVazn = new System.Windows.Forms.CheckBox();
            this.chkDarsadVizitor = new System.Windows.Forms.CheckBox();
            this.chkKalaGroup = new System.Windows.Forms.CheckBox();
            this.chkVahedJoz = new System.Windows.Forms.CheckBox();
            this.chkVahedKoli = new System.Windows.Forms.CheckBox();
            this.chkTedadVahed = new System.Windows.Forms.CheckBox();
            this.chkNam = new System.Windows.Forms.CheckBox();
            this.lbNam2 = new System.Windows.Forms.Label();
            this.chkForosh1 = new System.Windows.Forms.CheckBox();
            this.chkForosh2 = new System.Windows.Forms.CheckBox();
            this.chkForosh3 = new System.Windows.Forms.CheckBox();
            this.chkMinGhaymat = new System.Windows.Forms.CheckBox();
            this.chkMaxGheymat = new System.Windows.Forms.CheckBox();
            this.chkFJoz = new System.Windows.Forms.CheckBox();
            this.chkDarsadMaliat = new System.Windows.Forms.CheckBox();
            this.chkDarsadAvarez = new System.Windows.Forms.CheckBox();
            this.chkKharid = new System.Windows.Forms.CheckBox();
            this.chkNumbJoz = new System.Windows.Forms.CheckBox();
            this.tbTaforosh1 = new System.Windows.Forms.TextBox();
            this.tbAzForosh1 = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.tbTaForosh2 = new System.Windows.Forms.TextBox();
            this.tbAzForosh2 = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.tbTaForosh3 = new System.Windows.Forms.TextBox();
            this.tbAzForosh3 = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.tbTaMinGhaymat = new System.Windows.Forms.TextBox();
            this.tbAzMinGhaymat = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.tbTaMaxGheymat = new System.Windows.Forms.TextBox();
            this.tbAzMaxGheymat = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.tbTaKharid = new System.Windows.Forms.TextBox();
            this.tbAzKharid = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.tbTANumbJoz = new System.Windows.Forms.TextBox();
            this.tbAzNumbJoz = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.panel2 = new Janus.Windows.EditControls.UIGroupBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.tbTaForosh5 = new System.Windows.Forms.TextBox();
            this.tbAzForosh5 = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.tbTaForosh4 = new System.Windows.Forms.TextBox();
            this.tbAzForosh4 = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.tbTaNumbKol = new System.Windows.Forms.TextBox();
            this.tbAzNumbKol = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.chkNumbKol = new System.Windows.Forms.CheckBox();
            this.panel3 = new Janus.Windows.EditControls.UIGroupBox();
            this.dg_listPrintPrc = new Janus.Windows.GridEX.GridEX();
            this.panel1 = new Janus.Windows.EditControls.UIGroupBox();
            this.btnExit = new Janus.Windows.EditControls.UIButton();
            this.btnPrint = new Janus.Windows.EditControls.UIButton();
            this.panel4 = new Janus.Windows.EditControls.UIGroupBox();
            this.label20 = new System.Windows.Forms.Label();
            this.btn_send = new Janus.Windows.EditControls.UIButton();
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel3)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_listPrintPrc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel4)).BeginInit();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // cbAnbar
            // 
            this.cbAnbar.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            this.cbAnbar.Location = new System.Drawing.Point(28, 127);
            this.cbAnbar.Name = "cbAnbar";
            this.cbAnbar.Size = new System.Drawing.Size(191, 20);
            this.cbAnbar.TabIndex = 12;
            this.cbAnbar.Tag = "chkAnbar,se";
            this.cbAnbar.Enter += new System.EventHandler(this.cbAnbar_Enter);
            this.cbAnbar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.chkNam_KeyDown);
            this.cbAnbar.Leave += new System.EventHandler(this.cbAnbar_Leave);
            // 
            // tbTaBarcode
            // 
            this.tbTaBarcode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbTaBarcode.Location = new System.Drawing.Point(28, 151);
            this.tbTaBarcode.MaxLength = 20;
            this.tbTaBarcode.Name = "tbTaBarcode";
            this.tbTaBarcode.Size = new System.Drawing.Size(82, 20);
            this.tbTaBarcode.TabIndex = 16;
            this.tbTaBarcode.Tag = "lbTaBarkod,se";
            this.tbTaBarcode.Enter += new System.EventHandler(this.tbTaBarcode_Enter);
            this.tbTaBarcode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.chkNam_KeyDown);
            this.tbTaBarcode.Leave += new System.EventHandler(this.tbTaBarcode_Leave);
            // 
            // chkAnbar
            // 
            this.chkAnbar.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkAnbar.Checked = true;
            this.chkAnbar.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAnbar.Location = new System.Drawing.Point(270, 129);
            this.chkAnbar.Name = "chkAnbar";
            this.chkAnbar.Size = new System.Drawing.Size(83, 17);
            this.chkAnbar.TabIndex = 11;
            this.chkAnbar.Tag = "lbAnbar";
            this.chkAnbar.Text = "انبار:";
            this.chkAnbar.UseVisualStyleBackColor = true;
            this.chkAnbar.CheckedChanged += new System.EventHandler(this.chkAnbar_CheckedChanged);
            this.chkAnbar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.chkNam_KeyDown);
            // 
            // chkBarcode
            // 
            this.chkBarcode.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkBarcode.Checked = true;
            this.chkBarcode.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkBarcode.Location = new System.Drawing.Point(270, 153);
            this.chkBarcode.Name = "chkBarcode";
            this.chkBarcode.Size = new System.Drawing.Size(83, 17);
            this.chkBarcode.TabIndex = 13;
            this.chkBarcode.Tag = "lbbarkod";
            this.chkBarcode.Text = "باركد:";
            this.chkBarcode.UseVisualStyleBackColor = true;
            this.chkBarcode.CheckedChanged += new System.EventHandler(this.chkBarcode_CheckedChanged);
            this.chkBarcode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.chkNam_KeyDown);
            // 
            // lbAzBarkod
            // 
            this.lbAzBarkod.AutoSize = true;
            this.lbAzBarkod.Location = new System.Drawing.Point(225, 155);
            this.lbAzBarkod.Name = "lbAzBarkod";
            this.lbAzBarkod.Size = new System.Drawing.Size(18, 13);
            this.lbAzBarkod.TabIndex = 14;
            this.lbAzBarkod.Tag = "lbbarkod";
            this.lbAzBarkod.Text = "از:";
            // 
            // tbTaDarsadVizitor
            // 
            this.tbTaDarsadVizitor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbTaDarsadVizitor.Location = new System.Drawing.Point(28, 198);
            this.tbTaDarsadVizitor.MaxLength = 9;
            this.tbTaDarsadVizitor.Name = "tbTaDarsadVizitor";
            this.tbTaDarsadVizitor.Size = new System.Drawing.Size(82, 20);
            this.tbTaDarsadVizitor.TabIndex = 24;
            this.tbTaDarsadVizitor.Tag = "ldarsadvizitor3,se";
            this.tbTaDarsadVizitor.Enter += new System.EventHandler(this.tbTaDarsadVizitor_Enter);
            this.tbTaDarsadVizitor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.chkNam_KeyDown);
            this.tbTaDarsadVizitor.Layout += new System.Windows.Forms.LayoutEventHandler(this.tbTaDarsadVizitor_Layout);
            this.tbTaDarsadVizitor.Leave += new System.EventHandler(this.tbTaDarsadVizitor_Leave);
            // 
            // lbTaBarkod
            // 
            this.lbTaBarkod.AutoSize = true;
            this.lbTaBarkod.Location = new System.Drawing.Point(113, 155);
            this.lbTaBarkod.Name = "lbTaBarkod";
            this.lbTaBarkod.Size = new System.Drawing.Size(17, 13);
            this.lbTaBarkod.TabIndex = 43;
            this.lbTaBarkod.Tag = "lbbarkod";
            this.lbTaBarkod.Text = "تا:";
            // 
            // tbAzDarsadVizitor
            // 
            this.tbAzDarsadVizitor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbAzDarsadVizitor.Location = new System.Drawing.Point(137, 198);
            this.tbAzDarsadVizitor.MaxLength = 9;
            this.tbAzDarsadVizitor.Name = "tbAzDarsadVizitor";
            this.tbAzDarsadVizitor.Size = new System.Drawing.Size(82, 20);
            this.tbAzDarsadVizitor.TabIndex = 23;
            this.tbAzDarsadVizitor.Tag = "lbdarsadvizitor2,se";
            this.tbAzDarsadVizitor.Enter += new System.EventHandler(this.tbAzDarsadVizitor_Enter);
            this.tbAzDarsadVizitor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.chkNam_KeyDown);
            this.tbAzDarsadVizitor.Leave += new System.EventHandler(this.tbAzDarsadVizitor_Leave);
            // 
            // tbAzBarcode
            // 
            this.tbAzBarcode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbAzBarcode.Location = new System.Drawing.Point(137, 151);
            this.tbAzBarcode.MaxLength = 20;
            this.tbAzBarcode.Name = "tbAzBarcode";
            this.tbAzBarcode.Size = new System.Drawing.Size(82, 20);
            this.tbAzBarcode.TabIndex = 15;
            this.tbAzBarcode.Tag = "lbAzBarkod,se";
            this.tbAzBarcode.Enter += new System.EventHandler(this.tbAzBarcode_Enter);
            this.tbAzBarcode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.chkNam_KeyDown);
            this.tbAzBarcode.Leave += new System.EventHandler(this.tbAzBarcode_Leave);
            // 
            // ldarsadvizitor3
            // 
            this.ldarsadvizitor3.AutoSize = true;
            this.ldarsadvizitor3.Location = new System.Drawing.Point(113, 202);
            this.ldarsadvizitor3.Name = "ldarsadvizitor3";
            this.ldarsadvizitor3.Size = new System.Drawing.Size(17, 13);
            this.ldarsadvizitor3.TabIndex = 52;
            this.ldarsadvizitor3.Text = "تا:";
            // 
            // lbdarsadvizitor2
            // 
            this.lbdarsadvizitor2.AutoSize = true;
            this.lbdarsadvizitor2.Location = new System.Drawing.Point(225, 202);
            this.lbdarsadvizitor2.Name = "lbdarsadvizitor2";
            this.lbdarsadvizitor2.Size = new System.Drawing.Size(18, 13);
            this.lbdarsadvizitor2.TabIndex = 22;
            this.lbdarsadvizitor2.Text = "از:";
            // 
            // tbTaVazn
            // 
            this.tbTaVazn.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbTaVazn.Location = new System.Drawing.Point(28, 175);
            this.tbTaVazn.MaxLength = 9;
            this.tbTaVazn.Name = "tbTaVazn";
            this.tbTaVazn.Size = new System.Drawing.Size(82, 20);
            this.tbTaVazn.TabIndex = 20;
            this.tbTaVazn.Tag = "lbVazn3,se";
            this.tbTaVazn.Enter += new System.EventHandler(this.tbTaVazn_Enter);
            this.tbTaVazn.KeyDown += new System.Windows.Forms.KeyEventHandler(this.chkNam_KeyDown);
            this.tbTaVazn.Leave += new System.EventHandler(this.tbTaVazn_Leave);
            // 
            // tbAzVazn
            // 
            this.tbAzVazn.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbAzVazn.Location = new System.Drawing.Point(137, 175);
            this.tbAzVazn.MaxLength = 9;
            this.tbAzVazn.Name = "tbAzVazn";
            this.tbAzVazn.Size = new System.Drawing.Size(82, 20);
            this.tbAzVazn.TabIndex = 19;
            this.tbAzVazn.Tag = "bVazn2,se";
            this.tbAzVazn.Enter += new System.EventHandler(this.tbAzVazn_Enter);
            this.tbAzVazn.KeyDown += new System.Windows.Forms.KeyEventHandler(this.chkNam_KeyDown);
            this.tbAzVazn.Leave += new System.EventHandler(this.tbAzVazn_Leave);
            // 
            // lbVazn3
            // 
            this.lbVazn3.AutoSize = true;
            this.lbVazn3.Location = new System.Drawing.Point(113, 179);
            this.lbVazn3.Name = "lbVazn3";
            this.lbVazn3.Size = new System.Drawing.Size(17, 13);
            this.lbVazn3.TabIndex = 48;
            this.lbVazn3.Text = "تا:";
            // 
            // bVazn2
            // 
            this.bVazn2.AutoSize = true;
            this.bVazn2.Location = new System.Drawing.Point(225, 179);
            this.bVazn2.Name = "bVazn2";
            this.bVazn2.Size = new System.Drawing.Size(18, 13);
            this.bVazn2.TabIndex = 18;
            this.bVazn2.Text = "از:";
            // 
            // cbKalaGroup
            // 
            this.cbKalaGroup.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            this.cbKalaGroup.Location = new System.Drawing.Point(28, 103);
            this.cbKalaGroup.Name = "cbKalaGroup";
            this.cbKalaGroup.Size = new System.Drawing.Size(191, 20);
            this.cbKalaGroup.TabIndex = 10;
            this.cbKalaGroup.Tag = "chkKalaGroup,se";
            this.cbKalaGroup.Enter += new System.EventHandler(this.cbKalaGroup_Enter);
            this.cbKalaGroup.KeyDown += new System.Windows.Forms.KeyEventHandler(this.chkNam_KeyDown);
            this.cbKalaGroup.Leave += new System.EventHandler(this.cbKalaGroup_Leave);
            // 
            // cbVahedjoz
            // 
            this.cbVahedjoz.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            this.cbVahedjoz.Location = new System.Drawing.Point(28, 79);
            this.cbVahedjoz.Name = "cbVahedjoz";
            this.cbVahedjoz.Size = new System.Drawing.Size(191, 20);
            this.cbVahedjoz.TabIndex = 8;
            this.cbVahedjoz.Tag = "chkVahedJoz,se";
            this.cbVahedjoz.Enter += new System.EventHandler(this.cbVahedjoz_Enter);
            this.cbVahedjoz.KeyDown += new System.Windows.Forms.KeyEventHandler(this.chkNam_KeyDown);
            this.cbVahedjoz.Leave += new System.EventHandler(this.cbVahedjoz_Leave);
            // 
            // cbVahedKoli
            // 
            this.cbVahedKoli.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            this.cbVahedKoli.Location = new System.Drawing.Point(28, 55);
            this.cbVahedKoli.Name = "cbVahedKoli";
            this.cbVahedKoli.Size = new System.Drawing.Size(191, 20);
            this.cbVahedKoli.TabIndex = 6;
            this.cbVahedKoli.Tag = "chkVahedKoli,se";
            this.cbVahedKoli.Enter += new System.EventHandler(this.cbVahedKoli_Enter);
            this.cbVahedKoli.KeyDown += new System.Windows.Forms.KeyEventHandler(this.chkNam_KeyDown);
            this.cbVahedKoli.Leave += new System.EventHandler(this.cbVahedKoli_Leave);
            // 
            // tbTaVahed
            // 
            this.tbTaVahed.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tbTaVahed.FormatString = "#";
            this.tbTaVahed.Location = new System.Drawing.Point(28, 32);
            this.tbTaVahed.MaxLength = 9;
            this.tbTaVahed.Name = "tbTaVahed";
            this.tbTaVahed.Size = new System.Drawing.Size(74, 20);
            this.tbTaVahed.TabIndex = 4;
            this.tbTaVahed.Tag = "lbVahed3,se";
            this.tbTaVahed.Value = ((long)(0));
            this.tbTaVahed.ValueType = Janus.Windows.GridEX.NumericEditValueType.Int64;
            this.tbTaVahed.Enter += new System.EventHandler(this.tbTaVahed_Enter);
            this.tbTaVahed.KeyDown += new System.Windows.Forms.KeyEventHandler(this.chkNam_KeyDown);
            this.tbTaVahed.Leave += new System.EventHandler(this.tbTaVahed_Leave);
            // 
            // tbAzVahed
            // 
            this.tbAzVahed.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tbAzVahed.FormatString = "#";
            this.tbAzVahed.Location = new System.Drawing.Point(137, 32);
            this.tbAzVahed.MaxLength = 9;
            this.tbAzVahed.Name = "tbAzVahed";
            this.tbAzVahed.Size = new System.Drawing.Size(82, 20);
            this.tbAzVahed.TabIndex = 3;
            this.tbAzVahed.Tag = "lbVahed2,se";
            this.tbAzVahed.Value = ((long)(0));
            this.tbAzVahed.ValueType = Janus.Windows.GridEX.NumericEditValueType.Int64;
            this.tbAzVahed.Click += new System.EventHandler(this.tbAzVahed_Click);
            this.tbAzVahed.Enter += new System.EventHandler(this.tbAzVahed_Enter);
            this.tbAzVahed.KeyDown += new System.Windows.Forms.KeyEventHandler(this.chkNam_KeyDown);
            this.tbAzVahed.Leave += new System.EventHandler(this.tbAzVahed_Leave);
            // 
            // lbVahed3
            // 
            this.lbVahed3.AutoSize = true;
            this.lbVahed3.Location = new System.Drawing.Point(105, 35);
            this.lbVahed3.Name = "lbVahed3";
            this.lbVahed3.Size = new System.Drawing.Size(17, 13);
            this.lbVahed3.TabIndex = 37;
            this.lbVahed3.Text = "تا:";
            // 
            // lbVahed2
            // 
            this.lbVahed2.AutoSize = true;
            this.lbVahed2.Location = new System.Drawing.Point(225, 35);
            this.lbVahed2.Name = "lbVahed2";
            this.lbVahed2.Size = new System.Drawing.Size(18, 13);
            this.lbVahed2.TabIndex = 2;
            this.lbVahed2.Text = "از:";
            // 
            // tbNam
            // 
            this.tbNam.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbNam.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbNam.Location = new System.Drawing.Point(28, 9);
            this.tbNam.MaxLength = 250;
            this.tbNam.Name = "tbNam";
            this.tbNam.Size = new System.Drawing.Size(139, 20);
            this.tbNam.TabIndex = 1;
            this.tbNam.Tag = "lbNam2,se";
            this.tbNam.Enter += new System.EventHandler(this.tbNam_Enter);
            this.tbNam.KeyDown += new System.Windows.Forms.KeyEventHandler(this.chkNam_KeyDown);
            this.tbNam.Leave += new System.EventHandler(this.tbNam_Leave);
            // 
            // chkVazn
            // 
            this.chkVazn.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkVazn.Checked = true;
            this.chkVazn.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkVazn.Location = new System.Drawing.Point(270, 177);
            this.chkVazn.Name = "chkVazn";
            this.chkVazn.Size = new System.Drawing.Size(83, 17);
            this.chkVazn.TabIndex = 17;
            this.chkVazn.Tag = "lbvazn";
            this.chkVazn.Text = "وزن:";
            this.chkVazn.UseVisualStyleBackColor = true;
            this.chkVazn.CheckedChanged += new System.EventHandler(this.chkVazn_CheckedChanged);
            this.chkVazn.KeyDown += new System.Windows.Forms.KeyEventHandler(this.chkNam_KeyDown);
            // 
            // chkDarsadVizitor
            // 
            this.chkDarsadVizitor.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkDarsadVizitor.Checked = true;
            this.chkDarsadVizitor.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkDarsadVizitor.Location = new System.Drawing.Point(270, 200);
            this.chkDarsadVizitor.Name = "chkDarsadVizitor";
            this.chkDarsadVizitor.Size = new System.Drawing.Size(83, 17);
            this.chkDarsadVizitor.TabIndex = 21;
            this.chkDarsadVizitor.Tag = "lbdarsadvizitor";
            this.chkDarsadVizitor.Text = "درصدويزيتور:";
            this.chkDarsadVizitor.UseVisualStyleBackColor = true;
            this.chkDarsadVizitor.CheckedChanged += new System.EventHandler(this.chkDarsadVizitor_CheckedChanged);
            this.chkDarsadVizitor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.chkNam_KeyDown);
            // 
            // chkKalaGroup
            // 
            this.chkKalaGroup.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkKalaGroup.Checked = true;
            this.chkKalaGroup.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkKalaGroup.Location = new System.Drawing.Point(270, 105);
            this.chkKalaGroup.Name = "chkKalaGroup";
            this.chkKalaGroup.Size = new System.Drawing.Size(83, 17);
            this.chkKalaGroup.TabIndex = 9;
            this.chkKalaGroup.Tag = "lbKalaGroup";
            this.chkKalaGroup.Text = "گروه كالا:";
            this.chkKalaGroup.UseVisualStyleBackColor = true;
            this.chkKalaGroup.CheckedChanged += new System.EventHandler(this.chkKalaGroup_CheckedChanged);
            this.chkKalaGroup.KeyDown += new System.Windows.Forms.KeyEventHandler(this.chkNam_KeyDown);
            // 
            // chkVahedJoz
            // 
            this.chkVahedJoz.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkVahedJoz.Checked = true;
            this.chkVahedJoz.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkVahedJoz.Location = new System.Drawing.Point(270, 81);
            this.chkVahedJoz.Name = "chkVahedJoz";
            this.chkVahedJoz.Size = new System.Drawing.Size(83, 17);
            this.chkVahedJoz.TabIndex = 7;
            this.chkVahedJoz.Tag = "lbvahedjozee";
            this.chkVahedJoz.Text = "واحدجزء:";
            this.chkVahedJoz.UseVisualStyleBackColor = true;
            this.chkVahedJoz.CheckedChanged += new System.EventHandler(this.chkVahedJoz_CheckedChanged);
            this.chkVahedJoz.KeyDown += new System.Windows.Forms.KeyEventHandler(this.chkNam_KeyDown);
            // 
            // chkVahedKoli
            // 
            this.chkVahedKoli.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkVahedKoli.Checked = true;
            this.chkVahedKoli.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkVahedKoli.Location = new System.Drawing.Point(270, 57);
            this.chkVahedKoli.Name = "chkVahedKoli";
            this.chkVahedKoli.Size = new System.Drawing.Size(83, 17);
            this.chkVahedKoli.TabIndex = 5;
            this.chkVahedKoli.Tag = "lbvehedekoli";
            this.chkVahedKoli.Text = "واحدكلي:";
            this.chkVahedKoli.UseVisualStyleBackColor = true;
            this.chkVahedKoli.CheckedChanged += new System.EventHandler(this.chkVahedKoli_CheckedChanged);
            this.chkVahedKoli.KeyDown += new System.Windows.Forms.KeyEventHandler(this.chkNam_KeyDown);
            // 
            // chkTedadVahed
            // 
            this.chkTedadVahed.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkTedadVahed.Checked = true;
            this.chkTedadVahed.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkTedadVahed.Location = new System.Drawing.Point(270, 33);
            this.chkTedadVahed.Name = "chkTedadVahed";
            this.chkTedadVahed.Size = new System.Drawing.Size(83, 17);
            this.chkTedadVahed.TabIndex = 2;
            this.chkTedadVahed.Tag = "lbteedadvahed";
            this.chkTedadVahed.Text = "تعداددرواحد:";
            this.chkTedadVahed.UseVisualStyleBackColor = true;
            this.chkTedadVahed.CheckedChanged += new System.EventHandler(this.chkTedadVahed_CheckedChanged);
            this.chkTedadVahed.KeyDown += new System.Windows.Forms.KeyEventHandler(this.chkNam_KeyDown);
            // 
            // chkNam
            // 
            this.chkNam.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkNam.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkNam.Checked = true;
            this.chkNam.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkNam.Location = new System.Drawing.Point(270, 11);
            this.chkNam.Name = "chkNam";
            this.chkNam.Size = new System.Drawing.Size(83, 17);
            this.chkNam.TabIndex = 0;
            this.chkNam.Tag = "lbnam";
            this.chkNam.Text = "نام كالا:";
            this.chkNam.UseVisualStyleBackColor = true;
            this.chkNam.CheckedChanged += new System.EventHandler(this.chkNam_CheckedChanged);
            this.chkNam.KeyDown += new System.Windows.Forms.KeyEventHandler(this.chkNam_KeyDown);
            // 
            // lbNam2
            // 
            this.lbNam2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbNam2.AutoSize = true;
            this.lbNam2.Location = new System.Drawing.Point(173, 13);
            this.lbNam2.Name = "lbNam2";
            this.lbNam2.Size = new System.Drawing.Size(70, 13);
            this.lbNam2.TabIndex = 1;
            this.lbNam2.Text = "بخشي از نام:";
            // 
            // chkForosh1
            // 
            this.chkForosh1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkForosh1.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkForosh1.Checked = true;
            this.chkForosh1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkForosh1.Location = new System.Drawing.Point(261, 9);
            this.chkForosh1.Name = "chkForosh1";
            this.chkForosh1.Size = new System.Drawing.Size(113, 17);
            this.chkForosh1.TabIndex = 0;
            this.chkForosh1.Tag = "lbForosh1";
            this.chkForosh1.Text = "قيمت فروش اول:";
            this.chkForosh1.UseVisualStyleBackColor = true;
            this.chkForosh1.CheckedChanged += new System.EventHandler(this.chkForosh1_CheckedChanged);
            this.chkForosh1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.chkNam_KeyDown);
            // 
            // chkForosh2
            // 
            this.chkForosh2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkForosh2.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkForosh2.Checked = true;
            this.chkForosh2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkForosh2.Location = new System.Drawing.Point(261, 32);
            this.chkForosh2.Name = "chkForosh2";
            this.chkForosh2.Size = new System.Drawing.Size(113, 17);
            this.chkForosh2.TabIndex = 3;
            this.chkForosh2.Text = "قيمت فروش دوم:";
            this.chkForosh2.UseVisualStyleBackColor = true;
            this.chkForosh2.CheckedChanged += new System.EventHandler(this.chkForosh2_CheckedChanged);
            this.chkForosh2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.chkNam_KeyDown);
            // 
            // chkForosh3
            // 
            this.chkForosh3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkForosh3.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkForosh3.Checked = true;
            this.chkForosh3.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkForosh3.Location = new System.Drawing.Point(261, 55);
            this.chkForosh3.Name = "chkForosh3";
            this.chkForosh3.Size = new System.Drawing.Size(113, 17);
            this.chkForosh3.TabIndex = 6;
            this.chkForosh3.Text = "قيمت فروش سوم:";
            this.chkForosh3.UseVisualStyleBackColor = true;
            this.chkForosh3.CheckedChanged += new System.EventHandler(this.chkForosh3_CheckedChanged);
            this.chkForosh3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.chkNam_KeyDown);
            // 
            // chkMinGhaymat
            // 
            this.chkMinGhaymat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkMinGhaymat.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkMinGhaymat.Checked = true;
            this.chkMinGhaymat.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkMinGhaymat.Location = new System.Drawing.Point(261, 124);
            this.chkMinGhaymat.Name = "chkMinGhaymat";
            this.chkMinGhaymat.Size = new System.Drawing.Size(113, 17);
            this.chkMinGhaymat.TabIndex = 15;
            this.chkMinGhaymat.Text = "حداقل قيمت:";
            this.chkMinGhaymat.UseVisualStyleBackColor = true;
            this.chkMinGhaymat.CheckedChanged += new System.EventHandler(this.chkMinGhaymat_CheckedChanged);
            this.chkMinGhaymat.KeyDown += new System.Windows.Forms.KeyEventHandler(this.chkNam_KeyDown);
            // 
            // chkMaxGheymat
            // 
            this.chkMaxGheymat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkMaxGheymat.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkMaxGheymat.Checked = true;
            this.chkMaxGheymat.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkMaxGheymat.Location = new System.Drawing.Point(261, 147);
            this.chkMaxGheymat.Name = "chkMaxGheymat";
            this.chkMaxGheymat.Size = new System.Drawing.Size(113, 17);
            this.chkMaxGheymat.TabIndex = 18;
            this.chkMaxGheymat.Text = "حداكثرقيمت:";
            this.chkMaxGheymat.UseVisualStyleBackColor = true;
            this.chkMaxGheymat.CheckedChanged += new System.EventHandler(this.chkMaxGheymat_CheckedChanged);
            this.chkMaxGheymat.KeyDown += new System.Windows.Forms.KeyEventHandler(this.chkNam_KeyDown);
            // 
            // chkFJoz
            // 
            this.chkFJoz.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkFJoz.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkFJoz.Checked = true;
            this.chkFJoz.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkFJoz.Location = new System.Drawing.Point(261, 220);
            this.chkFJoz.Name = "chkFJoz";
            this.chkFJoz.Size = new System.Drawing.Size(113, 17);
            this.chkFJoz.TabIndex = 27;
            this.chkFJoz.Text = "امكان فروش جزء:";
            this.chkFJoz.UseVisualStyleBackColor = true;
            this.chkFJoz.CheckedChanged += new System.EventHandler(this.chkFJoz_CheckedChanged);
            this.chkFJoz.KeyDown += new System.Windows.Forms.KeyEventHandler(this.chkNam_KeyDown);
            // 
            // chkDarsadMaliat
            // 
            this.chkDarsadMaliat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkDarsadMaliat.AutoSize = true;
            this.chkDarsadMaliat.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkDarsadMaliat.Checked = true;
            this.chkDarsadMaliat.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkDarsadMaliat.Location = new System.Drawing.Point(146, 220);
            this.chkDarsadMaliat.Name = "chkDarsadMaliat";
            this.chkDarsadMaliat.Size = new System.Drawing.Size(85, 17);
            this.chkDarsadMaliat.TabIndex = 28;
            this.chkDarsadMaliat.Text = "درصد ماليات:";
            this.chkDarsadMaliat.UseVisualStyleBackColor = true;
            this.chkDarsadMaliat.CheckedChanged += new System.EventHandler(this.chkDarsadMaliat_CheckedChanged);
            this.chkDarsadMaliat.KeyDown += new System.Windows.Forms.KeyEventHandler(this.chkNam_KeyDown);
            // 
            // chkDarsadAvarez
            // 
            this.chkDarsadAvarez.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkDarsadAvarez.AutoSize = true;
            this.chkDarsadAvarez.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkDarsadAvarez.Checked = true;
            this.chkDarsadAvarez.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkDarsadAvarez.Location = new System.Drawing.Point(19, 220);
            this.chkDarsadAvarez.Name = "chkDarsadAvarez";
            this.chkDarsadAvarez.Size = new System.Drawing.Size(89, 17);
            this.chkDarsadAvarez.TabIndex = 29;
            this.chkDarsadAvarez.Text = "درصد عوارض:";
            this.chkDarsadAvarez.UseVisualStyleBackColor = true;
            this.chkDarsadAvarez.CheckedChanged += new System.EventHandler(this.chkDarsadAvarez_CheckedChanged);
            this.chkDarsadAvarez.KeyDown += new System.Windows.Forms.KeyEventHandler(this.chkNam_KeyDown);
            // 
            // chkKharid
            // 
            this.chkKharid.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkKharid.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkKharid.Checked = true;
            this.chkKharid.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkKharid.Location = new System.Drawing.Point(270, 226);
            this.chkKharid.Name = "chkKharid";
            this.chkKharid.Size = new System.Drawing.Size(92, 15);
            this.chkKharid.TabIndex = 25;
            this.chkKharid.Text = "قيمت خريد:";
            this.chkKharid.UseVisualStyleBackColor = true;
            this.chkKharid.CheckedChanged += new System.EventHandler(this.chkKharid_CheckedChanged);
            this.chkKharid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.chkNam_KeyDown);
            // 
            // chkNumbJoz
            // 
            this.chkNumbJoz.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkNumbJoz.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkNumbJoz.Checked = true;
            this.chkNumbJoz.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkNumbJoz.Location = new System.Drawing.Point(261, 170);
            this.chkNumbJoz.Name = "chkNumbJoz";
            this.chkNumbJoz.Size = new System.Drawing.Size(113, 17);
            this.chkNumbJoz.TabIndex = 21;
            this.chkNumbJoz.Text = "موجودي جزء:";
            this.chkNumbJoz.UseVisualStyleBackColor = true;
            this.chkNumbJoz.CheckedChanged += new System.EventHandler(this.chkNumbJoz_CheckedChanged);
            this.chkNumbJoz.KeyDown += new System.Windows.Forms.KeyEventHandler(this.chkNam_KeyDown);
            // 
            // tbTaforosh1
            // 
            this.tbTaforosh1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbTaforosh1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbTaforosh1.Location = new System.Drawing.Point(19, 8);
            this.tbTaforosh1.MaxLength = 15;
            this.tbTaforosh1.Name = "tbTaforosh1";
            this.tbTaforosh1.Size = new System.Drawing.Size(82, 20);
            this.tbTaforosh1.TabIndex = 2;
            this.tbTaforosh1.Tag = "label1,se";
            this.tbTaforosh1.Enter += new System.EventHandler(this.tbTaforosh1_Enter);
            this.tbTaforosh1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.chkNam_KeyDown);
            this.tbTaforosh1.Leave += new System.EventHandler(this.tbTaforosh1_Leave);
            // 
            // tbAzForosh1
            // 
            this.tbAzForosh1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbAzForosh1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbAzForosh1.Location = new System.Drawing.Point(128, 10);
            this.tbAzForosh1.MaxLength = 15;
            this.tbAzForosh1.Name = "tbAzForosh1";
            this.tbAzForosh1.Size = new System.Drawing.Size(82, 20);
            this.tbAzForosh1.TabIndex = 1;
            this.tbAzForosh1.Tag = "label2,se";
            this.tbAzForosh1.Enter += new System.EventHandler(this.tbAzForosh1_Enter);
            this.tbAzForosh1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.chkNam_KeyDown);
            this.tbAzForosh1.Leave += new System.EventHandler(this.tbAzForosh1_Leave);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(104, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(17, 13);
            this.label1.TabIndex = 56;
            this.label1.Text = "تا:";
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(216, 11);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(18, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "از:";
            // 
            // tbTaForosh2
            // 
            this.tbTaForosh2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbTaForosh2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbTaForosh2.Location = new System.Drawing.Point(19, 31);
            this.tbTaForosh2.MaxLength = 15;
            this.tbTaForosh2.Name = "tbTaForosh2";
            this.tbTaForosh2.Size = new System.Drawing.Size(82, 20);
            this.tbTaForosh2.TabIndex = 5;
            this.tbTaForosh2.Tag = "label3,se";
            this.tbTaForosh2.Enter += new System.EventHandler(this.tbTaForosh2_Enter);
            this.tbTaForosh2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.chkNam_KeyDown);
            this.tbTaForosh2.Leave += new System.EventHandler(this.tbTaForosh2_Leave);
            // 
            // tbAzForosh2
            // 
            this.tbAzForosh2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbAzForosh2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbAzForosh2.Location = new System.Drawing.Point(128, 33);
            this.tbAzForosh2.MaxLength = 15;
            this.tbAzForosh2.Name = "tbAzForosh2";
            this.tbAzForosh2.Size = new System.Drawing.Size(82, 20);
            this.tbAzForosh2.TabIndex = 4;
            this.tbAzForosh2.Tag = "label4,se";
            this.tbAzForosh2.Enter += new System.EventHandler(this.tbAzForosh2_Enter);
            this.tbAzForosh2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.chkNam_KeyDown);
            this.tbAzForosh2.Leave += new System.EventHandler(this.tbAzForosh2_Leave);
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(104, 33);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(17, 13);
            this.label3.TabIndex = 60;
            this.label3.Text = "تا:";
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(216, 34);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(18, 13);
            this.label4.TabIndex = 3;
            this.label4.Text = "از:";
            // 
            // tbTaForosh3
            // 
            this.tbTaForosh3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbTaForosh3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbTaForosh3.Location = new System.Drawing.Point(19, 54);
            this.tbTaForosh3.MaxLength = 15;
            this.tbTaForosh3.Name = "tbTaForosh3";
            this.tbTaForosh3.Size = new System.Drawing.Size(82, 20);
            this.tbTaForosh3.TabIndex = 8;
            this.tbTaForosh3.Tag = "label5,se";
            this.tbTaForosh3.Enter += new System.EventHandler(this.tbTaForosh3_Enter);
            this.tbTaForosh3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.chkNam_KeyDown);
            this.tbTaForosh3.Leave += new System.EventHandler(this.tbTaForosh3_Leave);
            // 
            // tbAzForosh3
            // 
            this.tbAzForosh3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbAzForosh3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbAzForosh3.Location = new System.Drawing.Point(128, 56);
            this.tbAzForosh3.MaxLength = 15;
            this.tbAzForosh3.Name = "tbAzForosh3";
            this.tbAzForosh3.Size = new System.Drawing.Size(82, 20);
            this.tbAzForosh3.TabIndex = 7;
            this.tbAzForosh3.Tag = "label6,se";
            this.tbAzForosh3.Enter += new System.EventHandler(this.tbAzForosh3_Enter);
            this.tbAzForosh3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.chkNam_KeyDown);
            this.tbAzForosh3.Leave += new System.EventHandler(this.tbAzForosh3_Leave);
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(104, 56);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(17, 13);
            this.label5.TabIndex = 64;
            this.label5.Text = "تا:";
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(216, 57);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(18, 13);
            this.label6.TabIndex = 6;
            this.label6.Text = "از:";
            // 
            // tbTaMinGhaymat
            // 
            this.tbTaMinGhaymat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbTaMinGhaymat.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbTaMinGhaymat.Location = new System.Drawing.Point(19, 123);
            this.tbTaMinGhaymat.MaxLength = 15;
            this.tbTaMinGhaymat.Name = "tbTaMinGhaymat";
            this.tbTaMinGhaymat.Size = new System.Drawing.Size(82, 20);
            this.tbTaMinGhaymat.TabIndex = 17;
            this.tbTaMinGhaymat.Tag = "label7,se";
            this.tbTaMinGhaymat.Enter += new System.EventHandler(this.tbTaMinGhaymat_Enter);
            this.tbTaMinGhaymat.KeyDown += new System.Windows.Forms.KeyEventHandler(this.chkNam_KeyDown);
            this.tbTaMinGhaymat.Leave += new System.EventHandler(this.tbTaMinGhaymat_Leave);
            // 
            // tbAzMinGhaymat
            // 
            this.tbAzMinGhaymat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbAzMinGhaymat.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbAzMinGhaymat.Location = new System.Drawing.Point(128, 125);
            this.tbAzMinGhaymat.MaxLength = 15;
            this.tbAzMinGhaymat.Name = "tbAzMinGhaymat";
            this.tbAzMinGhaymat.Size = new System.Drawing.Size(82, 20);
            this.tbAzMinGhaymat.TabIndex = 16;
            this.tbAzMinGhaymat.Tag = "label8,se";
            this.tbAzMinGhaymat.Enter += new System.EventHandler(this.tbAzMinGhaymat_Enter);
            this.tbAzMinGhaymat.KeyDown += new System.Windows.Forms.KeyEventHandler(this.chkNam_KeyDown);
            this.tbAzMinGhaymat.Leave += new System.EventHandler(this.tbAzMinGhaymat_Leave);
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(104, 124);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(17, 13);
            this.label7.TabIndex = 68;
            this.label7.Text = "تا:";
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(216, 125);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(18, 13);
            this.label8.TabIndex = 15;
            this.label8.Text = "از:";
            // 
            // tbTaMaxGheymat
            // 
            this.tbTaMaxGheymat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbTaMaxGheymat.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbTaMaxGheymat.Location = new System.Drawing.Point(19, 146);
            this.tbTaMaxGheymat.MaxLength = 15;
            this.tbTaMaxGheymat.Name = "tbTaMaxGheymat";
            this.tbTaMaxGheymat.Size = new System.Drawing.Size(82, 20);
            this.tbTaMaxGheymat.TabIndex = 20;
            this.tbTaMaxGheymat.Tag = "label9,se";
            this.tbTaMaxGheymat.Enter += new System.EventHandler(this.tbTaMaxGheymat_Enter);
            this.tbTaMaxGheymat.KeyDown += new System.Windows.Forms.KeyEventHandler(this.chkNam_KeyDown);
            this.tbTaMaxGheymat.Leave += new System.EventHandler(this.tbTaMaxGheymat_Leave);
            // 
            // tbAzMaxGheymat
            // 
            this.tbAzMaxGheymat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbAzMaxGheymat.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbAzMaxGheymat.Location = new System.Drawing.Point(128, 148);
            this.tbAzMaxGheymat.MaxLength = 15;
            this.tbAzMaxGheymat.Name = "tbAzMaxGheymat";
            this.tbAzMaxGheymat.Size = new System.Drawing.Size(82, 20);
            this.tbAzMaxGheymat.TabIndex = 19;
            this.tbAzMaxGheymat.Tag = "label10,se";
            this.tbAzMaxGheymat.Enter += new System.EventHandler(this.tbAzMaxGheymat_Enter);
            this.tbAzMaxGheymat.KeyDown += new System.Windows.Forms.KeyEventHandler(this.chkNam_KeyDown);
            this.tbAzMaxGheymat.Leave += new System.EventHandler(this.tbAzMaxGheymat_Leave);
            // 
            // label9
            // 
            this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(104, 147);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(17, 13);
            this.label9.TabIndex = 72;
            this.label9.Text = "تا:";
            // 
            // label10
            // 
            this.label10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(216, 148);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(18, 13);
            this.label10.TabIndex = 18;
            this.label10.Text = "از:";
            // 
            // tbTaKharid
            // 
            this.tbTaKharid.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbTaKharid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbTaKharid.Location = new System.Drawing.Point(28, 224);
            this.tbTaKharid.MaxLength = 9;
            this.tbTaKharid.Name = "tbTaKharid";
            this.tbTaKharid.Size = new System.Drawing.Size(82, 20);
            this.tbTaKharid.TabIndex = 28;
            this.tbTaKharid.Tag = "label11,se";
            this.tbTaKharid.Enter += new System.EventHandler(this.tbTaKharid_Enter);
            this.tbTaKharid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.chkNam_KeyDown);
            this.tbTaKharid.Leave += new System.EventHandler(this.tbTaKharid_Leave);
            // 
            // tbAzKharid
            // 
            this.tbAzKharid.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbAzKharid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbAzKharid.Location = new System.Drawing.Point(136, 224);
            this.tbAzKharid.MaxLength = 9;
            this.tbAzKharid.Name = "tbAzKharid";
            this.tbAzKharid.Size = new System.Drawing.Size(82, 20);
            this.tbAzKharid.TabIndex = 27;
            this.tbAzKharid.Tag = "label12,se";
            this.tbAzKharid.Enter += new System.EventHandler(this.tbAzKharid_Enter);
            this.tbAzKharid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.chkNam_KeyDown);
            this.tbAzKharid.Leave += new System.EventHandler(this.tbAzKharid_Leave);
            // 
            // label11
            // 
            this.label11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(113, 226);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(17, 13);
            this.label11.TabIndex = 76;
            this.label11.Text = "تا:";
            // 
            // label12
            // 
            this.label12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(224, 226);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(18, 13);
            this.label12.TabIndex = 26;
            this.label12.Text = "از:";
            // 
            // tbTANumbJoz
            // 
            this.tbTANumbJoz.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbTANumbJoz.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbTANumbJoz.Location = new System.Drawing.Point(19, 169);
            this.tbTANumbJoz.MaxLength = 15;
            this.tbTANumbJoz.Name = "tbTANumbJoz";
            this.tbTANumbJoz.Size = new System.Drawing.Size(82, 20);
            this.tbTANumbJoz.TabIndex = 23;
            this.tbTANumbJoz.Tag = "label13,se";
            this.tbTANumbJoz.Enter += new System.EventHandler(this.tbTANumbJoz_Enter);
            this.tbTANumbJoz.KeyDown += new System.Windows.Forms.KeyEventHandler(this.chkNam_KeyDown);
            this.tbTANumbJoz.Leave += new System.EventHandler(this.tbTANumbJoz_Leave);
            // 
            // tbAzNumbJoz
            // 
            this.tbAzNumbJoz.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbAzNumbJoz.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbAzNumbJoz.Location = new System.Drawing.Point(128, 171);
            this.tbAzNumbJoz.MaxLength = 15;
            this.tbAzNumbJoz.Name = "tbAzNumbJoz";
            this.tbAzNumbJoz.Size = new System.Drawing.Size(82, 20);
            this.tbAzNumbJoz.TabIndex = 22;
            this.tbAzNumbJoz.Tag = "label14,se";
            this.tbAzNumbJoz.Enter += new System.EventHandler(this.tbAzNumbJoz_Enter);
            this.tbAzNumbJoz.KeyDown += new System.Windows.Forms.KeyEventHandler(this.chkNam_KeyDown);
            this.tbAzNumbJoz.Leave += new System.EventHandler(this.tbAzNumbJoz_Leave);
            // 
            // label13
            // 
            this.label13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(104, 171);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(17, 13);
            this.label13.TabIndex = 80;
            this.label13.Text = "تا:";
            // 
            // label14
            // 
            this.label14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(216, 172);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(18, 13);
            this.label14.TabIndex = 21;
            this.label14.Text = "از:";
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.Controls.Add(this.checkBox1);
            this.panel2.Controls.Add(this.checkBox2);
            this.panel2.Controls.Add(this.tbTaForosh5);
            this.panel2.Controls.Add(this.tbAzForosh5);
            this.panel2.Controls.Add(this.label17);
            this.panel2.Controls.Add(this.label18);
            this.panel2.Controls.Add(this.tbTaForosh4);
            this.panel2.Controls.Add(this.tbAzForosh4);
            this.panel2.Controls.Add(this.label19);
            this.panel2.Controls.Add(this.label21);
            this.panel2.Controls.Add(this.tbTaNumbKol);
            this.panel2.Controls.Add(this.tbAzNumbKol);
            this.panel2.Controls.Add(this.label15);
            this.panel2.Controls.Add(this.label16);
            this.panel2.Controls.Add(this.chkNumbKol);
            this.panel2.Controls.Add(this.tbTANumbJoz);
            this.panel2.Controls.Add(this.tbAzForosh1);
            this.panel2.Controls.Add(this.chkDarsadAvarez);
            this.panel2.Controls.Add(this.tbAzNumbJoz);
            this.panel2.Controls.Add(this.chkDarsadMaliat);
            this.panel2.Controls.Add(this.label13);
            this.panel2.Controls.Add(this.label14);
            this.panel2.Controls.Add(this.chkFJoz);
            this.panel2.Controls.Add(this.tbTaMaxGheymat);
            this.panel2.Controls.Add(this.tbAzMaxGheymat);
            this.panel2.Controls.Add(this.label9);
            this.panel2.Controls.Add(this.chkForosh1);
            this.panel2.Controls.Add(this.label10);
            this.panel2.Controls.Add(this.chkForosh2);
            this.panel2.Controls.Add(this.tbTaMinGhaymat);
            this.panel2.Controls.Add(this.chkForosh3);
            this.panel2.Controls.Add(this.tbAzMinGhaymat);
            this.panel2.Controls.Add(this.chkMinGhaymat);
            this.panel2.Controls.Add(this.label7);
            this.panel2.Controls.Add(this.chkMaxGheymat);
            this.panel2.Controls.Add(this.label8);
            this.panel2.Controls.Add(this.tbTaForosh3);
            this.panel2.Controls.Add(this.tbAzForosh3);
            this.panel2.Controls.Add(this.label5);
            this.panel2.Controls.Add(this.chkNumbJoz);
            this.panel2.Controls.Add(this.label6);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.tbTaForosh2);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.tbAzForosh2);
            this.panel2.Controls.Add(this.tbTaforosh1);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Location = new System.Drawing.Point(5, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(388, 254);
            this.panel2.TabIndex = 1;
            // 
            // checkBox1
            // 
            this.checkBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox1.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBox1.Checked = true;
            this.checkBox1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox1.Location = new System.Drawing.Point(261, 78);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(113, 17);
            this.checkBox1.TabIndex = 9;
            this.checkBox1.Text = "قيمت فروش چهار:";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            this.checkBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.chkNam_KeyDown);
            // 
            // checkBox2
            // 
            this.checkBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox2.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBox2.Checked = true;
            this.checkBox2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox2.Location = new System.Drawing.Point(261, 101);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(113, 17);
            this.checkBox2.TabIndex = 12;
            this.checkBox2.Text = "قيمت فروش پنجم:";
            this.checkBox2.UseVisualStyleBackColor = true;
            this.checkBox2.CheckedChanged += new System.EventHandler(this.checkBox2_CheckedChanged);
            this.checkBox2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.chkNam_KeyDown);
            // 
            // tbTaForosh5
            // 
            this.tbTaForosh5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbTaForosh5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbTaForosh5.Location = new System.Drawing.Point(19, 100);
            this.tbTaForosh5.MaxLength = 15;
            this.tbTaForosh5.Name = "tbTaForosh5";
            this.tbTaForosh5.Size = new System.Drawing.Size(82, 20);
            this.tbTaForosh5.TabIndex = 14;
            this.tbTaForosh5.Tag = "label5,se";
            this.tbTaForosh5.Enter += new System.EventHandler(this.tbTaForosh5_Enter);
            this.tbTaForosh5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.chkNam_KeyDown);
            this.tbTaForosh5.Leave += new System.EventHandler(this.tbTaForosh5_Leave);
            // 
            // tbAzForosh5
            // 
            this.tbAzForosh5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbAzForosh5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbAzForosh5.Location = new System.Drawing.Point(128, 102);
            this.tbAzForosh5.MaxLength = 15;
            this.tbAzForosh5.Name = "tbAzForosh5";
            this.tbAzForosh5.Size = new System.Drawing.Size(82, 20);
            this.tbAzForosh5.TabIndex = 13;
            this.tbAzForosh5.Tag = "label6,se";
            this.tbAzForosh5.Enter += new System.EventHandler(this.tbAzForosh5_Enter);
            this.tbAzForosh5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.chkNam_KeyDown);
            this.tbAzForosh5.Leave += new System.EventHandler(this.tbAzForosh5_Leave);
            // 
            // label17
            // 
            this.label17.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(104, 102);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(17, 13);
            this.label17.TabIndex = 96;
            this.label17.Text = "تا:";
            // 
            // label18
            // 
            this.label18.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(216, 103);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(18, 13);
            this.label18.TabIndex = 12;
            this.label18.Text = "از:";
            // 
            // tbTaForosh4
            // 
            this.tbTaForosh4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbTaForosh4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbTaForosh4.Location = new System.Drawing.Point(19, 77);
            this.tbTaForosh4.MaxLength = 15;
            this.tbTaForosh4.Name = "tbTaForosh4";
            this.tbTaForosh4.Size = new System.Drawing.Size(82, 20);
            this.tbTaForosh4.TabIndex = 11;
            this.tbTaForosh4.Tag = "label3,se";
            this.tbTaForosh4.Enter += new System.EventHandler(this.tbTaForosh4_Enter);
            this.tbTaForosh4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.chkNam_KeyDown);
            this.tbTaForosh4.Leave += new System.EventHandler(this.tbTaForosh4_Leave);
            // 
            // tbAzForosh4
            // 
            this.tbAzForosh4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbAzForosh4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbAzForosh4.Location = new System.Drawing.Point(128, 79);
            this.tbAzForosh4.MaxLength = 15;
            this.tbAzForosh4.Name = "tbAzForosh4";
            this.tbAzForosh4.Size = new System.Drawing.Size(82, 20);
            this.tbAzForosh4.TabIndex = 10;
            this.tbAzForosh4.Tag = "label4,se";
            this.tbAzForosh4.Enter += new System.EventHandler(this.tbAzForosh4_Enter);
            this.tbAzForosh4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.chkNam_KeyDown);
            this.tbAzForosh4.Leave += new System.EventHandler(this.tbAzForosh4_Leave);
            // 
            // label19
            // 
            this.label19.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(104, 79);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(17, 13);
            this.label19.TabIndex = 94;
            this.label19.Text = "تا:";
            // 
            // label21
            // 
            this.label21.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(216, 80);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(18, 13);
            this.label21.TabIndex = 9;
            this.label21.Text = "از:";
            // 
            // tbTaNumbKol
            // 
            this.tbTaNumbKol.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbTaNumbKol.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbTaNumbKol.Location = new System.Drawing.Point(19, 192);
            this.tbTaNumbKol.MaxLength = 15;
            this.tbTaNumbKol.Name = "tbTaNumbKol";
            this.tbTaNumbKol.Size = new System.Drawing.Size(82, 20);
            this.tbTaNumbKol.TabIndex = 26;
            this.tbTaNumbKol.Tag = "label15,se";
            this.tbTaNumbKol.Enter += new System.EventHandler(this.tbTaNumbKol_Enter);
            this.tbTaNumbKol.KeyDown += new System.Windows.Forms.KeyEventHandler(this.chkNam_KeyDown);
            this.tbTaNumbKol.Leave += new System.EventHandler(this.tbTaNumbKol_Leave);
            // 
            // tbAzNumbKol
            // 
            this.tbAzNumbKol.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbAzNumbKol.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbAzNumbKol.Location = new System.Drawing.Point(128, 194);
            this.tbAzNumbKol.MaxLength = 15;
            this.tbAzNumbKol.Name = "tbAzNumbKol";
            this.tbAzNumbKol.Size = new System.Drawing.Size(82, 20);
            this.tbAzNumbKol.TabIndex = 25;
            this.tbAzNumbKol.Tag = "label16,se";
            this.tbAzNumbKol.Enter += new System.EventHandler(this.tbAzNumbKol_Enter);
            this.tbAzNumbKol.KeyDown += new System.Windows.Forms.KeyEventHandler(this.chkNam_KeyDown);
            this.tbAzNumbKol.Leave += new System.EventHandler(this.tbAzNumbKol_Leave);
            // 
            // label15
            // 
            this.label15.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(104, 197);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(17, 13);
            this.label15.TabIndex = 86;
            this.label15.Text = "تا:";
            // 
            // label16
            // 
            this.label16.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(216, 198);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(18, 13);
            this.label16.TabIndex = 24;
            this.label16.Text = "از:";
            // 
            // chkNumbKol
            // 
            this.chkNumbKol.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkNumbKol.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkNumbKol.Checked = true;
            this.chkNumbKol.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkNumbKol.Location = new System.Drawing.Point(261, 193);
            this.chkNumbKol.Name = "chkNumbKol";
            this.chkNumbKol.Size = new System.Drawing.Size(113, 17);
            this.chkNumbKol.TabIndex = 24;
            this.chkNumbKol.Text = "موجودي كل:";
            this.chkNumbKol.UseVisualStyleBackColor = true;
            this.chkNumbKol.CheckedChanged += new System.EventHandler(this.chkNumbKol_CheckedChanged);
            this.chkNumbKol.KeyDown += new System.Windows.Forms.KeyEventHandler(this.chkNam_KeyDown);
            // 
            // panel3
            // 
            this.panel3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel3.Controls.Add(this.dg_listPrintPrc);
            this.panel3.Location = new System.Drawing.Point(5, 263);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(782, 230);
            this.panel3.TabIndex = 0;
            // 
            // dg_listPrintPrc
            // 
            this.dg_listPrintPrc.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_listPrintPrc.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_listPrintPrc.BuiltInTextsData = "<LocalizableData ID=\"LocalizableStrings\" Collection=\"true\"><GroupByBoxInfo>لطفا جهت دسته بندی اطلاعات فیلد مورد نظر را به اینجا بکشید</GroupByBoxInfo></LocalizableData>";
            dg_listPrintPrc_DesignTimeLayout.LayoutString = resources.GetString("dg_listPrintPrc_DesignTimeLayout.LayoutString");
            this.dg_listPrintPrc.DesignTimeLayout = dg_listPrintPrc_DesignTimeLayout;
            this.dg_listPrintPrc.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_listPrintPrc.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_listPrintPrc.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_listPrintPrc.Font = new System.Drawing.Font("Tahoma", 8F);
            this.dg_listPrintPrc.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_listPrintPrc.GroupMode = Janus.Windows.GridEX.GroupMode.Collapsed;
            this.dg_listPrintPrc.Location = new System.Drawing.Point(3, 11);
            this.dg_listPrintPrc.Name = "dg_listPrintPrc";
            this.dg_listPrintPrc.RecordNavigator = true;
            this.dg_listPrintPrc.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_listPrintPrc.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_listPrintPrc.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_listPrintPrc.Size = new System.Drawing.Size(779, 216);
            this.dg_listPrintPrc.TabIndex = 0;
            this.dg_listPrintPrc.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_listPrintPrc.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_listPrintPrc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.chkNam_KeyDown);
            this.dg_listPrintPrc.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dg_listPrintPrc_KeyPress);
            this.dg_listPrintPrc.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_listPrintPrc_MouseClick);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.cbAnbar);
            this.panel1.Controls.Add(this.tbTaDarsadVizitor);
            this.panel1.Controls.Add(this.tbAzVahed);
            this.panel1.Controls.Add(this.tbTaBarcode);
            this.panel1.Controls.Add(this.lbVahed3);
            this.panel1.Controls.Add(this.tbTaVahed);
            this.panel1.Controls.Add(this.lbVahed2);
            this.panel1.Controls.Add(this.cbVahedKoli);
            this.panel1.Controls.Add(this.tbNam);
            this.panel1.Controls.Add(this.chkAnbar);
            this.panel1.Controls.Add(this.cbVahedjoz);
            this.panel1.Controls.Add(this.lbNam2);
            this.panel1.Controls.Add(this.chkVazn);
            this.panel1.Controls.Add(this.label11);
            this.panel1.Controls.Add(this.tbTaKharid);
            this.panel1.Controls.Add(this.label12);
            this.panel1.Controls.Add(this.tbAzKharid);
            this.panel1.Controls.Add(this.chkBarcode);
            this.panel1.Controls.Add(this.cbKalaGroup);
            this.panel1.Controls.Add(this.chkDarsadVizitor);
            this.panel1.Controls.Add(this.bVazn2);
            this.panel1.Controls.Add(this.chkKalaGroup);
            this.panel1.Controls.Add(this.lbAzBarkod);
            this.panel1.Controls.Add(this.lbVazn3);
            this.panel1.Controls.Add(this.chkVahedJoz);
            this.panel1.Controls.Add(this.tbAzVazn);
            this.panel1.Controls.Add(this.chkVahedKoli);
            this.panel1.Controls.Add(this.lbTaBarkod);
            this.panel1.Controls.Add(this.tbTaVazn);
            this.panel1.Controls.Add(this.chkTedadVahed);
            this.panel1.Controls.Add(this.tbAzDarsadVizitor);
            this.panel1.Controls.Add(this.lbdarsadvizitor2);
            this.panel1.Controls.Add(this.chkNam);
            this.panel1.Controls.Add(this.tbAzBarcode);
            this.panel1.Controls.Add(this.ldarsadvizitor3);
            this.panel1.Controls.Add(this.chkKharid);
            this.panel1.Location = new System.Drawing.Point(399, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(381, 254);
            this.panel1.TabIndex = 0;
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btnExit.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.btnExit.Location = new System.Drawing.Point(606, 499);
            this.btnExit.Name = "btnExit";
            this.btnExit.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btnExit.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btnExit.Size = new System.Drawing.Size(60, 60);
            this.btnExit.TabIndex = 3;
            this.btnExit.Tag = "ex";
            this.btnExit.Text = "خروج";
            this.btnExit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrint.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btnPrint.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.btnPrint.Location = new System.Drawing.Point(726, 499);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btnPrint.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btnPrint.Size = new System.Drawing.Size(60, 60);
            this.btnPrint.TabIndex = 1;
            this.btnPrint.Tag = "pr";
            this.btnPrint.Text = "چاپ";
            this.btnPrint.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // panel4
            // 
            this.panel4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.panel4.BackColor = System.Drawing.Color.LightSteelBlue;
            this.panel4.Controls.Add(this.label20);
            this.panel4.Location = new System.Drawing.Point(80, 535);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(511, 24);
            this.panel4.TabIndex = 34;
            // 
            // label20
            // 
            this.label20.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Tahoma", 9F);
            this.label20.ForeColor = System.Drawing.Color.Red;
            this.label20.Location = new System.Drawing.Point(38, 4);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(425, 14);
            this.label20.TabIndex = 16;
            this.label20.Text = "برای مشاهده نتایج ، بعد از وارد کردن اطلاعات هر بخش کلید ENTER  را فشار دهید";
            // 
            // btn_send
            // 
            this.btn_send.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_send.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_send.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.btn_send.Location = new System.Drawing.Point(666, 499);
            this.btn_send.Name = "btn_send";
            this.btn_send.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_send.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_send.Size = new System.Drawing.Size(60, 60);
            this.btn_send.TabIndex = 2;
            this.btn_send.Tag = "sn.ex";
            this.btn_send.Text = "اکسل";
            this.btn_send.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.btn_send.Click += new System.EventHandler(this.btn_send_Click);
            // 
            // btn_help
            // 
            this.btn_help.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_help.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_help.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.btn_help.Location = new System.Drawing.Point(8, 499);
            this.btn_help.Name = "btn_help";
            this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_help.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_help.ShowFocusRectangle = false;
            this.btn_help.Size = new System.Drawing.Size(60, 60);
            this.btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_help.TabIndex = 4;
            this.btn_help.Tag = "help";
            this.btn_help.Text = "راهنما";
            this.btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
            // 
            // frmprintprc
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(792, 566);
            this.Controls.Add(this.btn_help);
            this.Controls.Add(this.btn_send);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Name = "frmprintprc";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "چاپ گزارش كالاها";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmprintprc_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmprintprc_FormClosed);
            this.Load += new System.EventHandler(this.frmprintprc_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmprintprc_KeyDown);
            this.Resize += new System.EventHandler(this.frmprintprc_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel3)).EndInit();
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg_listPrintPrc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel4)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.CheckBox chkForosh1;
        private System.Windows.Forms.CheckBox chkDarsadVizitor;
        private System.Windows.Forms.CheckBox chkKalaGroup;
        private System.Windows.Forms.CheckBox chkBarcode;
        private System.Windows.Forms.CheckBox chkVahedJoz;
        private System.Windows.Forms.CheckBox chkVahedKoli;
        private System.Windows.Forms.CheckBox chkTedadVahed;
        private System.Windows.Forms.CheckBox chkNam;
        private System.Windows.Forms.CheckBox chkForosh3;
        private System.Windows.Forms.CheckBox chkForosh2;
        private System.Windows.Forms.CheckBox chkMinGhaymat;
        private System.Windows.Forms.CheckBox chkFJoz;
        private System.Windows.Forms.CheckBox chkMaxGheymat;
        private System.Windows.Forms.CheckBox chkDarsadMaliat;
        private System.Windows.Forms.CheckBox chkVazn;
        private System.Windows.Forms.CheckBox chkKharid;
        private System.Windows.Forms.CheckBox chkDarsadAvarez;
        private System.Windows.Forms.CheckBox chkNumbJoz;
        private Janus.Windows.GridEX.EditControls.NumericEditBox tbTaVahed;
        private Janus.Windows.GridEX.EditControls.NumericEditBox tbAzVahed;
        private System.Windows.Forms.Label lbVahed3;
        private System.Windows.Forms.Label lbVahed2;
        private System.Windows.Forms.TextBox tbNam;
        private System.Windows.Forms.Label lbNam2;
        private Janus.Windows.EditControls.UIComboBox cbVahedKoli;
        private System.Windows.Forms.TextBox tbTaBarcode;
        private System.Windows.Forms.TextBox tbAzBarcode;
        private System.Windows.Forms.Label lbTaBarkod;
        private System.Windows.Forms.Label lbAzBarkod;
        private Janus.Windows.EditControls.UIComboBox cbVahedjoz;
        private Janus.Windows.EditControls.UIComboBox cbKalaGroup;
        private System.Windows.Forms.TextBox tbTaforosh1;
        private System.Windows.Forms.TextBox tbAzForosh1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tbTaDarsadVizitor;
        private System.Windows.Forms.TextBox tbAzDarsadVizitor;
        private System.Windows.Forms.Label ldarsadvizitor3;
        private System.Windows.Forms.Label lbdarsadvizitor2;
        private System.Windows.Forms.TextBox tbTaVazn;
        private System.Windows.Forms.TextBox tbAzVazn;
        private System.Windows.Forms.Label lbVazn3;
        private System.Windows.Forms.Label bVazn2;
        private System.Windows.Forms.TextBox tbTaForosh3;
        private System.Windows.Forms.TextBox tbAzForosh3;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox tbTaForosh2;
        private System.Windows.Forms.TextBox tbAzForosh2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox tbTaMaxGheymat;
        private System.Windows.Forms.TextBox tbAzMaxGheymat;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox tbTaMinGhaymat;
        private System.Windows.Forms.TextBox tbAzMinGhaymat;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox tbTaKharid;
        private System.Windows.Forms.TextBox tbAzKharid;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox tbTANumbJoz;
        private System.Windows.Forms.TextBox tbAzNumbJoz;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private Janus.Windows.EditControls.UIGroupBox panel2;
        private System.Windows.Forms.TextBox tbTaNumbKol;
        private System.Windows.Forms.TextBox tbAzNumbKol;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.CheckBox chkNumbKol;
        private Janus.Windows.EditControls.UIGroupBox panel3;
        private Janus.Windows.GridEX.GridEX dg_listPrintPrc;
        private Janus.Windows.EditControls.UIComboBox cbAnbar;
        private System.Windows.Forms.CheckBox chkAnbar;
        private Janus.Windows.EditControls.UIGroupBox panel1;
        private Janus.Windows.EditControls.UIButton btnExit;
        private Janus.Windows.EditControls.UIButton btnPrint;
        private Janus.Windows.EditControls.UIGroupBox panel4;
        private System.Windows.Forms.Label label20;
        private Janus.Windows.EditControls.UIButton btn_send;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.TextBox tbTaForosh5;
        private System.Windows.Forms.TextBox tbAzForosh5;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox tbTaForosh4;
        private System.Windows.Forms.TextBox tbAzForosh4;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label21;
        private Janus.Windows.EditControls.UIButton btn_help;
    }
}
