namespace CYVELIN
{
    partial class report_acounting_prc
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
            Janus.Windows.GridEX.GridEXLayout dg_racka_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(report_acounting_prc));
            Janus.Windows.GridEX.GridEXLayout dg_racka_taf_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout dg_racka_naghd_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout dg_racka_mainfprc_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            this.dg_racka = new Janus.Windows.GridEX.GridEX();
            this.dg_racka_taf = new Janus.Windows.GridEX.GridEX();
            this.dg_racka_naghd = new Janus.Windows.GridEX.GridEX();
            this.dg_racka_mainfprc = new Janus.Windows.GridEX.GridEX();
            this.bt_exit = new Janus.Windows.EditControls.UIButton();
            this.uiButton1 = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.dg_racka)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_racka_taf)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_racka_naghd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_racka_mainfprc)).BeginInit();
            this.SuspendLayout();
            // 
            // dg_racka
            // 
            this.dg_racka.AllowCardSizing = false;
            this.dg_racka.AllowColumnDrag = false;
            this.dg_racka.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_racka.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            dg_racka_DesignTimeLayout.LayoutString = resources.GetString("dg_racka_DesignTimeLayout.LayoutString");
            this.dg_racka.DesignTimeLayout = dg_racka_DesignTimeLayout;
            this.dg_racka.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextCell;
            this.dg_racka.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_racka.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_racka.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_racka.FocusStyle = Janus.Windows.GridEX.FocusStyle.ItemFormatStyle;
            this.dg_racka.Font = new System.Drawing.Font("Tahoma", 10F);
            this.dg_racka.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_racka.GroupByBoxVisible = false;
            this.dg_racka.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
            this.dg_racka.Location = new System.Drawing.Point(515, 13);
            this.dg_racka.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dg_racka.Name = "dg_racka";
            this.dg_racka.RecordNavigator = true;
            this.dg_racka.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_racka.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_racka.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_racka.Size = new System.Drawing.Size(388, 127);
            this.dg_racka.TabIndex = 1;
            this.dg_racka.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.NextCell;
            this.dg_racka.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_racka.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_racka_MouseClick);
            // 
            // dg_racka_taf
            // 
            this.dg_racka_taf.AllowCardSizing = false;
            this.dg_racka_taf.AllowColumnDrag = false;
            this.dg_racka_taf.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            dg_racka_taf_DesignTimeLayout.LayoutString = resources.GetString("dg_racka_taf_DesignTimeLayout.LayoutString");
            this.dg_racka_taf.DesignTimeLayout = dg_racka_taf_DesignTimeLayout;
            this.dg_racka_taf.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextCell;
            this.dg_racka_taf.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_racka_taf.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_racka_taf.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_racka_taf.FocusStyle = Janus.Windows.GridEX.FocusStyle.ItemFormatStyle;
            this.dg_racka_taf.Font = new System.Drawing.Font("Tahoma", 10F);
            this.dg_racka_taf.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_racka_taf.GroupByBoxVisible = false;
            this.dg_racka_taf.Location = new System.Drawing.Point(29, 13);
            this.dg_racka_taf.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dg_racka_taf.Name = "dg_racka_taf";
            this.dg_racka_taf.RecordNavigator = true;
            this.dg_racka_taf.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_racka_taf.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_racka_taf.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_racka_taf.Size = new System.Drawing.Size(414, 127);
            this.dg_racka_taf.TabIndex = 2;
            this.dg_racka_taf.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.NextCell;
            this.dg_racka_taf.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_racka_taf.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_racka_taf_MouseClick);
            // 
            // dg_racka_naghd
            // 
            this.dg_racka_naghd.AllowCardSizing = false;
            this.dg_racka_naghd.AllowColumnDrag = false;
            this.dg_racka_naghd.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_racka_naghd.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            dg_racka_naghd_DesignTimeLayout.LayoutString = resources.GetString("dg_racka_naghd_DesignTimeLayout.LayoutString");
            this.dg_racka_naghd.DesignTimeLayout = dg_racka_naghd_DesignTimeLayout;
            this.dg_racka_naghd.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextCell;
            this.dg_racka_naghd.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_racka_naghd.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_racka_naghd.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_racka_naghd.FocusStyle = Janus.Windows.GridEX.FocusStyle.ItemFormatStyle;
            this.dg_racka_naghd.Font = new System.Drawing.Font("Tahoma", 10F);
            this.dg_racka_naghd.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_racka_naghd.GroupByBoxVisible = false;
            this.dg_racka_naghd.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
            this.dg_racka_naghd.Location = new System.Drawing.Point(449, 148);
            this.dg_racka_naghd.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dg_racka_naghd.Name = "dg_racka_naghd";
            this.dg_racka_naghd.RecordNavigator = true;
            this.dg_racka_naghd.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_racka_naghd.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_racka_naghd.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_racka_naghd.Size = new System.Drawing.Size(454, 378);
            this.dg_racka_naghd.TabIndex = 3;
            this.dg_racka_naghd.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.NextCell;
            this.dg_racka_naghd.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_racka_naghd.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_racka_naghd_MouseClick);
            // 
            // dg_racka_mainfprc
            // 
            this.dg_racka_mainfprc.AllowCardSizing = false;
            this.dg_racka_mainfprc.AllowColumnDrag = false;
            this.dg_racka_mainfprc.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_racka_mainfprc.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            dg_racka_mainfprc_DesignTimeLayout.LayoutString = resources.GetString("dg_racka_mainfprc_DesignTimeLayout.LayoutString");
            this.dg_racka_mainfprc.DesignTimeLayout = dg_racka_mainfprc_DesignTimeLayout;
            this.dg_racka_mainfprc.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextCell;
            this.dg_racka_mainfprc.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_racka_mainfprc.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_racka_mainfprc.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_racka_mainfprc.FocusStyle = Janus.Windows.GridEX.FocusStyle.ItemFormatStyle;
            this.dg_racka_mainfprc.Font = new System.Drawing.Font("Tahoma", 10F);
            this.dg_racka_mainfprc.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_racka_mainfprc.GroupByBoxVisible = false;
            this.dg_racka_mainfprc.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
            this.dg_racka_mainfprc.Location = new System.Drawing.Point(9, 148);
            this.dg_racka_mainfprc.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dg_racka_mainfprc.Name = "dg_racka_mainfprc";
            this.dg_racka_mainfprc.RecordNavigator = true;
            this.dg_racka_mainfprc.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_racka_mainfprc.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_racka_mainfprc.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_racka_mainfprc.Size = new System.Drawing.Size(434, 378);
            this.dg_racka_mainfprc.TabIndex = 4;
            this.dg_racka_mainfprc.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.NextCell;
            this.dg_racka_mainfprc.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_racka_mainfprc.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_racka_mainfprc_MouseClick);
            // 
            // bt_exit
            // 
            this.bt_exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_exit.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bt_exit.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Right;
            this.bt_exit.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.bt_exit.Location = new System.Drawing.Point(843, 533);
            this.bt_exit.Name = "bt_exit";
            this.bt_exit.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_exit.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_exit.ShowFocusRectangle = false;
            this.bt_exit.Size = new System.Drawing.Size(60, 60);
            this.bt_exit.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_exit.TabIndex = 6;
            this.bt_exit.Tag = "ex";
            this.bt_exit.Text = "خروج";
            this.bt_exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_exit.Click += new System.EventHandler(this.bt_exit_Click);
            // 
            // uiButton1
            // 
            this.uiButton1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uiButton1.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Right;
            this.uiButton1.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.uiButton1.Location = new System.Drawing.Point(449, 13);
            this.uiButton1.Name = "uiButton1";
            this.uiButton1.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.uiButton1.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.uiButton1.ShowFocusRectangle = false;
            this.uiButton1.Size = new System.Drawing.Size(60, 127);
            this.uiButton1.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.uiButton1.TabIndex = 7;
            this.uiButton1.Tag = "re";
            this.uiButton1.Text = "رفرش";
            this.uiButton1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // report_acounting_prc
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(915, 605);
            this.Controls.Add(this.uiButton1);
            this.Controls.Add(this.bt_exit);
            this.Controls.Add(this.dg_racka_mainfprc);
            this.Controls.Add(this.dg_racka_naghd);
            this.Controls.Add(this.dg_racka_taf);
            this.Controls.Add(this.dg_racka);
            this.Name = "report_acounting_prc";
            this.Text = "گزارش گردش حسابداری کالا";
            this.Load += new System.EventHandler(this.report_acounting_prc_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.report_acounting_prc_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.report_acounting_prc_FormClosing);
            this.Resize += new System.EventHandler(this.report_acounting_prc_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.dg_racka)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_racka_taf)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_racka_naghd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_racka_mainfprc)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        public Janus.Windows.GridEX.GridEX dg_racka;
        public Janus.Windows.GridEX.GridEX dg_racka_taf;
        public Janus.Windows.GridEX.GridEX dg_racka_naghd;
        public Janus.Windows.GridEX.GridEX dg_racka_mainfprc;
        private Janus.Windows.EditControls.UIButton bt_exit;
        private Janus.Windows.EditControls.UIButton uiButton1;
    }
}
