namespace CYVELIN
{
    partial class frmReport_maxnumb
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            Janus.Windows.GridEX.GridEXLayout dg_prc_minnumb_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmReport_maxnumb));
            this.bt_print = new Janus.Windows.EditControls.UIButton();
            this.bt_exit = new Janus.Windows.EditControls.UIButton();
            this.dg_prc_minnumb = new Janus.Windows.GridEX.GridEX();
            this.btn_send = new Janus.Windows.EditControls.UIButton();
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.dg_prc_minnumb)).BeginInit();
            this.SuspendLayout();
            // 
            // bt_print
            // 
            this.bt_print.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_print.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_print.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt_print.Location = new System.Drawing.Point(732, 504);
            this.bt_print.Name = "bt_print";
            this.bt_print.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_print.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_print.ShowFocusRectangle = false;
            this.bt_print.Size = new System.Drawing.Size(60, 60);
            this.bt_print.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_print.TabIndex = 1;
            this.bt_print.Tag = "pr";
            this.bt_print.Text = "چاپ";
            this.bt_print.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_print.Click += new System.EventHandler(this.bt_print_Click);
            this.bt_print.KeyDown += new System.Windows.Forms.KeyEventHandler(this.bt_print_KeyDown);
            // 
            // bt_exit
            // 
            this.bt_exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_exit.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_exit.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt_exit.Location = new System.Drawing.Point(612, 504);
            this.bt_exit.Name = "bt_exit";
            this.bt_exit.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_exit.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_exit.ShowFocusRectangle = false;
            this.bt_exit.Size = new System.Drawing.Size(60, 60);
            this.bt_exit.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_exit.TabIndex = 3;
            this.bt_exit.Tag = "ex";
            this.bt_exit.Text = "خروج";
            this.bt_exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_exit.Click += new System.EventHandler(this.bt_exit_Click);
            // 
            // dg_prc_minnumb
            // 
            this.dg_prc_minnumb.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_prc_minnumb.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            dg_prc_minnumb_DesignTimeLayout.LayoutString = resources.GetString("dg_prc_minnumb_DesignTimeLayout.LayoutString");
            this.dg_prc_minnumb.DesignTimeLayout = dg_prc_minnumb_DesignTimeLayout;
            this.dg_prc_minnumb.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_prc_minnumb.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_prc_minnumb.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_prc_minnumb.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_prc_minnumb.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dg_prc_minnumb.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_prc_minnumb.GroupByBoxVisible = false;
            this.dg_prc_minnumb.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
            this.dg_prc_minnumb.Location = new System.Drawing.Point(0, 0);
            this.dg_prc_minnumb.Name = "dg_prc_minnumb";
            this.dg_prc_minnumb.RecordNavigator = true;
            this.dg_prc_minnumb.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_prc_minnumb.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_prc_minnumb.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_prc_minnumb.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_prc_minnumb.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
            this.dg_prc_minnumb.Size = new System.Drawing.Size(792, 498);
            this.dg_prc_minnumb.TabIndex = 0;
            this.dg_prc_minnumb.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ColumnNavigation;
            this.dg_prc_minnumb.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_prc_minnumb.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_check_prc_MouseClick);
            this.dg_prc_minnumb.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_check_prc_KeyDown);
            // 
            // btn_send
            // 
            this.btn_send.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_send.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_send.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_send.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_send.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_send.Location = new System.Drawing.Point(672, 504);
            this.btn_send.Name = "btn_send";
            this.btn_send.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_send.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_send.ShowFocusRectangle = false;
            this.btn_send.Size = new System.Drawing.Size(60, 60);
            this.btn_send.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_send.TabIndex = 2;
            this.btn_send.Tag = "sn.ex";
            this.btn_send.Text = "اکسل";
            this.btn_send.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_send.Click += new System.EventHandler(this.btn_send_Click);
            // 
            // btn_help
            // 
            this.btn_help.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_help.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_help.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_help.Location = new System.Drawing.Point(0, 504);
            this.btn_help.Name = "btn_help";
            this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_help.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_help.ShowFocusRectangle = false;
            this.btn_help.Size = new System.Drawing.Size(60, 60);
            this.btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_help.TabIndex = 63;
            this.btn_help.Tag = "help";
            this.btn_help.Text = "راهنما";
            this.btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
            // 
            // frmReport_maxnumb
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(792, 573);
            this.Controls.Add(this.btn_help);
            this.Controls.Add(this.btn_send);
            this.Controls.Add(this.dg_prc_minnumb);
            this.Controls.Add(this.bt_print);
            this.Controls.Add(this.bt_exit);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmReport_maxnumb";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "گزارش حداکثر موجودی کالا";
            this.Load += new System.EventHandler(this.frmReport_numbprc_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmReport_numbprc_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmReport_minnumb_FormClosing);
            this.Resize += new System.EventHandler(this.frmReport_maxnumb_Resize);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmReport_numbprc_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dg_prc_minnumb)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Janus.Windows.EditControls.UIButton bt_print;
        private Janus.Windows.EditControls.UIButton bt_exit;
        private Janus.Windows.GridEX.GridEX dg_prc_minnumb;
        private Janus.Windows.EditControls.UIButton btn_send;
        private Janus.Windows.EditControls.UIButton btn_help;
    }
}
