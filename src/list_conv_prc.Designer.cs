namespace CYVELIN
{
    partial class list_conv_prc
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
            Janus.Windows.GridEX.GridEXLayout dg_list_conv_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(list_conv_prc));
            Janus.Windows.GridEX.GridEXLayout dg_kala_conv_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            this.dg_list_conv = new Janus.Windows.GridEX.GridEX();
            this.dg_kala_conv = new Janus.Windows.GridEX.GridEX();
            this.bt_copy = new Janus.Windows.EditControls.UIButton();
            this.uiButton1 = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.dg_list_conv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_kala_conv)).BeginInit();
            this.SuspendLayout();
            // 
            // dg_list_conv
            // 
            this.dg_list_conv.AllowCardSizing = false;
            this.dg_list_conv.AllowColumnDrag = false;
            this.dg_list_conv.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            dg_list_conv_DesignTimeLayout.LayoutString = resources.GetString("dg_list_conv_DesignTimeLayout.LayoutString");
            this.dg_list_conv.DesignTimeLayout = dg_list_conv_DesignTimeLayout;
            this.dg_list_conv.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextCell;
            this.dg_list_conv.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_list_conv.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_list_conv.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_list_conv.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_list_conv.Font = new System.Drawing.Font("Tahoma", 10F);
            this.dg_list_conv.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_list_conv.GroupByBoxVisible = false;
            this.dg_list_conv.Location = new System.Drawing.Point(12, 13);
            this.dg_list_conv.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dg_list_conv.Name = "dg_list_conv";
            this.dg_list_conv.RecordNavigator = true;
            this.dg_list_conv.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_list_conv.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_list_conv.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_list_conv.Size = new System.Drawing.Size(719, 215);
            this.dg_list_conv.TabIndex = 1;
            this.dg_list_conv.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_list_conv.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.dg_list_conv.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_list_conv.SelectionChanged += new System.EventHandler(this.dg_list_auto_SelectionChanged);
            // 
            // dg_kala_conv
            // 
            this.dg_kala_conv.AllowCardSizing = false;
            this.dg_kala_conv.AllowColumnDrag = false;
            this.dg_kala_conv.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            dg_kala_conv_DesignTimeLayout.LayoutString = resources.GetString("dg_kala_conv_DesignTimeLayout.LayoutString");
            this.dg_kala_conv.DesignTimeLayout = dg_kala_conv_DesignTimeLayout;
            this.dg_kala_conv.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextCell;
            this.dg_kala_conv.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_kala_conv.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_kala_conv.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_kala_conv.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_kala_conv.Font = new System.Drawing.Font("Tahoma", 10F);
            this.dg_kala_conv.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_kala_conv.GroupByBoxVisible = false;
            this.dg_kala_conv.Location = new System.Drawing.Point(12, 236);
            this.dg_kala_conv.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dg_kala_conv.Name = "dg_kala_conv";
            this.dg_kala_conv.RecordNavigator = true;
            this.dg_kala_conv.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_kala_conv.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_kala_conv.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_kala_conv.Size = new System.Drawing.Size(719, 162);
            this.dg_kala_conv.TabIndex = 2;
            this.dg_kala_conv.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_kala_conv.TotalRow = Janus.Windows.GridEX.InheritableBoolean.True;
            this.dg_kala_conv.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.dg_kala_conv.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // bt_copy
            // 
            this.bt_copy.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_copy.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_copy.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt_copy.Location = new System.Drawing.Point(661, 405);
            this.bt_copy.Name = "bt_copy";
            this.bt_copy.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_copy.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_copy.ShowFocusRectangle = false;
            this.bt_copy.Size = new System.Drawing.Size(60, 60);
            this.bt_copy.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_copy.TabIndex = 3;
            this.bt_copy.Tag = "ex";
            this.bt_copy.Text = "خروج";
            this.bt_copy.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_copy.Click += new System.EventHandler(this.bt_copy_Click);
            // 
            // uiButton1
            // 
            this.uiButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton1.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.uiButton1.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.uiButton1.Location = new System.Drawing.Point(595, 405);
            this.uiButton1.Name = "uiButton1";
            this.uiButton1.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.uiButton1.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.uiButton1.ShowFocusRectangle = false;
            this.uiButton1.Size = new System.Drawing.Size(60, 60);
            this.uiButton1.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.uiButton1.TabIndex = 4;
            this.uiButton1.Tag = "ed";
            this.uiButton1.Text = "تغییر";
            this.uiButton1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // list_conv_prc
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(733, 477);
            this.Controls.Add(this.uiButton1);
            this.Controls.Add(this.bt_copy);
            this.Controls.Add(this.dg_kala_conv);
            this.Controls.Add(this.dg_list_conv);
            this.Name = "list_conv_prc";
            this.Text = "لیست تبدیل کالاها";
            this.Load += new System.EventHandler(this.list_conv_prc_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dg_list_conv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_kala_conv)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        public Janus.Windows.GridEX.GridEX dg_list_conv;
        public Janus.Windows.GridEX.GridEX dg_kala_conv;
        private Janus.Windows.EditControls.UIButton bt_copy;
        private Janus.Windows.EditControls.UIButton uiButton1;
    }
}
