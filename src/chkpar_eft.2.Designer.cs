namespace CYVELIN
{
    partial class chkpar_eft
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
            Janus.Windows.GridEX.GridEXLayout dg_cast_par_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(chkpar_eft));
            this.tb_tovzihat_dar = new System.Windows.Forms.TextBox();
            this.tb_shhesab_dar = new System.Windows.Forms.TextBox();
            this.tb_sarresid_dar = new System.Windows.Forms.TextBox();
            this.ntb_mab_dar = new System.Windows.Forms.TextBox();
            this.tb_shcheck = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1 = new Janus.Windows.EditControls.UIGroupBox();
            this.tb_idtmpchk = new System.Windows.Forms.TextBox();
            this.mcb_bank = new Janus.Windows.EditControls.UIComboBox();
            this.tb_idcastchkdar = new System.Windows.Forms.TextBox();
            this.cchar = new System.Windows.Forms.TextBox();
            this.dg_cast_par = new Janus.Windows.GridEX.GridEX();
            this.bt_sabt = new Janus.Windows.EditControls.UIButton();
            this.bt_enseraf = new Janus.Windows.EditControls.UIButton();
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            this.tb_sayad = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_cast_par)).BeginInit();
            this.SuspendLayout();
            // 
            // tb_tovzihat_dar
            // 
            this.tb_tovzihat_dar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_tovzihat_dar.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_tovzihat_dar.Location = new System.Drawing.Point(27, 391);
            this.tb_tovzihat_dar.Name = "tb_tovzihat_dar";
            this.tb_tovzihat_dar.Size = new System.Drawing.Size(319, 22);
            this.tb_tovzihat_dar.TabIndex = 6;
            this.tb_tovzihat_dar.Tag = "label6,in";
            this.tb_tovzihat_dar.TextChanged += new System.EventHandler(this.tb_tovzihat_dar_TextChanged);
            this.tb_tovzihat_dar.Enter += new System.EventHandler(this.tb_tovzihat_dar_Enter);
            this.tb_tovzihat_dar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_tovzihat_dar_KeyDown);
            this.tb_tovzihat_dar.Leave += new System.EventHandler(this.tb_tovzihat_dar_Leave);
            // 
            // tb_shhesab_dar
            // 
            this.tb_shhesab_dar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_shhesab_dar.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_shhesab_dar.Enabled = false;
            this.tb_shhesab_dar.Location = new System.Drawing.Point(27, 358);
            this.tb_shhesab_dar.Name = "tb_shhesab_dar";
            this.tb_shhesab_dar.ReadOnly = true;
            this.tb_shhesab_dar.Size = new System.Drawing.Size(319, 22);
            this.tb_shhesab_dar.TabIndex = 5;
            this.tb_shhesab_dar.Tag = "label5,in";
            this.tb_shhesab_dar.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tb_shhesab_dar.Enter += new System.EventHandler(this.tb_shhesab_dar_Enter);
            this.tb_shhesab_dar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_shhesab_dar_KeyDown);
            this.tb_shhesab_dar.Leave += new System.EventHandler(this.tb_shhesab_dar_Leave);
            // 
            // tb_sarresid_dar
            // 
            this.tb_sarresid_dar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_sarresid_dar.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_sarresid_dar.Location = new System.Drawing.Point(27, 324);
            this.tb_sarresid_dar.MaxLength = 10;
            this.tb_sarresid_dar.Name = "tb_sarresid_dar";
            this.tb_sarresid_dar.Size = new System.Drawing.Size(319, 22);
            this.tb_sarresid_dar.TabIndex = 4;
            this.tb_sarresid_dar.Tag = "label4,in";
            this.tb_sarresid_dar.Enter += new System.EventHandler(this.tb_sarresid_dar_Enter);
            this.tb_sarresid_dar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_sarresid_dar_KeyDown);
            this.tb_sarresid_dar.Leave += new System.EventHandler(this.tb_sarresid_dar_Leave);
            // 
            // ntb_mab_dar
            // 
            this.ntb_mab_dar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ntb_mab_dar.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ntb_mab_dar.Location = new System.Drawing.Point(28, 294);
            this.ntb_mab_dar.MaxLength = 19;
            this.ntb_mab_dar.Name = "ntb_mab_dar";
            this.ntb_mab_dar.Size = new System.Drawing.Size(319, 22);
            this.ntb_mab_dar.TabIndex = 3;
            this.ntb_mab_dar.Tag = "label3,in";
            this.ntb_mab_dar.Text = "0";
            this.ntb_mab_dar.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ntb_mab_dar.TextChanged += new System.EventHandler(this.ntb_mab_dar_TextChanged);
            this.ntb_mab_dar.Enter += new System.EventHandler(this.ntb_mab_dar_Enter);
            this.ntb_mab_dar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ntb_mab_dar_KeyDown);
            this.ntb_mab_dar.Leave += new System.EventHandler(this.ntb_mab_dar_Leave);
            // 
            // tb_shcheck
            // 
            this.tb_shcheck.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_shcheck.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_shcheck.Location = new System.Drawing.Point(27, 262);
            this.tb_shcheck.MaxLength = 20;
            this.tb_shcheck.Name = "tb_shcheck";
            this.tb_shcheck.Size = new System.Drawing.Size(320, 22);
            this.tb_shcheck.TabIndex = 2;
            this.tb_shcheck.Tag = "label2,in";
            this.tb_shcheck.Text = "0";
            this.tb_shcheck.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tb_shcheck.Enter += new System.EventHandler(this.tb_shcheck_Enter);
            this.tb_shcheck.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_shcheck_KeyDown);
            this.tb_shcheck.Leave += new System.EventHandler(this.tb_shcheck_Leave);
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Tahoma", 9F);
            this.label5.Location = new System.Drawing.Point(358, 362);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(79, 14);
            this.label5.TabIndex = 32;
            this.label5.Text = "شماره حساب";
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(387, 395);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(50, 14);
            this.label6.TabIndex = 29;
            this.label6.Text = "توضيحات";
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(382, 328);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(55, 14);
            this.label4.TabIndex = 25;
            this.label4.Text = "سر رسيد";
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(409, 298);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(28, 14);
            this.label3.TabIndex = 24;
            this.label3.Text = "مبلغ";
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(375, 266);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(62, 14);
            this.label2.TabIndex = 22;
            this.label2.Text = "شماره چك";
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(392, 232);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(45, 14);
            this.label1.TabIndex = 21;
            this.label1.Text = "نام بانك";
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.tb_sayad);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.tb_idtmpchk);
            this.panel1.Controls.Add(this.mcb_bank);
            this.panel1.Controls.Add(this.tb_idcastchkdar);
            this.panel1.Controls.Add(this.cchar);
            this.panel1.Controls.Add(this.dg_cast_par);
            this.panel1.Controls.Add(this.bt_sabt);
            this.panel1.Controls.Add(this.bt_enseraf);
            this.panel1.Controls.Add(this.tb_tovzihat_dar);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.tb_shhesab_dar);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.tb_sarresid_dar);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.ntb_mab_dar);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.tb_shcheck);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Location = new System.Drawing.Point(7, 5);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(455, 527);
            this.panel1.TabIndex = 0;
            // 
            // tb_idtmpchk
            // 
            this.tb_idtmpchk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_idtmpchk.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_idtmpchk.Location = new System.Drawing.Point(80, 447);
            this.tb_idtmpchk.Name = "tb_idtmpchk";
            this.tb_idtmpchk.Size = new System.Drawing.Size(23, 22);
            this.tb_idtmpchk.TabIndex = 40;
            this.tb_idtmpchk.Text = "0";
            this.tb_idtmpchk.Visible = false;
            this.tb_idtmpchk.Enter += new System.EventHandler(this.tb_idtmpchk_Enter);
            this.tb_idtmpchk.Leave += new System.EventHandler(this.tb_idtmpchk_Leave);
            // 
            // mcb_bank
            // 
            this.mcb_bank.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.mcb_bank.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            this.mcb_bank.Cursor = System.Windows.Forms.Cursors.Default;
            this.mcb_bank.DisplayMember = "nam";
            this.mcb_bank.Location = new System.Drawing.Point(27, 228);
            this.mcb_bank.Name = "mcb_bank";
            this.mcb_bank.Size = new System.Drawing.Size(320, 22);
            this.mcb_bank.TabIndex = 1;
            this.mcb_bank.Tag = "label1,in";
            this.mcb_bank.ValueMember = "id";
            this.mcb_bank.SelectedValueChanged += new System.EventHandler(this.mcb_bank_SelectedValueChanged);
            this.mcb_bank.Enter += new System.EventHandler(this.mcb_bank_Enter);
            this.mcb_bank.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mcb_bank_KeyDown);
            this.mcb_bank.Leave += new System.EventHandler(this.mcb_bank_Leave);
            // 
            // tb_idcastchkdar
            // 
            this.tb_idcastchkdar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_idcastchkdar.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_idcastchkdar.Location = new System.Drawing.Point(55, 447);
            this.tb_idcastchkdar.Name = "tb_idcastchkdar";
            this.tb_idcastchkdar.Size = new System.Drawing.Size(18, 22);
            this.tb_idcastchkdar.TabIndex = 38;
            this.tb_idcastchkdar.Visible = false;
            this.tb_idcastchkdar.Enter += new System.EventHandler(this.tb_idcastchkdar_Enter);
            this.tb_idcastchkdar.Leave += new System.EventHandler(this.tb_idcastchkdar_Leave);
            // 
            // cchar
            // 
            this.cchar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cchar.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.cchar.Location = new System.Drawing.Point(24, 447);
            this.cchar.Name = "cchar";
            this.cchar.Size = new System.Drawing.Size(23, 22);
            this.cchar.TabIndex = 37;
            this.cchar.Visible = false;
            this.cchar.Enter += new System.EventHandler(this.cchar_Enter);
            this.cchar.Leave += new System.EventHandler(this.cchar_Leave);
            // 
            // dg_cast_par
            // 
            this.dg_cast_par.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_cast_par.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            dg_cast_par_DesignTimeLayout.LayoutString = resources.GetString("dg_cast_par_DesignTimeLayout.LayoutString");
            this.dg_cast_par.DesignTimeLayout = dg_cast_par_DesignTimeLayout;
            this.dg_cast_par.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.None;
            this.dg_cast_par.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_cast_par.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_cast_par.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_cast_par.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dg_cast_par.GroupByBoxVisible = false;
            this.dg_cast_par.HeaderFormatStyle.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.dg_cast_par.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            this.dg_cast_par.Location = new System.Drawing.Point(0, 0);
            this.dg_cast_par.Name = "dg_cast_par";
            this.dg_cast_par.RecordNavigator = true;
            this.dg_cast_par.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_cast_par.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_cast_par.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_cast_par.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.SteelBlue;
            this.dg_cast_par.SelectedInactiveFormatStyle.BackColorGradient = System.Drawing.Color.WhiteSmoke;
            this.dg_cast_par.SelectedInactiveFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_cast_par.Size = new System.Drawing.Size(453, 213);
            this.dg_cast_par.TabIndex = 0;
            this.dg_cast_par.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_cast_par.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_cast_par.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_cast_dar_KeyDown);
            this.dg_cast_par.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dg_cast_dar_KeyPress);
            this.dg_cast_par.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_cast_dar_MouseClick);
            // 
            // bt_sabt
            // 
            this.bt_sabt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_sabt.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_sabt.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.bt_sabt.Location = new System.Drawing.Point(372, 452);
            this.bt_sabt.Name = "bt_sabt";
            this.bt_sabt.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_sabt.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_sabt.ShowFocusRectangle = false;
            this.bt_sabt.Size = new System.Drawing.Size(70, 65);
            this.bt_sabt.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_sabt.TabIndex = 8;
            this.bt_sabt.Tag = "sa";
            this.bt_sabt.Text = "ثبت ";
            this.bt_sabt.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_sabt.Click += new System.EventHandler(this.bt_sabt_Click);
            // 
            // bt_enseraf
            // 
            this.bt_enseraf.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_enseraf.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_enseraf.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.bt_enseraf.Location = new System.Drawing.Point(302, 452);
            this.bt_enseraf.Name = "bt_enseraf";
            this.bt_enseraf.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_enseraf.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_enseraf.ShowFocusRectangle = false;
            this.bt_enseraf.Size = new System.Drawing.Size(70, 65);
            this.bt_enseraf.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_enseraf.TabIndex = 9;
            this.bt_enseraf.Tag = "ca";
            this.bt_enseraf.Text = "انصراف ";
            this.bt_enseraf.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_enseraf.Click += new System.EventHandler(this.bt_enseraf_Click);
            // 
            // btn_help
            // 
            this.btn_help.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_help.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_help.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Center;
            this.btn_help.Location = new System.Drawing.Point(27, 452);
            this.btn_help.Name = "btn_help";
            this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_help.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_help.ShowFocusRectangle = false;
            this.btn_help.Size = new System.Drawing.Size(70, 65);
            this.btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_help.TabIndex = 0;
            this.btn_help.Tag = "help";
            this.btn_help.Text = "راهنما";
            this.btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
            // 
            // tb_sayad
            // 
            this.tb_sayad.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_sayad.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_sayad.Location = new System.Drawing.Point(28, 421);
            this.tb_sayad.Name = "tb_sayad";
            this.tb_sayad.Size = new System.Drawing.Size(319, 22);
            this.tb_sayad.TabIndex = 7;
            this.tb_sayad.Tag = "label6,in";
            this.tb_sayad.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_sayad_KeyDown);
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(370, 425);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(67, 14);
            this.label7.TabIndex = 42;
            this.label7.Text = "شماره صیاد";
            // 
            // chkpar_eft
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(468, 536);
            this.Controls.Add(this.btn_help);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "chkpar_eft";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ثبت چک پرداختنی";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.chkdar_eft_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.chkdar_eft_FormClosed);
            this.Load += new System.EventHandler(this.chkdar_eft_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.chkdar_eft_KeyDown);
            this.Resize += new System.EventHandler(this.chkpar_eft_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_cast_par)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TextBox tb_tovzihat_dar;
        private System.Windows.Forms.TextBox tb_shhesab_dar;
        private System.Windows.Forms.TextBox tb_sarresid_dar;
        private System.Windows.Forms.TextBox ntb_mab_dar;
        private System.Windows.Forms.TextBox tb_shcheck;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private Janus.Windows.EditControls.UIGroupBox panel1;
        private Janus.Windows.EditControls.UIButton bt_sabt;
        private Janus.Windows.EditControls.UIButton bt_enseraf;
        public Janus.Windows.GridEX.GridEX dg_cast_par;
        private System.Windows.Forms.TextBox cchar;
        private System.Windows.Forms.TextBox tb_idcastchkdar;
        private Janus.Windows.EditControls.UIComboBox mcb_bank;
        public System.Windows.Forms.TextBox tb_idtmpchk;
        private Janus.Windows.EditControls.UIButton btn_help;
        private System.Windows.Forms.TextBox tb_sayad;
        private System.Windows.Forms.Label label7;
    }
}
