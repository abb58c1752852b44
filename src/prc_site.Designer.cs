namespace CYVELIN
{
    partial class prc_site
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
            Janus.Windows.GridEX.GridEXLayout dg_prc_site_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(prc_site));
            Janus.Windows.GridEX.GridEXLayout dg_list_site_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            this.dg_prc_site = new Janus.Windows.GridEX.GridEX();
            this.dg_list_site = new Janus.Windows.GridEX.GridEX();
            this.btn_add_one = new Janus.Windows.EditControls.UIButton();
            this.btn_add_all = new Janus.Windows.EditControls.UIButton();
            this.btn_del_one = new Janus.Windows.EditControls.UIButton();
            this.btn_del_all = new Janus.Windows.EditControls.UIButton();
            this.bt_enseraf = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.dg_prc_site)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_list_site)).BeginInit();
            this.SuspendLayout();
            // 
            // dg_prc_site
            // 
            this.dg_prc_site.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            dg_prc_site_DesignTimeLayout.LayoutString = resources.GetString("dg_prc_site_DesignTimeLayout.LayoutString");
            this.dg_prc_site.DesignTimeLayout = dg_prc_site_DesignTimeLayout;
            this.dg_prc_site.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.ControlEnter;
            this.dg_prc_site.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_prc_site.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_prc_site.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_prc_site.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_prc_site.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.dg_prc_site.GridLineColor = System.Drawing.Color.RosyBrown;
            this.dg_prc_site.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Dotted;
            this.dg_prc_site.GroupByBoxVisible = false;
            this.dg_prc_site.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
            this.dg_prc_site.IncrementalSearchMode = Janus.Windows.GridEX.IncrementalSearchMode.StartsWith;
            this.dg_prc_site.Location = new System.Drawing.Point(5, 46);
            this.dg_prc_site.Name = "dg_prc_site";
            this.dg_prc_site.RecordNavigator = true;
            this.dg_prc_site.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_prc_site.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_prc_site.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_prc_site.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_prc_site.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
            this.dg_prc_site.Size = new System.Drawing.Size(423, 444);
            this.dg_prc_site.TabIndex = 1;
            this.dg_prc_site.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_prc_site.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_prc_site.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_prc_site_KeyDown);
            this.dg_prc_site.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dg_prc_site_KeyPress);
            // 
            // dg_list_site
            // 
            this.dg_list_site.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Right)));
            dg_list_site_DesignTimeLayout.LayoutString = resources.GetString("dg_list_site_DesignTimeLayout.LayoutString");
            this.dg_list_site.DesignTimeLayout = dg_list_site_DesignTimeLayout;
            this.dg_list_site.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.ControlEnter;
            this.dg_list_site.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_list_site.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_list_site.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_list_site.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_list_site.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.dg_list_site.GridLineColor = System.Drawing.Color.RosyBrown;
            this.dg_list_site.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Dotted;
            this.dg_list_site.GroupByBoxVisible = false;
            this.dg_list_site.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
            this.dg_list_site.IncrementalSearchMode = Janus.Windows.GridEX.IncrementalSearchMode.StartsWith;
            this.dg_list_site.Location = new System.Drawing.Point(517, 46);
            this.dg_list_site.Name = "dg_list_site";
            this.dg_list_site.RecordNavigator = true;
            this.dg_list_site.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_list_site.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_list_site.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_list_site.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_list_site.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
            this.dg_list_site.Size = new System.Drawing.Size(263, 444);
            this.dg_list_site.TabIndex = 2;
            this.dg_list_site.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_list_site.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_list_site.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dg_list_site_KeyPress);
            this.dg_list_site.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dg_list_site_KeyUp);
            // 
            // btn_add_one
            // 
            this.btn_add_one.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_add_one.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Right;
            this.btn_add_one.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.btn_add_one.Location = new System.Drawing.Point(443, 188);
            this.btn_add_one.Name = "btn_add_one";
            this.btn_add_one.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_add_one.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_add_one.ShowFocusRectangle = false;
            this.btn_add_one.Size = new System.Drawing.Size(59, 35);
            this.btn_add_one.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_add_one.TabIndex = 5;
            this.btn_add_one.Tag = "";
            this.btn_add_one.Text = "<";
            this.btn_add_one.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_add_one.Click += new System.EventHandler(this.btn_add_one_Click);
            // 
            // btn_add_all
            // 
            this.btn_add_all.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_add_all.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Right;
            this.btn_add_all.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.btn_add_all.Location = new System.Drawing.Point(443, 226);
            this.btn_add_all.Name = "btn_add_all";
            this.btn_add_all.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_add_all.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_add_all.ShowFocusRectangle = false;
            this.btn_add_all.Size = new System.Drawing.Size(59, 35);
            this.btn_add_all.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_add_all.TabIndex = 6;
            this.btn_add_all.Tag = "";
            this.btn_add_all.Text = "<<";
            this.btn_add_all.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_add_all.Click += new System.EventHandler(this.btn_add_all_Click);
            // 
            // btn_del_one
            // 
            this.btn_del_one.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_del_one.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Right;
            this.btn_del_one.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.btn_del_one.Location = new System.Drawing.Point(443, 317);
            this.btn_del_one.Name = "btn_del_one";
            this.btn_del_one.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_del_one.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_del_one.ShowFocusRectangle = false;
            this.btn_del_one.Size = new System.Drawing.Size(59, 35);
            this.btn_del_one.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_del_one.TabIndex = 7;
            this.btn_del_one.Tag = "";
            this.btn_del_one.Text = ">";
            this.btn_del_one.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_del_one.Click += new System.EventHandler(this.btn_del_one_Click);
            // 
            // btn_del_all
            // 
            this.btn_del_all.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_del_all.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Right;
            this.btn_del_all.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.btn_del_all.Location = new System.Drawing.Point(443, 355);
            this.btn_del_all.Name = "btn_del_all";
            this.btn_del_all.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_del_all.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_del_all.ShowFocusRectangle = false;
            this.btn_del_all.Size = new System.Drawing.Size(59, 35);
            this.btn_del_all.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_del_all.TabIndex = 8;
            this.btn_del_all.Tag = "";
            this.btn_del_all.Text = ">>";
            this.btn_del_all.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_del_all.Click += new System.EventHandler(this.btn_del_all_Click);
            // 
            // bt_enseraf
            // 
            this.bt_enseraf.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_enseraf.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Right;
            this.bt_enseraf.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.bt_enseraf.Location = new System.Drawing.Point(701, 496);
            this.bt_enseraf.Name = "bt_enseraf";
            this.bt_enseraf.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_enseraf.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_enseraf.ShowFocusRectangle = false;
            this.bt_enseraf.Size = new System.Drawing.Size(79, 60);
            this.bt_enseraf.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_enseraf.TabIndex = 9;
            this.bt_enseraf.Tag = "ex";
            this.bt_enseraf.Text = "خروج";
            this.bt_enseraf.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_enseraf.Click += new System.EventHandler(this.bt_enseraf_Click);
            // 
            // prc_site
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 562);
            this.Controls.Add(this.bt_enseraf);
            this.Controls.Add(this.btn_del_all);
            this.Controls.Add(this.btn_del_one);
            this.Controls.Add(this.btn_add_all);
            this.Controls.Add(this.btn_add_one);
            this.Controls.Add(this.dg_list_site);
            this.Controls.Add(this.dg_prc_site);
            this.Name = "prc_site";
            this.Text = "کاهای سایت";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.prc_site_FormClosed);
            this.Load += new System.EventHandler(this.prc_site_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.prc_site_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dg_prc_site)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_list_site)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        public Janus.Windows.GridEX.GridEX dg_prc_site;
        public Janus.Windows.GridEX.GridEX dg_list_site;
        private Janus.Windows.EditControls.UIButton btn_add_one;
        private Janus.Windows.EditControls.UIButton btn_add_all;
        private Janus.Windows.EditControls.UIButton btn_del_one;
        private Janus.Windows.EditControls.UIButton btn_del_all;
        private Janus.Windows.EditControls.UIButton bt_enseraf;
    }
}
