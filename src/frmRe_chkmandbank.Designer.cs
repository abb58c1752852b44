namespace CYVELIN
{
    partial class frmRe_chkmandbank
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
            Janus.Windows.GridEX.GridEXLayout dg_check_bank_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRe_chkmandbank));
            this.uiGroupBox1 = new Janus.Windows.EditControls.UIGroupBox();
            this.tb_az_date = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.dg_check_bank = new Janus.Windows.GridEX.GridEX();
            this.t1 = new System.Windows.Forms.TextBox();
            this.panel1 = new Janus.Windows.EditControls.UIGroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.tb_sum_mandfinal = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.tb_sum_par = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.tb_sum_dar = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label12 = new System.Windows.Forms.Label();
            this.tb_sum_mandnow = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.btn_send = new Janus.Windows.EditControls.UIButton();
            this.bt_print = new Janus.Windows.EditControls.UIButton();
            this.bt_exit = new Janus.Windows.EditControls.UIButton();
            this.uiButton1 = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_check_bank)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uiGroupBox1.BackColor = System.Drawing.Color.Transparent;
            this.uiGroupBox1.BorderColor = System.Drawing.Color.Black;
            this.uiGroupBox1.Controls.Add(this.tb_az_date);
            this.uiGroupBox1.Controls.Add(this.label4);
            this.uiGroupBox1.Location = new System.Drawing.Point(7, 2);
            this.uiGroupBox1.Name = "uiGroupBox1";
            this.uiGroupBox1.Size = new System.Drawing.Size(780, 56);
            this.uiGroupBox1.TabIndex = 0;
            this.uiGroupBox1.Tag = "null,null,null,1,1,1,4,gb";
            this.uiGroupBox1.Text = "تاریخ";
            this.uiGroupBox1.VisualStyle = Janus.Windows.UI.Dock.PanelVisualStyle.Office2007;
            // 
            // tb_az_date
            // 
            this.tb_az_date.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_az_date.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_az_date.Location = new System.Drawing.Point(569, 20);
            this.tb_az_date.MaxLength = 10;
            this.tb_az_date.Name = "tb_az_date";
            this.tb_az_date.Size = new System.Drawing.Size(154, 21);
            this.tb_az_date.TabIndex = 0;
            this.tb_az_date.Tag = "label4,se";
            this.tb_az_date.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_az_date_KeyDown);
            this.tb_az_date.Leave += new System.EventHandler(this.tb_az_date_Leave);
            this.tb_az_date.Enter += new System.EventHandler(this.tb_az_date_Enter);
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label4.Location = new System.Drawing.Point(730, 22);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(41, 14);
            this.label4.TabIndex = 8;
            this.label4.Text = "  تاريخ:";
            // 
            // dg_check_bank
            // 
            this.dg_check_bank.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_check_bank.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            dg_check_bank_DesignTimeLayout.LayoutString = resources.GetString("dg_check_bank_DesignTimeLayout.LayoutString");
            this.dg_check_bank.DesignTimeLayout = dg_check_bank_DesignTimeLayout;
            this.dg_check_bank.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_check_bank.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_check_bank.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Horizontal;
            this.dg_check_bank.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_check_bank.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dg_check_bank.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_check_bank.GroupByBoxVisible = false;
            this.dg_check_bank.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
            this.dg_check_bank.Location = new System.Drawing.Point(7, 65);
            this.dg_check_bank.Name = "dg_check_bank";
            this.dg_check_bank.RecordNavigator = true;
            this.dg_check_bank.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_check_bank.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_check_bank.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Horizontal;
            this.dg_check_bank.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_check_bank.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
            this.dg_check_bank.Size = new System.Drawing.Size(780, 393);
            this.dg_check_bank.TabIndex = 1;
            this.dg_check_bank.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_check_bank.Tag = "null,uiGroupBox1,null,1,1,2,4,dg";
            this.dg_check_bank.VisualStyle = Janus.Windows.GridEX.VisualStyle.VS2005;
            this.dg_check_bank.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_check_bank_MouseClick);
            this.dg_check_bank.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_check_bank_KeyDown);
            this.dg_check_bank.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dg_check_bank_MouseDown);
            // 
            // t1
            // 
            this.t1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.t1.Location = new System.Drawing.Point(72, 539);
            this.t1.Name = "t1";
            this.t1.Size = new System.Drawing.Size(10, 21);
            this.t1.TabIndex = 28;
            this.t1.Visible = false;
            this.t1.Leave += new System.EventHandler(this.t1_Leave);
            this.t1.Enter += new System.EventHandler(this.t1_Enter);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.tb_sum_mandfinal);
            this.panel1.Controls.Add(this.tb_sum_par);
            this.panel1.Controls.Add(this.tb_sum_dar);
            this.panel1.Controls.Add(this.label12);
            this.panel1.Controls.Add(this.tb_sum_mandnow);
            this.panel1.Location = new System.Drawing.Point(7, 464);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(780, 48);
            this.panel1.TabIndex = 35;
            this.panel1.Tag = "null,dg_check_bank,null,1,1,3,4,pn";
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label3.Location = new System.Drawing.Point(99, 2);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 13);
            this.label3.TabIndex = 41;
            this.label3.Text = "جمع مانده";
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label2.Location = new System.Drawing.Point(231, 2);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(140, 13);
            this.label2.TabIndex = 40;
            this.label2.Text = "جمع مبلغ چک های پرداختنی";
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label1.Location = new System.Drawing.Point(397, 2);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(167, 13);
            this.label1.TabIndex = 39;
            this.label1.Text = "جمع  مبلغ چک های در جریان وصول";
            // 
            // tb_sum_mandfinal
            // 
            this.tb_sum_mandfinal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_sum_mandfinal.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_sum_mandfinal.ButtonFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tb_sum_mandfinal.DisabledBackColor = System.Drawing.Color.LightGray;
            this.tb_sum_mandfinal.DisabledForeColor = System.Drawing.Color.DodgerBlue;
            this.tb_sum_mandfinal.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tb_sum_mandfinal.ForeColor = System.Drawing.Color.LightCoral;
            this.tb_sum_mandfinal.Location = new System.Drawing.Point(54, 22);
            this.tb_sum_mandfinal.Name = "tb_sum_mandfinal";
            this.tb_sum_mandfinal.ReadOnly = true;
            this.tb_sum_mandfinal.Size = new System.Drawing.Size(147, 22);
            this.tb_sum_mandfinal.TabIndex = 38;
            this.tb_sum_mandfinal.TabStop = false;
            this.tb_sum_mandfinal.Tag = "label3,ou";
            this.tb_sum_mandfinal.Text = "0";
            this.tb_sum_mandfinal.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.tb_sum_mandfinal.Value = ((long)(0));
            this.tb_sum_mandfinal.ValueType = Janus.Windows.GridEX.NumericEditValueType.Int64;
            this.tb_sum_mandfinal.Leave += new System.EventHandler(this.tb_sum_mandfinal_Leave);
            this.tb_sum_mandfinal.Enter += new System.EventHandler(this.tb_sum_mandfinal_Enter);
            // 
            // tb_sum_par
            // 
            this.tb_sum_par.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_sum_par.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_sum_par.ButtonFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tb_sum_par.DisabledBackColor = System.Drawing.Color.LightGray;
            this.tb_sum_par.DisabledForeColor = System.Drawing.Color.DodgerBlue;
            this.tb_sum_par.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tb_sum_par.ForeColor = System.Drawing.Color.Maroon;
            this.tb_sum_par.Location = new System.Drawing.Point(225, 22);
            this.tb_sum_par.Name = "tb_sum_par";
            this.tb_sum_par.ReadOnly = true;
            this.tb_sum_par.Size = new System.Drawing.Size(160, 22);
            this.tb_sum_par.TabIndex = 36;
            this.tb_sum_par.TabStop = false;
            this.tb_sum_par.Tag = "label2,ou";
            this.tb_sum_par.Text = "0";
            this.tb_sum_par.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.tb_sum_par.Value = ((long)(0));
            this.tb_sum_par.ValueType = Janus.Windows.GridEX.NumericEditValueType.Int64;
            this.tb_sum_par.Leave += new System.EventHandler(this.tb_sum_par_Leave);
            this.tb_sum_par.Enter += new System.EventHandler(this.tb_sum_par_Enter);
            // 
            // tb_sum_dar
            // 
            this.tb_sum_dar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_sum_dar.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_sum_dar.ButtonFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tb_sum_dar.DisabledBackColor = System.Drawing.Color.LightGray;
            this.tb_sum_dar.DisabledForeColor = System.Drawing.Color.DodgerBlue;
            this.tb_sum_dar.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tb_sum_dar.ForeColor = System.Drawing.Color.DodgerBlue;
            this.tb_sum_dar.Location = new System.Drawing.Point(393, 22);
            this.tb_sum_dar.Name = "tb_sum_dar";
            this.tb_sum_dar.ReadOnly = true;
            this.tb_sum_dar.Size = new System.Drawing.Size(175, 22);
            this.tb_sum_dar.TabIndex = 34;
            this.tb_sum_dar.TabStop = false;
            this.tb_sum_dar.Tag = "label1,ou";
            this.tb_sum_dar.Text = "0";
            this.tb_sum_dar.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.tb_sum_dar.Value = ((long)(0));
            this.tb_sum_dar.ValueType = Janus.Windows.GridEX.NumericEditValueType.Int64;
            this.tb_sum_dar.Leave += new System.EventHandler(this.tb_sum_dar_Leave);
            this.tb_sum_dar.Enter += new System.EventHandler(this.tb_sum_dar_Enter);
            // 
            // label12
            // 
            this.label12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label12.AutoSize = true;
            this.label12.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label12.Location = new System.Drawing.Point(603, 2);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(97, 13);
            this.label12.TabIndex = 33;
            this.label12.Text = "جمع موجودی فعلی";
            // 
            // tb_sum_mandnow
            // 
            this.tb_sum_mandnow.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_sum_mandnow.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_sum_mandnow.ButtonFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tb_sum_mandnow.DisabledBackColor = System.Drawing.Color.LightGray;
            this.tb_sum_mandnow.DisabledForeColor = System.Drawing.Color.DodgerBlue;
            this.tb_sum_mandnow.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tb_sum_mandnow.ForeColor = System.Drawing.Color.SteelBlue;
            this.tb_sum_mandnow.Location = new System.Drawing.Point(581, 22);
            this.tb_sum_mandnow.Name = "tb_sum_mandnow";
            this.tb_sum_mandnow.ReadOnly = true;
            this.tb_sum_mandnow.Size = new System.Drawing.Size(141, 22);
            this.tb_sum_mandnow.TabIndex = 29;
            this.tb_sum_mandnow.TabStop = false;
            this.tb_sum_mandnow.Tag = "label12,ou";
            this.tb_sum_mandnow.Text = "0";
            this.tb_sum_mandnow.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.tb_sum_mandnow.Value = ((long)(0));
            this.tb_sum_mandnow.ValueType = Janus.Windows.GridEX.NumericEditValueType.Int64;
            this.tb_sum_mandnow.Leave += new System.EventHandler(this.tb_sum_mandnow_Leave);
            this.tb_sum_mandnow.Enter += new System.EventHandler(this.tb_sum_mandnow_Enter);
            // 
            // btn_send
            // 
            this.btn_send.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_send.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_send.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_send.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_send.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_send.Location = new System.Drawing.Point(667, 518);
            this.btn_send.Name = "btn_send";
            this.btn_send.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_send.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_send.ShowFocusRectangle = false;
            this.btn_send.Size = new System.Drawing.Size(60, 60);
            this.btn_send.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.False;
            this.btn_send.TabIndex = 37;
            this.btn_send.Tag = "sn.ex";
            this.btn_send.Text = "اکسل";
            this.btn_send.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_send.Click += new System.EventHandler(this.btn_send_Click);
            // 
            // bt_print
            // 
            this.bt_print.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_print.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_print.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt_print.Location = new System.Drawing.Point(727, 518);
            this.bt_print.Name = "bt_print";
            this.bt_print.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_print.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_print.ShowFocusRectangle = false;
            this.bt_print.Size = new System.Drawing.Size(60, 60);
            this.bt_print.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.False;
            this.bt_print.TabIndex = 36;
            this.bt_print.Tag = "pr";
            this.bt_print.Text = "چاپ";
            this.bt_print.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_print.Click += new System.EventHandler(this.bt_print_Click);
            // 
            // bt_exit
            // 
            this.bt_exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_exit.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_exit.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt_exit.Location = new System.Drawing.Point(607, 518);
            this.bt_exit.Name = "bt_exit";
            this.bt_exit.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_exit.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_exit.ShowFocusRectangle = false;
            this.bt_exit.Size = new System.Drawing.Size(60, 60);
            this.bt_exit.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.False;
            this.bt_exit.TabIndex = 38;
            this.bt_exit.Tag = "ex";
            this.bt_exit.Text = "خروج";
            this.bt_exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_exit.Click += new System.EventHandler(this.bt_exit_Click);
            // 
            // uiButton1
            // 
            this.uiButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.uiButton1.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.uiButton1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uiButton1.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.uiButton1.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.uiButton1.Location = new System.Drawing.Point(11, 518);
            this.uiButton1.Name = "uiButton1";
            this.uiButton1.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.uiButton1.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.uiButton1.ShowFocusRectangle = false;
            this.uiButton1.Size = new System.Drawing.Size(60, 60);
            this.uiButton1.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.False;
            this.uiButton1.TabIndex = 60;
            this.uiButton1.Tag = "help";
            this.uiButton1.Text = "راهنما";
            this.uiButton1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // frmRe_chkmandbank
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(793, 587);
            this.Controls.Add(this.uiButton1);
            this.Controls.Add(this.btn_send);
            this.Controls.Add(this.bt_print);
            this.Controls.Add(this.bt_exit);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.t1);
            this.Controls.Add(this.dg_check_bank);
            this.Controls.Add(this.uiGroupBox1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmRe_chkmandbank";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "وضعیت مانده بانک";
            this.Load += new System.EventHandler(this.frmRe_chkmandbank_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmRe_chkmandbank_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmRe_chkmandbank_FormClosing);
            this.Resize += new System.EventHandler(this.frmRe_chkmandbank_Resize);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmRe_chkmandbank_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_check_bank)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private Janus.Windows.EditControls.UIGroupBox uiGroupBox1;
        private System.Windows.Forms.TextBox tb_az_date;
        private System.Windows.Forms.Label label4;
        private Janus.Windows.GridEX.GridEX dg_check_bank;
        private System.Windows.Forms.TextBox t1;
        private Janus.Windows.EditControls.UIGroupBox panel1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private Janus.Windows.GridEX.EditControls.NumericEditBox tb_sum_mandfinal;
        private Janus.Windows.GridEX.EditControls.NumericEditBox tb_sum_par;
        private Janus.Windows.GridEX.EditControls.NumericEditBox tb_sum_dar;
        private System.Windows.Forms.Label label12;
        private Janus.Windows.GridEX.EditControls.NumericEditBox tb_sum_mandnow;
        private Janus.Windows.EditControls.UIButton btn_send;
        private Janus.Windows.EditControls.UIButton bt_print;
        private Janus.Windows.EditControls.UIButton bt_exit;
        private Janus.Windows.EditControls.UIButton uiButton1;
    }
}
