namespace CYVELIN
{
    partial class err_obdato
    {
        private System.ComponentModel.IContainer components = null;

        public Janus.Windows.GridEX.GridEX dg_err_obdato;
        private Janus.Windows.EditControls.UIButton bt_exit;
        private System.Windows.Forms.TextBox tb_text;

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
            Janus.Windows.GridEX.GridEXLayout dg_err_obdato_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(err_obdato));
            this.dg_err_obdato = new Janus.Windows.GridEX.GridEX();
            this.bt_exit = new Janus.Windows.EditControls.UIButton();
            this.tb_text = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.dg_err_obdato)).BeginInit();
            this.SuspendLayout();
            // 
            // dg_err_obdato
            // 
            this.dg_err_obdato.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_err_obdato.AlternatingRowFormatStyle.BackColorGradient = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dg_err_obdato.AlternatingRowFormatStyle.ForeColor = System.Drawing.SystemColors.Highlight;
            this.dg_err_obdato.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_err_obdato.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dg_err_obdato.BlendColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.dg_err_obdato.CardColumnHeaderFormatStyle.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.dg_err_obdato.CardColumnHeaderFormatStyle.BackColorGradient = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dg_err_obdato.ControlStyle.ControlColor = System.Drawing.SystemColors.InactiveCaption;
            dg_err_obdato_DesignTimeLayout.LayoutString = resources.GetString("dg_err_obdato_DesignTimeLayout.LayoutString");
            this.dg_err_obdato.DesignTimeLayout = dg_err_obdato_DesignTimeLayout;
            this.dg_err_obdato.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.None;
            this.dg_err_obdato.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_err_obdato.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_err_obdato.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_err_obdato.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_err_obdato.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.dg_err_obdato.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_err_obdato.GroupByBoxVisible = false;
            this.dg_err_obdato.HeaderFormatStyle.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.dg_err_obdato.Location = new System.Drawing.Point(10, 65);
            this.dg_err_obdato.Name = "dg_err_obdato";
            this.dg_err_obdato.RecordNavigator = true;
            this.dg_err_obdato.RepeatHeaders = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_err_obdato.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_err_obdato.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_err_obdato.Size = new System.Drawing.Size(900, 450);
            this.dg_err_obdato.TabIndex = 2;
            this.dg_err_obdato.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_err_obdato.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
            // 
            // bt_exit
            // 
            this.bt_exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_exit.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Near;
            this.bt_exit.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Center;
            this.bt_exit.Location = new System.Drawing.Point(852, 521);
            this.bt_exit.Name = "bt_exit";
            this.bt_exit.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_exit.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_exit.Size = new System.Drawing.Size(60, 60);
            this.bt_exit.TabIndex = 6;
            this.bt_exit.Tag = "ex";
            this.bt_exit.Text = "خروج";
            this.bt_exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.bt_exit.Click += new System.EventHandler(this.bt_exit_Click);
            // 
            // tb_text
            // 
            this.tb_text.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_text.ForeColor = System.Drawing.Color.LimeGreen;
            this.tb_text.Location = new System.Drawing.Point(18, 12);
            this.tb_text.Multiline = true;
            this.tb_text.Name = "tb_text";
            this.tb_text.ReadOnly = true;
            this.tb_text.Size = new System.Drawing.Size(894, 47);
            this.tb_text.TabIndex = 7;
            // 
            // err_obdato
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(915, 605);
            this.Controls.Add(this.tb_text);
            this.Controls.Add(this.bt_exit);
            this.Controls.Add(this.dg_err_obdato);
            this.Name = "err_obdato";
            this.Text = "بررسی کدینگ";
            this.Load += new System.EventHandler(this.err_obdato_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.err_obdato_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.err_obdato_FormClosing);
            this.Resize += new System.EventHandler(this.err_obdato_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.dg_err_obdato)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
