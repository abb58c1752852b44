namespace CYVELIN
{
    partial class Foroush_Aghsati_Frm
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
            this.txt_darsadsood = new System.Windows.Forms.TextBox();
            this.txt_mabharghest = new System.Windows.Forms.TextBox();
            this.txt_tedadghest = new System.Windows.Forms.TextBox();
            this.txt_mabsood = new System.Windows.Forms.TextBox();
            this.txt_sharh = new System.Windows.Forms.TextBox();
            this.txt_tedadroozha = new System.Windows.Forms.TextBox();
            this.txt_tarikhavalin = new System.Windows.Forms.TextBox();
            this.txt_mabghestbandi = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.cmb_Kharidar = new Janus.Windows.EditControls.UIComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.text20 = new System.Windows.Forms.TextBox();
            this.text14t = new System.Windows.Forms.TextBox();
            this.panel2 = new Janus.Windows.EditControls.UIGroupBox();
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            this.tb_idcastaghsati = new System.Windows.Forms.TextBox();
            this.bt_mohasebe = new Janus.Windows.EditControls.UIButton();
            this.bt_enseraf = new Janus.Windows.EditControls.UIButton();
            this.bt_sabt = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).BeginInit();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.txt_darsadsood);
            this.panel1.Controls.Add(this.txt_mabharghest);
            this.panel1.Controls.Add(this.txt_tedadghest);
            this.panel1.Controls.Add(this.txt_mabsood);
            this.panel1.Controls.Add(this.txt_sharh);
            this.panel1.Controls.Add(this.txt_tedadroozha);
            this.panel1.Controls.Add(this.txt_tarikhavalin);
            this.panel1.Controls.Add(this.txt_mabghestbandi);
            this.panel1.Controls.Add(this.cmb_Kharidar);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Location = new System.Drawing.Point(2, 11);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(500, 454);
            this.panel1.TabIndex = 0;
            // 
            // txt_darsadsood
            // 
            this.txt_darsadsood.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_darsadsood.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_darsadsood.Location = new System.Drawing.Point(49, 280);
            this.txt_darsadsood.Name = "txt_darsadsood";
            this.txt_darsadsood.Size = new System.Drawing.Size(254, 22);
            this.txt_darsadsood.TabIndex = 5;
            this.txt_darsadsood.Tag = "label6,in";
            this.txt_darsadsood.Text = "0";
            this.txt_darsadsood.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_darsadsood_KeyDown);
            this.txt_darsadsood.Leave += new System.EventHandler(this.txt_darsadsood_Leave);
            this.txt_darsadsood.Enter += new System.EventHandler(this.txt_darsadsood_Enter);
            // 
            // txt_mabharghest
            // 
            this.txt_mabharghest.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_mabharghest.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_mabharghest.Location = new System.Drawing.Point(49, 228);
            this.txt_mabharghest.Name = "txt_mabharghest";
            this.txt_mabharghest.ReadOnly = true;
            this.txt_mabharghest.Size = new System.Drawing.Size(254, 22);
            this.txt_mabharghest.TabIndex = 4;
            this.txt_mabharghest.Tag = "label5,ou";
            this.txt_mabharghest.Text = "0";
            this.txt_mabharghest.TextChanged += new System.EventHandler(this.txt_mabharghest_TextChanged);
            this.txt_mabharghest.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_mabharghest_KeyDown);
            this.txt_mabharghest.Leave += new System.EventHandler(this.txt_mabharghest_Leave);
            this.txt_mabharghest.Enter += new System.EventHandler(this.txt_mabharghest_Enter);
            // 
            // txt_tedadghest
            // 
            this.txt_tedadghest.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_tedadghest.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_tedadghest.Location = new System.Drawing.Point(49, 180);
            this.txt_tedadghest.Name = "txt_tedadghest";
            this.txt_tedadghest.Size = new System.Drawing.Size(254, 22);
            this.txt_tedadghest.TabIndex = 3;
            this.txt_tedadghest.Tag = "label4,in";
            this.txt_tedadghest.Text = "0";
            this.txt_tedadghest.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_tedadghest_KeyDown);
            this.txt_tedadghest.Leave += new System.EventHandler(this.txt_tedadghest_Leave);
            this.txt_tedadghest.Enter += new System.EventHandler(this.txt_tedadghest_Enter);
            // 
            // txt_mabsood
            // 
            this.txt_mabsood.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_mabsood.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_mabsood.Location = new System.Drawing.Point(49, 132);
            this.txt_mabsood.Name = "txt_mabsood";
            this.txt_mabsood.Size = new System.Drawing.Size(254, 22);
            this.txt_mabsood.TabIndex = 2;
            this.txt_mabsood.Tag = "label3,in";
            this.txt_mabsood.Text = "0";
            this.txt_mabsood.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_mabsood_KeyDown);
            this.txt_mabsood.Leave += new System.EventHandler(this.txt_mabsood_Leave);
            this.txt_mabsood.Enter += new System.EventHandler(this.txt_mabsood_Enter);
            // 
            // txt_sharh
            // 
            this.txt_sharh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_sharh.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_sharh.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_sharh.Location = new System.Drawing.Point(25, 411);
            this.txt_sharh.Name = "txt_sharh";
            this.txt_sharh.Size = new System.Drawing.Size(414, 21);
            this.txt_sharh.TabIndex = 8;
            this.txt_sharh.Tag = "label9,in";
            this.txt_sharh.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_sharh_KeyDown);
            this.txt_sharh.Leave += new System.EventHandler(this.txt_sharh_Leave);
            this.txt_sharh.Enter += new System.EventHandler(this.txt_sharh_Enter);
            // 
            // txt_tedadroozha
            // 
            this.txt_tedadroozha.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_tedadroozha.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_tedadroozha.Location = new System.Drawing.Point(50, 366);
            this.txt_tedadroozha.Name = "txt_tedadroozha";
            this.txt_tedadroozha.Size = new System.Drawing.Size(254, 22);
            this.txt_tedadroozha.TabIndex = 7;
            this.txt_tedadroozha.Tag = "label8,in";
            this.txt_tedadroozha.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_tedadroozha_KeyDown);
            this.txt_tedadroozha.Leave += new System.EventHandler(this.txt_tedadroozha_Leave);
            this.txt_tedadroozha.Enter += new System.EventHandler(this.txt_tedadroozha_Enter);
            // 
            // txt_tarikhavalin
            // 
            this.txt_tarikhavalin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_tarikhavalin.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_tarikhavalin.Location = new System.Drawing.Point(50, 322);
            this.txt_tarikhavalin.Name = "txt_tarikhavalin";
            this.txt_tarikhavalin.Size = new System.Drawing.Size(254, 22);
            this.txt_tarikhavalin.TabIndex = 6;
            this.txt_tarikhavalin.Tag = "label7,in";
            this.txt_tarikhavalin.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_tarikhavalin_KeyDown);
            this.txt_tarikhavalin.Leave += new System.EventHandler(this.txt_tarikhavalin_Leave);
            this.txt_tarikhavalin.Enter += new System.EventHandler(this.txt_tarikhavalin_Enter);
            // 
            // txt_mabghestbandi
            // 
            this.txt_mabghestbandi.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_mabghestbandi.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.txt_mabghestbandi.Enabled = false;
            this.txt_mabghestbandi.Location = new System.Drawing.Point(49, 83);
            this.txt_mabghestbandi.Name = "txt_mabghestbandi";
            this.txt_mabghestbandi.ReadOnly = true;
            this.txt_mabghestbandi.Size = new System.Drawing.Size(254, 22);
            this.txt_mabghestbandi.TabIndex = 1;
            this.txt_mabghestbandi.Tag = "label2,in";
            this.txt_mabghestbandi.Text = "0";
            this.txt_mabghestbandi.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this.txt_mabghestbandi.Value = ((long)(0));
            this.txt_mabghestbandi.ValueType = Janus.Windows.GridEX.NumericEditValueType.Int64;
            this.txt_mabghestbandi.Leave += new System.EventHandler(this.txt_mabghestbandi_Leave);
            this.txt_mabghestbandi.Enter += new System.EventHandler(this.txt_mabghestbandi_Enter);
            this.txt_mabghestbandi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_mabghestbandi_KeyDown_1);
            // 
            // cmb_Kharidar
            // 
            this.cmb_Kharidar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_Kharidar.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            this.cmb_Kharidar.Location = new System.Drawing.Point(49, 33);
            this.cmb_Kharidar.Name = "cmb_Kharidar";
            this.cmb_Kharidar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmb_Kharidar.Size = new System.Drawing.Size(255, 22);
            this.cmb_Kharidar.TabIndex = 0;
            this.cmb_Kharidar.Tag = "label1,in";
            this.cmb_Kharidar.Leave += new System.EventHandler(this.cmb_Kharidar_Leave);
            this.cmb_Kharidar.Enter += new System.EventHandler(this.cmb_Kharidar_Enter);
            this.cmb_Kharidar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_Kharidar_KeyDown);
            // 
            // label9
            // 
            this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label9.Location = new System.Drawing.Point(443, 411);
            this.label9.Name = "label9";
            this.label9.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label9.Size = new System.Drawing.Size(39, 16);
            this.label9.TabIndex = 3;
            this.label9.Text = "شرح:";
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label8.Location = new System.Drawing.Point(340, 372);
            this.label8.Name = "label8";
            this.label8.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label8.Size = new System.Drawing.Size(126, 16);
            this.label8.TabIndex = 2;
            this.label8.Text = "تعداد روزهای هر دوره:";
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label7.Location = new System.Drawing.Point(373, 328);
            this.label7.Name = "label7";
            this.label7.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label7.Size = new System.Drawing.Size(102, 16);
            this.label7.TabIndex = 1;
            this.label7.Text = "تاریخ اولین قسط:";
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label6.Location = new System.Drawing.Point(322, 282);
            this.label6.Name = "label6";
            this.label6.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label6.Size = new System.Drawing.Size(148, 16);
            this.label6.TabIndex = 0;
            this.label6.Text = "در صد سود تاخیر پرداخت:";
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label5.Location = new System.Drawing.Point(388, 230);
            this.label5.Name = "label5";
            this.label5.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label5.Size = new System.Drawing.Size(88, 16);
            this.label5.TabIndex = 0;
            this.label5.Text = "مبلغ هر قسط:";
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label4.Location = new System.Drawing.Point(398, 182);
            this.label4.Name = "label4";
            this.label4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label4.Size = new System.Drawing.Size(78, 16);
            this.label4.TabIndex = 0;
            this.label4.Text = "تعداد اقساط:";
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label3.Location = new System.Drawing.Point(414, 134);
            this.label3.Name = "label3";
            this.label3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label3.Size = new System.Drawing.Size(67, 16);
            this.label3.TabIndex = 0;
            this.label3.Text = "مبلغ سود:";
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label2.Location = new System.Drawing.Point(376, 85);
            this.label2.Name = "label2";
            this.label2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label2.Size = new System.Drawing.Size(101, 16);
            this.label2.TabIndex = 0;
            this.label2.Text = "مبلغ قسط بندی:";
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label1.Location = new System.Drawing.Point(419, 35);
            this.label1.Name = "label1";
            this.label1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label1.Size = new System.Drawing.Size(61, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "نام خریدار";
            // 
            // text20
            // 
            this.text20.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.text20.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.text20.Location = new System.Drawing.Point(240, 44);
            this.text20.Name = "text20";
            this.text20.Size = new System.Drawing.Size(48, 22);
            this.text20.TabIndex = 10;
            this.text20.Visible = false;
            this.text20.Leave += new System.EventHandler(this.text20_Leave);
            this.text20.Enter += new System.EventHandler(this.text20_Enter);
            // 
            // text14t
            // 
            this.text14t.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.text14t.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.text14t.Location = new System.Drawing.Point(182, 44);
            this.text14t.Name = "text14t";
            this.text14t.Size = new System.Drawing.Size(48, 22);
            this.text14t.TabIndex = 9;
            this.text14t.Visible = false;
            this.text14t.Leave += new System.EventHandler(this.text14t_Leave);
            this.text14t.Enter += new System.EventHandler(this.text14t_Enter);
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.Controls.Add(this.btn_help);
            this.panel2.Controls.Add(this.tb_idcastaghsati);
            this.panel2.Controls.Add(this.text14t);
            this.panel2.Controls.Add(this.text20);
            this.panel2.Controls.Add(this.bt_mohasebe);
            this.panel2.Controls.Add(this.bt_enseraf);
            this.panel2.Controls.Add(this.bt_sabt);
            this.panel2.Location = new System.Drawing.Point(2, 471);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(500, 81);
            this.panel2.TabIndex = 1;
            // 
            // btn_help
            // 
            this.btn_help.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_help.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_help.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_help.Location = new System.Drawing.Point(6, 9);
            this.btn_help.Name = "btn_help";
            this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_help.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_help.ShowFocusRectangle = false;
            this.btn_help.Size = new System.Drawing.Size(60, 60);
            this.btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_help.TabIndex = 63;
            this.btn_help.Tag = "help";
            this.btn_help.Text = "راهنما";
            this.btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
            // 
            // tb_idcastaghsati
            // 
            this.tb_idcastaghsati.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_idcastaghsati.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_idcastaghsati.Location = new System.Drawing.Point(240, 19);
            this.tb_idcastaghsati.Name = "tb_idcastaghsati";
            this.tb_idcastaghsati.Size = new System.Drawing.Size(65, 22);
            this.tb_idcastaghsati.TabIndex = 9;
            this.tb_idcastaghsati.TabStop = false;
            this.tb_idcastaghsati.Visible = false;
            this.tb_idcastaghsati.Leave += new System.EventHandler(this.tb_idcastaghsati_Leave);
            this.tb_idcastaghsati.Enter += new System.EventHandler(this.tb_idcastaghsati_Enter);
            // 
            // bt_mohasebe
            // 
            this.bt_mohasebe.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.bt_mohasebe.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.bt_mohasebe.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_mohasebe.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt_mohasebe.Location = new System.Drawing.Point(88, 9);
            this.bt_mohasebe.Name = "bt_mohasebe";
            this.bt_mohasebe.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_mohasebe.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_mohasebe.Size = new System.Drawing.Size(60, 60);
            this.bt_mohasebe.TabIndex = 2;
            this.bt_mohasebe.Tag = "cl.ga";
            this.bt_mohasebe.Text = "محاسبات سود";
            this.bt_mohasebe.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_mohasebe.Click += new System.EventHandler(this.bt_mohasebe_Click);
            // 
            // bt_enseraf
            // 
            this.bt_enseraf.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_enseraf.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.bt_enseraf.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_enseraf.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt_enseraf.Location = new System.Drawing.Point(360, 9);
            this.bt_enseraf.Name = "bt_enseraf";
            this.bt_enseraf.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_enseraf.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_enseraf.Size = new System.Drawing.Size(60, 60);
            this.bt_enseraf.TabIndex = 1;
            this.bt_enseraf.Tag = "ca";
            this.bt_enseraf.Text = "انصراف";
            this.bt_enseraf.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_enseraf.Click += new System.EventHandler(this.bt_enseraf_Click);
            // 
            // bt_sabt
            // 
            this.bt_sabt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_sabt.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.bt_sabt.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_sabt.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt_sabt.Location = new System.Drawing.Point(420, 9);
            this.bt_sabt.Name = "bt_sabt";
            this.bt_sabt.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_sabt.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_sabt.Size = new System.Drawing.Size(60, 60);
            this.bt_sabt.TabIndex = 0;
            this.bt_sabt.Tag = "sa";
            this.bt_sabt.Text = "ثبت";
            this.bt_sabt.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_sabt.Click += new System.EventHandler(this.bt_sabt_Click);
            // 
            // Foroush_Aghsati_Frm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(513, 564);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Name = "Foroush_Aghsati_Frm";
            this.Text = "فرم قسط بندی";
            this.Load += new System.EventHandler(this.Foroush_Aghsati_Frm_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Foroush_Aghsati_Frm_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Foroush_Aghsati_Frm_FormClosing);
            this.Resize += new System.EventHandler(this.Foroush_Aghsati_Frm_Resize);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Foroush_Aghsati_Frm_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);

        }

        private Janus.Windows.EditControls.UIGroupBox panel1;
        private Janus.Windows.EditControls.UIGroupBox panel2;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txt_darsadsood;
        private System.Windows.Forms.TextBox txt_sharh;
        private System.Windows.Forms.TextBox txt_tedadroozha;
        private System.Windows.Forms.TextBox txt_tarikhavalin;
        private Janus.Windows.EditControls.UIButton bt_mohasebe;
        private Janus.Windows.EditControls.UIButton bt_enseraf;
        private Janus.Windows.EditControls.UIButton bt_sabt;
        private System.Windows.Forms.TextBox text20;
        private System.Windows.Forms.TextBox text14t;
        public System.Windows.Forms.TextBox txt_mabsood;
        public System.Windows.Forms.TextBox txt_tedadghest;
        public Janus.Windows.GridEX.EditControls.NumericEditBox txt_mabghestbandi;
        private System.Windows.Forms.TextBox txt_mabharghest;
        public Janus.Windows.EditControls.UIComboBox cmb_Kharidar;
        public System.Windows.Forms.TextBox tb_idcastaghsati;
        private Janus.Windows.EditControls.UIButton btn_help;
    }
}
