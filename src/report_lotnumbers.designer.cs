namespace CYVELIN
{
    partial class report_lotnumbers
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
            Janus.Windows.GridEX.GridEXLayout dg_report_lot_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(report_lotnumbers));
            this.bt_enseraf = new Janus.Windows.EditControls.UIButton();
            this.bt_sabt = new Janus.Windows.EditControls.UIButton();
            this.dg_report_lot = new Janus.Windows.GridEX.GridEX();
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.dg_report_lot)).BeginInit();
            this.SuspendLayout();
            // 
            // bt_enseraf
            // 
            this.bt_enseraf.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.bt_enseraf.Location = new System.Drawing.Point(791, 539);
            this.bt_enseraf.Name = "bt_enseraf";
            this.bt_enseraf.ShowFocusRectangle = false;
            this.bt_enseraf.Size = new System.Drawing.Size(60, 60);
            this.bt_enseraf.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_enseraf.TabIndex = 18;
            this.bt_enseraf.Tag = "ex";
            this.bt_enseraf.Text = "خروج";
            this.bt_enseraf.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_enseraf.Click += new System.EventHandler(this.bt_enseraf_Click);
            // 
            // bt_sabt
            // 
            this.bt_sabt.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.bt_sabt.Location = new System.Drawing.Point(852, 539);
            this.bt_sabt.Name = "bt_sabt";
            this.bt_sabt.ShowFocusRectangle = false;
            this.bt_sabt.Size = new System.Drawing.Size(60, 60);
            this.bt_sabt.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_sabt.TabIndex = 17;
            this.bt_sabt.Tag = "sn.ex";
            this.bt_sabt.Text = "اکسل";
            this.bt_sabt.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_sabt.Click += new System.EventHandler(this.bt_sabt_Click);
            // 
            // dg_report_lot
            // 
            this.dg_report_lot.AccessibleDescription = "";
            this.dg_report_lot.AllowCardSizing = false;
            this.dg_report_lot.AllowColumnDrag = false;
            this.dg_report_lot.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_report_lot.AutomaticSort = false;
            dg_report_lot_DesignTimeLayout.LayoutString = resources.GetString("dg_report_lot_DesignTimeLayout.LayoutString");
            this.dg_report_lot.DesignTimeLayout = dg_report_lot_DesignTimeLayout;
            this.dg_report_lot.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.ControlEnter;
            this.dg_report_lot.FilterMode = Janus.Windows.GridEX.FilterMode.Manual;
            this.dg_report_lot.FilterRowFormatStyle.BackColor = System.Drawing.Color.White;
            this.dg_report_lot.FilterRowFormatStyle.BackColorGradient = System.Drawing.Color.White;
            this.dg_report_lot.FilterRowFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_report_lot.FilterRowUpdateMode = Janus.Windows.GridEX.FilterRowUpdateMode.WhenValueChanges;
            this.dg_report_lot.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_report_lot.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_report_lot.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_report_lot.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_report_lot.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dg_report_lot.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_report_lot.GroupByBoxVisible = false;
            this.dg_report_lot.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            this.dg_report_lot.Location = new System.Drawing.Point(12, 12);
            this.dg_report_lot.Name = "dg_report_lot";
            this.dg_report_lot.RecordNavigator = true;
            this.dg_report_lot.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_report_lot.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_report_lot.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_report_lot.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_report_lot.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
            this.dg_report_lot.Size = new System.Drawing.Size(900, 521);
            this.dg_report_lot.TabIndex = 255;
            this.dg_report_lot.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_report_lot.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_report_lot.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_report_lot_MouseClick);
            // 
            // btn_help
            // 
            this.btn_help.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_help.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_help.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.btn_help.Location = new System.Drawing.Point(12, 539);
            this.btn_help.Name = "btn_help";
            this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_help.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_help.ShowFocusRectangle = false;
            this.btn_help.Size = new System.Drawing.Size(60, 60);
            this.btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_help.TabIndex = 256;
            this.btn_help.Tag = "help";
            this.btn_help.Text = "راهنما";
            this.btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.Windows7;
            this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
            // 
            // report_lotnumbers
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(915, 605);
            this.Controls.Add(this.btn_help);
            this.Controls.Add(this.dg_report_lot);
            this.Controls.Add(this.bt_enseraf);
            this.Controls.Add(this.bt_sabt);
            this.Name = "report_lotnumbers";
            this.Text = "گزارش لات نامبر";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.report_lotnumbers_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.report_lotnumbers_FormClosed);
            this.Load += new System.EventHandler(this.report_lotnumbers_Load);
            this.Resize += new System.EventHandler(this.report_lotnumbers_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.dg_report_lot)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Janus.Windows.EditControls.UIButton bt_enseraf;
        private Janus.Windows.EditControls.UIButton bt_sabt;
        private Janus.Windows.GridEX.GridEX dg_report_lot;
        private Janus.Windows.EditControls.UIButton btn_help;
    }
}
