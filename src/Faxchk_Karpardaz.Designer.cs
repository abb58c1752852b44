namespace CYVELIN
{
    partial class faxchk_karpardaz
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
            Janus.Windows.GridEX.GridEXLayout dg_listfaxchkkarpardaz_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(faxchk_karpardaz));
            this.dg_listfaxchkkarpardaz = new Janus.Windows.GridEX.GridEX();
            this.tb_sh = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.tb_shserial = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.panel1 = new Janus.Windows.EditControls.UIGroupBox();
            this.bt_exit = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.dg_listfaxchkkarpardaz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).BeginInit();
            this.panel1.SuspendLayout();
            this.ResumeLayout();
            // 
            // dg_listfaxchkkarpardaz
            // 
            this.dg_listfaxchkkarpardaz.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_listfaxchkkarpardaz.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_listfaxchkkarpardaz.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            dg_listfaxchkkarpardaz_DesignTimeLayout.LayoutString = resources.GetString("dg_listfaxchkkarpardaz_DesignTimeLayout.LayoutString");
            this.dg_listfaxchkkarpardaz.DesignTimeLayout = dg_listfaxchkkarpardaz_DesignTimeLayout;
            this.dg_listfaxchkkarpardaz.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.None;
            this.dg_listfaxchkkarpardaz.FlatBorderColor = System.Drawing.Color.Black;
            this.dg_listfaxchkkarpardaz.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_listfaxchkkarpardaz.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_listfaxchkkarpardaz.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Solid;
            this.dg_listfaxchkkarpardaz.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_listfaxchkkarpardaz.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_listfaxchkkarpardaz.Font = new System.Drawing.Font("Tahoma", 9F);
            this.dg_listfaxchkkarpardaz.GridLineColor = System.Drawing.Color.Maroon;
            this.dg_listfaxchkkarpardaz.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_listfaxchkkarpardaz.GroupByBoxVisible = false;
            this.dg_listfaxchkkarpardaz.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
            this.dg_listfaxchkkarpardaz.Location = new System.Drawing.Point(12, 12);
            this.dg_listfaxchkkarpardaz.Name = "dg_listfaxchkkarpardaz";
            this.dg_listfaxchkkarpardaz.RecordNavigator = true;
            this.dg_listfaxchkkarpardaz.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_listfaxchkkarpardaz.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_listfaxchkkarpardaz.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Solid;
            this.dg_listfaxchkkarpardaz.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_listfaxchkkarpardaz.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
            this.dg_listfaxchkkarpardaz.Size = new System.Drawing.Size(366, 156);
            this.dg_listfaxchkkarpardaz.TabIndex = 0;
            this.dg_listfaxchkkarpardaz.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_listfaxchkkarpardaz.TreeLineColor = System.Drawing.Color.Maroon;
            this.dg_listfaxchkkarpardaz.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_listfaxchkkarpardaz.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.dg_list_PreviewKeyDown);
            this.dg_listfaxchkkarpardaz.Leave += new System.EventHandler(this.dg_list_Leave);
            this.dg_listfaxchkkarpardaz.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_listfaxchkkarpardaz_MouseClick);
            this.dg_listfaxchkkarpardaz.KeyDown += new System.Windows.Forms.KeyEventHandler(this.faxchk_KeyDown);
            this.dg_listfaxchkkarpardaz.Enter += new System.EventHandler(this.dg_list_Enter);
            this.dg_listfaxchkkarpardaz.FormattingRow += new Janus.Windows.GridEX.RowLoadEventHandler(this.dg_list_FormattingRow);
            // 
            // tb_sh
            // 
            this.tb_sh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_sh.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_sh.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tb_sh.Location = new System.Drawing.Point(205, 5);
            this.tb_sh.Name = "tb_sh";
            this.tb_sh.Size = new System.Drawing.Size(78, 22);
            this.tb_sh.TabIndex = 1;
            this.tb_sh.Tag = "label1,in";
            this.tb_sh.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.tb_sh.TextChanged += new System.EventHandler(this.tb_sh_TextChanged);
            this.tb_sh.Leave += new System.EventHandler(this.tb_sh_Leave);
            this.tb_sh.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tb_sh_KeyPress);
            this.tb_sh.Enter += new System.EventHandler(this.tb_sh_Enter);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(284, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(88, 14);
            this.label1.TabIndex = 2;
            this.label1.Text = "شماره ثبت چك:";
            this.label1.Click += new System.EventHandler(this.label1_Click);
            this.label1.Leave += new System.EventHandler(this.label1_Leave);
            this.label1.Enter += new System.EventHandler(this.label1_Enter);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(97, 6);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(104, 14);
            this.label2.TabIndex = 17;
            this.label2.Text = "شماره سریال چک:";
            // 
            // tb_shserial
            // 
            this.tb_shserial.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_shserial.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_shserial.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tb_shserial.FormatString = "#";
            this.tb_shserial.Location = new System.Drawing.Point(3, 6);
            this.tb_shserial.Name = "tb_shserial";
            this.tb_shserial.Size = new System.Drawing.Size(89, 22);
            this.tb_shserial.TabIndex = 16;
            this.tb_shserial.Tag = "label2,in";
            this.tb_shserial.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.tb_shserial.Value = ((long)(0));
            this.tb_shserial.ValueType = Janus.Windows.GridEX.NumericEditValueType.Int64;
            this.tb_shserial.Leave += new System.EventHandler(this.tb_shserial_Leave);
            this.tb_shserial.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tb_shserial_KeyPress);
            this.tb_shserial.Enter += new System.EventHandler(this.tb_shserial_Enter);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.tb_shserial);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.tb_sh);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Location = new System.Drawing.Point(12, 174);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(370, 28);
            this.panel1.TabIndex = 18;
            // 
            // bt_exit
            // 
            this.bt_exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_exit.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bt_exit.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_exit.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.bt_exit.Location = new System.Drawing.Point(318, 208);
            this.bt_exit.Name = "bt_exit";
            this.bt_exit.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_exit.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_exit.ShowFocusRectangle = false;
            this.bt_exit.Size = new System.Drawing.Size(60, 60);
            this.bt_exit.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_exit.TabIndex = 18;
            this.bt_exit.Tag = "ex";
            this.bt_exit.Text = "خروج";
            this.bt_exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            // 
            // faxchk_karpardaz
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(390, 271);
            this.Controls.Add(this.bt_exit);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.dg_listfaxchkkarpardaz);
            this.Name = "faxchk_karpardaz";
            this.Text = "واگذاری چک به کارپرداز";
            this.Load += new System.EventHandler(this.faxchk_Load);
            this.Shown += new System.EventHandler(this.faxchk_Shown);
            this.Leave += new System.EventHandler(this.faxchk_Leave);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.faxchk_karpardaz_FormClosing);
            this.Resize += new System.EventHandler(this.faxchk_karpardaz_Resize);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.faxchk_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dg_listfaxchkkarpardaz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }

        private Janus.Windows.GridEX.GridEX dg_listfaxchkkarpardaz;
        private Janus.Windows.GridEX.EditControls.EditBox tb_sh;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private Janus.Windows.GridEX.EditControls.NumericEditBox tb_shserial;
        private Janus.Windows.EditControls.UIGroupBox panel1;
        private Janus.Windows.EditControls.UIButton bt_exit;
    }
}
