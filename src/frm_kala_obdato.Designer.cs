namespace CYVELIN
{
    partial class frm_kala_obdato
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
            Janus.Windows.GridEX.GridEXLayout dg_kala_obdato_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_kala_obdato));
            this.dg_kala_obdato = new Janus.Windows.GridEX.GridEX();
            this.button1 = new Janus.Windows.EditControls.UIButton();
            this.button2 = new Janus.Windows.EditControls.UIButton();
            this.cmb_kala = new Janus.Windows.EditControls.UIComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.dg_kala_obdato)).BeginInit();
            this.ResumeLayout();
            // 
            // dg_kala_obdato
            // 
            this.dg_kala_obdato.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_kala_obdato.AlternatingRowFormatStyle.BackColorGradient = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dg_kala_obdato.AlternatingRowFormatStyle.ForeColor = System.Drawing.SystemColors.Highlight;
            this.dg_kala_obdato.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_kala_obdato.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dg_kala_obdato.BlendColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.dg_kala_obdato.CardColumnHeaderFormatStyle.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.dg_kala_obdato.CardColumnHeaderFormatStyle.BackColorGradient = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dg_kala_obdato.ControlStyle.ControlColor = System.Drawing.SystemColors.InactiveCaption;
            dg_kala_obdato_DesignTimeLayout.LayoutString = resources.GetString("dg_kala_obdato_DesignTimeLayout.LayoutString");
            this.dg_kala_obdato.DesignTimeLayout = dg_kala_obdato_DesignTimeLayout;
            this.dg_kala_obdato.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.None;
            this.dg_kala_obdato.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_kala_obdato.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_kala_obdato.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_kala_obdato.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_kala_obdato.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dg_kala_obdato.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_kala_obdato.GroupByBoxVisible = false;
            this.dg_kala_obdato.HeaderFormatStyle.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.dg_kala_obdato.Location = new System.Drawing.Point(3, 37);
            this.dg_kala_obdato.Name = "dg_kala_obdato";
            this.dg_kala_obdato.RecordNavigator = true;
            this.dg_kala_obdato.RepeatHeaders = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_kala_obdato.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_kala_obdato.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_kala_obdato.Size = new System.Drawing.Size(534, 392);
            this.dg_kala_obdato.TabIndex = 1;
            this.dg_kala_obdato.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlToControl;
            this.dg_kala_obdato.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_kala_obdato.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_kala_obdato_KeyDown);
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button1.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.button1.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.button1.Location = new System.Drawing.Point(468, 435);
            this.button1.Name = "button1";
            this.button1.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.button1.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.button1.Size = new System.Drawing.Size(60, 60);
            this.button1.TabIndex = 2;
            this.button1.Tag = "sa";
            this.button1.Text = "ثبت";
            this.button1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button2.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.button2.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.button2.Location = new System.Drawing.Point(408, 435);
            this.button2.Name = "button2";
            this.button2.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.button2.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.button2.Size = new System.Drawing.Size(60, 60);
            this.button2.TabIndex = 3;
            this.button2.Tag = "ca";
            this.button2.Text = "انصراف";
            this.button2.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // cmb_kala
            // 
            this.cmb_kala.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_kala.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            this.cmb_kala.Enabled = false;
            this.cmb_kala.Location = new System.Drawing.Point(166, 7);
            this.cmb_kala.Name = "cmb_kala";
            this.cmb_kala.Size = new System.Drawing.Size(302, 22);
            this.cmb_kala.TabIndex = 4;
            this.cmb_kala.Tag = "label1,se";
            this.cmb_kala.Leave += new System.EventHandler(this.cmb_kala_Leave);
            this.cmb_kala.Enter += new System.EventHandler(this.cmb_kala_Enter);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(491, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(42, 14);
            this.label1.TabIndex = 5;
            this.label1.Text = "نام کالا";
            // 
            // btn_help
            // 
            this.btn_help.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_help.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_help.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_help.Location = new System.Drawing.Point(3, 435);
            this.btn_help.Name = "btn_help";
            this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_help.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_help.ShowFocusRectangle = false;
            this.btn_help.Size = new System.Drawing.Size(60, 60);
            this.btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.False;
            this.btn_help.TabIndex = 62;
            this.btn_help.Tag = "help";
            this.btn_help.Text = "راهنما";
            this.btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
            // 
            // frm_kala_obdato
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(541, 503);
            this.ControlBox = false;
            this.Controls.Add(this.btn_help);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cmb_kala);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.dg_kala_obdato);
            this.Name = "frm_kala_obdato";
            this.Text = "کدهای معین کالا";
            this.Load += new System.EventHandler(this.frm_kala_obdato_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frm_kala_obdato_FormClosing);
            this.Resize += new System.EventHandler(this.frm_kala_obdato_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.dg_kala_obdato)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        public Janus.Windows.GridEX.GridEX dg_kala_obdato;
        private Janus.Windows.EditControls.UIButton button1;
        private Janus.Windows.EditControls.UIButton button2;
        private Janus.Windows.EditControls.UIComboBox cmb_kala;
        private System.Windows.Forms.Label label1;
        private Janus.Windows.EditControls.UIButton btn_help;
    }
}
