namespace CYVELIN
{
    partial class numb_sefaresh
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Janus.Windows.GridEX.GridEXLayout dg_expdat_eup_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(numb_sefaresh));
            this.tb_nam = new Janus.Windows.GridEX.EditControls.EditBox();
            this.tb_tedad = new Janus.Windows.GridEX.EditControls.EditBox();
            this.tb_vahed = new Janus.Windows.GridEX.EditControls.EditBox();
            this.tb_tedadvahed = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.tb_stut = new Janus.Windows.GridEX.EditControls.EditBox();
            this.g1 = new Janus.Windows.EditControls.UIGroupBox();
            this.tb_price1 = new Janus.Windows.GridEX.EditControls.EditBox();
            this.tb_tedad1 = new Janus.Windows.GridEX.EditControls.EditBox();
            this.cb_afer = new System.Windows.Forms.CheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this.per_takh = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label4 = new System.Windows.Forms.Label();
            this.tb_price = new Janus.Windows.GridEX.EditControls.EditBox();
            this.uiGroupBox2 = new Janus.Windows.EditControls.UIGroupBox();
            this.dg_expdat_eup = new Janus.Windows.GridEX.GridEX();
            this.label7 = new System.Windows.Forms.Label();
            this.tb_fpday = new Janus.Windows.GridEX.EditControls.EditBox();
            ((System.ComponentModel.ISupportInitialize)(this.g1)).BeginInit();
            this.g1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_expdat_eup)).BeginInit();
            this.SuspendLayout();
            // 
            // tb_nam
            // 
            this.tb_nam.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_nam.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_nam.Font = new System.Drawing.Font("Tahoma", 11F);
            this.tb_nam.Location = new System.Drawing.Point(13, 19);
            this.tb_nam.Name = "tb_nam";
            this.tb_nam.ReadOnly = true;
            this.tb_nam.Size = new System.Drawing.Size(347, 25);
            this.tb_nam.TabIndex = 0;
            this.tb_nam.TabStop = false;
            this.tb_nam.Tag = "label1,in";
            this.tb_nam.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.tb_nam.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.tb_nam.Enter += new System.EventHandler(this.tb_nam_Enter);
            this.tb_nam.Leave += new System.EventHandler(this.tb_nam_Leave);
            // 
            // tb_tedad
            // 
            this.tb_tedad.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_tedad.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_tedad.Font = new System.Drawing.Font("Tahoma", 11F);
            this.tb_tedad.Location = new System.Drawing.Point(175, 115);
            this.tb_tedad.MaxLength = 19;
            this.tb_tedad.Name = "tb_tedad";
            this.tb_tedad.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tb_tedad.Size = new System.Drawing.Size(186, 25);
            this.tb_tedad.TabIndex = 0;
            this.tb_tedad.Tag = "label2,in";
            this.tb_tedad.Text = "0";
            this.tb_tedad.TextAlignment = Janus.Windows.GridEX.TextAlignment.Far;
            this.tb_tedad.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.tb_tedad.TextChanged += new System.EventHandler(this.tb_tedad_TextChanged);
            this.tb_tedad.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.editBox1_KeyPress);
            this.tb_tedad.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_tedad_KeyDown_1);
            this.tb_tedad.Leave += new System.EventHandler(this.tb_tedad_Leave_1);
            this.tb_tedad.Enter += new System.EventHandler(this.tb_tedad_Enter);
            // 
            // tb_vahed
            // 
            this.tb_vahed.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_vahed.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_vahed.Font = new System.Drawing.Font("Tahoma", 11F);
            this.tb_vahed.Location = new System.Drawing.Point(262, 50);
            this.tb_vahed.Name = "tb_vahed";
            this.tb_vahed.ReadOnly = true;
            this.tb_vahed.Size = new System.Drawing.Size(99, 25);
            this.tb_vahed.TabIndex = 1;
            this.tb_vahed.TabStop = false;
            this.tb_vahed.Tag = "label3,in";
            this.tb_vahed.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.tb_vahed.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.tb_vahed.Enter += new System.EventHandler(this.tb_vahed_Enter);
            this.tb_vahed.Leave += new System.EventHandler(this.tb_vahed_Leave);
            // 
            // tb_tedadvahed
            // 
            this.tb_tedadvahed.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_tedadvahed.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_tedadvahed.Font = new System.Drawing.Font("Tahoma", 11F);
            this.tb_tedadvahed.Location = new System.Drawing.Point(14, 80);
            this.tb_tedadvahed.Name = "tb_tedadvahed";
            this.tb_tedadvahed.ReadOnly = true;
            this.tb_tedadvahed.Size = new System.Drawing.Size(347, 25);
            this.tb_tedadvahed.TabIndex = 2;
            this.tb_tedadvahed.TabStop = false;
            this.tb_tedadvahed.Tag = "label6,in";
            this.tb_tedadvahed.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.tb_tedadvahed.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.tb_tedadvahed.Enter += new System.EventHandler(this.tb_tedadvahed_Enter);
            this.tb_tedadvahed.Leave += new System.EventHandler(this.tb_tedadvahed_Leave);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(444, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(25, 14);
            this.label1.TabIndex = 9;
            this.label1.Text = "نام:";
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(375, 119);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(94, 14);
            this.label2.TabIndex = 10;
            this.label2.Text = "تعداد در خواستی";
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(435, 55);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(34, 14);
            this.label3.TabIndex = 11;
            this.label3.Text = "واحد:";
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(392, 84);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(77, 14);
            this.label6.TabIndex = 14;
            this.label6.Text = "تعداد در واحد:";
            // 
            // tb_stut
            // 
            this.tb_stut.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_stut.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_stut.Location = new System.Drawing.Point(170, 234);
            this.tb_stut.Name = "tb_stut";
            this.tb_stut.Size = new System.Drawing.Size(24, 22);
            this.tb_stut.TabIndex = 17;
            this.tb_stut.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.tb_stut.Visible = false;
            this.tb_stut.Enter += new System.EventHandler(this.tb_stut_Enter);
            this.tb_stut.Leave += new System.EventHandler(this.tb_stut_Leave);
            // 
            // g1
            // 
            this.g1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.g1.BackColor = System.Drawing.Color.Transparent;
            this.g1.Controls.Add(this.label7);
            this.g1.Controls.Add(this.tb_fpday);
            this.g1.Controls.Add(this.tb_price1);
            this.g1.Controls.Add(this.tb_tedad1);
            this.g1.Controls.Add(this.cb_afer);
            this.g1.Controls.Add(this.label5);
            this.g1.Controls.Add(this.per_takh);
            this.g1.Controls.Add(this.label4);
            this.g1.Controls.Add(this.tb_price);
            this.g1.Controls.Add(this.label2);
            this.g1.Controls.Add(this.tb_nam);
            this.g1.Controls.Add(this.tb_tedad);
            this.g1.Controls.Add(this.tb_stut);
            this.g1.Controls.Add(this.tb_vahed);
            this.g1.Controls.Add(this.label6);
            this.g1.Controls.Add(this.tb_tedadvahed);
            this.g1.Controls.Add(this.label3);
            this.g1.Controls.Add(this.label1);
            this.g1.Location = new System.Drawing.Point(9, 12);
            this.g1.Name = "g1";
            this.g1.Size = new System.Drawing.Size(476, 259);
            this.g1.TabIndex = 0;
            this.g1.Text = "اطلاعات کالا";
            this.g1.VisualStyle = Janus.Windows.UI.Dock.PanelVisualStyle.TabGroup;
            // 
            // tb_price1
            // 
            this.tb_price1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_price1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.tb_price1.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_price1.Font = new System.Drawing.Font("Tahoma", 11F);
            this.tb_price1.Location = new System.Drawing.Point(14, 151);
            this.tb_price1.MaxLength = 15;
            this.tb_price1.Name = "tb_price1";
            this.tb_price1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tb_price1.Size = new System.Drawing.Size(155, 25);
            this.tb_price1.TabIndex = 3;
            this.tb_price1.Tag = "label4,in";
            this.tb_price1.Text = "0";
            this.tb_price1.TextAlignment = Janus.Windows.GridEX.TextAlignment.Far;
            this.tb_price1.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.tb_price1.TextChanged += new System.EventHandler(this.tb_price1_TextChanged);
            this.tb_price1.Leave += new System.EventHandler(this.tb_price1_Leave);
            this.tb_price1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_price1_KeyDown);
            this.tb_price1.Enter += new System.EventHandler(this.tb_price1_Enter);
            // 
            // tb_tedad1
            // 
            this.tb_tedad1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_tedad1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.tb_tedad1.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_tedad1.Font = new System.Drawing.Font("Tahoma", 11F);
            this.tb_tedad1.Location = new System.Drawing.Point(14, 115);
            this.tb_tedad1.MaxLength = 15;
            this.tb_tedad1.Name = "tb_tedad1";
            this.tb_tedad1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tb_tedad1.Size = new System.Drawing.Size(156, 25);
            this.tb_tedad1.TabIndex = 1;
            this.tb_tedad1.Tag = "label2,in";
            this.tb_tedad1.Text = "0";
            this.tb_tedad1.TextAlignment = Janus.Windows.GridEX.TextAlignment.Far;
            this.tb_tedad1.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.tb_tedad1.TextChanged += new System.EventHandler(this.tb_tedad1_TextChanged);
            this.tb_tedad1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_tedad1_KeyDown);
            this.tb_tedad1.Leave += new System.EventHandler(this.tb_tedad1_Leave);
            this.tb_tedad1.Enter += new System.EventHandler(this.tb_tedad1_Enter);
            this.tb_tedad1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tb_tedad1_KeyPress);
            // 
            // cb_afer
            // 
            this.cb_afer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cb_afer.AutoSize = true;
            this.cb_afer.Location = new System.Drawing.Point(402, 184);
            this.cb_afer.Name = "cb_afer";
            this.cb_afer.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cb_afer.Size = new System.Drawing.Size(70, 18);
            this.cb_afer.TabIndex = 4;
            this.cb_afer.Text = "کالای آفر";
            this.cb_afer.UseVisualStyleBackColor = true;
            this.cb_afer.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cb_afer_KeyPress);
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(393, 213);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(69, 14);
            this.label5.TabIndex = 21;
            this.label5.Text = "درصد تخفیف";
            // 
            // per_takh
            // 
            this.per_takh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.per_takh.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.per_takh.Font = new System.Drawing.Font("Tahoma", 11F);
            this.per_takh.Location = new System.Drawing.Point(170, 206);
            this.per_takh.MaxLength = 9;
            this.per_takh.Name = "per_takh";
            this.per_takh.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.per_takh.Size = new System.Drawing.Size(191, 25);
            this.per_takh.TabIndex = 5;
            this.per_takh.Tag = "label5,in";
            this.per_takh.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this.per_takh.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.per_takh.TextChanged += new System.EventHandler(this.per_takh_TextChanged);
            this.per_takh.Leave += new System.EventHandler(this.per_takh_Leave);
            this.per_takh.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.per_takh_KeyPress);
            this.per_takh.Enter += new System.EventHandler(this.per_takh_Enter);
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(397, 155);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(72, 14);
            this.label4.TabIndex = 19;
            this.label4.Text = "قیمت توافقی";
            // 
            // tb_price
            // 
            this.tb_price.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_price.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_price.Font = new System.Drawing.Font("Tahoma", 11F);
            this.tb_price.Location = new System.Drawing.Point(175, 151);
            this.tb_price.MaxLength = 12;
            this.tb_price.Name = "tb_price";
            this.tb_price.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tb_price.Size = new System.Drawing.Size(185, 25);
            this.tb_price.TabIndex = 2;
            this.tb_price.Tag = "label4,in";
            this.tb_price.Text = "0";
            this.tb_price.TextAlignment = Janus.Windows.GridEX.TextAlignment.Far;
            this.tb_price.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.tb_price.TextChanged += new System.EventHandler(this.tb_price_TextChanged);
            this.tb_price.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_price_KeyDown);
            this.tb_price.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.editBox1_KeyPress_1);
            this.tb_price.Leave += new System.EventHandler(this.editBox1_Leave);
            this.tb_price.Enter += new System.EventHandler(this.editBox1_Enter);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.uiGroupBox2.BackColor = System.Drawing.Color.Transparent;
            this.uiGroupBox2.Controls.Add(this.dg_expdat_eup);
            this.uiGroupBox2.Location = new System.Drawing.Point(8, 277);
            this.uiGroupBox2.Name = "uiGroupBox2";
            this.uiGroupBox2.Size = new System.Drawing.Size(477, 134);
            this.uiGroupBox2.TabIndex = 37;
            this.uiGroupBox2.Text = "لیست خریدهای قبلی";
            this.uiGroupBox2.VisualStyle = Janus.Windows.UI.Dock.PanelVisualStyle.TabGroup;
            // 
            // dg_expdat_eup
            // 
            this.dg_expdat_eup.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_expdat_eup.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_expdat_eup.AutomaticSort = false;
            this.dg_expdat_eup.ContinuousScroll = false;
            dg_expdat_eup_DesignTimeLayout.LayoutString = resources.GetString("dg_expdat_eup_DesignTimeLayout.LayoutString");
            this.dg_expdat_eup.DesignTimeLayout = dg_expdat_eup_DesignTimeLayout;
            this.dg_expdat_eup.EditorsControlStyle.ButtonAppearance = Janus.Windows.GridEX.ButtonAppearance.Regular;
            this.dg_expdat_eup.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextCellOrNewRecord;
            this.dg_expdat_eup.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_expdat_eup.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_expdat_eup.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.ForwardDiagonal;
            this.dg_expdat_eup.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_expdat_eup.FocusStyle = Janus.Windows.GridEX.FocusStyle.SolidThickCell;
            this.dg_expdat_eup.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dg_expdat_eup.GridLineColor = System.Drawing.Color.RosyBrown;
            this.dg_expdat_eup.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_expdat_eup.GroupByBoxInfoFormatStyle.ForeColor = System.Drawing.Color.Black;
            this.dg_expdat_eup.GroupByBoxVisible = false;
            this.dg_expdat_eup.Location = new System.Drawing.Point(5, 19);
            this.dg_expdat_eup.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dg_expdat_eup.Name = "dg_expdat_eup";
            this.dg_expdat_eup.RecordNavigator = true;
            this.dg_expdat_eup.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_expdat_eup.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_expdat_eup.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.ForwardDiagonal;
            this.dg_expdat_eup.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_expdat_eup.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
            this.dg_expdat_eup.SelectedInactiveFormatStyle.ForeColor = System.Drawing.Color.DarkRed;
            this.dg_expdat_eup.Size = new System.Drawing.Size(467, 108);
            this.dg_expdat_eup.TabIndex = 33;
            this.dg_expdat_eup.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.NextCell;
            this.dg_expdat_eup.TabStop = false;
            this.dg_expdat_eup.VisualStyle = Janus.Windows.GridEX.VisualStyle.VS2005;
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(174, 55);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(68, 14);
            this.label7.TabIndex = 23;
            this.label7.Text = "فروش در روز";
            // 
            // tb_fpday
            // 
            this.tb_fpday.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_fpday.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_fpday.Font = new System.Drawing.Font("Tahoma", 11F);
            this.tb_fpday.Location = new System.Drawing.Point(13, 50);
            this.tb_fpday.MaxLength = 9;
            this.tb_fpday.Name = "tb_fpday";
            this.tb_fpday.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tb_fpday.Size = new System.Drawing.Size(133, 25);
            this.tb_fpday.TabIndex = 22;
            this.tb_fpday.Tag = "label5,in";
            this.tb_fpday.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this.tb_fpday.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // numb_sefaresh
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(497, 413);
            this.Controls.Add(this.uiGroupBox2);
            this.Controls.Add(this.g1);
            this.Name = "numb_sefaresh";
            this.Text = "تعداد";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.numb_havale_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.numb_havale_FormClosed);
            this.Load += new System.EventHandler(this.numb_Load);
            this.Shown += new System.EventHandler(this.numb_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.numb_KeyDown);
            this.Leave += new System.EventHandler(this.numb_Leave);
            this.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.numb_PreviewKeyDown);
            this.Resize += new System.EventHandler(this.numb_sefaresh_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.g1)).EndInit();
            this.g1.ResumeLayout(false);
            this.g1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg_expdat_eup)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
