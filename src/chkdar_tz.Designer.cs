namespace CYVELIN
{
    partial class chkdar_tz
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
            Janus.Windows.GridEX.GridEXLayout dg_dar_tz_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(chkdar_tz));
            this.tb_tovzihat_dar = new System.Windows.Forms.TextBox();
            this.tb_shhesab_dar = new System.Windows.Forms.TextBox();
            this.ntb_mab_dar = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.tb_shcheck = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1 = new Janus.Windows.EditControls.UIGroupBox();
            this.tb_idtmpchk = new System.Windows.Forms.TextBox();
            this.tb_idcastchkdar = new System.Windows.Forms.TextBox();
            this.cchar = new System.Windows.Forms.TextBox();
            this.dg_dar_tz = new Janus.Windows.GridEX.GridEX();
            this.tb_bank_dar = new System.Windows.Forms.TextBox();
            this.bt_sabt = new Janus.Windows.EditControls.UIButton();
            this.bt_enseraf = new Janus.Windows.EditControls.UIButton();
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_dar_tz)).BeginInit();
            this.ResumeLayout();
            // 
            // tb_tovzihat_dar
            // 
            this.tb_tovzihat_dar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_tovzihat_dar.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_tovzihat_dar.Location = new System.Drawing.Point(40, 364);
            this.tb_tovzihat_dar.MaxLength = 200;
            this.tb_tovzihat_dar.Multiline = true;
            this.tb_tovzihat_dar.Name = "tb_tovzihat_dar";
            this.tb_tovzihat_dar.Size = new System.Drawing.Size(274, 45);
            this.tb_tovzihat_dar.TabIndex = 5;
            this.tb_tovzihat_dar.Tag = "label6in";
            this.tb_tovzihat_dar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_tovzihat_dar_KeyDown);
            this.tb_tovzihat_dar.Leave += new System.EventHandler(this.tb_tovzihat_dar_Leave);
            this.tb_tovzihat_dar.Enter += new System.EventHandler(this.tb_tovzihat_dar_Enter);
            // 
            // tb_shhesab_dar
            // 
            this.tb_shhesab_dar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_shhesab_dar.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_shhesab_dar.Location = new System.Drawing.Point(40, 333);
            this.tb_shhesab_dar.MaxLength = 20;
            this.tb_shhesab_dar.Name = "tb_shhesab_dar";
            this.tb_shhesab_dar.Size = new System.Drawing.Size(274, 22);
            this.tb_shhesab_dar.TabIndex = 4;
            this.tb_shhesab_dar.Tag = "label5,in";
            this.tb_shhesab_dar.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tb_shhesab_dar.TextChanged += new System.EventHandler(this.tb_shhesab_dar_TextChanged);
            this.tb_shhesab_dar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_shhesab_dar_KeyDown);
            this.tb_shhesab_dar.Leave += new System.EventHandler(this.tb_shhesab_dar_Leave);
            this.tb_shhesab_dar.Enter += new System.EventHandler(this.tb_shhesab_dar_Enter);
            // 
            // ntb_mab_dar
            // 
            this.ntb_mab_dar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ntb_mab_dar.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.ntb_mab_dar.Location = new System.Drawing.Point(41, 305);
            this.ntb_mab_dar.MaxLength = 15;
            this.ntb_mab_dar.Name = "ntb_mab_dar";
            this.ntb_mab_dar.Size = new System.Drawing.Size(274, 22);
            this.ntb_mab_dar.TabIndex = 3;
            this.ntb_mab_dar.Tag = "label3,in";
            this.ntb_mab_dar.Text = "0";
            this.ntb_mab_dar.Value = ((long)(0));
            this.ntb_mab_dar.ValueType = Janus.Windows.GridEX.NumericEditValueType.Int64;
            this.ntb_mab_dar.TextChanged += new System.EventHandler(this.ntb_mab_dar_TextChanged);
            this.ntb_mab_dar.Leave += new System.EventHandler(this.ntb_mab_dar_Leave);
            this.ntb_mab_dar.Enter += new System.EventHandler(this.ntb_mab_dar_Enter);
            this.ntb_mab_dar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ntb_mab_dar_KeyDown);
            // 
            // tb_shcheck
            // 
            this.tb_shcheck.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_shcheck.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_shcheck.Location = new System.Drawing.Point(40, 275);
            this.tb_shcheck.MaxLength = 20;
            this.tb_shcheck.Name = "tb_shcheck";
            this.tb_shcheck.Size = new System.Drawing.Size(275, 22);
            this.tb_shcheck.TabIndex = 2;
            this.tb_shcheck.Tag = "label2,in";
            this.tb_shcheck.Text = "0";
            this.tb_shcheck.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tb_shcheck.TextChanged += new System.EventHandler(this.tb_shcheck_TextChanged);
            this.tb_shcheck.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_shcheck_KeyDown);
            this.tb_shcheck.Leave += new System.EventHandler(this.tb_shcheck_Leave);
            this.tb_shcheck.Enter += new System.EventHandler(this.tb_shcheck_Enter);
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Tahoma", 9F);
            this.label5.Location = new System.Drawing.Point(326, 336);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(79, 14);
            this.label5.TabIndex = 32;
            this.label5.Text = "شماره حساب";
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(347, 365);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(50, 14);
            this.label6.TabIndex = 29;
            this.label6.Text = "توضيحات";
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(373, 306);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(28, 14);
            this.label3.TabIndex = 24;
            this.label3.Text = "مبلغ";
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(340, 275);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(62, 14);
            this.label2.TabIndex = 22;
            this.label2.Text = "شماره چك";
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(355, 244);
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
            this.panel1.Controls.Add(this.tb_idtmpchk);
            this.panel1.Controls.Add(this.tb_idcastchkdar);
            this.panel1.Controls.Add(this.cchar);
            this.panel1.Controls.Add(this.dg_dar_tz);
            this.panel1.Controls.Add(this.tb_bank_dar);
            this.panel1.Controls.Add(this.bt_sabt);
            this.panel1.Controls.Add(this.bt_enseraf);
            this.panel1.Controls.Add(this.tb_tovzihat_dar);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.tb_shhesab_dar);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.ntb_mab_dar);
            this.panel1.Controls.Add(this.tb_shcheck);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Location = new System.Drawing.Point(6, 5);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(410, 486);
            this.panel1.TabIndex = 0;
            // 
            // tb_idtmpchk
            // 
            this.tb_idtmpchk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_idtmpchk.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_idtmpchk.Location = new System.Drawing.Point(88, 453);
            this.tb_idtmpchk.Name = "tb_idtmpchk";
            this.tb_idtmpchk.Size = new System.Drawing.Size(20, 22);
            this.tb_idtmpchk.TabIndex = 41;
            this.tb_idtmpchk.Text = "0";
            this.tb_idtmpchk.Visible = false;
            this.tb_idtmpchk.Leave += new System.EventHandler(this.tb_idtmpchk_Leave);
            this.tb_idtmpchk.Enter += new System.EventHandler(this.tb_idtmpchk_Enter);
            // 
            // tb_idcastchkdar
            // 
            this.tb_idcastchkdar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_idcastchkdar.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_idcastchkdar.Location = new System.Drawing.Point(66, 453);
            this.tb_idcastchkdar.Name = "tb_idcastchkdar";
            this.tb_idcastchkdar.Size = new System.Drawing.Size(16, 22);
            this.tb_idcastchkdar.TabIndex = 38;
            this.tb_idcastchkdar.Text = "0";
            this.tb_idcastchkdar.Visible = false;
            this.tb_idcastchkdar.Leave += new System.EventHandler(this.tb_idcastchkdar_Leave);
            this.tb_idcastchkdar.Enter += new System.EventHandler(this.tb_idcastchkdar_Enter);
            // 
            // cchar
            // 
            this.cchar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cchar.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.cchar.Location = new System.Drawing.Point(40, 453);
            this.cchar.Name = "cchar";
            this.cchar.Size = new System.Drawing.Size(20, 22);
            this.cchar.TabIndex = 37;
            this.cchar.Visible = false;
            this.cchar.Leave += new System.EventHandler(this.cchar_Leave);
            this.cchar.Enter += new System.EventHandler(this.cchar_Enter);
            // 
            // dg_dar_tz
            // 
            this.dg_dar_tz.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_dar_tz.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            dg_dar_tz_DesignTimeLayout.LayoutString = resources.GetString("dg_dar_tz_DesignTimeLayout.LayoutString");
            this.dg_dar_tz.DesignTimeLayout = dg_dar_tz_DesignTimeLayout;
            this.dg_dar_tz.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.None;
            this.dg_dar_tz.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_dar_tz.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_dar_tz.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_dar_tz.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dg_dar_tz.GroupByBoxVisible = false;
            this.dg_dar_tz.HeaderFormatStyle.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.dg_dar_tz.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            this.dg_dar_tz.Location = new System.Drawing.Point(0, 0);
            this.dg_dar_tz.Name = "dg_dar_tz";
            this.dg_dar_tz.RecordNavigator = true;
            this.dg_dar_tz.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_dar_tz.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_dar_tz.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_dar_tz.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.SteelBlue;
            this.dg_dar_tz.SelectedInactiveFormatStyle.BackColorGradient = System.Drawing.Color.WhiteSmoke;
            this.dg_dar_tz.SelectedInactiveFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_dar_tz.Size = new System.Drawing.Size(409, 221);
            this.dg_dar_tz.TabIndex = 1;
            this.dg_dar_tz.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_dar_tz.TableSpacing = 0;
            this.dg_dar_tz.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_dar_tz.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_cast_dar_MouseClick);
            this.dg_dar_tz.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_cast_dar_KeyDown);
            this.dg_dar_tz.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dg_cast_dar_KeyPress);
            // 
            // tb_bank_dar
            // 
            this.tb_bank_dar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_bank_dar.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_bank_dar.Location = new System.Drawing.Point(40, 241);
            this.tb_bank_dar.MaxLength = 50;
            this.tb_bank_dar.Name = "tb_bank_dar";
            this.tb_bank_dar.Size = new System.Drawing.Size(274, 22);
            this.tb_bank_dar.TabIndex = 1;
            this.tb_bank_dar.Tag = "label1,in";
            this.tb_bank_dar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_bank_dar_KeyDown);
            this.tb_bank_dar.Leave += new System.EventHandler(this.tb_bank_dar_Leave);
            this.tb_bank_dar.Enter += new System.EventHandler(this.tb_bank_dar_Enter);
            // 
            // bt_sabt
            // 
            this.bt_sabt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_sabt.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_sabt.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt_sabt.Location = new System.Drawing.Point(342, 420);
            this.bt_sabt.Name = "bt_sabt";
            this.bt_sabt.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_sabt.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_sabt.ShowFocusRectangle = false;
            this.bt_sabt.Size = new System.Drawing.Size(60, 60);
            this.bt_sabt.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_sabt.TabIndex = 6;
            this.bt_sabt.Tag = "sa";
            this.bt_sabt.Text = "ثبت ";
            this.bt_sabt.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_sabt.Click += new System.EventHandler(this.bt_sabt_Click);
            // 
            // bt_enseraf
            // 
            this.bt_enseraf.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_enseraf.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_enseraf.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt_enseraf.Location = new System.Drawing.Point(282, 420);
            this.bt_enseraf.Name = "bt_enseraf";
            this.bt_enseraf.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_enseraf.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_enseraf.ShowFocusRectangle = false;
            this.bt_enseraf.Size = new System.Drawing.Size(60, 60);
            this.bt_enseraf.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_enseraf.TabIndex = 7;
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
            this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_help.Location = new System.Drawing.Point(16, 420);
            this.btn_help.Name = "btn_help";
            this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_help.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_help.ShowFocusRectangle = false;
            this.btn_help.Size = new System.Drawing.Size(60, 60);
            this.btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_help.TabIndex = 61;
            this.btn_help.Tag = "help";
            this.btn_help.Text = "راهنما";
            this.btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
            // 
            // chkdar_tz
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(421, 495);
            this.Controls.Add(this.btn_help);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "chkdar_tz";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ثبت چک دریافتی تضمینی";
            this.Load += new System.EventHandler(this.chkdar_eft_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.chkdar_eft_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.chkdar_eft_FormClosing);
            this.Resize += new System.EventHandler(this.chkdar_tz_Resize);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.chkdar_eft_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_dar_tz)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TextBox tb_tovzihat_dar;
        private System.Windows.Forms.TextBox tb_shhesab_dar;
        private Janus.Windows.GridEX.EditControls.NumericEditBox ntb_mab_dar;
        private System.Windows.Forms.TextBox tb_shcheck;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private Janus.Windows.EditControls.UIGroupBox panel1;
        private Janus.Windows.EditControls.UIButton bt_sabt;
        private Janus.Windows.EditControls.UIButton bt_enseraf;
        private System.Windows.Forms.TextBox tb_bank_dar;
        public Janus.Windows.GridEX.GridEX dg_dar_tz;
        private System.Windows.Forms.TextBox cchar;
        private System.Windows.Forms.TextBox tb_idcastchkdar;
        public System.Windows.Forms.TextBox tb_idtmpchk;
        private Janus.Windows.EditControls.UIButton btn_help;
    }
}
