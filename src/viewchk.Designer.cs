namespace CYVELIN
{
    partial class viewchk
    {
        private bool shiftState = false;
        System.Windows.Forms.PrintPreviewDialog prntprewdialog = new System.Windows.Forms.PrintPreviewDialog();
        System.Windows.Forms.PrintDialog printdialog = new System.Windows.Forms.PrintDialog();
        Janus.Windows.GridEX.GridEXPrintDocument gridexprintdoc = new Janus.Windows.GridEX.GridEXPrintDocument();
        private Janus.Windows.EditControls.UIButton bt_exit_viewchk;
        private Janus.Windows.EditControls.UIButton bt_allchk_viewchk;
        private Janus.Windows.EditControls.UIButton btn_all_chkp;
        private Janus.Windows.EditControls.UIButton btn_chk_dar;
        private Janus.Windows.EditControls.UIButton btn_chk_p;
        private Janus.Windows.GridEX.GridEX dg_chk_viewchk;
        private Janus.Windows.EditControls.UIButton btn_print;
        private Janus.Windows.EditControls.UIButton btn_chk_forosh;
        private Janus.Windows.EditControls.UIButton btn_send;
        private Janus.Windows.EditControls.UIButton btn_help;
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
            Janus.Windows.GridEX.GridEXLayout dg_chk_viewchk_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(viewchk));
            this.bt_exit_viewchk = new Janus.Windows.EditControls.UIButton();
            this.bt_allchk_viewchk = new Janus.Windows.EditControls.UIButton();
            this.btn_all_chkp = new Janus.Windows.EditControls.UIButton();
            this.btn_chk_dar = new Janus.Windows.EditControls.UIButton();
            this.btn_chk_p = new Janus.Windows.EditControls.UIButton();
            this.dg_chk_viewchk = new Janus.Windows.GridEX.GridEX();
            this.btn_print = new Janus.Windows.EditControls.UIButton();
            this.btn_chk_forosh = new Janus.Windows.EditControls.UIButton();
            this.btn_send = new Janus.Windows.EditControls.UIButton();
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.dg_chk_viewchk)).BeginInit();
            this.SuspendLayout();
            // 
            // bt_exit_viewchk
            // 
            this.bt_exit_viewchk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_exit_viewchk.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Right;
            this.bt_exit_viewchk.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.bt_exit_viewchk.Location = new System.Drawing.Point(61, 516);
            this.bt_exit_viewchk.Name = "bt_exit_viewchk";
            this.bt_exit_viewchk.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_exit_viewchk.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_exit_viewchk.Size = new System.Drawing.Size(60, 60);
            this.bt_exit_viewchk.TabIndex = 10;
            this.bt_exit_viewchk.Tag = "ex";
            this.bt_exit_viewchk.Text = " خروج";
            this.bt_exit_viewchk.VisualStyle = Janus.Windows.UI.VisualStyle.VS2005;
            this.bt_exit_viewchk.Click += new System.EventHandler(this.bt_exit_viewchk_Click);
            this.bt_exit_viewchk.Enter += new System.EventHandler(this.bt_exit_viewchk_Enter);
            this.bt_exit_viewchk.Leave += new System.EventHandler(this.bt_exit_viewchk_Leave);
            // 
            // bt_allchk_viewchk
            // 
            this.bt_allchk_viewchk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_allchk_viewchk.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Right;
            this.bt_allchk_viewchk.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.bt_allchk_viewchk.Location = new System.Drawing.Point(664, 516);
            this.bt_allchk_viewchk.Name = "bt_allchk_viewchk";
            this.bt_allchk_viewchk.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_allchk_viewchk.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_allchk_viewchk.Size = new System.Drawing.Size(123, 60);
            this.bt_allchk_viewchk.TabIndex = 3;
            this.bt_allchk_viewchk.Tag = "ch.re";
            this.bt_allchk_viewchk.Text = "همه چکهای دریافتنی";
            this.bt_allchk_viewchk.VisualStyle = Janus.Windows.UI.VisualStyle.VS2005;
            this.bt_allchk_viewchk.Click += new System.EventHandler(this.bt_allchk_viewchk_Click);
            this.bt_allchk_viewchk.Enter += new System.EventHandler(this.bt_allchk_viewchk_Enter);
            this.bt_allchk_viewchk.Leave += new System.EventHandler(this.bt_allchk_viewchk_Leave);
            // 
            // btn_all_chkp
            // 
            this.btn_all_chkp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_all_chkp.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Right;
            this.btn_all_chkp.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.btn_all_chkp.Location = new System.Drawing.Point(449, 516);
            this.btn_all_chkp.Name = "btn_all_chkp";
            this.btn_all_chkp.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_all_chkp.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_all_chkp.Size = new System.Drawing.Size(122, 60);
            this.btn_all_chkp.TabIndex = 5;
            this.btn_all_chkp.Tag = "ch.pa";
            this.btn_all_chkp.Text = "همه چکهای پرداختنی";
            this.btn_all_chkp.VisualStyle = Janus.Windows.UI.VisualStyle.VS2005;
            this.btn_all_chkp.Click += new System.EventHandler(this.btn_all_chkp_Click);
            // 
            // btn_chk_dar
            // 
            this.btn_chk_dar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_chk_dar.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Right;
            this.btn_chk_dar.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.btn_chk_dar.Location = new System.Drawing.Point(571, 516);
            this.btn_chk_dar.Name = "btn_chk_dar";
            this.btn_chk_dar.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_chk_dar.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_chk_dar.Size = new System.Drawing.Size(93, 60);
            this.btn_chk_dar.TabIndex = 4;
            this.btn_chk_dar.Tag = "ch.re";
            this.btn_chk_dar.Text = "چکهای دریافتنی";
            this.btn_chk_dar.VisualStyle = Janus.Windows.UI.VisualStyle.VS2005;
            this.btn_chk_dar.Click += new System.EventHandler(this.btn_chk_dar_Click);
            // 
            // btn_chk_p
            // 
            this.btn_chk_p.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_chk_p.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Right;
            this.btn_chk_p.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.btn_chk_p.Location = new System.Drawing.Point(351, 516);
            this.btn_chk_p.Name = "btn_chk_p";
            this.btn_chk_p.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_chk_p.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_chk_p.Size = new System.Drawing.Size(98, 60);
            this.btn_chk_p.TabIndex = 6;
            this.btn_chk_p.Tag = "ch.pa";
            this.btn_chk_p.Text = "چکهای پرداختنی";
            this.btn_chk_p.VisualStyle = Janus.Windows.UI.VisualStyle.VS2005;
            this.btn_chk_p.Click += new System.EventHandler(this.btn_chk_p_Click);
            // 
            // dg_chk_viewchk
            // 
            this.dg_chk_viewchk.AllowCardSizing = false;
            this.dg_chk_viewchk.AllowColumnDrag = false;
            this.dg_chk_viewchk.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_chk_viewchk.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            dg_chk_viewchk_DesignTimeLayout.LayoutString = resources.GetString("dg_chk_viewchk_DesignTimeLayout.LayoutString");
            this.dg_chk_viewchk.DesignTimeLayout = dg_chk_viewchk_DesignTimeLayout;
            this.dg_chk_viewchk.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextCell;
            this.dg_chk_viewchk.FilterRowFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_chk_viewchk.FilterRowFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_chk_viewchk.FilterRowFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_chk_viewchk.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_chk_viewchk.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_chk_viewchk.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_chk_viewchk.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_chk_viewchk.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dg_chk_viewchk.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_chk_viewchk.GroupByBoxVisible = false;
            this.dg_chk_viewchk.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
            this.dg_chk_viewchk.Location = new System.Drawing.Point(0, 0);
            this.dg_chk_viewchk.Name = "dg_chk_viewchk";
            this.dg_chk_viewchk.RecordNavigator = true;
            this.dg_chk_viewchk.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_chk_viewchk.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_chk_viewchk.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_chk_viewchk.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_chk_viewchk.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
            this.dg_chk_viewchk.Size = new System.Drawing.Size(790, 510);
            this.dg_chk_viewchk.TabIndex = 2;
            this.dg_chk_viewchk.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.NextCell;
            this.dg_chk_viewchk.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_chk_viewchk.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_chk_viewchk_KeyDown);
            // 
            // btn_print
            // 
            this.btn_print.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_print.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Right;
            this.btn_print.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.btn_print.Location = new System.Drawing.Point(181, 516);
            this.btn_print.Name = "btn_print";
            this.btn_print.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_print.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_print.Size = new System.Drawing.Size(60, 60);
            this.btn_print.TabIndex = 8;
            this.btn_print.Tag = "pr";
            this.btn_print.Text = " چاپ";
            this.btn_print.VisualStyle = Janus.Windows.UI.VisualStyle.VS2005;
            this.btn_print.Click += new System.EventHandler(this.btn_print_Click);
            // 
            // btn_chk_forosh
            // 
            this.btn_chk_forosh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_chk_forosh.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Right;
            this.btn_chk_forosh.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.btn_chk_forosh.Location = new System.Drawing.Point(241, 516);
            this.btn_chk_forosh.Name = "btn_chk_forosh";
            this.btn_chk_forosh.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_chk_forosh.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_chk_forosh.Size = new System.Drawing.Size(110, 60);
            this.btn_chk_forosh.TabIndex = 7;
            this.btn_chk_forosh.Tag = "ch.pay";
            this.btn_chk_forosh.Text = "چک های خرج شده";
            this.btn_chk_forosh.VisualStyle = Janus.Windows.UI.VisualStyle.VS2005;
            this.btn_chk_forosh.Click += new System.EventHandler(this.btn_chk_forosh_Click);
            // 
            // btn_send
            // 
            this.btn_send.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_send.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Right;
            this.btn_send.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.btn_send.Location = new System.Drawing.Point(121, 516);
            this.btn_send.Name = "btn_send";
            this.btn_send.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_send.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_send.Size = new System.Drawing.Size(60, 60);
            this.btn_send.TabIndex = 9;
            this.btn_send.Tag = "sn.ex";
            this.btn_send.Text = "اکسل";
            this.btn_send.VisualStyle = Janus.Windows.UI.VisualStyle.VS2005;
            this.btn_send.Click += new System.EventHandler(this.btn_send_Click);
            // 
            // btn_help
            // 
            this.btn_help.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_help.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_help.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Right;
            this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.btn_help.Location = new System.Drawing.Point(0, 516);
            this.btn_help.Name = "btn_help";
            this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_help.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_help.ShowFocusRectangle = false;
            this.btn_help.Size = new System.Drawing.Size(60, 60);
            this.btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_help.TabIndex = 14;
            this.btn_help.Tag = "help";
            this.btn_help.Text = "راهنما";
            this.btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.VS2005;
            this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
            // 
            // viewchk
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(790, 586);
            this.Controls.Add(this.btn_help);
            this.Controls.Add(this.btn_send);
            this.Controls.Add(this.btn_chk_forosh);
            this.Controls.Add(this.btn_print);
            this.Controls.Add(this.dg_chk_viewchk);
            this.Controls.Add(this.btn_chk_p);
            this.Controls.Add(this.btn_chk_dar);
            this.Controls.Add(this.btn_all_chkp);
            this.Controls.Add(this.bt_allchk_viewchk);
            this.Controls.Add(this.bt_exit_viewchk);
            this.Name = "viewchk";
            this.Text = "ليست چكها";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.viewchk_FormClosing);
            this.Load += new System.EventHandler(this.viewchk_Load);
            this.Shown += new System.EventHandler(this.viewchk_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.viewchk_KeyDown);
            this.Leave += new System.EventHandler(this.viewchk_Leave);
            this.Resize += new System.EventHandler(this.viewchk_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.dg_chk_viewchk)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
