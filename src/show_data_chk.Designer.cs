namespace CYVELIN
{
    partial class show_data_chk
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
            Janus.Windows.GridEX.GridEXLayout dg_listchk_details2_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(show_data_chk));
            this.dg_listchk_details2 = new Janus.Windows.GridEX.GridEX();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.tb_bank = new System.Windows.Forms.TextBox();
            this.tb_sh = new System.Windows.Forms.TextBox();
            this.tb_dat = new System.Windows.Forms.TextBox();
            this.tb_sh_hasab = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.bt_enseraf = new Janus.Windows.EditControls.UIButton();
            this.bt_sabt = new Janus.Windows.EditControls.UIButton();
            this.tb_yad = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.tb_mab = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.dg_listchk_details2)).BeginInit();
            this.SuspendLayout();
            // 
            // dg_listchk_details2
            // 
            this.dg_listchk_details2.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_listchk_details2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_listchk_details2.AutomaticSort = false;
            this.dg_listchk_details2.BackColor = System.Drawing.Color.WhiteSmoke;
            dg_listchk_details2_DesignTimeLayout.LayoutString = resources.GetString("dg_listchk_details2_DesignTimeLayout.LayoutString");
            this.dg_listchk_details2.DesignTimeLayout = dg_listchk_details2_DesignTimeLayout;
            this.dg_listchk_details2.FilterRowFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_listchk_details2.FilterRowFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_listchk_details2.FilterRowFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_listchk_details2.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_listchk_details2.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_listchk_details2.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_listchk_details2.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_listchk_details2.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_listchk_details2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dg_listchk_details2.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_listchk_details2.GroupByBoxVisible = false;
            this.dg_listchk_details2.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
            this.dg_listchk_details2.Location = new System.Drawing.Point(2, 67);
            this.dg_listchk_details2.Name = "dg_listchk_details2";
            this.dg_listchk_details2.RecordNavigator = true;
            this.dg_listchk_details2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dg_listchk_details2.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_listchk_details2.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_listchk_details2.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_listchk_details2.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_listchk_details2.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
            this.dg_listchk_details2.Size = new System.Drawing.Size(842, 160);
            this.dg_listchk_details2.TabIndex = 7;
            this.dg_listchk_details2.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlToControl;
            this.dg_listchk_details2.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_listchk_details2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_listchk_details2_MouseClick);
            // 
            // textBox1
            // 
            this.textBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox1.ForeColor = System.Drawing.Color.RoyalBlue;
            this.textBox1.Location = new System.Drawing.Point(2, 3);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(842, 58);
            this.textBox1.TabIndex = 10;
            this.textBox1.Text = resources.GetString("textBox1.Text");
            this.textBox1.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            // 
            // tb_bank
            // 
            this.tb_bank.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_bank.Location = new System.Drawing.Point(612, 250);
            this.tb_bank.Name = "tb_bank";
            this.tb_bank.Size = new System.Drawing.Size(135, 22);
            this.tb_bank.TabIndex = 11;
            // 
            // tb_sh
            // 
            this.tb_sh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_sh.Location = new System.Drawing.Point(612, 276);
            this.tb_sh.Name = "tb_sh";
            this.tb_sh.Size = new System.Drawing.Size(135, 22);
            this.tb_sh.TabIndex = 12;
            // 
            // tb_dat
            // 
            this.tb_dat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_dat.Location = new System.Drawing.Point(612, 302);
            this.tb_dat.Name = "tb_dat";
            this.tb_dat.Size = new System.Drawing.Size(135, 22);
            this.tb_dat.TabIndex = 13;
            // 
            // tb_sh_hasab
            // 
            this.tb_sh_hasab.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_sh_hasab.Location = new System.Drawing.Point(612, 330);
            this.tb_sh_hasab.Name = "tb_sh_hasab";
            this.tb_sh_hasab.Size = new System.Drawing.Size(135, 22);
            this.tb_sh_hasab.TabIndex = 14;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(785, 254);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(47, 14);
            this.label1.TabIndex = 15;
            this.label1.Text = "نام بانک";
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(756, 280);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(76, 14);
            this.label2.TabIndex = 16;
            this.label2.Text = "شماره سریال";
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(751, 306);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(81, 14);
            this.label3.TabIndex = 17;
            this.label3.Text = "تاریخ سر رسید";
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(753, 334);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(79, 14);
            this.label4.TabIndex = 18;
            this.label4.Text = "شماره حساب";
            // 
            // bt_enseraf
            // 
            this.bt_enseraf.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_enseraf.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bt_enseraf.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_enseraf.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt_enseraf.Location = new System.Drawing.Point(719, 397);
            this.bt_enseraf.Name = "bt_enseraf";
            this.bt_enseraf.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_enseraf.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_enseraf.ShowFocusRectangle = false;
            this.bt_enseraf.Size = new System.Drawing.Size(55, 55);
            this.bt_enseraf.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_enseraf.TabIndex = 23;
            this.bt_enseraf.Tag = "ca";
            this.bt_enseraf.Text = "انصراف";
            this.bt_enseraf.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_enseraf.Click += new System.EventHandler(this.bt_enseraf_Click);
            // 
            // bt_sabt
            // 
            this.bt_sabt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_sabt.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.bt_sabt.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bt_sabt.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_sabt.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt_sabt.Location = new System.Drawing.Point(779, 397);
            this.bt_sabt.Name = "bt_sabt";
            this.bt_sabt.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_sabt.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_sabt.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.bt_sabt.ShowFocusRectangle = false;
            this.bt_sabt.Size = new System.Drawing.Size(55, 55);
            this.bt_sabt.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_sabt.TabIndex = 22;
            this.bt_sabt.Tag = "sa";
            this.bt_sabt.Text = "ثبت  F2";
            this.bt_sabt.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_sabt.Click += new System.EventHandler(this.bt_sabt_Click);
            // 
            // tb_yad
            // 
            this.tb_yad.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_yad.Enabled = false;
            this.tb_yad.Location = new System.Drawing.Point(86, 250);
            this.tb_yad.Multiline = true;
            this.tb_yad.Name = "tb_yad";
            this.tb_yad.Size = new System.Drawing.Size(465, 111);
            this.tb_yad.TabIndex = 24;
            this.tb_yad.TextChanged += new System.EventHandler(this.tb_yad_TextChanged);
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(557, 253);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(46, 14);
            this.label5.TabIndex = 25;
            this.label5.Text = "یاداشت";
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(804, 364);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(28, 14);
            this.label6.TabIndex = 27;
            this.label6.Text = "مبلغ";
            // 
            // tb_mab
            // 
            this.tb_mab.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_mab.Location = new System.Drawing.Point(612, 360);
            this.tb_mab.Name = "tb_mab";
            this.tb_mab.Size = new System.Drawing.Size(135, 22);
            this.tb_mab.TabIndex = 26;
            // 
            // show_data_chk
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(846, 464);
            this.ControlBox = false;
            this.Controls.Add(this.label6);
            this.Controls.Add(this.tb_mab);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.tb_yad);
            this.Controls.Add(this.bt_enseraf);
            this.Controls.Add(this.bt_sabt);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tb_sh_hasab);
            this.Controls.Add(this.tb_dat);
            this.Controls.Add(this.tb_sh);
            this.Controls.Add(this.tb_bank);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.dg_listchk_details2);
            this.Name = "show_data_chk";
            this.Text = "مشاهده اطلاعات چک";
            this.Load += new System.EventHandler(this.show_data_chk_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dg_listchk_details2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Janus.Windows.GridEX.GridEX dg_listchk_details2;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.TextBox tb_bank;
        private System.Windows.Forms.TextBox tb_sh;
        private System.Windows.Forms.TextBox tb_dat;
        private System.Windows.Forms.TextBox tb_sh_hasab;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private Janus.Windows.EditControls.UIButton bt_enseraf;
        private Janus.Windows.EditControls.UIButton bt_sabt;
        private System.Windows.Forms.TextBox tb_yad;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox tb_mab;
    }
}
