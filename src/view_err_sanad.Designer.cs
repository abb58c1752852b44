namespace CYVELIN
{
    partial class view_err_sanad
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
            Janus.Windows.GridEX.GridEXLayout dg_kolviewerrsanad_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(view_err_sanad));
            Janus.Windows.GridEX.GridEXLayout dg_sanadviewerrsanad_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            this.bt_exit = new Janus.Windows.EditControls.UIButton();
            this.dg_kolviewerrsanad = new Janus.Windows.GridEX.GridEX();
            this.dg_sanadviewerrsanad = new Janus.Windows.GridEX.GridEX();
            this.btn_send = new Janus.Windows.EditControls.UIButton();
            this.uiButton1 = new Janus.Windows.EditControls.UIButton();
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            this.uiButton2 = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.dg_kolviewerrsanad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_sanadviewerrsanad)).BeginInit();
            this.SuspendLayout();
            // 
            // bt_exit
            // 
            this.bt_exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_exit.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_exit.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt_exit.Location = new System.Drawing.Point(550, 503);
            this.bt_exit.Name = "bt_exit";
            this.bt_exit.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_exit.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_exit.ShowFocusRectangle = false;
            this.bt_exit.Size = new System.Drawing.Size(60, 60);
            this.bt_exit.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_exit.TabIndex = 5;
            this.bt_exit.Tag = "ex";
            this.bt_exit.Text = "خروج";
            this.bt_exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_exit.Click += new System.EventHandler(this.bt_exit_Click);
            this.bt_exit.Enter += new System.EventHandler(this.bt_exit_Enter);
            this.bt_exit.Leave += new System.EventHandler(this.bt_exit_Leave);
            // 
            // dg_kolviewerrsanad
            // 
            this.dg_kolviewerrsanad.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_kolviewerrsanad.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_kolviewerrsanad.AutomaticSort = false;
            dg_kolviewerrsanad_DesignTimeLayout.LayoutString = resources.GetString("dg_kolviewerrsanad_DesignTimeLayout.LayoutString");
            this.dg_kolviewerrsanad.DesignTimeLayout = dg_kolviewerrsanad_DesignTimeLayout;
            this.dg_kolviewerrsanad.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_kolviewerrsanad.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_kolviewerrsanad.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_kolviewerrsanad.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_kolviewerrsanad.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dg_kolviewerrsanad.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_kolviewerrsanad.GroupByBoxVisible = false;
            this.dg_kolviewerrsanad.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
            this.dg_kolviewerrsanad.Location = new System.Drawing.Point(0, 257);
            this.dg_kolviewerrsanad.Name = "dg_kolviewerrsanad";
            this.dg_kolviewerrsanad.RecordNavigator = true;
            this.dg_kolviewerrsanad.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_kolviewerrsanad.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_kolviewerrsanad.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Solid;
            this.dg_kolviewerrsanad.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_kolviewerrsanad.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
            this.dg_kolviewerrsanad.Size = new System.Drawing.Size(790, 240);
            this.dg_kolviewerrsanad.TabIndex = 1;
            this.dg_kolviewerrsanad.TotalRow = Janus.Windows.GridEX.InheritableBoolean.True;
            this.dg_kolviewerrsanad.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.dg_kolviewerrsanad.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
            this.dg_kolviewerrsanad.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_kolviewerrsanad_KeyDown);
            this.dg_kolviewerrsanad.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_kol_MouseClick);
            this.dg_kolviewerrsanad.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.dg_kol_PreviewKeyDown);
            // 
            // dg_sanadviewerrsanad
            // 
            this.dg_sanadviewerrsanad.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_sanadviewerrsanad.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_sanadviewerrsanad.AutomaticSort = false;
            dg_sanadviewerrsanad_DesignTimeLayout.LayoutString = resources.GetString("dg_sanadviewerrsanad_DesignTimeLayout.LayoutString");
            this.dg_sanadviewerrsanad.DesignTimeLayout = dg_sanadviewerrsanad_DesignTimeLayout;
            this.dg_sanadviewerrsanad.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_sanadviewerrsanad.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_sanadviewerrsanad.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Solid;
            this.dg_sanadviewerrsanad.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_sanadviewerrsanad.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_sanadviewerrsanad.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.dg_sanadviewerrsanad.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_sanadviewerrsanad.GroupByBoxVisible = false;
            this.dg_sanadviewerrsanad.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
            this.dg_sanadviewerrsanad.Location = new System.Drawing.Point(0, 0);
            this.dg_sanadviewerrsanad.Name = "dg_sanadviewerrsanad";
            this.dg_sanadviewerrsanad.RecordNavigator = true;
            this.dg_sanadviewerrsanad.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_sanadviewerrsanad.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_sanadviewerrsanad.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Solid;
            this.dg_sanadviewerrsanad.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_sanadviewerrsanad.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
            this.dg_sanadviewerrsanad.Size = new System.Drawing.Size(790, 253);
            this.dg_sanadviewerrsanad.TabIndex = 0;
            this.dg_sanadviewerrsanad.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
            this.dg_sanadviewerrsanad.SelectionChanged += new System.EventHandler(this.dg_sanad_SelectionChanged);
            this.dg_sanadviewerrsanad.Enter += new System.EventHandler(this.dg_sanad_Enter);
            this.dg_sanadviewerrsanad.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_sanadviewerrsanad_KeyDown);
            this.dg_sanadviewerrsanad.Leave += new System.EventHandler(this.dg_sanad_Leave);
            this.dg_sanadviewerrsanad.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_sanad_MouseClick);
            this.dg_sanadviewerrsanad.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.dg_sanad_PreviewKeyDown);
            // 
            // btn_send
            // 
            this.btn_send.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_send.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_send.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_send.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_send.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_send.Location = new System.Drawing.Point(730, 503);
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
            // uiButton1
            // 
            this.uiButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton1.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.uiButton1.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.uiButton1.Location = new System.Drawing.Point(670, 503);
            this.uiButton1.Name = "uiButton1";
            this.uiButton1.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.uiButton1.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.uiButton1.ShowFocusRectangle = false;
            this.uiButton1.Size = new System.Drawing.Size(60, 60);
            this.uiButton1.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.uiButton1.TabIndex = 3;
            this.uiButton1.Tag = "re";
            this.uiButton1.Text = "رفرش";
            this.uiButton1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // btn_help
            // 
            this.btn_help.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_help.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_help.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_help.Location = new System.Drawing.Point(0, 503);
            this.btn_help.Name = "btn_help";
            this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_help.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_help.ShowFocusRectangle = false;
            this.btn_help.Size = new System.Drawing.Size(60, 60);
            this.btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_help.TabIndex = 6;
            this.btn_help.Tag = "help";
            this.btn_help.Text = "راهنما";
            this.btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
            // 
            // uiButton2
            // 
            this.uiButton2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton2.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.uiButton2.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.uiButton2.Location = new System.Drawing.Point(610, 503);
            this.uiButton2.Name = "uiButton2";
            this.uiButton2.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.uiButton2.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.uiButton2.ShowFocusRectangle = false;
            this.uiButton2.Size = new System.Drawing.Size(60, 60);
            this.uiButton2.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.uiButton2.TabIndex = 4;
            this.uiButton2.Tag = "tr";
            this.uiButton2.Text = "اصلاح";
            this.uiButton2.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click);
            // 
            // view_err_sanad
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(790, 564);
            this.Controls.Add(this.uiButton2);
            this.Controls.Add(this.btn_help);
            this.Controls.Add(this.uiButton1);
            this.Controls.Add(this.btn_send);
            this.Controls.Add(this.bt_exit);
            this.Controls.Add(this.dg_kolviewerrsanad);
            this.Controls.Add(this.dg_sanadviewerrsanad);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "view_err_sanad";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "مشاهده ثبتهایی كه تراز نيست";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.view_err_sanad_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.view_err_sanad_FormClosed);
            this.Load += new System.EventHandler(this.view_err_sanad_Load);
            this.Shown += new System.EventHandler(this.view_err_sanad_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.view_err_sanad_KeyDown);
            this.Leave += new System.EventHandler(this.view_err_sanad_Leave);
            this.Resize += new System.EventHandler(this.view_err_sanad_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.dg_kolviewerrsanad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_sanadviewerrsanad)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Janus.Windows.EditControls.UIButton bt_exit;
        private Janus.Windows.GridEX.GridEX dg_kolviewerrsanad;
        private Janus.Windows.GridEX.GridEX dg_sanadviewerrsanad;
        private Janus.Windows.EditControls.UIButton btn_send;
        private Janus.Windows.EditControls.UIButton uiButton1;
        private Janus.Windows.EditControls.UIButton btn_help;
        private Janus.Windows.EditControls.UIButton uiButton2;
    }
}
